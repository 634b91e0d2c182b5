namespace ASP {
    
    
    /// <summary>
    /// adm_stdsetting_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class adm_stdsetting_aspx : global::StdSetting, System.Web.IHttpHandler {
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        global::System.Web.UI.WebControls.Label @__BuildControlLabel119() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label119 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label119";
            @__ctrl.Text = "Azure AD Client Secret";
            object[] __PageInspectorDesignerFields = new object[5];
            __PageInspectorDesignerFields[0] = @__ctrl;
            __PageInspectorDesignerFields[2] = 235316;
            __PageInspectorDesignerFields[3] = 82;
            __PageInspectorDesignerFields[4] = false;
            __PageInspector_SetTraceData(__PageInspectorDesignerFields);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        global::System.Web.UI.LiteralControl @__BuildControl__control607() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
            object[] __PageInspectorDesignerFields = new object[5];
            __PageInspectorDesignerFields[0] = @__ctrl;
            __PageInspectorDesignerFields[2] = 235398;
            __PageInspectorDesignerFields[3] = 151;
            __PageInspectorDesignerFields[4] = true;
            __PageInspector_SetTraceData(__PageInspectorDesignerFields);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        global::System.Web.UI.WebControls.TextBox @__BuildControltxtAzureADClientSecretId() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtAzureADClientSecretId = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAzureADClientSecretId";
            @__ctrl.MaxLength = 255;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(450D, System.Web.UI.WebControls.UnitType.Pixel);
            object[] __PageInspectorDesignerFields = new object[5];
            __PageInspectorDesignerFields[0] = @__ctrl;
            __PageInspectorDesignerFields[2] = 235549;
            __PageInspectorDesignerFields[3] = 102;
            __PageInspectorDesignerFields[4] = false;
            __PageInspector_SetTraceData(__PageInspectorDesignerFields);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        global::System.Web.UI.LiteralControl @__BuildControl__control608() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
            object[] __PageInspectorDesignerFields = new object[5];
            __PageInspectorDesignerFields[0] = @__ctrl;
            __PageInspectorDesignerFields[2] = 235651;
            __PageInspectorDesignerFields[3] = 244;
            __PageInspectorDesignerFields[4] = true;
            __PageInspector_SetTraceData(__PageInspectorDesignerFields);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        global::System.Web.UI.WebControls.Label @__BuildControlLabel120() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label120 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label120";
            @__ctrl.Text = "Azure AD Redirect Url";
            object[] __PageInspectorDesignerFields = new object[5];
            __PageInspectorDesignerFields[0] = @__ctrl;
            __PageInspectorDesignerFields[2] = 235895;
            __PageInspectorDesignerFields[3] = 81;
            __PageInspectorDesignerFields[4] = false;
            __PageInspector_SetTraceData(__PageInspectorDesignerFields);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        global::System.Web.UI.LiteralControl @__BuildControl__control609() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
            object[] __PageInspectorDesignerFields = new object[5];
            __PageInspectorDesignerFields[0] = @__ctrl;
            __PageInspectorDesignerFields[2] = 235976;
            __PageInspectorDesignerFields[3] = 151;
            __PageInspectorDesignerFields[4] = true;
            __PageInspector_SetTraceData(__PageInspectorDesignerFields);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        global::System.Web.UI.WebControls.TextBox @__BuildControltxtAzureADRedirectUrl() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtAzureADRedirectUrl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAzureADRedirectUrl";
            @__ctrl.MaxLength = 255;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(450D, System.Web.UI.WebControls.UnitType.Pixel);
            object[] __PageInspectorDesignerFields = new object[5];
            __PageInspectorDesignerFields[0] = @__ctrl;
            __PageInspectorDesignerFields[2] = 236127;
            __PageInspectorDesignerFields[3] = 99;
            __PageInspectorDesignerFields[4] = false;
            __PageInspector_SetTraceData(__PageInspectorDesignerFields);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        global::System.Web.UI.LiteralControl @__BuildControl__control610() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
            object[] __PageInspectorDesignerFields = new object[5];
            __PageInspectorDesignerFields[0] = @__ctrl;
            __PageInspectorDesignerFields[2] = 236226;
            __PageInspectorDesignerFields[3] = 244;
            __PageInspectorDesignerFields[4] = true;
            __PageInspector_SetTraceData(__PageInspectorDesignerFields);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        global::System.Web.UI.WebControls.Label @__BuildControlLabel121() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label121 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label121";
            @__ctrl.Text = "Azure AD Redirect LogOut Url";
            object[] __PageInspectorDesignerFields = new object[5];
            __PageInspectorDesignerFields[0] = @__ctrl;
            __PageInspectorDesignerFields[2] = 236470;
            __PageInspectorDesignerFields[3] = 88;
            __PageInspectorDesignerFields[4] = false;
            __PageInspector_SetTraceData(__PageInspectorDesignerFields);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        global::System.Web.UI.LiteralControl @__BuildControl__control611() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
            object[] __PageInspectorDesignerFields = new object[5];
            __PageInspectorDesignerFields[0] = @__ctrl;
            __PageInspectorDesignerFields[2] = 236558;
            __PageInspectorDesignerFields[3] = 151;
            __PageInspectorDesignerFields[4] = true;
            __PageInspector_SetTraceData(__PageInspectorDesignerFields);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        global::System.Web.UI.WebControls.TextBox @__BuildControltxtAzureADRedirectLogOutUrl() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtAzureADRedirectLogOutUrl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAzureADRedirectLogOutUrl";
            @__ctrl.MaxLength = 255;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(450D, System.Web.UI.WebControls.UnitType.Pixel);
            object[] __PageInspectorDesignerFields = new object[5];
            __PageInspectorDesignerFields[0] = @__ctrl;
            __PageInspectorDesignerFields[2] = 236709;
            __PageInspectorDesignerFields[3] = 105;
            __PageInspectorDesignerFields[4] = false;
            __PageInspector_SetTraceData(__PageInspectorDesignerFields);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        global::System.Web.UI.LiteralControl @__BuildControl__control612() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
            object[] __PageInspectorDesignerFields = new object[5];
            __PageInspectorDesignerFields[0] = @__ctrl;
            __PageInspectorDesignerFields[2] = 236814;
            __PageInspectorDesignerFields[3] = 244;
            __PageInspectorDesignerFields[4] = true;
            __PageInspector_SetTraceData(__PageInspectorDesignerFields);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        global::System.Web.UI.WebControls.Label @__BuildControlLabel123() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label123 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label123";
            @__ctrl.Text = "Azure AD Redirect Url For Mobile";
            object[] __PageInspectorDesignerFields = new object[5];
            __PageInspectorDesignerFields[0] = @__ctrl;
            __PageInspectorDesignerFields[2] = 237058;
            __PageInspectorDesignerFields[3] = 92;
            __PageInspectorDesignerFields[4] = false;
            __PageInspector_SetTraceData(__PageInspectorDesignerFields);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        global::System.Web.UI.LiteralControl @__BuildControl__control613() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
            object[] __PageInspectorDesignerFields = new object[5];
            __PageInspectorDesignerFields[0] = @__ctrl;
            __PageInspectorDesignerFields[2] = 237150;
            __PageInspectorDesignerFields[3] = 151;
            __PageInspectorDesignerFields[4] = true;
            __PageInspector_SetTraceData(__PageInspectorDesignerFields);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        global::System.Web.UI.WebControls.TextBox @__BuildControltxtAzureADRedirectUrlForMobile() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtAzureADRedirectUrlForMobile = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAzureADRedirectUrlForMobile";
            @__ctrl.MaxLength = 255;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(450D, System.Web.UI.WebControls.UnitType.Pixel);
            object[] __PageInspectorDesignerFields = new object[5];
            __PageInspectorDesignerFields[0] = @__ctrl;
            __PageInspectorDesignerFields[2] = 237301;
            __PageInspectorDesignerFields[3] = 108;
            __PageInspectorDesignerFields[4] = false;
            __PageInspector_SetTraceData(__PageInspectorDesignerFields);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        global::System.Web.UI.LiteralControl @__BuildControl__control614() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
            object[] __PageInspectorDesignerFields = new object[5];
            __PageInspectorDesignerFields[0] = @__ctrl;
            __PageInspectorDesignerFields[2] = 237409;
            __PageInspectorDesignerFields[3] = 244;
            __PageInspectorDesignerFields[4] = true;
            __PageInspector_SetTraceData(__PageInspectorDesignerFields);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        global::System.Web.UI.WebControls.Label @__BuildControlLabel124() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label124 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label124";
            @__ctrl.Text = "Azure AD Redirect LogOut Url For Mobile";
            object[] __PageInspectorDesignerFields = new object[5];
            __PageInspectorDesignerFields[0] = @__ctrl;
            __PageInspectorDesignerFields[2] = 237653;
            __PageInspectorDesignerFields[3] = 99;
            __PageInspectorDesignerFields[4] = false;
            __PageInspector_SetTraceData(__PageInspectorDesignerFields);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        global::System.Web.UI.LiteralControl @__BuildControl__control615() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
            object[] __PageInspectorDesignerFields = new object[5];
            __PageInspectorDesignerFields[0] = @__ctrl;
            __PageInspectorDesignerFields[2] = 237752;
            __PageInspectorDesignerFields[3] = 151;
            __PageInspectorDesignerFields[4] = true;
            __PageInspector_SetTraceData(__PageInspectorDesignerFields);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        global::System.Web.UI.WebControls.TextBox @__BuildControltxtAzureADRedirectLogOutUrlForMobile() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtAzureADRedirectLogOutUrlForMobile = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAzureADRedirectLogOutUrlForMobile";
            @__ctrl.MaxLength = 255;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(450D, System.Web.UI.WebControls.UnitType.Pixel);
            object[] __PageInspectorDesignerFields = new object[5];
            __PageInspectorDesignerFields[0] = @__ctrl;
            __PageInspectorDesignerFields[2] = 237903;
            __PageInspectorDesignerFields[3] = 114;
            __PageInspectorDesignerFields[4] = false;
            __PageInspector_SetTraceData(__PageInspectorDesignerFields);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        global::System.Web.UI.LiteralControl @__BuildControl__control616() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                </fieldset>\r\n                            ");
            object[] __PageInspectorDesignerFields = new object[5];
            __PageInspectorDesignerFields[0] = @__ctrl;
            __PageInspectorDesignerFields[2] = 238017;
            __PageInspectorDesignerFields[3] = 219;
            __PageInspectorDesignerFields[4] = true;
            __PageInspector_SetTraceData(__PageInspectorDesignerFields);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control601() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control602();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControlLabel122();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control603();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControltxtAzureADTenantId();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control604();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControlLabel118();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control605();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.TextBox @__ctrl8 = this.@__BuildControltxtAzureADClientId();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control606();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.Label @__ctrl10 = this.@__BuildControlLabel119();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control607();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.WebControls.TextBox @__ctrl12 = this.@__BuildControltxtAzureADClientSecretId();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13 = this.@__BuildControl__control608();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.WebControls.Label @__ctrl14 = this.@__BuildControlLabel120();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl15 = this.@__BuildControl__control609();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.WebControls.TextBox @__ctrl16 = this.@__BuildControltxtAzureADRedirectUrl();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.LiteralControl @__ctrl17 = this.@__BuildControl__control610();
            @__parser.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.WebControls.Label @__ctrl18 = this.@__BuildControlLabel121();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.LiteralControl @__ctrl19 = this.@__BuildControl__control611();
            @__parser.AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.WebControls.TextBox @__ctrl20 = this.@__BuildControltxtAzureADRedirectLogOutUrl();
            @__parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.LiteralControl @__ctrl21 = this.@__BuildControl__control612();
            @__parser.AddParsedSubObject(@__ctrl21);
            global::System.Web.UI.WebControls.Label @__ctrl22 = this.@__BuildControlLabel123();
            @__parser.AddParsedSubObject(@__ctrl22);
            global::System.Web.UI.LiteralControl @__ctrl23 = this.@__BuildControl__control613();
            @__parser.AddParsedSubObject(@__ctrl23);
            global::System.Web.UI.WebControls.TextBox @__ctrl24 = this.@__BuildControltxtAzureADRedirectUrlForMobile();
            @__parser.AddParsedSubObject(@__ctrl24);
            global::System.Web.UI.LiteralControl @__ctrl25 = this.@__BuildControl__control614();
            @__parser.AddParsedSubObject(@__ctrl25);
            global::System.Web.UI.WebControls.Label @__ctrl26 = this.@__BuildControlLabel124();
            @__parser.AddParsedSubObject(@__ctrl26);
            global::System.Web.UI.LiteralControl @__ctrl27 = this.@__BuildControl__control615();
            @__parser.AddParsedSubObject(@__ctrl27);
            global::System.Web.UI.WebControls.TextBox @__ctrl28 = this.@__BuildControltxtAzureADRedirectLogOutUrlForMobile();
            @__parser.AddParsedSubObject(@__ctrl28);
            global::System.Web.UI.LiteralControl @__ctrl29 = this.@__BuildControl__control616();
            @__parser.AddParsedSubObject(@__ctrl29);
            object[] __PageInspectorDesignerFields = new object[5];
            __PageInspectorDesignerFields[0] = @__ctrl;
            __PageInspectorDesignerFields[2] = 233854;
            __PageInspectorDesignerFields[3] = 4387;
            __PageInspectorDesignerFields[4] = false;
            __PageInspector_SetTraceData(__PageInspectorDesignerFields);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control600(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control601();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrAzureADAuthentication() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trAzureADAuthentication = @__ctrl;
            @__ctrl.ID = "trAzureADAuthentication";
            this.@__BuildControl__control600(@__ctrl.Cells);
            object[] __PageInspectorDesignerFields = new object[5];
            __PageInspectorDesignerFields[0] = @__ctrl;
            __PageInspectorDesignerFields[2] = 233776;
            __PageInspectorDesignerFields[3] = 4496;
            __PageInspectorDesignerFields[4] = false;
            __PageInspector_SetTraceData(__PageInspectorDesignerFields);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control594(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.@__BuildControl__control595();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2 = this.@__BuildControltrAzureADAuthentication();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        global::System.Web.UI.HtmlControls.HtmlTable @__BuildControltblAzureADSettings() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblAzureADSettings = @__ctrl;
            @__ctrl.CellSpacing = 0;
            @__ctrl.CellPadding = 0;
            @__ctrl.Attributes["class"] = "SpineTabBody";
            @__ctrl.ID = "tblAzureADSettings";
            this.@__BuildControl__control594(@__ctrl.Rows);
            object[] __PageInspectorDesignerFields = new object[5];
            __PageInspectorDesignerFields[0] = @__ctrl;
            __PageInspectorDesignerFields[2] = 233394;
            __PageInspectorDesignerFields[3] = 4908;
            __PageInspectorDesignerFields[4] = false;
            __PageInspector_SetTraceData(__PageInspectorDesignerFields);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        global::System.Web.UI.LiteralControl @__BuildControl__control617() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    ");
            object[] __PageInspectorDesignerFields = new object[5];
            __PageInspectorDesignerFields[0] = @__ctrl;
            __PageInspectorDesignerFields[2] = 238302;
            __PageInspectorDesignerFields[3] = 104;
            __PageInspectorDesignerFields[4] = true;
            __PageInspector_SetTraceData(__PageInspectorDesignerFields);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        global::System.Web.UI.WebControls.Button @__BuildControlbtnSMSSave() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnSMSSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSMSSave";
            @__ctrl.Text = "Save";
            @__ctrl.OnClientClick = "return SubmitFormSMS();";
            @__ctrl.Click += new global::System.EventHandler(this.btnSMSSave_Click);
            object[] __PageInspectorDesignerFields = new object[5];
            __PageInspectorDesignerFields[0] = @__ctrl;
            __PageInspectorDesignerFields[2] = 238406;
            __PageInspectorDesignerFields[3] = 149;
            __PageInspectorDesignerFields[4] = false;
            __PageInspector_SetTraceData(__PageInspectorDesignerFields);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        global::System.Web.UI.LiteralControl @__BuildControl__control618() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            object[] __PageInspectorDesignerFields = new object[5];
            __PageInspectorDesignerFields[0] = @__ctrl;
            __PageInspectorDesignerFields[2] = 238555;
            __PageInspectorDesignerFields[3] = 22;
            __PageInspectorDesignerFields[4] = true;
            __PageInspector_SetTraceData(__PageInspectorDesignerFields);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        global::System.Web.UI.WebControls.Button @__BuildControlbtnSMSCancel() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnSMSCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSMSCancel";
            @__ctrl.Text = "Generate Str";
            @__ctrl.Visible = false;
            @__ctrl.Click += new global::System.EventHandler(this.btnSMSCancel_Click);
            object[] __PageInspectorDesignerFields = new object[5];
            __PageInspectorDesignerFields[0] = @__ctrl;
            __PageInspectorDesignerFields[2] = 238577;
            __PageInspectorDesignerFields[3] = 137;
            __PageInspectorDesignerFields[4] = false;
            __PageInspector_SetTraceData(__PageInspectorDesignerFields);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        global::System.Web.UI.LiteralControl @__BuildControl__control619() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n\r\n            <tr>\r\n                <td>\r\n                    ");
            object[] __PageInspectorDesignerFields = new object[5];
            __PageInspectorDesignerFields[0] = @__ctrl;
            __PageInspectorDesignerFields[2] = 238714;
            __PageInspectorDesignerFields[3] = 106;
            __PageInspectorDesignerFields[4] = true;
            __PageInspector_SetTraceData(__PageInspectorDesignerFields);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        global::System.Web.UI.WebControls.Label @__BuildControllblMsgSmsF() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblMsgSmsF = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMsgSmsF";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(123)))), ((int)(((byte)(157)))));
            object[] __PageInspectorDesignerFields = new object[5];
            __PageInspectorDesignerFields[0] = @__ctrl;
            __PageInspectorDesignerFields[2] = 238820;
            __PageInspectorDesignerFields[3] = 74;
            __PageInspectorDesignerFields[4] = false;
            __PageInspector_SetTraceData(__PageInspectorDesignerFields);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        global::System.Web.UI.LiteralControl @__BuildControl__control620() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            object[] __PageInspectorDesignerFields = new object[5];
            __PageInspectorDesignerFields[0] = @__ctrl;
            __PageInspectorDesignerFields[2] = 238894;
            __PageInspectorDesignerFields[3] = 22;
            __PageInspectorDesignerFields[4] = true;
            __PageInspector_SetTraceData(__PageInspectorDesignerFields);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        global::System.Web.UI.WebControls.Label @__BuildControllblErrMsgSmsF() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblErrMsgSmsF = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrMsgSmsF";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            object[] __PageInspectorDesignerFields = new object[5];
            __PageInspectorDesignerFields[0] = @__ctrl;
            __PageInspectorDesignerFields[2] = 238916;
            __PageInspectorDesignerFields[3] = 73;
            __PageInspectorDesignerFields[4] = false;
            __PageInspector_SetTraceData(__PageInspectorDesignerFields);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        global::System.Web.UI.LiteralControl @__BuildControl__control621() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    ");
            object[] __PageInspectorDesignerFields = new object[5];
            __PageInspectorDesignerFields[0] = @__ctrl;
            __PageInspectorDesignerFields[2] = 238989;
            __PageInspectorDesignerFields[3] = 66;
            __PageInspectorDesignerFields[4] = true;
            __PageInspector_SetTraceData(__PageInspectorDesignerFields);
            return @__ctrl;
        }
    }
}
