namespace ASP {
    
    
    /// <summary>
    /// invdecsheet_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class invdecsheet_aspx : global::InvDecSheet, System.Web.IHttpHandler {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtNarr12() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtNarr12 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
        this.txtNarr12.ID = "txtNarr12";
        this.txtNarr12.MaxLength = 50;
        this.txtNarr12.CssClass = "invInput";
            __PageInspector_SetTraceData(new object[] {
                          @__ctrl, 
                          null, 
                          90936, 
                          92, 
                          false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control368() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                            </td>
                            <td class=""invCol5"">
                                ";
            @__ctrl.TemplateControl = this;
             __PageInspector_SetTraceData(new object[] {
                          @__ctrl, 
                          null, 
                          91028, 
                          119, 
                          true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAmt12() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAmt12 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
        this.txtAmt12.ID = "txtAmt12";
        this.txtAmt12.MaxLength = 10;
        this.txtAmt12.CssClass = "invInput";
        ((System.Web.UI.IAttributeAccessor)(this.txtAmt12)).SetAttribute("Style", "text-align: right");
            __PageInspector_SetTraceData(new object[] {
                          @__ctrl, 
                          null, 
                          91147, 
                          117, 
                          false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control369() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                            </td>
                            <td class=""invCol6"">
                                ";
            @__ctrl.TemplateControl = this;
             __PageInspector_SetTraceData(new object[] {
                          @__ctrl, 
                          null, 
                          91264, 
                          119, 
                          true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control370() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "*";
             __PageInspector_SetTraceData(new object[] {
                          @__ctrl, 
                          null, 
                          91805, 
                          1, 
                          true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator37() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator37 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
        this.CompareValidator37.ID = "CompareValidator37";
        this.CompareValidator37.ControlToValidate = "txtAmt12";
        this.CompareValidator37.ErrorMessage = "* Contribution in National Pension Scheme Amount should be greater than 0.";
        this.CompareValidator37.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
        this.CompareValidator37.ToolTip = "* Amount should be greater than 0.";
        this.CompareValidator37.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
        this.CompareValidator37.ValidationGroup = "grp1";
        this.CompareValidator37.ValueToCompare = "0";
            System.Web.UI.LiteralControl @__parser1 = this.__BuildControl__control370();
            
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__parser1);
            
            __PageInspector_SetTraceData(new object[] {
                          @__ctrl, 
                          null, 
                          91383, 
                          446, 
                          false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control371() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                            </td>
                        </tr>
                        <tr>
                            <td class=""invCol1"">
                                <strong>13.</strong>
                            </td>
                            <td colspan=""4"">
                                ";
            @__ctrl.TemplateControl = this;
             __PageInspector_SetTraceData(new object[] {
                          @__ctrl, 
                          null, 
                          91829, 
                          315, 
                          true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control372() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                                Report Your Additional Income Here to be Taken Into Consideration While Calculating
                                TDS
                            </td>
                            <td class=""invCol5"">
                                ";
            @__ctrl.TemplateControl = this;
             __PageInspector_SetTraceData(new object[] {
                          @__ctrl, 
                          null, 
                          92185, 
                          273, 
                          true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAmt9() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAmt9 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
        this.txtAmt9.ID = "txtAmt9";
        this.txtAmt9.MaxLength = 10;
        this.txtAmt9.CssClass = "invInput";
        ((System.Web.UI.IAttributeAccessor)(this.txtAmt9)).SetAttribute("Style", "text-align: right");
            __PageInspector_SetTraceData(new object[] {
                          @__ctrl, 
                          null, 
                          92458, 
                          116, 
                          false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control373() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                            </td>
                            <td class=""invCol6"">
                                ";
            @__ctrl.TemplateControl = this;
             __PageInspector_SetTraceData(new object[] {
                          @__ctrl, 
                          null, 
                          92574, 
                          119, 
                          true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control374() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "*";
             __PageInspector_SetTraceData(new object[] {
                          @__ctrl, 
                          null, 
                          93254, 
                          1, 
                          true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator32() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator32 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
        this.CompareValidator32.ID = "CompareValidator32";
        this.CompareValidator32.ControlToValidate = "txtAmt9";
        this.CompareValidator32.ErrorMessage = "*  Report Your Additional Income Here to be Taken Into Consideration While Calcu" +
            "lating\r\n                                                     TDS Amount should be greater tha" +
            "n 0.";
        this.CompareValidator32.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
        this.CompareValidator32.ToolTip = "* Amount should be greater than 0.";
        this.CompareValidator32.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
        this.CompareValidator32.ValidationGroup = "grp1";
        this.CompareValidator32.ValueToCompare = "0";
            System.Web.UI.LiteralControl @__parser1 = this.__BuildControl__control374();
            
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__parser1);
            
            __PageInspector_SetTraceData(new object[] {
                          @__ctrl, 
                          null, 
                          92693, 
                          585, 
                          false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control375() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                            </td>
                        </tr>
                        <tr>
                            <td class=""invCol1"">
                                <strong>14.</strong>
                            </td>
                            <td colspan=""4"">
                                ";
            @__ctrl.TemplateControl = this;
             __PageInspector_SetTraceData(new object[] {
                          @__ctrl, 
                          null, 
                          93278, 
                          315, 
                          true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control376() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                                Report TDS on above Income
                            </td>
                            <td class=""invCol5"">
                                ";
            @__ctrl.TemplateControl = this;
             __PageInspector_SetTraceData(new object[] {
                          @__ctrl, 
                          null, 
                          93641, 
                          179, 
                          true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAmt10() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAmt10 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
        this.txtAmt10.ID = "txtAmt10";
        this.txtAmt10.MaxLength = 10;
        this.txtAmt10.CssClass = "invInput";
        ((System.Web.UI.IAttributeAccessor)(this.txtAmt10)).SetAttribute("Style", "text-align: right");
            __PageInspector_SetTraceData(new object[] {
                          @__ctrl, 
                          null, 
                          93820, 
                          117, 
                          false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control377() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                            </td>
                            <td class=""invCol6"">
                                ";
            @__ctrl.TemplateControl = this;
             __PageInspector_SetTraceData(new object[] {
                          @__ctrl, 
                          null, 
                          93937, 
                          119, 
                          true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control378() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "*";
             __PageInspector_SetTraceData(new object[] {
                          @__ctrl, 
                          null, 
                          94466, 
                          1, 
                          true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator15() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator15 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
        this.CompareValidator15.ID = "CompareValidator15";
        this.CompareValidator15.ControlToValidate = "txtAmt10";
        this.CompareValidator15.ErrorMessage = "*  Report TDS on above Income Amount should be greater than 0.";
        this.CompareValidator15.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
        this.CompareValidator15.ToolTip = "* Amount should be greater than 0.";
        this.CompareValidator15.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
        this.CompareValidator15.ValidationGroup = "grp1";
        this.CompareValidator15.ValueToCompare = "0";
            System.Web.UI.LiteralControl @__parser1 = this.__BuildControl__control378();
            
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__parser1);
            
            __PageInspector_SetTraceData(new object[] {
                          @__ctrl, 
                          null, 
                          94056, 
                          434, 
                          false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control379() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                            </td>
                        </tr>
                        <tr>
                            <td class=""invCol1"">
                                <strong>15.</strong>
                            </td>
                            <td class=""invCol2"">
                                ";
            @__ctrl.TemplateControl = this;
             __PageInspector_SetTraceData(new object[] {
                          @__ctrl, 
                          null, 
                          94490, 
                          319, 
                          true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control380() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                                Tax Incentive for Affordable Housing for Ded U/S 80EEA
                            </td>
                            <td class=""invCol7"">1.5 Lakh
                            </td>
                            <td class=""invCol3"">80EEA
                            </td>
                            <td class=""invCol4"">
                                ";
            @__ctrl.TemplateControl = this;
             __PageInspector_SetTraceData(new object[] {
                          @__ctrl, 
                          null, 
                          94840, 
                          390, 
                          true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt80EEANarr() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt80EEANarr = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
        this.txt80EEANarr.ID = "txt80EEANarr";
        this.txt80EEANarr.MaxLength = 50;
        this.txt80EEANarr.CssClass = "invInput";
            __PageInspector_SetTraceData(new object[] {
                          @__ctrl, 
                          null, 
                          95230, 
                          95, 
                          false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control381() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                            </td>
                            <td class=""invCol5"">
                                ";
            @__ctrl.TemplateControl = this;
             __PageInspector_SetTraceData(new object[] {
                          @__ctrl, 
                          null, 
                          95325, 
                          119, 
                          true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt80EEAAmt() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt80EEAAmt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
        this.txt80EEAAmt.ID = "txt80EEAAmt";
        this.txt80EEAAmt.MaxLength = 10;
        this.txt80EEAAmt.CssClass = "invInput";
        ((System.Web.UI.IAttributeAccessor)(this.txt80EEAAmt)).SetAttribute("Style", "text-align: right");
            __PageInspector_SetTraceData(new object[] {
                          @__ctrl, 
                          null, 
                          95444, 
                          120, 
                          false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control382() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                            </td>
                            <td class=""invCol6"">
                                ";
            @__ctrl.TemplateControl = this;
             __PageInspector_SetTraceData(new object[] {
                          @__ctrl, 
                          null, 
                          95564, 
                          119, 
                          true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control383() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "*";
             __PageInspector_SetTraceData(new object[] {
                          @__ctrl, 
                          null, 
                          96105, 
                          1, 
                          true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator38() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator38 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
        this.CompareValidator38.ID = "CompareValidator38";
        this.CompareValidator38.ControlToValidate = "txt80EEAAmt";
        this.CompareValidator38.ErrorMessage = "* Contribution in National Pension Scheme Amount should be greater than 0.";
        this.CompareValidator38.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
        this.CompareValidator38.ToolTip = "* Amount should be greater than 0.";
        this.CompareValidator38.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
        this.CompareValidator38.ValidationGroup = "grp1";
        this.CompareValidator38.ValueToCompare = "0";
            System.Web.UI.LiteralControl @__parser1 = this.__BuildControl__control383();
            
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__parser1);
            
            __PageInspector_SetTraceData(new object[] {
                          @__ctrl, 
                          null, 
                          95683, 
                          446, 
                          false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control384() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                            </td>
                        </tr>
                        <tr>
                            <td class=""invCol1"">
                                <strong>16.</strong>
                            </td>
                            <td class=""invCol2"">Tax Incentives for Electric Vehicles for Ded U/S 80EEB
                            </td>
                            <td class=""invCol7"">1.5 Lakh
                            </td>
                            <td class=""invCol3"">80EEB
                            </td>
                            <td class=""invCol4"">
                                ";
            @__ctrl.TemplateControl = this;
             __PageInspector_SetTraceData(new object[] {
                          @__ctrl, 
                          null, 
                          96129, 
                          641, 
                          true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt80EEBNarr() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt80EEBNarr = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
        this.txt80EEBNarr.ID = "txt80EEBNarr";
        this.txt80EEBNarr.MaxLength = 50;
        this.txt80EEBNarr.CssClass = "invInput";
            __PageInspector_SetTraceData(new object[] {
                          @__ctrl, 
                          null, 
                          96770, 
                          95, 
                          false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control385() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                            </td>
                            <td class=""invCol5"">
                                ";
            @__ctrl.TemplateControl = this;
             __PageInspector_SetTraceData(new object[] {
                          @__ctrl, 
                          null, 
                          96865, 
                          119, 
                          true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt80EEBAmt() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt80EEBAmt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
        this.txt80EEBAmt.ID = "txt80EEBAmt";
        this.txt80EEBAmt.MaxLength = 10;
        this.txt80EEBAmt.CssClass = "invInput";
        ((System.Web.UI.IAttributeAccessor)(this.txt80EEBAmt)).SetAttribute("Style", "text-align: right");
            __PageInspector_SetTraceData(new object[] {
                          @__ctrl, 
                          null, 
                          96984, 
                          120, 
                          false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control386() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                            </td>
                            <td class=""invCol6"">
                                ";
            @__ctrl.TemplateControl = this;
             __PageInspector_SetTraceData(new object[] {
                          @__ctrl, 
                          null, 
                          97104, 
                          119, 
                          true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control387() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "*";
             __PageInspector_SetTraceData(new object[] {
                          @__ctrl, 
                          null, 
                          97645, 
                          1, 
                          true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator39() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator39 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
        this.CompareValidator39.ID = "CompareValidator39";
        this.CompareValidator39.ControlToValidate = "txt80EEBAmt";
        this.CompareValidator39.ErrorMessage = "* Contribution in National Pension Scheme Amount should be greater than 0.";
        this.CompareValidator39.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
        this.CompareValidator39.ToolTip = "* Amount should be greater than 0.";
        this.CompareValidator39.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
        this.CompareValidator39.ValidationGroup = "grp1";
        this.CompareValidator39.ValueToCompare = "0";
            System.Web.UI.LiteralControl @__parser1 = this.__BuildControl__control387();
            
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__parser1);
            
            __PageInspector_SetTraceData(new object[] {
                          @__ctrl, 
                          null, 
                          97223, 
                          446, 
                          false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control388() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                            </td>
                        </tr>
                        <tr>
                            <td class=""invCol1"">
                                <strong>17.</strong>
                            </td>
                            <td class=""invCol2"">Donations/contribution made to a political party or an electoral trust
                            </td>
                            <td class=""invCol7"">-
                            </td>
                            <td class=""invCol3"">80GGC
                            </td>
                            <td class=""invCol4"">
                                ";
            @__ctrl.TemplateControl = this;
             __PageInspector_SetTraceData(new object[] {
                          @__ctrl, 
                          null, 
                          97669, 
                          650, 
                          true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt80GGCNarr() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt80GGCNarr = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
        this.txt80GGCNarr.ID = "txt80GGCNarr";
        this.txt80GGCNarr.MaxLength = 50;
        this.txt80GGCNarr.CssClass = "invInput";
            __PageInspector_SetTraceData(new object[] {
                          @__ctrl, 
                          null, 
                          98319, 
                          95, 
                          false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control389() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                            </td>
                            <td class=""invCol5"">
                                ";
            @__ctrl.TemplateControl = this;
             __PageInspector_SetTraceData(new object[] {
                          @__ctrl, 
                          null, 
                          98414, 
                          119, 
                          true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt80GGCAmt() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt80GGCAmt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
        this.txt80GGCAmt.ID = "txt80GGCAmt";
        this.txt80GGCAmt.MaxLength = 10;
        this.txt80GGCAmt.CssClass = "invInput";
        ((System.Web.UI.IAttributeAccessor)(this.txt80GGCAmt)).SetAttribute("Style", "text-align: right");
            __PageInspector_SetTraceData(new object[] {
                          @__ctrl, 
                          null, 
                          98533, 
                          120, 
                          false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control390() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                            </td>
                            <td class=""invCol6"">
                                ";
            @__ctrl.TemplateControl = this;
             __PageInspector_SetTraceData(new object[] {
                          @__ctrl, 
                          null, 
                          98653, 
                          119, 
                          true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control391() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                            </td>
                        </tr>

                        <tr>
                            <td class=""invCol1"">
                                <strong>18.</strong>
                            </td>
                            <td class=""invCol2"">Interest on deposits in saving account for Ded U/S 80TTA 
                            </td>
                            <td class=""invCol7"">10000.00
                            </td>
                            <td class=""invCol3"">80TTA
                            </td>
                            <td class=""invCol4"">
                                ";
            @__ctrl.TemplateControl = this;
             __PageInspector_SetTraceData(new object[] {
                          @__ctrl, 
                          null, 
                          99227, 
                          646, 
                          true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt80TTANarr() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt80TTANarr = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
        this.txt80TTANarr.ID = "txt80TTANarr";
        this.txt80TTANarr.CssClass = "invInput";
            __PageInspector_SetTraceData(new object[] {
                          @__ctrl, 
                          null, 
                          99873, 
                          80, 
                          false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control392() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                            </td>
                            <td class=""invCol5"">
                                ";
            @__ctrl.TemplateControl = this;
             __PageInspector_SetTraceData(new object[] {
                          @__ctrl, 
                          null, 
                          99953, 
                          119, 
                          true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt80TTAAmt() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt80TTAAmt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
        this.txt80TTAAmt.ID = "txt80TTAAmt";
        this.txt80TTAAmt.MaxLength = 10;
        this.txt80TTAAmt.CssClass = "invInput";
        ((System.Web.UI.IAttributeAccessor)(this.txt80TTAAmt)).SetAttribute("Style", "text-align: right");
            __PageInspector_SetTraceData(new object[] {
                          @__ctrl, 
                          null, 
                          100072, 
                          120, 
                          false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control393() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                            </td>
                            <td class=""invCol6"">
                                ";
            @__ctrl.TemplateControl = this;
             __PageInspector_SetTraceData(new object[] {
                          @__ctrl, 
                          null, 
                          100192, 
                          119, 
                          true});
            return @__ctrl;
        }
    }
}
