namespace ASP {
    
    
    public partial class leave_leaveadjustment_aspx : global::Leave_LeaveAdjustment, global::System.Web.IHttpHandler {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtSearch() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtSearch";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(380D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextChanged += new global::System.EventHandler(this.txtSearch_TextChanged);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 34488, 212, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control122() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        </td>
                                                        <td>
                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 34700, 187, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlImageButton1() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.ImageButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ImageButton1";
            @__ctrl.BorderColor = global::System.Drawing.Color.FromArgb(58, 99, 194);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new global::System.Web.UI.WebControls.Unit(1D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ImageUrl = "~/Images/go.png";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: middle; text-align: left");
            @__ctrl.ToolTip = "Refresh";
            @__ctrl.Click += new global::System.Web.UI.ImageClickEventHandler(this.ImageButton1_Click);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 34887, 365, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control123() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td></td>
                                                        <td></td>
                                                        <td></td>
                                                        <td>
                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35252, 505, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel4() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label4";
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(0, 64, 0);
            @__ctrl.Text = "*  To filter dates, use MM/dd/yy format to get best result.";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(383D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35757, 216, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control124() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        </td>
                                                        <td></td>
                                                    </tr>
                                                </table>
                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35973, 293, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlFilter() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlFilter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlFilter";
            @__ctrl.Visible = false;
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control117();
            global::System.Web.UI.IParserAccessor @__ctrl2 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl2.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControllbl1();
            @__ctrl2.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control118();
            @__ctrl2.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.WebControls.DropDownList __ctrl5 = this.__BuildControlcboFields();
            @__ctrl2.AddParsedSubObject(__ctrl5);
            global::System.Web.UI.LiteralControl __ctrl6 = this.__BuildControl__control119();
            @__ctrl2.AddParsedSubObject(__ctrl6);
            global::System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control120();
            @__ctrl2.AddParsedSubObject(__ctrl7);
            global::System.Web.UI.WebControls.DropDownList __ctrl8 = this.__BuildControldrpOperator();
            @__ctrl2.AddParsedSubObject(__ctrl8);
            global::System.Web.UI.LiteralControl __ctrl9 = this.__BuildControl__control121();
            @__ctrl2.AddParsedSubObject(__ctrl9);
            global::System.Web.UI.WebControls.TextBox __ctrl10 = this.__BuildControltxtSearch();
            @__ctrl2.AddParsedSubObject(__ctrl10);
            global::System.Web.UI.LiteralControl __ctrl11 = this.__BuildControl__control122();
            @__ctrl2.AddParsedSubObject(__ctrl11);
            global::System.Web.UI.WebControls.ImageButton __ctrl12 = this.__BuildControlImageButton1();
            @__ctrl2.AddParsedSubObject(__ctrl12);
            global::System.Web.UI.LiteralControl __ctrl13 = this.__BuildControl__control123();
            @__ctrl2.AddParsedSubObject(__ctrl13);
            global::System.Web.UI.WebControls.Label __ctrl14 = this.__BuildControlLabel4();
            @__ctrl2.AddParsedSubObject(__ctrl14);
            global::System.Web.UI.LiteralControl __ctrl15 = this.__BuildControl__control124();
            @__ctrl2.AddParsedSubObject(__ctrl15);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 33098, 3180, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control125() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36278, 224, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control126() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                <div class=""container-table100"">
                                                    <div class=""wrap-table100"">
                                                        <div class=""table100 ver1 m-b-110"">
                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36563, 318, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control130() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38033, 78, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control131() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHeader";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckUnCheck(this)");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38111, 75, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control132() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38186, 74, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control129(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control130();
            global::System.Web.UI.IParserAccessor @__ctrl2 = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__ctrl2.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.CheckBox __ctrl3 = this.__BuildControl__control131();
            @__ctrl2.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control132();
            @__ctrl2.AddParsedSubObject(__ctrl4);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control134() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38365, 78, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control135() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkDetail";
            @__ctrl.CssClass = "chkSelectChild";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38443, 72, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control136() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38515, 74, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control133(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control134();
            global::System.Web.UI.IParserAccessor @__ctrl2 = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__ctrl2.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.CheckBox __ctrl3 = this.__BuildControl__control135();
            @__ctrl2.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control136();
            @__ctrl2.AddParsedSubObject(__ctrl4);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control128() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control129));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control133), null);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CommandField __BuildControl__control137() {
            global::System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CommandField();
            @__ctrl.ButtonType = global::System.Web.UI.WebControls.ButtonType.Image;
            @__ctrl.HeaderText = "Edit";
            @__ctrl.SelectImageUrl = "../Images/ico_edit16.gif";
            @__ctrl.SelectText = " Edit ";
            @__ctrl.ShowSelectButton = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control127(global::System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            global::System.Web.UI.WebControls.TemplateField __ctrl1 = this.__BuildControl__control128();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.WebControls.CommandField __ctrl2 = this.__BuildControl__control137();
            __ctrl.Add(__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control138(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = global::System.Drawing.Color.White;
            __ctrl.ForeColor = global::System.Drawing.Color.FromArgb(0, 0, 102);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control139(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "tablerow";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control140(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = global::System.Drawing.Color.White;
            __ctrl.CssClass = "Cust-Pager";
            __ctrl.ForeColor = global::System.Drawing.Color.FromArgb(0, 0, 102);
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control141(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineTDLight";
            __ctrl.Font.Bold = true;
            __ctrl.Height = new global::System.Web.UI.WebControls.Unit(25D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ForeColor = global::System.Drawing.Color.White;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView1";
            @__ctrl.AllowPaging = true;
            @__ctrl.BackColor = global::System.Drawing.Color.White;
            @__ctrl.BorderColor = global::System.Drawing.Color.FromArgb(204, 204, 204);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new global::System.Web.UI.WebControls.Unit(1D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            @__ctrl.DataKeyNames = new string[] {
                    "TransNo"};
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(1D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(736D, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid");
            @__ctrl.CssClass = "tblGrid";
            this.__BuildControl__control127(@__ctrl.Columns);
            this.__BuildControl__control138(@__ctrl.FooterStyle);
            this.__BuildControl__control139(@__ctrl.RowStyle);
            this.__BuildControl__control140(@__ctrl.PagerStyle);
            this.__BuildControl__control141(@__ctrl.HeaderStyle);
            @__ctrl.RowDataBound += new global::System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.GridView1_SelectedIndexChanged);
            @__ctrl.PageIndexChanged += new global::System.EventHandler(this.GridView1_PageIndexChanged);
            @__ctrl.DataBound += new global::System.EventHandler(this.GridView1_DataBound);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36881, 3135, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control142() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        </div>
                                                    </div>
                                                </div>
                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 40016, 226, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlGrid() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlGrid";
            @__ctrl.CssClass = "gridwidth1";
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control126();
            global::System.Web.UI.IParserAccessor @__ctrl2 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl2.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.GridView __ctrl3 = this.__BuildControlGridView1();
            @__ctrl2.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control142();
            @__ctrl2.AddParsedSubObject(__ctrl4);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36502, 3752, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control143() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 40254, 46, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 40300, 74, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control144() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>                                                                      
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 40374, 294, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control145() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                <table>
                                                    <tr>
                                                        <td>
                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 40711, 239, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control146() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Status *";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 40950, 44, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control147() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        </td>
                                                        <td>
                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 40994, 187, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control149() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Approved";
            @__ctrl.Value = "A";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control150() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Rejected";
            @__ctrl.Value = "R";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control148(global::System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control149();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control150();
            __ctrl.Add(__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlStatus() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlStatus";
            this.__BuildControl__control148(@__ctrl.Items);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41181, 345, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control151() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        </td>
                                                        <td>
                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41526, 187, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control152() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Remark";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41713, 42, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control153() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        </td>
                                                        <td>
                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41755, 187, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtAprRemark() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtAprRemark = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAprRemark";
            @__ctrl.CssClass = "input350";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Rows = 3;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41942, 163, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control154() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        </td>
                                                        <td>
                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 42105, 187, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnAprSave() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnAprSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Save";
            @__ctrl.ID = "btnAprSave";
            @__ctrl.CssClass = "cIsDisable";
            @__ctrl.OnClientClick = "return ApprClick();";
            @__ctrl.Click += new global::System.EventHandler(this.btnAprSave_Click);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 42292, 141, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control155() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                </table>
                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 42433, 226, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlApprover() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlApprover = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlApprover";
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control145();
            global::System.Web.UI.IParserAccessor @__ctrl2 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl2.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControl__control146();
            @__ctrl2.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control147();
            @__ctrl2.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.WebControls.DropDownList __ctrl5 = this.__BuildControlddlStatus();
            @__ctrl2.AddParsedSubObject(__ctrl5);
            global::System.Web.UI.LiteralControl __ctrl6 = this.__BuildControl__control151();
            @__ctrl2.AddParsedSubObject(__ctrl6);
            global::System.Web.UI.WebControls.Label __ctrl7 = this.__BuildControl__control152();
            @__ctrl2.AddParsedSubObject(__ctrl7);
            global::System.Web.UI.LiteralControl __ctrl8 = this.__BuildControl__control153();
            @__ctrl2.AddParsedSubObject(__ctrl8);
            global::System.Web.UI.WebControls.TextBox __ctrl9 = this.__BuildControltxtAprRemark();
            @__ctrl2.AddParsedSubObject(__ctrl9);
            global::System.Web.UI.LiteralControl __ctrl10 = this.__BuildControl__control154();
            @__ctrl2.AddParsedSubObject(__ctrl10);
            global::System.Web.UI.WebControls.Button __ctrl11 = this.__BuildControlbtnAprSave();
            @__ctrl2.AddParsedSubObject(__ctrl11);
            global::System.Web.UI.LiteralControl __ctrl12 = this.__BuildControl__control155();
            @__ctrl2.AddParsedSubObject(__ctrl12);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 40668, 2003, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control156() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        </td>                                    
                                      </tr>                                    
                                </table>
                                
                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 42671, 270, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View __BuildControlvwGrid() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.vwGrid = @__ctrl;
            @__ctrl.ID = "vwGrid";
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control114();
            global::System.Web.UI.IParserAccessor @__ctrl2 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl2.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Panel __ctrl3 = this.__BuildControlpnlNotesHR();
            @__ctrl2.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control116();
            @__ctrl2.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.WebControls.Panel __ctrl5 = this.__BuildControlpnlFilter();
            @__ctrl2.AddParsedSubObject(__ctrl5);
            global::System.Web.UI.LiteralControl __ctrl6 = this.__BuildControl__control125();
            @__ctrl2.AddParsedSubObject(__ctrl6);
            global::System.Web.UI.WebControls.Panel __ctrl7 = this.__BuildControlpnlGrid();
            @__ctrl2.AddParsedSubObject(__ctrl7);
            global::System.Web.UI.LiteralControl __ctrl8 = this.__BuildControl__control143();
            @__ctrl2.AddParsedSubObject(__ctrl8);
            global::System.Web.UI.WebControls.SqlDataSource __ctrl9 = this.__BuildControlSqlDataSource1();
            @__ctrl2.AddParsedSubObject(__ctrl9);
            global::System.Web.UI.LiteralControl __ctrl10 = this.__BuildControl__control144();
            @__ctrl2.AddParsedSubObject(__ctrl10);
            global::System.Web.UI.WebControls.Panel __ctrl11 = this.__BuildControlpnlApprover();
            @__ctrl2.AddParsedSubObject(__ctrl11);
            global::System.Web.UI.LiteralControl __ctrl12 = this.__BuildControl__control156();
            @__ctrl2.AddParsedSubObject(__ctrl12);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 32035, 10917, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control157() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 42952, 26, true });
            return @__ctrl;
        }
    }
}
