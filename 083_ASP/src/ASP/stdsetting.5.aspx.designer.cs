namespace ASP
{
    
    
    public partial class adm_stdsetting_aspx : global::StdSetting, global::System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkDalnoliaCarStickerEmailHR() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkDalnoliaCarStickerEmailHR = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkDalnoliaCarStickerEmailHR";
            @__ctrl.Text = "Send Email to HR for the list of employees whose Dalnolia Car  Sticker going to be expire";


            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 293756, 158, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control807() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("<br />\r\n                                    ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 293914, 44, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkDalnoliaCarStickerEmailEmp() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkDalnoliaCarStickerEmailEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkDalnoliaCarStickerEmailEmp";
            @__ctrl.Text = "Send Email to employee whose Dalnolia Car Sticker  going to be expire";


            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 293958, 139, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control808() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("<br />\r\n                                    <div class=\"EmailNote\">\r\n                                        ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 294097, 109, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDispDalnoliaCarStickerMail() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDispDalnoliaCarStickerMail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDispDalnoliaCarStickerMail";
            @__ctrl.Text = "";

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 294206, 79, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control809() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 294285, 42, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDispDalnoliaCarStickerMailDT() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDispDalnoliaCarStickerMailDT = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDispDalnoliaCarStickerMailDT";
            @__ctrl.Font.Bold = true;

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 294327, 90, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control810() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                </fieldset>\r\n                            ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 294417, 119, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control802() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
    
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(this.__BuildControl__control803());

            @__parser.AddParsedSubObject(this.__BuildControllblDalnoliaCarSticker());

            @__parser.AddParsedSubObject(this.__BuildControl__control805());

            @__parser.AddParsedSubObject(this.__BuildControltxtDalnoliaCarStickerEmailDayBefore());

            @__parser.AddParsedSubObject(this.__BuildControl__control806());

            @__parser.AddParsedSubObject(this.__BuildControlchkDalnoliaCarStickerEmailHR());

            @__parser.AddParsedSubObject(this.__BuildControl__control807());

            @__parser.AddParsedSubObject(this.__BuildControlchkDalnoliaCarStickerEmailEmp());

            @__parser.AddParsedSubObject(this.__BuildControl__control808());

            @__parser.AddParsedSubObject(this.__BuildControllblDispDalnoliaCarStickerMail());

            @__parser.AddParsedSubObject(this.__BuildControl__control809());

            @__parser.AddParsedSubObject(this.__BuildControllblDispDalnoliaCarStickerMailDT());

            @__parser.AddParsedSubObject(this.__BuildControl__control810());




            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 293065, 1476, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control801(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control802();
            @__ctrl.Add(__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrDalnoliaCarSticker() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trDalnoliaCarSticker = @__ctrl;
            @__ctrl.ID = "trDalnoliaCarSticker";

            this.__BuildControl__control801(@__ctrl.Cells);

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 292992, 1580, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control811() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n\r\n                        <tr id=\"VisaMail\">\r\n                            <td>\r\n                                <fieldset>\r\n                                    <legend><b>Visa Mail Settings</b></legend>\r\n                                    ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 294572, 244, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control812() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("(Send Email) No of days before ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 294868, 31, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel59() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label59 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label59";
            @__ctrl.Text = "Label";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(this.__BuildControl__control812());


            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 294816, 95, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control813() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 294911, 38, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtVisaEmailDayBefore() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtVisaEmailDayBefore = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtVisaEmailDayBefore";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 3;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onchange", "setEmaildate(this, \'lblDispVisaEmailDT\')");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return OnlyNumber();");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 294949, 291, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control814() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("<br />\r\n                                    ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 295240, 44, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkVisaEmailHR() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkVisaEmailHR = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkVisaEmailHR";
            @__ctrl.Text = "Send Email to HR for the list of employees whose  visa going to be expire";

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 295284, 132, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control815() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("<br />\r\n                                    ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 295416, 44, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkVisaEmailEmp() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkVisaEmailEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkVisaEmailEmp";
            @__ctrl.Text = "Send Email to employee whose visa going to be expire";

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 295460, 112, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control816() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("<br />\r\n                                    <div class=\"EmailNote\">\r\n                                        ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 295572, 109, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDispVisaEmail() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDispVisaEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDispVisaEmail";
            @__ctrl.Text = "";

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 295681, 68, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control817() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 295749, 42, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDispVisaEmailDT() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDispVisaEmailDT = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDispVisaEmailDT";
            @__ctrl.Font.Bold = true;

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 295791, 79, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control818() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                </fieldset>\r\n                            </td>\r\n                        </tr>\r\n                        <tr id=\"InsurancePolicy\">\r\n                            <td>\r\n                                <fieldset>\r\n                                    <legend><b>Insurance Policy Mail Settings</b></legend>\r\n                                    ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 295870, 414, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control819() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("(Send Email) No of days before ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 296336, 31, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel60() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label60 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label60";
            @__ctrl.Text = "Label";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(this.__BuildControl__control819());


            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 296284, 95, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control820() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 296379, 38, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtPolicyEmailDayBefore() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtPolicyEmailDayBefore = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtPolicyEmailDayBefore";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 3;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onchange", "setEmaildate(this, \'lblDispInsuranceMailDT\')");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return OnlyNumber();");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 296417, 297, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control821() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("<br />\r\n                                    ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 296714, 44, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkPolicyEmailHR() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkPolicyEmailHR = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkPolicyEmailHR";
            @__ctrl.Text = "Send Email to HR for the list of employees whose insurance policy going to be expire";


            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 296758, 145, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control822() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("<br />\r\n                                    ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 296903, 44, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkPolicyEmailEmp() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkPolicyEmailEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkPolicyEmailEmp";
            @__ctrl.Text = "Send Email to employee whose insurance policy going to be expire";


            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 296947, 126, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control823() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("<br />\r\n                                    <div class=\"EmailNote\">\r\n                                        ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 297073, 109, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDispInsuranceMail() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDispInsuranceMail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDispInsuranceMail";
            @__ctrl.Text = "";

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 297182, 72, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control824() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 297254, 42, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDispInsuranceMailDT() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDispInsuranceMailDT = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDispInsuranceMailDT";
            @__ctrl.Font.Bold = true;

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 297296, 83, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control825() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                </fieldset>\r\n                            </td>\r\n                        </tr>\r\n                        <tr id=\"ExitClearance\">\r\n                            <td>\r\n                                ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 297379, 272, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control826() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    <fieldset>\r\n                                        <legend><b>Exit Clearance Notification Settings</b></legend>\r\n                                        ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 297704, 192, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control827() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("(Send Email) No of days before ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 297948, 31, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel34() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label34 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label34";
            @__ctrl.Text = "Label";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(this.__BuildControl__control827());


            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 297896, 95, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control828() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 297991, 42, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtExitClearanceEmailDayBefore() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtExitClearanceEmailDayBefore = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtExitClearanceEmailDayBefore";
            @__ctrl.MaxLength = 3;
            @__ctrl.CssClass = "StdSettTxtDaysBefore";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onchange", "setEmaildateForTwopara(this, \'lblExitClearanceNoteEmailDate\',\'lblExitClearanceEmailEmp\')");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return OnlyNumber();");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 298033, 348, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control829() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("<br />\r\n                                        ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 298381, 48, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkExitClearanceEmailHOD() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkExitClearanceEmailHOD = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkExitClearanceEmailHOD";
            @__ctrl.Text = "Send Email to exit Clearance Manager";

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 298429, 105, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control830() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("<br />\r\n                                        ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 298534, 48, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkExitClearanceEmailEmp() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkExitClearanceEmailEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkExitClearanceEmailEmp";
            @__ctrl.Text = "Send Email to Employee whose last working day is";

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 298582, 117, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control831() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 298699, 42, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblExitClearanceEmailEmp() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblExitClearanceEmailEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblExitClearanceEmailEmp";
            @__ctrl.Font.Bold = true;

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 298741, 85, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control832() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        <div class=\"EmailNote\">\r\n                                            ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 298826, 111, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblExitClearanceNoteEmail() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblExitClearanceNoteEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblExitClearanceNoteEmail";
            @__ctrl.Text = "";

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 298937, 77, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control833() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 299014, 46, true });
            return @__ctrl;
        }
    }
}
