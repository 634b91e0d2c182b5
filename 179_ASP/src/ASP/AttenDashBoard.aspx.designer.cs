namespace ASP
{
    public partial class atten_attendashboard_aspx : global::AttenDashBoard, System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControldrpShiftsLateTemp() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.drpShiftsLateTemp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpShiftsLateTemp";
            @__ctrl.Attributes.CssStyle.Value = "display: none;";
            object[] __o_o_l4186_c154_f250_s87958_e90180_o4186; __o_o_l4186_c154_f250_s87958_e90180_o4186 = new object[5];
            __o_o_l4186_c154_f250_s87958_e90180_o4186[0] = @__ctrl;
            __o_o_l4186_c154_f250_s87958_e90180_o4186[2] = 87958;
            __o_o_l4186_c154_f250_s87958_e90180_o4186[3] = 154;
            __o_o_l4186_c154_f250_s87958_e90180_o4186[4] = false;
            __PageInspector_SetTraceData(__o_o_l4186_c154_f250_s87958_e90180_o4186);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control159() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                    ");
            object[] __o_o_l4189_c70_f250_s88112_e88164_o4189; __o_o_l4189_c70_f250_s88112_e88164_o4189 = new object[5];
            __o_o_l4189_c70_f250_s88112_e88164_o4189[0] = @__ctrl;
            __o_o_l4189_c70_f250_s88112_e88164_o4189[2] = 88112;
            __o_o_l4189_c70_f250_s88112_e88164_o4189[3] = 70;
            __o_o_l4189_c70_f250_s88112_e88164_o4189[4] = true;
            __PageInspector_SetTraceData(__o_o_l4189_c70_f250_s88112_e88164_o4189);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            object[] __o_o_l4192_c74_f250_s88182_e88256_o4192; __o_o_l4192_c74_f250_s88182_e88256_o4192 = new object[5];
            __o_o_l4192_c74_f250_s88182_e88256_o4192[0] = @__ctrl;
            __o_o_l4192_c74_f250_s88182_e88256_o4192[2] = 88182;
            __o_o_l4192_c74_f250_s88182_e88256_o4192[3] = 74;
            __o_o_l4192_c74_f250_s88182_e88256_o4192[4] = false;
            __PageInspector_SetTraceData(__o_o_l4192_c74_f250_s88182_e88256_o4192);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control160() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td></td>
                                                                <td>
                                                                    ");
            object[] __o_o_l4192_c419_f250_s88256_e88664_o4192; __o_o_l4192_c419_f250_s88256_e88664_o4192 = new object[5];
            __o_o_l4192_c419_f250_s88256_e88664_o4192[0] = @__ctrl;
            __o_o_l4192_c419_f250_s88256_e88664_o4192[2] = 88256;
            __o_o_l4192_c419_f250_s88256_e88664_o4192[3] = 419;
            __o_o_l4192_c419_f250_s88256_e88664_o4192[4] = true;
            __PageInspector_SetTraceData(__o_o_l4192_c419_f250_s88256_e88664_o4192);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblShiftDetails() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblShiftDetails = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblShiftDetails";
            object[] __o_o_l4212_c129_f250_s88675_e88804_o4212; __o_o_l4212_c129_f250_s88675_e88804_o4212 = new object[5];
            __o_o_l4212_c129_f250_s88675_e88804_o4212[0] = @__ctrl;
            __o_o_l4212_c129_f250_s88675_e88804_o4212[2] = 88675;
            __o_o_l4212_c129_f250_s88675_e88804_o4212[3] = 129;
            __o_o_l4212_c129_f250_s88675_e88804_o4212[4] = false;
            __PageInspector_SetTraceData(__o_o_l4212_c129_f250_s88675_e88804_o4212);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control161() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td></td>
                                                                <td>
                                                                    ");
            object[] __o_o_l4218_c419_f250_s88804_e89213_o4218; __o_o_l4218_c419_f250_s88804_e89213_o4218 = new object[5];
            __o_o_l4218_c419_f250_s88804_e89213_o4218[0] = @__ctrl;
            __o_o_l4218_c419_f250_s88804_e89213_o4218[2] = 88804;
            __o_o_l4218_c419_f250_s88804_e89213_o4218[3] = 419;
            __o_o_l4218_c419_f250_s88804_e89213_o4218[4] = true;
            __PageInspector_SetTraceData(__o_o_l4218_c419_f250_s88804_e89213_o4218);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnFilter7() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnFilter7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnFilter7";
            @__ctrl.Text = "Filter";
            @__ctrl.ClientIDMode = global::System.Web.UI.ClientIDMode.Static;
            @__ctrl.Click += this.btnFilter7_Click;
            object[] __o_o_l4246_c181_f250_s89223_e89404_o4246; __o_o_l4246_c181_f250_s89223_e89404_o4246 = new object[5];
            __o_o_l4246_c181_f250_s89223_e89404_o4246[0] = @__ctrl;
            __o_o_l4246_c181_f250_s89223_e89404_o4246[2] = 89223;
            __o_o_l4246_c181_f250_s89223_e89404_o4246[3] = 181;
            __o_o_l4246_c181_f250_s89223_e89404_o4246[4] = false;
            __PageInspector_SetTraceData(__o_o_l4246_c181_f250_s89223_e89404_o4246);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control162() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                    ");
            object[] __o_o_l4249_c70_f250_s89404_e89456_o4249; __o_o_l4249_c70_f250_s89404_e89456_o4249 = new object[5];
            __o_o_l4249_c70_f250_s89404_e89456_o4249[0] = @__ctrl;
            __o_o_l4249_c70_f250_s89404_e89456_o4249[2] = 89404;
            __o_o_l4249_c70_f250_s89404_e89456_o4249[3] = 70;
            __o_o_l4249_c70_f250_s89404_e89456_o4249[4] = true;
            __PageInspector_SetTraceData(__o_o_l4249_c70_f250_s89404_e89456_o4249);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnReset7() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnReset7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnReset7";
            @__ctrl.Text = "Reset";
            @__ctrl.ClientIDMode = global::System.Web.UI.ClientIDMode.Static;
            @__ctrl.Click += this.btnReset7_Click;
            object[] __o_o_l4253_c178_f250_s89474_e89652_o4253; __o_o_l4253_c178_f250_s89474_e89652_o4253 = new object[5];
            __o_o_l4253_c178_f250_s89474_e89652_o4253[0] = @__ctrl;
            __o_o_l4253_c178_f250_s89474_e89652_o4253[2] = 89474;
            __o_o_l4253_c178_f250_s89474_e89652_o4253[3] = 178;
            __o_o_l4253_c178_f250_s89474_e89652_o4253[4] = false;
            __PageInspector_SetTraceData(__o_o_l4253_c178_f250_s89474_e89652_o4253);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control163() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                    ");
            object[] __o_o_l4256_c70_f250_s89652_e89722_o4256; __o_o_l4256_c70_f250_s89652_e89722_o4256 = new object[5];
            __o_o_l4256_c70_f250_s89652_e89722_o4256[0] = @__ctrl;
            __o_o_l4256_c70_f250_s89652_e89722_o4256[2] = 89652;
            __o_o_l4256_c70_f250_s89652_e89722_o4256[3] = 70;
            __o_o_l4256_c70_f250_s89652_e89722_o4256[4] = true;
            __PageInspector_SetTraceData(__o_o_l4256_c70_f250_s89652_e89722_o4256);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnToday() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnToday = @__ctrl;
            @__ctrl.ID = "hdnToday";
            object[] __o_o_l4260_c48_f250_s89722_e89770_o4260; __o_o_l4260_c48_f250_s89722_e89770_o4260 = new object[5];
            __o_o_l4260_c48_f250_s89722_e89770_o4260[0] = @__ctrl;
            __o_o_l4260_c48_f250_s89722_e89770_o4260[2] = 89722;
            __o_o_l4260_c48_f250_s89722_e89770_o4260[3] = 48;
            __o_o_l4260_c48_f250_s89722_e89770_o4260[4] = false;
            __PageInspector_SetTraceData(__o_o_l4260_c48_f250_s89722_e89770_o4260);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control164() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                </td>
                                                            </tr>
                                                        </table>
                                                    </div>
                                                </div>
                                            </div>
                                        </td>
                                    </tr>
                                </table>
                            </div>
                        </div>
                        <div class=""panel-body cPanelBody"" style=""min-height: 100px; height: auto;"">
                            ");
            object[] __o_o_l4260_c474_f250_s89770_e90474_o4260; __o_o_l4260_c474_f250_s89770_e90474_o4260 = new object[5];
            __o_o_l4260_c474_f250_s89770_e90474_o4260[0] = @__ctrl;
            __o_o_l4260_c474_f250_s89770_e90474_o4260[2] = 89770;
            __o_o_l4260_c474_f250_s89770_e90474_o4260[3] = 704;
            __o_o_l4260_c474_f250_s89770_e90474_o4260[4] = true;
            __PageInspector_SetTraceData(__o_o_l4260_c474_f250_s89770_e90474_o4260);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control166() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                    ");
            @__ctrl.TemplateControl = this;
            object[] __o_o_l4263_c38_f250_s90600_e90638_o4263; __o_o_l4263_c38_f250_s90600_e90638_o4263 = new object[5];
            __o_o_l4263_c38_f250_s90600_e90638_o4263[0] = @__ctrl;
            __o_o_l4263_c38_f250_s90600_e90638_o4263[2] = 90600;
            __o_o_l4263_c38_f250_s90600_e90638_o4263[3] = 38;
            __o_o_l4263_c38_f250_s90600_e90638_o4263[4] = true;
            __PageInspector_SetTraceData(__o_o_l4263_c38_f250_s90600_e90638_o4263);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control167() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                    ");
            @__ctrl.TemplateControl = this;
            object[] __o_o_l4266_c38_f250_s90737_e90775_o4266; __o_o_l4266_c38_f250_s90737_e90775_o4266 = new object[5];
            __o_o_l4266_c38_f250_s90737_e90775_o4266[0] = @__ctrl;
            __o_o_l4266_c38_f250_s90737_e90775_o4266[2] = 90737;
            __o_o_l4266_c38_f250_s90737_e90775_o4266[3] = 38;
            __o_o_l4266_c38_f250_s90737_e90775_o4266[4] = true;
            __PageInspector_SetTraceData(__o_o_l4266_c38_f250_s90737_e90775_o4266);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel27() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label27 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label27";
            @__ctrl.Text = "";
            object[] __o_o_l4267_c59_f250_s90775_e90834_o4267; __o_o_l4267_c59_f250_s90775_e90834_o4267 = new object[5];
            __o_o_l4267_c59_f250_s90775_e90834_o4267[0] = @__ctrl;
            __o_o_l4267_c59_f250_s90775_e90834_o4267[2] = 90775;
            __o_o_l4267_c59_f250_s90775_e90834_o4267[3] = 59;
            __o_o_l4267_c59_f250_s90775_e90834_o4267[4] = false;
            __PageInspector_SetTraceData(__o_o_l4267_c59_f250_s90775_e90834_o4267);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control168() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                    ");
            @__ctrl.TemplateControl = this;
            object[] __o_o_l4268_c38_f250_s90834_e90872_o4268; __o_o_l4268_c38_f250_s90834_e90872_o4268 = new object[5];
            __o_o_l4268_c38_f250_s90834_e90872_o4268[0] = @__ctrl;
            __o_o_l4268_c38_f250_s90834_e90872_o4268[2] = 90834;
            __o_o_l4268_c38_f250_s90834_e90872_o4268[3] = 38;
            __o_o_l4268_c38_f250_s90834_e90872_o4268[4] = true;
            __PageInspector_SetTraceData(__o_o_l4268_c38_f250_s90834_e90872_o4268);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblFilter7() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblFilter7 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblFilter7";
            @__ctrl.Text = "";
            object[] __o_o_l4269_c100_f250_s90872_e90972_o4269; __o_o_l4269_c100_f250_s90872_e90972_o4269 = new object[5];
            __o_o_l4269_c100_f250_s90872_e90972_o4269[0] = @__ctrl;
            __o_o_l4269_c100_f250_s90872_e90972_o4269[2] = 90872;
            __o_o_l4269_c100_f250_s90872_e90972_o4269[3] = 100;
            __o_o_l4269_c100_f250_s90872_e90972_o4269[4] = false;
            __PageInspector_SetTraceData(__o_o_l4269_c100_f250_s90872_e90972_o4269);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control169() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                    <div class=""text-center h3"">
                                        ");
            @__ctrl.TemplateControl = this;
            object[] __o_o_l4270_c108_f250_s90972_e91080_o4270; __o_o_l4270_c108_f250_s90972_e91080_o4270 = new object[5];
            __o_o_l4270_c108_f250_s90972_e91080_o4270[0] = @__ctrl;
            __o_o_l4270_c108_f250_s90972_e91080_o4270[2] = 90972;
            __o_o_l4270_c108_f250_s90972_e91080_o4270[3] = 108;
            __o_o_l4270_c108_f250_s90972_e91080_o4270[4] = true;
            __PageInspector_SetTraceData(__o_o_l4270_c108_f250_s90972_e91080_o4270);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblFilter7NoData() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblFilter7NoData = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblFilter7NoData";
            object[] __o_o_l4274_c60_f250_s91080_e91140_o4274; __o_o_l4274_c60_f250_s91080_e91140_o4274 = new object[5];
            __o_o_l4274_c60_f250_s91080_e91140_o4274[0] = @__ctrl;
            __o_o_l4274_c60_f250_s91080_e91140_o4274[2] = 91080;
            __o_o_l4274_c60_f250_s91080_e91140_o4274[3] = 60;
            __o_o_l4274_c60_f250_s91080_e91140_o4274[4] = false;
            __PageInspector_SetTraceData(__o_o_l4274_c60_f250_s91080_e91140_o4274);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control170() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                    </div>
                                    ");
            @__ctrl.TemplateControl = this;
            object[] __o_o_l4275_c82_f250_s91140_e91222_o4275; __o_o_l4275_c82_f250_s91140_e91222_o4275 = new object[5];
            __o_o_l4275_c82_f250_s91140_e91222_o4275[0] = @__ctrl;
            __o_o_l4275_c82_f250_s91140_e91222_o4275[2] = 91140;
            __o_o_l4275_c82_f250_s91140_e91222_o4275[3] = 82;
            __o_o_l4275_c82_f250_s91140_e91222_o4275[4] = true;
            __PageInspector_SetTraceData(__o_o_l4275_c82_f250_s91140_e91222_o4275);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control171() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        <div class=""alignLeft""></div>
                                        <div class=""alignLeft"">
                                            ");
            object[] __o_o_l4277_c182_f250_s91315_e91497_o4277; __o_o_l4277_c182_f250_s91315_e91497_o4277 = new object[5];
            __o_o_l4277_c182_f250_s91315_e91497_o4277[0] = @__ctrl;
            __o_o_l4277_c182_f250_s91315_e91497_o4277[2] = 91315;
            __o_o_l4277_c182_f250_s91315_e91497_o4277[3] = 182;
            __o_o_l4277_c182_f250_s91315_e91497_o4277[4] = true;
            __PageInspector_SetTraceData(__o_o_l4277_c182_f250_s91315_e91497_o4277);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control172(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView1";
            @__ctrl.GridLines = global::System.Web.UI.WebControls.GridLines.Horizontal;
            @__ctrl.CssClass = "AttenDash__Grid";
            this.__BuildControl__control172(@__ctrl.PagerStyle);
            @__ctrl.DataBound += this.GridView1_DataBound;
            @__ctrl.RowDataBound += this.GridView1_RowDataBound;
            object[] __o_o_l4284_c75_f250_s91497_e91897_o4284; __o_o_l4284_c75_f250_s91497_e91897_o4284 = new object[5];
            __o_o_l4284_c75_f250_s91497_e91897_o4284[0] = @__ctrl;
            __o_o_l4284_c75_f250_s91497_e91897_o4284[2] = 91497;
            __o_o_l4284_c75_f250_s91497_e91897_o4284[3] = 403;
            __o_o_l4284_c75_f250_s91497_e91897_o4284[4] = false;
            __PageInspector_SetTraceData(__o_o_l4284_c75_f250_s91497_e91897_o4284);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control173() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        </div>
                                    ");
            object[] __o_o_l4286_c86_f250_s91900_e91986_o4286; __o_o_l4286_c86_f250_s91900_e91986_o4286 = new object[5];
            __o_o_l4286_c86_f250_s91900_e91986_o4286[0] = @__ctrl;
            __o_o_l4286_c86_f250_s91900_e91986_o4286[2] = 91900;
            __o_o_l4286_c86_f250_s91900_e91986_o4286[3] = 86;
            __o_o_l4286_c86_f250_s91900_e91986_o4286[4] = true;
            __PageInspector_SetTraceData(__o_o_l4286_c86_f250_s91900_e91986_o4286);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlLateMarkEmpList() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlLateMarkEmpList = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlLateMarkEmpList";
            @__ctrl.CssClass = "pnldivContent";
            @__ctrl.ScrollBars = global::System.Web.UI.WebControls.ScrollBars.Auto;
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control171();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.GridView @__ctrl2;
            @__ctrl2 = this.__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control173();
            @__parser.AddParsedSubObject(@__ctrl3);
            object[] __o_o_l4275_c775_f250_s91222_e91998_o4275; __o_o_l4275_c775_f250_s91222_e91998_o4275 = new object[5];
            __o_o_l4275_c775_f250_s91222_e91998_o4275[0] = @__ctrl;
            __o_o_l4275_c775_f250_s91222_e91998_o4275[2] = 91222;
            __o_o_l4275_c775_f250_s91222_e91998_o4275[3] = 776;
            __o_o_l4275_c775_f250_s91222_e91998_o4275[4] = false;
            __PageInspector_SetTraceData(__o_o_l4275_c775_f250_s91222_e91998_o4275);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control174() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            @__ctrl.TemplateControl = this;
            object[] __o_o_l4287_c34_f250_s91998_e92032_o4287; __o_o_l4287_c34_f250_s91998_e92032_o4287 = new object[5];
            __o_o_l4287_c34_f250_s91998_e92032_o4287[0] = @__ctrl;
            __o_o_l4287_c34_f250_s91998_e92032_o4287[2] = 91998;
            __o_o_l4287_c34_f250_s91998_e92032_o4287[3] = 34;
            __o_o_l4287_c34_f250_s91998_e92032_o4287[4] = true;
            __PageInspector_SetTraceData(__o_o_l4287_c34_f250_s91998_e92032_o4287);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control165(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control166();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control167();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.__BuildControlLabel27();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control168();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.__BuildControllblFilter7();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.__BuildControl__control169();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.__BuildControllblFilter7NoData();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.__BuildControl__control170();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.WebControls.Panel @__ctrl9;
            @__ctrl9 = this.__BuildControlpnlLateMarkEmpList();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.__BuildControl__control174();
            @__parser.AddParsedSubObject(@__ctrl10);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.AsyncPostBackTrigger __BuildControl__control176() {
            return new System.Web.UI.AsyncPostBackTrigger {
                    ControlID = "btnFilter7",
                };
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.AsyncPostBackTrigger __BuildControl__control177() {
            return new System.Web.UI.AsyncPostBackTrigger {
                    ControlID = "btnReset7",
                };
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control175(global::System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            global::System.Web.UI.AsyncPostBackTrigger @__ctrl1;
            @__ctrl1 = this.__BuildControl__control176();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.AsyncPostBackTrigger @__ctrl2;
            @__ctrl2 = this.__BuildControl__control177();
            @__ctrl.Add(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlUpdatePanel7() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanel7 = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control165));
            @__ctrl.ID = "UpdatePanel7";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            this.__BuildControl__control175(@__ctrl.Triggers);
            object[] __o_o_l4254_c590_f250_s90474_e92364_o4254; __o_o_l4254_c590_f250_s90474_e92364_o4254 = new object[5];
            __o_o_l4254_c590_f250_s90474_e92364_o4254[0] = @__ctrl;
            __o_o_l4254_c590_f250_s90474_e92364_o4254[2] = 90474;
            __o_o_l4254_c590_f250_s90474_e92364_o4254[3] = 1890;
            __o_o_l4254_c590_f250_s90474_e92364_o4254[4] = false;
            __PageInspector_SetTraceData(__o_o_l4254_c590_f250_s90474_e92364_o4254);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control178() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        </div>
                    ");
            object[] __o_o_l4295_c54_f250_s92364_e92418_o4295; __o_o_l4295_c54_f250_s92364_e92418_o4295 = new object[5];
            __o_o_l4295_c54_f250_s92364_e92418_o4295[0] = @__ctrl;
            __o_o_l4295_c54_f250_s92364_e92418_o4295[2] = 92364;
            __o_o_l4295_c54_f250_s92364_e92418_o4295[3] = 54;
            __o_o_l4295_c54_f250_s92364_e92418_o4295[4] = true;
            __PageInspector_SetTraceData(__o_o_l4295_c54_f250_s92364_e92418_o4295);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivLateMarkEmpList() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divLateMarkEmpList = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "panel panel-default col-md-6 cPan6";
            @__ctrl.ID = "divLateMarkEmpList";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control143();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control144();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::AjaxControlToolkit.CascadingDropDown @__ctrl3;
            @__ctrl3 = this.__BuildControlCascadingDropDown13();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control145();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::AjaxControlToolkit.CascadingDropDown @__ctrl5;
            @__ctrl5 = this.__BuildControlCascadingDropDown14();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.__BuildControl__control146();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.__BuildControllblMsgFilter7();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.__BuildControl__control147();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.WebControls.Label @__ctrl9;
            @__ctrl9 = this.__BuildControlLabel14();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.__BuildControl__control148();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.WebControls.DropDownList @__ctrl11;
            @__ctrl11 = this.__BuildControlddlMainFilter7();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.__BuildControl__control149();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.WebControls.Label @__ctrl13;
            @__ctrl13 = this.__BuildControlLabel15();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.__BuildControl__control150();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.WebControls.DropDownList @__ctrl15;
            @__ctrl15 = this.__BuildControlddlFilter7();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.__BuildControl__control151();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.WebControls.HiddenField @__ctrl17;
            @__ctrl17 = this.__BuildControlhdnddlFilter7();
            @__parser.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.__BuildControl__control152();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.WebControls.Label @__ctrl19;
            @__ctrl19 = this.__BuildControlLabel16();
            @__parser.AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.__BuildControl__control153();
            @__parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.WebControls.TextBox @__ctrl21;
            @__ctrl21 = this.__BuildControltxtEmpLateDate();
            @__parser.AddParsedSubObject(@__ctrl21);
            global::System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.__BuildControl__control154();
            @__parser.AddParsedSubObject(@__ctrl22);
            global::System.Web.UI.WebControls.ImageButton @__ctrl23;
            @__ctrl23 = this.__BuildControlimgEmpLateDate();
            @__parser.AddParsedSubObject(@__ctrl23);
            global::System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.__BuildControl__control155();
            @__parser.AddParsedSubObject(@__ctrl24);
            global::AjaxControlToolkit.CalendarExtender @__ctrl25;
            @__ctrl25 = this.__BuildControlCalendarExtender2();
            @__parser.AddParsedSubObject(@__ctrl25);
            global::System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = this.__BuildControl__control156();
            @__parser.AddParsedSubObject(@__ctrl26);
            global::System.Web.UI.WebControls.Label @__ctrl27;
            @__ctrl27 = this.__BuildControlLabel18();
            @__parser.AddParsedSubObject(@__ctrl27);
            global::System.Web.UI.LiteralControl @__ctrl28;
            @__ctrl28 = this.__BuildControl__control157();
            @__parser.AddParsedSubObject(@__ctrl28);
            global::System.Web.UI.WebControls.DropDownList @__ctrl29;
            @__ctrl29 = this.__BuildControldrpShiftsLate();
            @__parser.AddParsedSubObject(@__ctrl29);
            global::System.Web.UI.LiteralControl @__ctrl30;
            @__ctrl30 = this.__BuildControl__control158();
            @__parser.AddParsedSubObject(@__ctrl30);
            global::System.Web.UI.WebControls.DropDownList @__ctrl31;
            @__ctrl31 = this.__BuildControldrpShiftsLateTemp();
            @__parser.AddParsedSubObject(@__ctrl31);
            global::System.Web.UI.LiteralControl @__ctrl32;
            @__ctrl32 = this.__BuildControl__control159();
            @__parser.AddParsedSubObject(@__ctrl32);
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl33;
            @__ctrl33 = this.__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl33);
            global::System.Web.UI.LiteralControl @__ctrl34;
            @__ctrl34 = this.__BuildControl__control160();
            @__parser.AddParsedSubObject(@__ctrl34);
            global::System.Web.UI.WebControls.Label @__ctrl35;
            @__ctrl35 = this.__BuildControllblShiftDetails();
            @__parser.AddParsedSubObject(@__ctrl35);
            global::System.Web.UI.LiteralControl @__ctrl36;
            @__ctrl36 = this.__BuildControl__control161();
            @__parser.AddParsedSubObject(@__ctrl36);
            global::System.Web.UI.WebControls.Button @__ctrl37;
            @__ctrl37 = this.__BuildControlbtnFilter7();
            @__parser.AddParsedSubObject(@__ctrl37);
            global::System.Web.UI.LiteralControl @__ctrl38;
            @__ctrl38 = this.__BuildControl__control162();
            @__parser.AddParsedSubObject(@__ctrl38);
            global::System.Web.UI.WebControls.Button @__ctrl39;
            @__ctrl39 = this.__BuildControlbtnReset7();
            @__parser.AddParsedSubObject(@__ctrl39);
            global::System.Web.UI.LiteralControl @__ctrl40;
            @__ctrl40 = this.__BuildControl__control163();
            @__parser.AddParsedSubObject(@__ctrl40);
            global::System.Web.UI.WebControls.HiddenField @__ctrl41;
            @__ctrl41 = this.__BuildControlhdnToday();
            @__parser.AddParsedSubObject(@__ctrl41);
            global::System.Web.UI.LiteralControl @__ctrl42;
            @__ctrl42 = this.__BuildControl__control164();
            @__parser.AddParsedSubObject(@__ctrl42);
            global::System.Web.UI.UpdatePanel @__ctrl43;
            @__ctrl43 = this.__BuildControlUpdatePanel7();
            @__parser.AddParsedSubObject(@__ctrl43);
            global::System.Web.UI.LiteralControl @__ctrl44;
            @__ctrl44 = this.__BuildControl__control178();
            @__parser.AddParsedSubObject(@__ctrl44);
            object[] __o_o_l3642_c12092_f250_s80332_e92424_o3642; __o_o_l3642_c12092_f250_s80332_e92424_o3642 = new object[5];
            __o_o_l3642_c12092_f250_s80332_e92424_o3642[0] = @__ctrl;
            __o_o_l3642_c12092_f250_s80332_e92424_o3642[2] = 80332;
            __o_o_l3642_c12092_f250_s80332_e92424_o3642[3] = 12092;
            __o_o_l3642_c12092_f250_s80332_e92424_o3642[4] = false;
            __PageInspector_SetTraceData(__o_o_l3642_c12092_f250_s80332_e92424_o3642);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control179() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"

                    ");
            @__ctrl.TemplateControl = this;
            object[] __o_o_l4295_c590_f250_s92424_e92448_o4295; __o_o_l4295_c590_f250_s92424_e92448_o4295 = new object[5];
            __o_o_l4295_c590_f250_s92424_e92448_o4295[0] = @__ctrl;
            __o_o_l4295_c590_f250_s92424_e92448_o4295[2] = 92424;
            __o_o_l4295_c590_f250_s92424_e92448_o4295[3] = 24;
            __o_o_l4295_c590_f250_s92424_e92448_o4295[4] = true;
            __PageInspector_SetTraceData(__o_o_l4295_c590_f250_s92424_e92448_o4295);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control180() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        <div class=""panel-heading"">
                            <span class=""cTopLabel"">List of Employee(s) Early Going</span>
                            <div class=""pull-right"">
                                <table>
                                    <tr>
                                        <!-- ");
            object[] __o_o_l4304_c54_f250_s92537_e92866_o4304; __o_o_l4304_c54_f250_s92537_e92866_o4304 = new object[5];
            __o_o_l4304_c54_f250_s92537_e92866_o4304[0] = @__ctrl;
            __o_o_l4304_c54_f250_s92537_e92866_o4304[2] = 92537;
            __o_o_l4304_c54_f250_s92537_e92866_o4304[3] = 329;
            __o_o_l4304_c54_f250_s92537_e92866_o4304[4] = true;
            __PageInspector_SetTraceData(__o_o_l4304_c54_f250_s92537_e92866_o4304);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control181() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@" -->
                                        <td>
                                            <div class=""cFilterPnl dropdown Filter8"">
                                                ");
            object[] __o_o_l4306_c50_f250_s92889_e93076_o4306; __o_o_l4306_c50_f250_s92889_e93076_o4306 = new object[5];
            __o_o_l4306_c50_f250_s92889_e93076_o4306[0] = @__ctrl;
            __o_o_l4306_c50_f250_s92889_e93076_o4306[2] = 92889;
            __o_o_l4306_c50_f250_s92889_e93076_o4306[3] = 187;
            __o_o_l4306_c50_f250_s92889_e93076_o4306[4] = true;
            __PageInspector_SetTraceData(__o_o_l4306_c50_f250_s92889_e93076_o4306);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control182() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                ");
            object[] __o_o_l4316_c50_f250_s93503_e93553_o4316; __o_o_l4316_c50_f250_s93503_e93553_o4316 = new object[5];
            __o_o_l4316_c50_f250_s93503_e93553_o4316[0] = @__ctrl;
            __o_o_l4316_c50_f250_s93503_e93553_o4316[2] = 93503;
            __o_o_l4316_c50_f250_s93503_e93553_o4316[3] = 50;
            __o_o_l4316_c50_f250_s93503_e93553_o4316[4] = true;
            __PageInspector_SetTraceData(__o_o_l4316_c50_f250_s93503_e93553_o4316);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control183() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                <a data-toggle=""dropdown"">
                                                    <i class=""fa fa-filter""></i>
                                                </a>
                                                <div class=""dropdown-menu pull-right"">
                                                    <div class=""divSettings"" id=""divSettings8"">
                                                        <table class=""divSettings-Table"">
                                                            <tr>
                                                                <td colspan=""2"">
                                                                    ");
            object[] __o_o_l4318_c70_f250_s93970_e94676_o4318; __o_o_l4318_c70_f250_s93970_e94676_o4318 = new object[5];
            __o_o_l4318_c70_f250_s93970_e94676_o4318[0] = @__ctrl;
            __o_o_l4318_c70_f250_s93970_e94676_o4318[2] = 93970;
            __o_o_l4318_c70_f250_s93970_e94676_o4318[3] = 706;
            __o_o_l4318_c70_f250_s93970_e94676_o4318[4] = true;
            __PageInspector_SetTraceData(__o_o_l4318_c70_f250_s93970_e94676_o4318);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CascadingDropDown __BuildControlCascadingDropDown15() {
            global::AjaxControlToolkit.CascadingDropDown @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.CascadingDropDown();
            this.CascadingDropDown15 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CascadingDropDown15";
            @__ctrl.TargetControlID = "ddlMainFilter8";
            @__ctrl.Category = "MainFilter";
            @__ctrl.ServicePath = "../GarsaLinService.asmx";
            @__ctrl.ServiceMethod = "GetMasterValues";
            @__ctrl.LoadingText = "[Loading Main Filter]";
            @__ctrl.PromptText = "--Select--";
            object[] __o_o_l4323_c75_f250_s93076_e93503_o4323; __o_o_l4323_c75_f250_s93076_e93503_o4323 = new object[5];
            __o_o_l4323_c75_f250_s93076_e93503_o4323[0] = @__ctrl;
            __o_o_l4323_c75_f250_s93076_e93503_o4323[2] = 93076;
            __o_o_l4323_c75_f250_s93076_e93503_o4323[3] = 427;
            __o_o_l4323_c75_f250_s93076_e93503_o4323[4] = false;
            __PageInspector_SetTraceData(__o_o_l4323_c75_f250_s93076_e93503_o4323);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CascadingDropDown __BuildControlCascadingDropDown16() {
            global::AjaxControlToolkit.CascadingDropDown @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.CascadingDropDown();
            this.CascadingDropDown16 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CascadingDropDown16";
            @__ctrl.TargetControlID = "ddlFilter8";
            @__ctrl.Category = "Filter";
            @__ctrl.ServicePath = "../GarsaLinService.asmx";
            @__ctrl.ServiceMethod = "GetMasterDetails";
            @__ctrl.ParentControlID = "ddlMainFilter8";
            @__ctrl.PromptText = "--Select--";
            object[] __o_o_l4330_c69_f250_s93553_e93970_o4330; __o_o_l4330_c69_f250_s93553_e93970_o4330 = new object[5];
            __o_o_l4330_c69_f250_s93553_e93970_o4330[0] = @__ctrl;
            __o_o_l4330_c69_f250_s93553_e93970_o4330[2] = 93553;
            __o_o_l4330_c69_f250_s93553_e93970_o4330[3] = 417;
            __o_o_l4330_c69_f250_s93553_e93970_o4330[4] = false;
            __PageInspector_SetTraceData(__o_o_l4330_c69_f250_s93553_e93970_o4330);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMsgFilter8() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblMsgFilter8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMsgFilter8";
            object[] __o_o_s94676_e94734; __o_o_s94676_e94734 = new object[5];
            __o_o_s94676_e94734[0] = @__ctrl;
            __o_o_s94676_e94734[2] = 94676;
            __o_o_s94676_e94734[3] = 58;
            __o_o_s94676_e94734[4] = false;
            __PageInspector_SetTraceData(__o_o_s94676_e94734);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control184() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    <span class=""filterLabel"">
                                                                        ");
            object[] __o_o_s94734_e95178; __o_o_s94734_e95178 = new object[5];
            __o_o_s94734_e95178[0] = @__ctrl;
            __o_o_s94734_e95178[2] = 94734;
            __o_o_s94734_e95178[3] = 444;
            __o_o_s94734_e95178[4] = true;
            __PageInspector_SetTraceData(__o_o_s94734_e95178);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel17() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label17 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label17";
            @__ctrl.Text = "Filter Head";
            object[] __o_o_s95178_e95322; __o_o_s95178_e95322 = new object[5];
            __o_o_s95178_e95322[0] = @__ctrl;
            __o_o_s95178_e95322[2] = 95178;
            __o_o_s95178_e95322[3] = 144;
            __o_o_s95178_e95322[4] = false;
            __PageInspector_SetTraceData(__o_o_s95178_e95322);
            return @__ctrl;
        }
    }
}
#pragma warning restore 1591
