namespace ASP {
    using System;
    using System.ComponentModel;
    using System.Data.Sql;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    public partial class leave_approveleave_aspx : global::ApproveLeave {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control306() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line 1 "about:blank"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        58170, 
                        62, 
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control304() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 95 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "text-align: right;");
            
            #line default
            #line hidden
            
            #line 95 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "VirtualLeave");
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control305();
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllblVirtualCLCO();
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control306();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 97 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        57982, 
                        255, 
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control284(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            
            #line 41 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control285();
            __ctrl.Add(@__ctrl1);
            
            #line 53 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control292();
            __ctrl.Add(@__ctrl2);
            
            #line 60 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.__BuildControl__control295();
            __ctrl.Add(@__ctrl3);
            
            #line 67 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4;
            @__ctrl4 = this.__BuildControl__control298();
            __ctrl.Add(@__ctrl4);
            
            #line 74 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5;
            @__ctrl5 = this.__BuildControl__control301();
            __ctrl.Add(@__ctrl5);
            
            #line 92 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6;
            @__ctrl6 = this.__BuildControl__control304();
            __ctrl.Add(@__ctrl6);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlco_row() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line 40 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            this.co_row = @__ctrl;
            
            #line default
            #line hidden
            
            #line 40 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            @__ctrl.ID = "co_row";
            
            #line default
            #line hidden
            
            #line 40 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            this.__BuildControl__control284(@__ctrl.Cells);
            
            #line default
            #line hidden
            
            #line 107 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        55153, 
                        3147, 
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control307() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            
            #line 1 "about:blank"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        58300, 
                        58, 
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control310() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                ");
            
            #line 1 "about:blank"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        58456, 
                        66, 
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllLWP() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 137 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            this.lLWP = @__ctrl;
            
            #line default
            #line hidden
            
            #line 137 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 137 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            @__ctrl.ID = "lLWP";
            
            #line default
            #line hidden
            
            #line 137 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            @__ctrl.Text = "LWP";
            
            #line default
            #line hidden
            
            #line 137 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        58522, 
                        59, 
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control311() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                <br />\r\n                                                                ");
            
            #line 1 "about:blank"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        58581, 
                        138, 
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblLWPDesc() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 139 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            this.lblLWPDesc = @__ctrl;
            
            #line default
            #line hidden
            
            #line 139 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 139 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            @__ctrl.ID = "lblLWPDesc";
            
            #line default
            #line hidden
            
            #line 139 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            
            #line default
            #line hidden
            
            #line 139 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            @__ctrl.Text = "";
            
            #line default
            #line hidden
            
            #line 139 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        58719, 
                        81, 
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control312() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                &nbsp;");
            
            #line 1 "about:blank"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        58800, 
                        72, 
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control313() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(" *\r\n                                                                ");
            
            #line 1 "about:blank"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        59207, 
                        68, 
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator5() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            
            #line 154 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            this.CompareValidator5 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 154 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 154 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            @__ctrl.ID = "CompareValidator5";
            
            #line default
            #line hidden
            
            #line 154 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            @__ctrl.ControlToValidate = "txtOTH";
            
            #line default
            #line hidden
            
            #line 154 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
            #line default
            #line hidden
            
            #line 154 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            @__ctrl.ErrorMessage = "Invalid Value !";
            
            #line default
            #line hidden
            
            #line 154 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            
            #line default
            #line hidden
            
            #line 154 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Double;
            
            #line default
            #line hidden
            
            #line 154 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            @__ctrl.ValueToCompare = "0";
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control313();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 154 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        58872, 
                        426, 
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control314() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(" \r\n                                        *\r\n                                                                ");
            
            #line 1 "about:blank"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        59628, 
                        110, 
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator5() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            
            #line 155 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            this.RequiredFieldValidator5 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 155 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 155 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            @__ctrl.ID = "RequiredFieldValidator5";
            
            #line default
            #line hidden
            
            #line 155 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            @__ctrl.ControlToValidate = "txtOTH";
            
            #line default
            #line hidden
            
            #line 155 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
            #line default
            #line hidden
            
            #line 155 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            @__ctrl.ErrorMessage = "Value can not be empty !";
            
            #line default
            #line hidden
            
            #line 155 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            @__ctrl.ToolTip = "Value can not be empty !";
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control314();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 155 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        59298, 
                        469, 
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control315() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line 1 "about:blank"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        59767, 
                        62, 
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control309() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control310();
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllLWP();
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control311();
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControllblLWPDesc();
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control312();
            System.Web.UI.WebControls.CompareValidator @__ctrl6;
            @__ctrl6 = this.__BuildControlCompareValidator5();
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl7;
            @__ctrl7 = this.__BuildControlRequiredFieldValidator5();
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.__BuildControl__control315();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line 157 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        58452, 
                        1382, 
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control317() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                ");
            
            #line 1 "about:blank"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        59927, 
                        66, 
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblEnch_AdjLWP() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 160 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            this.lblEnch_AdjLWP = @__ctrl;
            
            #line default
            #line hidden
            
            #line 160 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 160 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            @__ctrl.ID = "lblEnch_AdjLWP";
            
            #line default
            #line hidden
            
            #line 160 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            @__ctrl.Text = "0.00";
            
            #line default
            #line hidden
            
            #line 160 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        59993, 
                        70, 
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control318() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line 1 "about:blank"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        60063, 
                        62, 
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control316() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 163 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "text-align: right;");
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control317();
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllblEnch_AdjLWP();
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control318();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 165 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        59896, 
                        234, 
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control320() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                ");
            
            #line 1 "about:blank"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        60223, 
                        66, 
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 137 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            this.Label4 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 137 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 137 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            @__ctrl.ID = "Label4";
            
            #line default
            #line hidden
            
            #line 137 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            @__ctrl.Text = "0.00";
            
            #line default
            #line hidden
            
            #line 137 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        60289, 
                        62, 
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control321() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line 1 "about:blank"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        60351, 
                        62, 
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control319() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 140 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "text-align: right;");
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control320();
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel4();
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control321();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 142 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        60192, 
                        226, 
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control323() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                ");
            
            #line 1 "about:blank"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        60511, 
                        66, 
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtLWP() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 137 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            this.txtLWP = @__ctrl;
            
            #line default
            #line hidden
            
            #line 137 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 137 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            @__ctrl.ID = "txtLWP";
            
            #line default
            #line hidden
            
            #line 137 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right; width: 80px;");
            
            #line default
            #line hidden
            
            #line 137 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 137 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 137 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        60577, 
                        199, 
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control324() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line 1 "about:blank"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        60776, 
                        62, 
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control322() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 98 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "text-align: right;");
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control323();
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControltxtLWP();
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control324();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 136 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        60480, 
                        363, 
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control326() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                ");
            
            #line 1 "about:blank"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        60936, 
                        66, 
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 137 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            this.Label5 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 137 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 137 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            @__ctrl.ID = "Label5";
            
            #line default
            #line hidden
            
            #line 137 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            @__ctrl.Text = "0.00";
            
            #line default
            #line hidden
            
            #line 137 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        61002, 
                        62, 
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control327() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line 1 "about:blank"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        61064, 
                        62, 
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control325() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 170 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "text-align: right;");
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control326();
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel5();
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control327();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 172 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        60905, 
                        226, 
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control329() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                ");
            
            #line 1 "about:blank"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        61245, 
                        66, 
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel32() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 137 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            this.Label32 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 137 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 137 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            @__ctrl.ID = "Label32";
            
            #line default
            #line hidden
            
            #line 137 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            @__ctrl.Text = "0.00";
            
            #line default
            #line hidden
            
            #line 137 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        61311, 
                        63, 
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control330() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line 1 "about:blank"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        61374, 
                        62, 
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control328() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 146 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "text-align: right;");
            
            #line default
            #line hidden
            
            #line 146 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "VirtualLeave");
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control329();
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel32();
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control330();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 149 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        61193, 
                        248, 
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control308(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            
            #line 128 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control309();
            __ctrl.Add(@__ctrl1);
            
            #line 150 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control316();
            __ctrl.Add(@__ctrl2);
            
            #line 167 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.__BuildControl__control319();
            __ctrl.Add(@__ctrl3);
            
            #line 134 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4;
            @__ctrl4 = this.__BuildControl__control322();
            __ctrl.Add(@__ctrl4);
            
            #line 169 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5;
            @__ctrl5 = this.__BuildControl__control325();
            __ctrl.Add(@__ctrl5);
            
            #line 147 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6;
            @__ctrl6 = this.__BuildControl__control328();
            __ctrl.Add(@__ctrl6);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControllwp_row() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line 118 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            this.lwp_row = @__ctrl;
            
            #line default
            #line hidden
            
            #line 118 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            @__ctrl.ID = "lwp_row";
            
            #line default
            #line hidden
            
            #line 118 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            this.__BuildControl__control308(@__ctrl.Cells);
            
            #line default
            #line hidden
            
            #line 176 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        58358, 
                        3146, 
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control331() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </table>\r\n                                                ");
            
            #line 1 "about:blank"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        61504, 
                        112, 
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel1() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            
            #line 16 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            this.Panel1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 16 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 16 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 16 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            @__ctrl.ID = "Panel1";
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control180();
            System.Web.UI.WebControls.Label @__ctrl2;
            System.Web.UI.LiteralControl @__ctrl3;
            System.Web.UI.WebControls.Label @__ctrl4;
            System.Web.UI.LiteralControl @__ctrl5;
            System.Web.UI.WebControls.Label @__ctrl6;
            System.Web.UI.LiteralControl @__ctrl7;
            System.Web.UI.LiteralControl @__ctrl8;
            System.Web.UI.WebControls.Label @__ctrl9;
            System.Web.UI.LiteralControl @__ctrl10;
            System.Web.UI.WebControls.Label @__ctrl11;
            System.Web.UI.LiteralControl @__ctrl12;
            System.Web.UI.WebControls.Label @__ctrl13;
            System.Web.UI.LiteralControl @__ctrl14;
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl15;
            System.Web.UI.LiteralControl @__ctrl16;
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl17;
            System.Web.UI.LiteralControl @__ctrl18;
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl19;
            System.Web.UI.LiteralControl @__ctrl20;
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl21;
            System.Web.UI.LiteralControl @__ctrl22;
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl23;
            System.Web.UI.LiteralControl @__ctrl24;
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl25;
            System.Web.UI.LiteralControl @__ctrl26;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl3 = this.__BuildControl__control181();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl4 = this.__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl5 = this.__BuildControl__control182();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl6 = this.__BuildControlLabel17();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__ctrl7 = this.__BuildControl__control183();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__ctrl8 = this.__BuildControl__control184();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__ctrl9 = this.__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__ctrl10 = this.__BuildControl__control185();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__ctrl11 = this.__BuildControlLabel8();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__ctrl12 = this.__BuildControl__control186();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__ctrl13 = this.__BuildControlLabel42();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__ctrl14 = this.__BuildControl__control187();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__ctrl15 = this.__BuildControlpl_row();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__ctrl16 = this.__BuildControl__control211();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__ctrl17 = this.__BuildControlsl_row();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__ctrl18 = this.__BuildControl__control235();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__ctrl19 = this.__BuildControlcl_row();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__ctrl20 = this.__BuildControl__control259();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__ctrl21 = this.__BuildControlol_row();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__ctrl22 = this.__BuildControl__control283();
            @__parser.AddParsedSubObject(@__ctrl22);
            @__ctrl23 = this.__BuildControlco_row();
            @__parser.AddParsedSubObject(@__ctrl23);
            @__ctrl24 = this.__BuildControl__control307();
            @__parser.AddParsedSubObject(@__ctrl24);
            @__ctrl25 = this.__BuildControllwp_row();
            @__parser.AddParsedSubObject(@__ctrl25);
            @__ctrl26 = this.__BuildControl__control331();
            @__parser.AddParsedSubObject(@__ctrl26);
            
            #line 26 "C:\SPINE_BACKUP\SPINE\Leave\approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        40027, 
                        21601, 
                        false});
            return @__ctrl;
        }
    }
}
