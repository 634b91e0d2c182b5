namespace ASP {
    using System;
    
    
    /// <summary>
    /// leave_leavestdsetting_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class leave_leavestdsetting_aspx : global::LeaveStdSetting, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// __BuildControl__control237 builds the instance of System.Web.UI.LiteralControl that represents the following text in the content:
        ///
        ///
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control237() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 79380, 114, true });
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control233 builds the instance of System.Web.UI.HtmlControls.HtmlTableCell that represents a table cell in the content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control233() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 28px; width: 95px; background-color: #f9f9f9;");
            
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control234();
            
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            
            global::System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControltxtCL_y_inst();
            
            @__parser.AddParsedSubObject(__ctrl2);
            
            global::System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control235();
            
            @__parser.AddParsedSubObject(__ctrl3);
            
            global::System.Web.UI.WebControls.CompareValidator __ctrl4 = this.__BuildControlCompareValidator33();
            
            @__parser.AddParsedSubObject(__ctrl4);
            
            global::System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control237();
            
            @__parser.AddParsedSubObject(__ctrl5);
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 78263, 1236, false });
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control196 builds the instance of System.Web.UI.HtmlControls.HtmlTableCellCollection that represents the content within a control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control196(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control197();
            
            __ctrl.Add(__ctrl1);
            
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control200();
            
            __ctrl.Add(__ctrl2);
            
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control207();
            
            __ctrl.Add(__ctrl3);
            
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl4 = this.__BuildControl__control214();
            
            __ctrl.Add(__ctrl4);
            
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl5 = this.__BuildControl__control219();
            
            __ctrl.Add(__ctrl5);
            
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl6 = this.__BuildControl__control224();
            
            __ctrl.Add(__ctrl6);
            
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl7 = this.__BuildControlTd22();
            
            __ctrl.Add(__ctrl7);
            
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl8 = this.__BuildControl__control233();
            
            __ctrl.Add(__ctrl8);
        }

        /// <summary>
        /// __BuildControltrCL builds the instance of System.Web.UI.HtmlControls.HtmlTableRow that represents the server control trCL.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrCL() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            
            this.trCL = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trCL";
            
            this.__BuildControl__control196(@__ctrl.Cells);
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 67641, 11973, false });
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control238 builds the instance of System.Web.UI.LiteralControl that represents the following text in the content:
        ///
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control238() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 79614, 110, true });
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control241 builds the instance of System.Web.UI.LiteralControl that represents the following text in the content:
        ///
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control241() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 79937, 118, true });
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControlLabel12 builds the instance of System.Web.UI.WebControls.Label that represents the server control Label12.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel12() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            this.Label12 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label12";
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            @__ctrl.Font.Bold = false;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(19D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "OL";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(40D, System.Web.UI.WebControls.UnitType.Pixel);
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 80055, 247, false });
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control242 builds the instance of System.Web.UI.LiteralControl that represents the following text in the content:
        ///
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control242() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 80302, 114, true });
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control240 builds the instance of System.Web.UI.HtmlControls.HtmlTableCell that represents a table cell holding Label12.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control240() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "background-color: #f9f9f9;");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "style14");
            
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control241();
            
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            
            global::System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControlLabel12();
            
            @__parser.AddParsedSubObject(__ctrl2);
            
            global::System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control242();
            
            @__parser.AddParsedSubObject(__ctrl3);
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 79867, 554, false });
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control244 builds the instance of System.Web.UI.LiteralControl that represents the following text in the content:
        ///
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control244() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 80604, 118, true });
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControltxtOL_WebMinLimit builds the instance of System.Web.UI.WebControls.TextBox that represents the server control txtOL_WebMinLimit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtOL_WebMinLimit() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            this.txtOL_WebMinLimit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtOL_WebMinLimit";
            @__ctrl.CssClass = "input1";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 50;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Pixel);
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 80722, 300, false });
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control245 builds the instance of System.Web.UI.LiteralControl that represents the following text in the content:
        ///
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control245() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 81022, 118, true });
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control246 builds the instance of System.Web.UI.LiteralControl that represents the following text in the content:
        ///
        /// <code>
        /// *</code>
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control246() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"*");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 81625, 1, true });
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControlCompareValidator4 builds the instance of System.Web.UI.WebControls.CompareValidator that represents the server control CompareValidator4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator4() {
            global::System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CompareValidator();
            
            this.CompareValidator4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator4";
            @__ctrl.ControlToValidate = "txtOL_WebMaxLimit";
            @__ctrl.ErrorMessage = "Invalid Value !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control246();
            
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 81140, 509, false });
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control247 builds the instance of System.Web.UI.LiteralControl that represents the following text in the content:
        ///
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control247() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 81649, 118, true });
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control248 builds the instance of System.Web.UI.LiteralControl that represents the following text in the content:
        ///
        /// <code>
        /// *</code>
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control248() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"*");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 82467, 1, true });
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControlCompareValidator21 builds the instance of System.Web.UI.WebControls.CompareValidator that represents the server control CompareValidator21.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator21() {
            global::System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CompareValidator();
            
            this.CompareValidator21 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator21";
            @__ctrl.ControlToCompare = "txtOL_WebMinLimit";
            @__ctrl.ControlToValidate = "txtOL_WebMaxLimit";
            @__ctrl.ErrorMessage = "Value should be greater than min instance !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Value should be greater than min instance !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control248();
            
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 81767, 724, false });
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control249 builds the instance of System.Web.UI.LiteralControl that represents the following text in the content:
        ///
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control249() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 82491, 114, true });
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control243 builds the instance of System.Web.UI.HtmlControls.HtmlTableCell that represents a table cell holding txtOL_WebMinLimit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control243() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "style4");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "background-color: #f9f9f9;");
            
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control244();
            
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            
            global::System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControltxtOL_WebMinLimit();
            
            @__parser.AddParsedSubObject(__ctrl2);
            
            global::System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control245();
            
            @__parser.AddParsedSubObject(__ctrl3);
            
            global::System.Web.UI.WebControls.CompareValidator __ctrl4 = this.__BuildControlCompareValidator4();
            
            @__parser.AddParsedSubObject(__ctrl4);
            
            global::System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control247();
            
            @__parser.AddParsedSubObject(__ctrl5);
            
            global::System.Web.UI.WebControls.CompareValidator __ctrl6 = this.__BuildControlCompareValidator21();
            
            @__parser.AddParsedSubObject(__ctrl6);
            
            global::System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control249();
            
            @__parser.AddParsedSubObject(__ctrl7);
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 80535, 2075, false });
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control251 builds the instance of System.Web.UI.LiteralControl that represents the following text in the content:
        ///
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control251() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 82793, 118, true });
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControltxtOL_WebMaxLimit builds the instance of System.Web.UI.WebControls.TextBox that represents the server control txtOL_WebMaxLimit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtOL_WebMaxLimit() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            this.txtOL_WebMaxLimit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtOL_WebMaxLimit";
            @__ctrl.CssClass = "input1";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 50;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Pixel);
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 82911, 300, false });
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control252 builds the instance of System.Web.UI.LiteralControl that represents the following text in the content:
        ///
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control252() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 83211, 118, true });
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control253 builds the instance of System.Web.UI.LiteralControl that represents the following text in the content:
        ///
        /// <code>
        /// *</code>
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control253() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"*");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 83814, 1, true });
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControlCompareValidator8 builds the instance of System.Web.UI.WebControls.CompareValidator that represents the server control CompareValidator8.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator8() {
            global::System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CompareValidator();
            
            this.CompareValidator8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator8";
            @__ctrl.ControlToValidate = "txtOL_WebMinLimit";
            @__ctrl.ErrorMessage = "Invalid Value !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control253();
            
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 83329, 509, false });
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control254 builds the instance of System.Web.UI.LiteralControl that represents the following text in the content:
        ///
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control254() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 83838, 118, true });
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control255 builds the instance of System.Web.UI.LiteralControl that represents the following text in the content:
        ///
        /// <code>
        /// *</code>
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control255() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"*");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 84651, 1, true });
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControlCompareValidator24 builds the instance of System.Web.UI.WebControls.CompareValidator that represents the server control CompareValidator24.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator24() {
            global::System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CompareValidator();
            
            this.CompareValidator24 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator24";
            @__ctrl.ControlToCompare = "txtOL_WebMaxLimit";
            @__ctrl.ControlToValidate = "txtOL_WebMinLimit";
            @__ctrl.ErrorMessage = "Value should be lesser than max instance !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.LessThanEqual;
            @__ctrl.ToolTip = "Value should be lesser than max instance !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control255();
            
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 83956, 719, false });
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control256 builds the instance of System.Web.UI.LiteralControl that represents the following text in the content:
        ///
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control256() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 84675, 114, true });
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control250 builds the instance of System.Web.UI.HtmlControls.HtmlTableCell that represents a table cell holding txtOL_WebMaxLimit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control250() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "style5");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "background-color: #f9f9f9;");
            
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control251();
            
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            
            global::System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControltxtOL_WebMaxLimit();
            
            @__parser.AddParsedSubObject(__ctrl2);
            
            global::System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control252();
            
            @__parser.AddParsedSubObject(__ctrl3);
            
            global::System.Web.UI.WebControls.CompareValidator __ctrl4 = this.__BuildControlCompareValidator8();
            
            @__parser.AddParsedSubObject(__ctrl4);
            
            global::System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control254();
            
            @__parser.AddParsedSubObject(__ctrl5);
            
            global::System.Web.UI.WebControls.CompareValidator __ctrl6 = this.__BuildControlCompareValidator24();
            
            @__parser.AddParsedSubObject(__ctrl6);
            
            global::System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control256();
            
            @__parser.AddParsedSubObject(__ctrl7);
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 82724, 2070, false });
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control258 builds the instance of System.Web.UI.LiteralControl that represents the following text in the content:
        ///
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control258() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 84989, 118, true });
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControltxtOL_WebMnthLimit builds the instance of System.Web.UI.WebControls.TextBox that represents the server control txtOL_WebMnthLimit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtOL_WebMnthLimit() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            this.txtOL_WebMnthLimit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtOL_WebMnthLimit";
            @__ctrl.CssClass = "input1";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 50;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Pixel);
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 85107, 301, false });
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control259 builds the instance of System.Web.UI.LiteralControl that represents the following text in the content:
        ///
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control259() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 85408, 118, true });
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control260 builds the instance of System.Web.UI.LiteralControl that represents the following text in the content:
        ///
        /// <code>
        /// *</code>
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control260() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"*");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 86013, 1, true });
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControlCompareValidator16 builds the instance of System.Web.UI.WebControls.CompareValidator that represents the server control CompareValidator16.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator16() {
            global::System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CompareValidator();
            
            this.CompareValidator16 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator16";
            @__ctrl.ControlToValidate = "txtOL_WebYearLimit";
            @__ctrl.ErrorMessage = "Invalid Value !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control260();
            
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 85526, 511, false });
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control261 builds the instance of System.Web.UI.LiteralControl that represents the following text in the content:
        ///
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control261() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 86037, 114, true });
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control257 builds the instance of System.Web.UI.HtmlControls.HtmlTableCell that represents a table cell holding txtOL_WebMnthLimit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control257() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 28px; width: 95px; background-color: #f9f9f9;");
            
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control258();
            
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            
            global::System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControltxtOL_WebMnthLimit();
            
            @__parser.AddParsedSubObject(__ctrl2);
            
            global::System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control259();
            
            @__parser.AddParsedSubObject(__ctrl3);
            
            global::System.Web.UI.WebControls.CompareValidator __ctrl4 = this.__BuildControlCompareValidator16();
            
            @__parser.AddParsedSubObject(__ctrl4);
            
            global::System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control261();
            
            @__parser.AddParsedSubObject(__ctrl5);
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 84908, 1248, false });
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control263 builds the instance of System.Web.UI.LiteralControl that represents the following text in the content:
        ///
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control263() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 86351, 118, true });
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControltxtOL_WebYearLimit builds the instance of System.Web.UI.WebControls.TextBox that represents the server control txtOL_WebYearLimit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtOL_WebYearLimit() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            this.txtOL_WebYearLimit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtOL_WebYearLimit";
            @__ctrl.CssClass = "input1";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 50;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Pixel);
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 86469, 301, false });
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control264 builds the instance of System.Web.UI.LiteralControl that represents the following text in the content:
        ///
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control264() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 86770, 118, true });
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control265 builds the instance of System.Web.UI.LiteralControl that represents the following text in the content:
        ///
        /// <code>
        /// *</code>
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control265() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"*");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 87369, 1, true });
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControlCompareValidator35 builds the instance of System.Web.UI.WebControls.CompareValidator that represents the server control CompareValidator35.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator35() {
            global::System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CompareValidator();
            
            this.CompareValidator35 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator35";
            @__ctrl.ControlToValidate = "txtOL_y_inst";
            @__ctrl.ErrorMessage = "Invalid Value !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control265();
            
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 86888, 505, false });
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control266 builds the instance of System.Web.UI.LiteralControl that represents the following text in the content:
        ///
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control266() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 87393, 114, true });
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
