namespace ASP {
    
    
    
    public partial class leave_approveleave_aspx : global::ApproveLeave {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control271() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "text-align: right;");
            
            #line 234 "approveleave.aspx"
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control272();
            
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 234 "approveleave.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 235 "approveleave.aspx"
            __ctrl2 = this.__BuildControllblEnch_AdjOth();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 237 "approveleave.aspx"
            __ctrl3 = this.__BuildControl__control273();
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            
            #line 233 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 53765, 234, false});
            
            #line 233 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 233 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control275() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            
            #line 241 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 54092, 66, true});
            
            #line 241 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 241 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtOTH() {
            #line 242 "approveleave.aspx"
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            #line default
            #line hidden
            #line 242 "approveleave.aspx"
            this.txtOTH = __ctrl;
            #line default
            #line hidden
            #line 242 "approveleave.aspx"
            __ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            #line 242 "approveleave.aspx"
            __ctrl.ID = "txtOTH";
            
            #line default
            #line hidden
            #line 242 "approveleave.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "text-align: right; width: 80px;");
            
            #line default
            #line hidden
            #line 242 "approveleave.aspx"
            __ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            #line 242 "approveleave.aspx"
            __ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            #line 242 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 54158, 199, false});
            
            #line 242 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 242 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control276() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line 247 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 54357, 62, true});
            
            #line 247 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 247 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control274() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "text-align: right;");
            
            #line 238 "approveleave.aspx"
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control275();
            
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.TextBox __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 238 "approveleave.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 242 "approveleave.aspx"
            __ctrl2 = this.__BuildControltxtOTH();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 249 "approveleave.aspx"
            __ctrl3 = this.__BuildControl__control276();
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            
            #line 239 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 54061, 363, false});
            
            #line 239 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 239 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control278() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            
            #line 258 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 54517, 66, true});
            
            #line 258 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 258 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblClOTH() {
            #line 259 "approveleave.aspx"
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            #line 259 "approveleave.aspx"
            this.lblClOTH = __ctrl;
            #line default
            #line hidden
            #line 258 "approveleave.aspx"
            __ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            #line 258 "approveleave.aspx"
            __ctrl.ID = "lblClOTH";
            
            #line default
            #line hidden
            #line 258 "approveleave.aspx"
            __ctrl.Text = "0.00";
            
            #line default
            #line hidden
            #line 258 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 54583, 64, false});
            
            #line 258 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 258 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control279() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line 262 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 54647, 62, true});
            
            #line 262 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 262 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control277() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "text-align: right;");
            
            #line 252 "approveleave.aspx"
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control278();
            
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 252 "approveleave.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 259 "approveleave.aspx"
            __ctrl2 = this.__BuildControllblClOTH();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 264 "approveleave.aspx"
            __ctrl3 = this.__BuildControl__control279();
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            
            #line 253 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 54486, 228, false});
            
            #line 253 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 253 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control281() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            
            #line 270 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 54828, 66, true});
            
            #line 270 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 270 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblVirtualCLOTH() {
            #line 271 "approveleave.aspx"
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            #line 271 "approveleave.aspx"
            this.lblVirtualCLOTH = __ctrl;
            #line default
            #line hidden
            #line 270 "approveleave.aspx"
            __ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            #line 270 "approveleave.aspx"
            __ctrl.ID = "lblVirtualCLOTH";
            
            #line default
            #line hidden
            #line 270 "approveleave.aspx"
            __ctrl.Text = "0.00";
            
            #line default
            #line hidden
            #line 270 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 54894, 71, false});
            
            #line 270 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 270 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control282() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line 273 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 54965, 62, true});
            
            #line 273 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 273 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control280() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "text-align: right;");
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "VirtualLeave");
            
            #line 266 "approveleave.aspx"
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control281();
            
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 266 "approveleave.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 270 "approveleave.aspx"
            __ctrl2 = this.__BuildControllblVirtualCLOTH();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 275 "approveleave.aspx"
            __ctrl3 = this.__BuildControl__control282();
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            
            #line 267 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 54776, 256, false});
            
            #line 267 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 267 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control260(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            
            #line 228 "approveleave.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control261();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl1);
            
            #line 248 "approveleave.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control268();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl2);
            
            #line 253 "approveleave.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control271();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl3);
            
            #line 266 "approveleave.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl4 = this.__BuildControl__control274();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl4);
            
            #line 281 "approveleave.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl5 = this.__BuildControl__control277();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl5);
            
            #line 267 "approveleave.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl6 = this.__BuildControl__control280();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl6);
        }
        
        #line 226 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlol_row() {
            #line 226 "approveleave.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            #line default
            #line hidden
            #line 226 "approveleave.aspx"
            this.ol_row = __ctrl;
            #line default
            #line hidden
            #line 226 "approveleave.aspx"
            __ctrl.ID = "ol_row";
            
            #line default
            #line hidden
            
            #line 228 "approveleave.aspx"
            this.__BuildControl__control260(__ctrl.Cells);
            
            #line default
            #line hidden
            
            #line 226 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 51941, 3154, false});
            
            #line 226 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 226 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control283() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        ");
            
            #line 279 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 55095, 58, true});
            
            #line 279 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 279 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control286() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            
            #line 281 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 55250, 66, true});
            
            #line 281 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 281 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllCO() {
            #line 282 "approveleave.aspx"
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            #line 282 "approveleave.aspx"
            this.lCO = __ctrl;
            #line default
            #line hidden
            #line 281 "approveleave.aspx"
            __ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            #line 281 "approveleave.aspx"
            __ctrl.ID = "lCO";
            
            #line default
            #line hidden
            #line 281 "approveleave.aspx"
            __ctrl.Text = "CO";
            
            #line default
            #line hidden
            #line 281 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 55316, 57, false});
            
            #line 281 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 281 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control287() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                <br />\r\n                                                                ");
            
            #line 282 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 55373, 138, true});
            
            #line 282 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 282 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblCODesc() {
            #line 284 "approveleave.aspx"
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            #line 284 "approveleave.aspx"
            this.lblCODesc = __ctrl;
            #line default
            #line hidden
            #line 282 "approveleave.aspx"
            __ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            #line 282 "approveleave.aspx"
            __ctrl.ID = "lblCODesc";
            
            #line default
            #line hidden
            #line 282 "approveleave.aspx"
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            
            #line default
            #line hidden
            #line 282 "approveleave.aspx"
            __ctrl.Text = "";
            
            #line default
            #line hidden
            #line 282 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 55511, 80, false});
            
            #line 282 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 282 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control288() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                &nbsp;");
            
            #line 299 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 55591, 72, true});
            
            #line 299 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 299 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control289() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl(" *\r\n                                                                ");
            
            #line 303 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 55997, 68, true});
            
            #line 303 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 303 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator6() {
            #line 301 "approveleave.aspx"
            global::System.Web.UI.WebControls.CompareValidator __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.CompareValidator();
            #line default
            #line hidden
            #line 301 "approveleave.aspx"
            this.CompareValidator6 = __ctrl;
            #line default
            #line hidden
            #line 301 "approveleave.aspx"
            __ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            #line 301 "approveleave.aspx"
            __ctrl.ID = "CompareValidator6";
            
            #line default
            #line hidden
            #line 301 "approveleave.aspx"
            __ctrl.ControlToValidate = "txtCO";
            
            #line default
            #line hidden
            #line 301 "approveleave.aspx"
            __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
            #line default
            #line hidden
            #line 301 "approveleave.aspx"
            __ctrl.ErrorMessage = "Invalid Value !";
            
            #line default
            #line hidden
            #line 301 "approveleave.aspx"
            __ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            
            #line default
            #line hidden
            #line 301 "approveleave.aspx"
            __ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Double;
            
            #line default
            #line hidden
            #line 301 "approveleave.aspx"
            __ctrl.ValueToCompare = "0";
            
            #line default
            #line hidden
            
            #line 303 "approveleave.aspx"
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control289();
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 303 "approveleave.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 301 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 55663, 425, false});
            
            #line 301 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 301 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control290() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl(" \r\n                                        *\r\n                                                                ");
            
            #line 311 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 56417, 110, true});
            
            #line 311 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 311 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator6() {
            #line 309 "approveleave.aspx"
            global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            #line default
            #line hidden
            #line 309 "approveleave.aspx"
            this.RequiredFieldValidator6 = __ctrl;
            #line default
            #line hidden
            #line 309 "approveleave.aspx"
            __ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            #line 309 "approveleave.aspx"
            __ctrl.ID = "RequiredFieldValidator6";
            
            #line default
            #line hidden
            #line 309 "approveleave.aspx"
            __ctrl.ControlToValidate = "txtCO";
            
            #line default
            #line hidden
            #line 309 "approveleave.aspx"
            __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
            #line default
            #line hidden
            #line 309 "approveleave.aspx"
            __ctrl.ErrorMessage = "Value can not be empty !";
            
            #line default
            #line hidden
            #line 309 "approveleave.aspx"
            __ctrl.ToolTip = "Value can not be empty !";
            
            #line default
            #line hidden
            
            #line 311 "approveleave.aspx"
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control290();
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 311 "approveleave.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 309 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 56088, 468, false});
            
            #line 309 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 309 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control291() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line 317 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 56556, 62, true});
            
            #line 317 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 317 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control285() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 281 "approveleave.aspx"
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control286();
            
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            global::System.Web.UI.WebControls.Label __ctrl4;
            global::System.Web.UI.LiteralControl __ctrl5;
            global::System.Web.UI.WebControls.CompareValidator __ctrl6;
            global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl7;
            global::System.Web.UI.LiteralControl __ctrl8;
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 281 "approveleave.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 282 "approveleave.aspx"
            __ctrl2 = this.__BuildControllCO();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 282 "approveleave.aspx"
            __ctrl3 = this.__BuildControl__control287();
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            
            #line 284 "approveleave.aspx"
            __ctrl4 = this.__BuildControllblCODesc();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl4);
            
            #line 299 "approveleave.aspx"
            __ctrl5 = this.__BuildControl__control288();
            __parser.AddParsedSubObject(__ctrl5);
            
            #line default
            #line hidden
            
            #line 301 "approveleave.aspx"
            __ctrl6 = this.__BuildControlCompareValidator6();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl6);
            
            #line 309 "approveleave.aspx"
            __ctrl7 = this.__BuildControlRequiredFieldValidator6();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl7);
            
            #line 319 "approveleave.aspx"
            __ctrl8 = this.__BuildControl__control291();
            __parser.AddParsedSubObject(__ctrl8);
            
            #line default
            #line hidden
            
            #line 282 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 55246, 1377, false});
            
            #line 282 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 282 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control293() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            
            #line 324 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 56716, 66, true});
            
            #line 324 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 324 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblOpCO() {
            #line 325 "approveleave.aspx"
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            #line 325 "approveleave.aspx"
            this.lblOpCO = __ctrl;
            #line default
            #line hidden
            #line 324 "approveleave.aspx"
            __ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            #line 324 "approveleave.aspx"
            __ctrl.ID = "lblOpCO";
            
            #line default
            #line hidden
            #line 324 "approveleave.aspx"
            __ctrl.Text = "0.00";
            
            #line default
            #line hidden
            #line 324 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 56782, 63, false});
            
            #line 324 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 324 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control294() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line 327 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 56845, 62, true});
            
            #line 327 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 327 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control292() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "text-align: right;");
            
            #line 320 "approveleave.aspx"
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control293();
            
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 320 "approveleave.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 324 "approveleave.aspx"
            __ctrl2 = this.__BuildControllblOpCO();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 329 "approveleave.aspx"
            __ctrl3 = this.__BuildControl__control294();
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            
            #line 321 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 56685, 227, false});
            
            #line 321 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 321 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control296() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            
            #line 335 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 57005, 66, true});
            
            #line 335 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 335 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblEnch_AdjCO() {
            #line 336 "approveleave.aspx"
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            #line 336 "approveleave.aspx"
            this.lblEnch_AdjCO = __ctrl;
            #line default
            #line hidden
            #line 335 "approveleave.aspx"
            __ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            #line 335 "approveleave.aspx"
            __ctrl.ID = "lblEnch_AdjCO";
            
            #line default
            #line hidden
            #line 335 "approveleave.aspx"
            __ctrl.Text = "0.00";
            
            #line default
            #line hidden
            #line 335 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 57071, 69, false});
            
            #line 335 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 335 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control297() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line 338 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 57140, 62, true});
            
            #line 338 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 338 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control295() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "text-align: right;");
            
            #line 330 "approveleave.aspx"
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control296();
            
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 330 "approveleave.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 336 "approveleave.aspx"
            __ctrl2 = this.__BuildControllblEnch_AdjCO();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 340 "approveleave.aspx"
            __ctrl3 = this.__BuildControl__control297();
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            
            #line 331 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 56974, 233, false});
            
            #line 331 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 331 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control299() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            
            #line 345 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 57300, 66, true});
            
            #line 345 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 345 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtCO() {
            #line 346 "approveleave.aspx"
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            #line default
            #line hidden
            #line 346 "approveleave.aspx"
            this.txtCO = __ctrl;
            #line default
            #line hidden
            #line 346 "approveleave.aspx"
            __ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            #line 346 "approveleave.aspx"
            __ctrl.ID = "txtCO";
            
            #line default
            #line hidden
            #line 346 "approveleave.aspx"
            __ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            #line 346 "approveleave.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "text-align: right; width: 80px;");
            
            #line default
            #line hidden
            #line 346 "approveleave.aspx"
            __ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            #line 346 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 57366, 198, false});
            
            #line 346 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 346 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control300() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line 351 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 57564, 62, true});
            
            #line 351 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 351 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control298() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "text-align: right;");
            
            #line 341 "approveleave.aspx"
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control299();
            
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.TextBox __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 341 "approveleave.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 346 "approveleave.aspx"
            __ctrl2 = this.__BuildControltxtCO();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 353 "approveleave.aspx"
            __ctrl3 = this.__BuildControl__control300();
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            
            #line 342 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 57269, 362, false});
            
            #line 342 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 342 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control302() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            
            #line 362 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 57724, 66, true});
            
            #line 362 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 362 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblClCO() {
            #line 363 "approveleave.aspx"
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            #line 363 "approveleave.aspx"
            this.lblClCO = __ctrl;
            #line default
            #line hidden
            #line 362 "approveleave.aspx"
            __ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            #line 362 "approveleave.aspx"
            __ctrl.ID = "lblClCO";
            
            #line default
            #line hidden
            #line 362 "approveleave.aspx"
            __ctrl.Text = "0.00";
            
            #line default
            #line hidden
            #line 362 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 57790, 63, false});
            
            #line 362 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 362 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control303() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line 365 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 57853, 62, true});
            
            #line 365 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 365 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control301() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "text-align: right;");
            
            #line 354 "approveleave.aspx"
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control302();
            
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 354 "approveleave.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 362 "approveleave.aspx"
            __ctrl2 = this.__BuildControllblClCO();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 367 "approveleave.aspx"
            __ctrl3 = this.__BuildControl__control303();
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            
            #line 355 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 57693, 227, false});
            
            #line 355 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 355 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control305() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            
            #line 372 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 58034, 66, true});
            
            #line 372 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 372 "approveleave.aspx"
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblVirtualCLCO() {
            #line 373 "approveleave.aspx"
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            #line 373 "approveleave.aspx"
            this.lblVirtualCLCO = __ctrl;
            #line default
            #line hidden
            #line 372 "approveleave.aspx"
            __ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            #line 372 "approveleave.aspx"
            __ctrl.ID = "lblVirtualCLCO";
            
            #line default
            #line hidden
            #line 372 "approveleave.aspx"
            __ctrl.Text = "0.00";
            
            #line default
            #line hidden
            #line 372 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 58100, 70, false});
            
            #line 372 "approveleave.aspx"
            return __ctrl;
        }
        
        #line 372 "approveleave.aspx"
        
        #line default
        #line hidden
    }
}
