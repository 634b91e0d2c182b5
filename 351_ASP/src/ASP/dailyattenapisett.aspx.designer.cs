namespace ASP {
    public partial class atten_dailyattenapisett_aspx : global::Atten_DailyAttenAPISett, System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control47() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    ");
            __ctrl.TemplateControl = this;
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control44(global::System.Web.UI.Control __ctrl) {

            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control45();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));


            __parser.AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.CheckBox __ctrl2;
            __ctrl2 = this.__BuildControl__control46();
            __parser.AddParsedSubObject(__ctrl2);

            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control47();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control39() {

            global::System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            __ctrl.ItemTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control40), null)));


            __ctrl.HeaderTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control44))));
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CommandField __BuildControl__control48() {

            global::System.Web.UI.WebControls.CommandField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.CommandField();


            __ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            __ctrl.HeaderText = "Edit";
            __ctrl.SelectImageUrl = "../Images/ico_edit16.gif";
            __ctrl.SelectText = " Edit ";
            __ctrl.ShowSelectButton = true;
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control51() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        ");
            __ctrl.TemplateControl = this;
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control52() {
            global::System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.LinkButton();
            
            __ctrl.TemplateControl = this;
            
            __ctrl.ApplyStyleSheetSkin(this);
            
            __ctrl.ID = "lnkViewReport";
            
            __ctrl.Text = "Report";
            
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "font-weight: normal; color: #006699; text-decoration: underline");
            
            __ctrl.Click += new System.EventHandler(this.lnkViewReport_Click);
            
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control53() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    ");
            __ctrl.TemplateControl = this;
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control50(global::System.Web.UI.Control __ctrl) {

            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control51();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));


            __parser.AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.LinkButton __ctrl2;
            __ctrl2 = this.__BuildControl__control52();
            __parser.AddParsedSubObject(__ctrl2);

            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control53();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control49() {

            global::System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            __ctrl.ItemTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control50), null)));


            __ctrl.HeaderText = "View";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control56() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        ");
            __ctrl.TemplateControl = this;
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control57() {
            global::System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.LinkButton();
            
            __ctrl.TemplateControl = this;
            
            __ctrl.ApplyStyleSheetSkin(this);
            
            __ctrl.ID = "lnkReinitialize";
            
            __ctrl.Text = "Reset";
            
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "font-weight: normal; color: #006699; text-decoration: underline");
            
            __ctrl.Click += new System.EventHandler(this.lnkViewReport_Click);
            
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control58() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    ");
            __ctrl.TemplateControl = this;
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control55(global::System.Web.UI.Control __ctrl) {

            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control56();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));


            __parser.AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.LinkButton __ctrl2;
            __ctrl2 = this.__BuildControl__control57();
            __parser.AddParsedSubObject(__ctrl2);

            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control58();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control54() {

            global::System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            __ctrl.ItemTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control55), null)));


            __ctrl.HeaderText = "Reset";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control38(global::System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {

            global::System.Web.UI.WebControls.TemplateField __ctrl1;
            __ctrl1 = this.__BuildControl__control39();
            __ctrl.Add(__ctrl1);

            global::System.Web.UI.WebControls.CommandField __ctrl2;
            __ctrl2 = this.__BuildControl__control48();
            __ctrl.Add(__ctrl2);

            global::System.Web.UI.WebControls.TemplateField __ctrl3;
            __ctrl3 = this.__BuildControl__control49();
            __ctrl.Add(__ctrl3);

            global::System.Web.UI.WebControls.TemplateField __ctrl4;
            __ctrl4 = this.__BuildControl__control54();
            __ctrl.Add(__ctrl4);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control59(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {

            __ctrl.BackColor = System.Drawing.Color.White;


            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control60(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {

            __ctrl.CssClass = "tablerow";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control61(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {

            __ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control62(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {

            __ctrl.BackColor = System.Drawing.Color.White;


            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);


            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control63(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {

            __ctrl.CssClass = "SpineTDLight";


            __ctrl.Font.Bold = true;


            __ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);


            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            global::System.Web.UI.WebControls.GridView __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.GridView();

            this.GridView1 = __ctrl;


            __ctrl.ApplyStyleSheetSkin(this);


            __ctrl.ID = "GridView1";


            __ctrl.AllowPaging = false;


            __ctrl.BackColor = System.Drawing.Color.White;


            __ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);


            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;


            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);


            __ctrl.CellPadding = 3;


            __ctrl.DataSourceID = "SqlDataSource1";


            __ctrl.Height = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);


            __ctrl.Width = new System.Web.UI.WebControls.Unit(840D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid;\r\n                                                            border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid");


            __ctrl.CssClass = "tblGrid";

            this.__BuildControl__control38(__ctrl.Columns);

            this.__BuildControl__control59(__ctrl.FooterStyle);

            this.__BuildControl__control60(__ctrl.RowStyle);

            this.__BuildControl__control61(__ctrl.SelectedRowStyle);

            this.__BuildControl__control62(__ctrl.PagerStyle);

            this.__BuildControl__control63(__ctrl.HeaderStyle);

            __ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);

            __ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);

            __ctrl.SelectedIndexChanged += new System.EventHandler(this.GridView1_SelectedIndexChanged);

            __ctrl.PageIndexChanged += new System.EventHandler(this.GridView1_PageIndexChanged);

            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control64() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                                                </div>\r\n                                            </div>\r\n                                        ");
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlGrid() {
            global::System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Panel();

            this.pnlGrid = __ctrl;


            __ctrl.ApplyStyleSheetSkin(this);


            __ctrl.ID = "pnlGrid";


            __ctrl.CssClass = "gridwidth1";

            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control37();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));


            __parser.AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.GridView __ctrl2;
            __ctrl2 = this.__BuildControlGridView1();
            __parser.AddParsedSubObject(__ctrl2);

            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control64();
            __parser.AddParsedSubObject(__ctrl3);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control65() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            global::System.Web.UI.WebControls.SqlDataSource __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.SqlDataSource();

            this.SqlDataSource1 = __ctrl;


            __ctrl.ID = "SqlDataSource1";

            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control66() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnGridIndex() {
            global::System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.HiddenField();

            this.hdnGridIndex = __ctrl;


            __ctrl.ID = "hdnGridIndex";

            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control67() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnGridUserTransNo() {
            global::System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.HiddenField();

            this.hdnGridUserTransNo = __ctrl;


            __ctrl.ID = "hdnGridUserTransNo";

            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control68() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnTransid() {
            global::System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.HiddenField();

            this.hdnTransid = __ctrl;


            __ctrl.ID = "hdnTransid";

            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control69() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        ");
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View __BuildControlView1() {
            global::System.Web.UI.WebControls.View __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.View();

            this.View1 = __ctrl;


            __ctrl.ID = "View1";

            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control17();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));


            __parser.AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.Menu __ctrl2;
            __ctrl2 = this.__BuildControlMenu1();
            __parser.AddParsedSubObject(__ctrl2);

            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control24();
            __parser.AddParsedSubObject(__ctrl3);

            global::System.Web.UI.WebControls.Button __ctrl4;
            __ctrl4 = this.__BuildControlbtnRefresh();
            __parser.AddParsedSubObject(__ctrl4);

            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control25();
            __parser.AddParsedSubObject(__ctrl5);

            global::System.Web.UI.WebControls.DropDownList __ctrl6;
            __ctrl6 = this.__BuildControldrpAttenMode();
            __parser.AddParsedSubObject(__ctrl6);

            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control26();
            __parser.AddParsedSubObject(__ctrl7);

            global::System.Web.UI.WebControls.MultiView __ctrl8;
            __ctrl8 = this.__BuildControlMultiView2();
            __parser.AddParsedSubObject(__ctrl8);

            global::System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control36();
            __parser.AddParsedSubObject(__ctrl9);

            global::System.Web.UI.WebControls.Panel __ctrl10;
            __ctrl10 = this.__BuildControlpnlGrid();
            __parser.AddParsedSubObject(__ctrl10);

            global::System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control65();
            __parser.AddParsedSubObject(__ctrl11);

            global::System.Web.UI.WebControls.SqlDataSource __ctrl12;
            __ctrl12 = this.__BuildControlSqlDataSource1();
            __parser.AddParsedSubObject(__ctrl12);

            global::System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control66();
            __parser.AddParsedSubObject(__ctrl13);

            global::System.Web.UI.WebControls.HiddenField __ctrl14;
            __ctrl14 = this.__BuildControlhdnGridIndex();
            __parser.AddParsedSubObject(__ctrl14);

            global::System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control67();
            __parser.AddParsedSubObject(__ctrl15);

            global::System.Web.UI.WebControls.HiddenField __ctrl16;
            __ctrl16 = this.__BuildControlhdnGridUserTransNo();
            __parser.AddParsedSubObject(__ctrl16);

            global::System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control68();
            __parser.AddParsedSubObject(__ctrl17);

            global::System.Web.UI.WebControls.HiddenField __ctrl18;
            __ctrl18 = this.__BuildControlhdnTransid();
            __parser.AddParsedSubObject(__ctrl18);

            global::System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control69();
            __parser.AddParsedSubObject(__ctrl19);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control70() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control71() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            <table width=\"100%\">\r\n                                <tr>\r\n                                    <td align=\"right\">\r\n                                        ");
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnCancel() {
            global::System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Button();

            this.btnCancel = __ctrl;


            __ctrl.ApplyStyleSheetSkin(this);


            __ctrl.ID = "btnCancel";


            __ctrl.Text = "Cancel";

            __ctrl.Click += new System.EventHandler(this.btnCancel_Click);

            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control72() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td class=\"APISettStep APISettNoLeft\">\r\n                                        <table border=\"0\" cellpadding=\"0\" cellspacing=\"0\" width=\"100%\">\r\n                                            <tr>\r\n                                                <td class=\"APISettNoLeft\">\r\n                                                    ");
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblStep1() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();

            this.lblStep1 = __ctrl;


            __ctrl.ApplyStyleSheetSkin(this);


            __ctrl.ID = "lblStep1";


            __ctrl.Text = "--> Step 1 (Connection)";

            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control73() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    ");
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnEdit() {
            global::System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Button();

            this.btnEdit = __ctrl;


            __ctrl.ApplyStyleSheetSkin(this);


            __ctrl.ID = "btnEdit";


            __ctrl.CssClass = "APISettEditBtn";


            __ctrl.Text = "Edit";

            __ctrl.Click += new System.EventHandler(this.btnEdit_Click);

            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control74() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td align=\"right\">\r\n                                                    Active\r\n                                                    ");
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControldrpConnActive() {
            global::System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.DropDownList();

            this.drpConnActive = __ctrl;


            __ctrl.ApplyStyleSheetSkin(this);

            __ctrl.ID = "drpConnActive";

            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control75() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td class=\"APISettNoLeft\" style=\"padding-top: 4px; padding-bottom: 4px;\">\r\n                                        ");
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDispConnStr() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();

            this.lblDispConnStr = __ctrl;


            __ctrl.ApplyStyleSheetSkin(this);


            __ctrl.ID = "lblDispConnStr";


            __ctrl.CssClass = "APISettConn";


            __ctrl.Visible = false;

            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control76() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                         ");
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDispConnStr1() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();

            this.lblDispConnStr1 = __ctrl;


            __ctrl.ApplyStyleSheetSkin(this);


            __ctrl.ID = "lblDispConnStr1";


            __ctrl.CssClass = "APISettConn";

            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control77() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control78() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            <table>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        Database type *\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControldrpDbType() {
            global::System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.DropDownList();

            this.drpDbType = __ctrl;


            __ctrl.ApplyStyleSheetSkin(this);


            __ctrl.ID = "drpDbType";


            __ctrl.AutoPostBack = true;

            __ctrl.SelectedIndexChanged += new System.EventHandler(this.drpDbType_SelectedIndexChanged);

            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control79() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDispServerName() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();

            this.lblDispServerName = __ctrl;


            __ctrl.ApplyStyleSheetSkin(this);


            __ctrl.ID = "lblDispServerName";


            __ctrl.Text = "Server name *";

            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control80() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
            return __ctrl;
        }
    }
}
