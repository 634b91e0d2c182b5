namespace ASP
{
    
    
    /// <summary>
    /// leave_lp_teamtrans_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class leave_lp_teamtrans_aspx : global::Leave_LP_TeamTrans, global::System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control181(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            global::System.Web.UI.WebControls.Label __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 220 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl1 = this.__BuildControl__control182();
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 221 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl2 = this.__BuildControl__control183();
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 222 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl3 = this.__BuildControl__control184();
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control176() {
            
            #line 213 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.WebControls.TemplateField __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            #line default
            #line hidden
            
            #line 214 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control177), null);
            
            #line default
            #line hidden
            
            #line 219 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control181));
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control142(global::System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            global::System.Web.UI.WebControls.TemplateField __ctrl1;
            global::System.Web.UI.WebControls.BoundField __ctrl2;
            global::System.Web.UI.WebControls.BoundField __ctrl3;
            global::System.Web.UI.WebControls.BoundField __ctrl4;
            global::System.Web.UI.WebControls.BoundField __ctrl5;
            global::System.Web.UI.WebControls.BoundField __ctrl6;
            global::System.Web.UI.WebControls.BoundField __ctrl7;
            global::System.Web.UI.WebControls.TemplateField __ctrl8;
            global::System.Web.UI.WebControls.TemplateField __ctrl9;
            global::System.Web.UI.WebControls.TemplateField __ctrl10;
            
            #line 168 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl1 = this.__BuildControl__control143();
            __ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
            
            #line 180 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl2 = this.__BuildControl__control152();
            __ctrl.Add(__ctrl2);
            
            #line default
            #line hidden
            
            #line 185 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl3 = this.__BuildControl__control153();
            __ctrl.Add(__ctrl3);
            
            #line default
            #line hidden
            
            #line 190 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl4 = this.__BuildControl__control154();
            __ctrl.Add(__ctrl4);
            
            #line default
            #line hidden
            
            #line 195 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl5 = this.__BuildControl__control155();
            __ctrl.Add(__ctrl5);
            
            #line default
            #line hidden
            
            #line 200 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl6 = this.__BuildControl__control156();
            __ctrl.Add(__ctrl6);
            
            #line default
            #line hidden
            
            #line 205 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl7 = this.__BuildControl__control157();
            __ctrl.Add(__ctrl7);
            
            #line default
            #line hidden
            
            #line 210 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl8 = this.__BuildControl__control158();
            __ctrl.Add(__ctrl8);
            
            #line default
            #line hidden
            
            #line 264 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl9 = this.__BuildControl__control167();
            __ctrl.Add(__ctrl9);
            
            #line default
            #line hidden
            
            #line 274 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl10 = this.__BuildControl__control176();
            __ctrl.Add(__ctrl10);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control185(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 301 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.BackColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
            
            #line 302 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control186(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 308 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.CssClass = "tablerow";
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control187(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 312 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.CssClass = "SpineSelectorRowstyle";
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control188(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 316 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.BackColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
            
            #line 317 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            
            #line default
            #line hidden
            
            #line 318 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control189(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 322 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.CssClass = "SpineTDLight";
            
            #line default
            #line hidden
            
            #line 323 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 324 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.Height = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 325 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.ForeColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView __BuildControldgvEmployees() {
            
            #line 159 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.WebControls.GridView __ctrl;
            #line default
            #line hidden
            
            #line 159 "..\..\TeamTrans\TeamTrans.aspx"
            this.dgvEmployees = __ctrl = new global::System.Web.UI.WebControls.GridView();
            
            #line default
            #line hidden
            
            #line 159 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 159 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.ID = "dgvEmployees";
            
            #line default
            #line hidden
            
            #line 160 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.AllowPaging = false;
            
            #line default
            #line hidden
            
            #line 161 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.BackColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
            
            #line 162 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            
            #line default
            #line hidden
            
            #line 163 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            
            #line default
            #line hidden
            
            #line 164 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 165 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.CellPadding = 3;
            
            #line default
            #line hidden
            
            #line 166 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.DataSourceID = "SqlDataSource1";
            
            #line default
            #line hidden
            
            #line 167 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.Height = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc" +
                    " 1px solid; border-bottom: #cccccc 1px solid");
            
            #line 296 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.AutoGenerateColumns = false;
            
            #line default
            #line hidden
            
            #line 297 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.PageSize = 25;
            
            #line default
            #line hidden
            
            #line 298 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.CssClass = "SpineGrid tblGrid";
            
            #line default
            #line hidden
            
            #line 167 "..\..\TeamTrans\TeamTrans.aspx"
            this.__BuildControl__control142(__ctrl.Columns);
            
            #line default
            #line hidden
            
            #line 301 "..\..\TeamTrans\TeamTrans.aspx"
            this.__BuildControl__control185(__ctrl.FooterStyle);
            
            #line default
            #line hidden
            
            #line 307 "..\..\TeamTrans\TeamTrans.aspx"
            this.__BuildControl__control186(__ctrl.RowStyle);
            
            #line default
            #line hidden
            
            #line 311 "..\..\TeamTrans\TeamTrans.aspx"
            this.__BuildControl__control187(__ctrl.SelectedRowStyle);
            
            #line default
            #line hidden
            
            #line 315 "..\..\TeamTrans\TeamTrans.aspx"
            this.__BuildControl__control188(__ctrl.PagerStyle);
            
            #line default
            #line hidden
            
            #line 321 "..\..\TeamTrans\TeamTrans.aspx"
            this.__BuildControl__control189(__ctrl.HeaderStyle);
            
            #line default
            #line hidden
            
            #line 328 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.dgvEmployees_RowDataBound);
            
            #line default
            #line hidden
            
            #line 333 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.PageIndexChanged += new System.EventHandler(this.dgvEmployees_PageIndexChanged);
            
            #line default
            #line hidden
            
            #line 336 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.DataBound += new System.EventHandler(this.dgvEmployees_DataBound);
            
            #line default
            #line hidden
            
            #line 159 "..\..\TeamTrans\TeamTrans.aspx"
            __PageInspector_SetTraceData(new object[] {((object)(__ctrl)), null, 53193, 7623, false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control190() {
            
            #line 341 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                        </div>\r\n" +
                    "                                                                                    </div>\r\n" +
                    "                                                                                </div>\r\n" +
                    "                                                                                ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {((object)(__ctrl)), null, 60816, 358, true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            
            #line 345 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.WebControls.SqlDataSource __ctrl;
            #line default
            #line hidden
            
            #line 345 "..\..\TeamTrans\TeamTrans.aspx"
            this.SqlDataSource1 = __ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            
            #line default
            #line hidden
            
            #line 345 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.ID = "SqlDataSource1";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {((object)(__ctrl)), null, 61174, 74, false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control191() {
            
            #line 346 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                    "                                                                            </td>\r\n" +
                    "                                                                        </tr>\r\n" +
                    "                                                                        <tr>\r\n" +
                    "                                                                            <td style=\"color: #006699;\">\r\n" +
                    "                                                                                ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {((object)(__ctrl)), null, 61248, 428, true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblSaveInfo2() {
            
            #line 399 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.WebControls.Label __ctrl;
            #line default
            #line hidden
            
            #line 399 "..\..\TeamTrans\TeamTrans.aspx"
            this.lblSaveInfo2 = __ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 400 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 399 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.ID = "lblSaveInfo2";
            
            #line default
            #line hidden
            
            #line 400 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.Font.Italic = true;
            
            #line default
            #line hidden
            
            #line 400 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.Text = "Please Add the Selected Employees before you change PAGE";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {((object)(__ctrl)), null, 61676, 139, false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control192() {
            
            #line 403 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                    "                                                                            </td>\r\n" +
                    "                                                                        </tr>\r\n" +
                    "                                                                        <tr>\r\n" +
                    "                                                                            <td style=\"height: 10px\"></td>\r\n" +
                    "                                                                        </tr>\r\n" +
                    "                                                                        <tr>\r\n" +
                    "                                                                            <td>\r\n" +
                    "                                                                                ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {((object)(__ctrl)), null, 61815, 669, true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnAdd() {
            
            #line 406 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.WebControls.Button __ctrl;
            #line default
            #line hidden
            
            #line 406 "..\..\TeamTrans\TeamTrans.aspx"
            this.btnAdd = __ctrl = new global::System.Web.UI.WebControls.Button();
            
            #line default
            #line hidden
            
            #line 406 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 406 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.ID = "btnAdd";
            
            #line default
            #line hidden
            
            #line 407 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.OnClientClick = "validateAddNewMemberData()";
            
            #line default
            #line hidden
            
            #line 406 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.Text = "Add";
            
            #line default
            #line hidden
            
            #line 409 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            
            #line default
            #line hidden
            
            #line 406 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.Click += new System.EventHandler(this.btnAdd_Click);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {((object)(__ctrl)), null, 62484, 236, false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control193() {
            
            #line 417 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                    "                                                                            </td>\r\n" +
                    "                                                                        </tr>\r\n" +
                    "                                                                        <tr style=\"height: 40px;\">\r\n" +
                    "                                                                            <td>\r\n" +
                    "                                                                                ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {((object)(__ctrl)), null, 62720, 426, true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblAddEmpMsg() {
            
            #line 420 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.WebControls.Label __ctrl;
            #line default
            #line hidden
            
            #line 420 "..\..\TeamTrans\TeamTrans.aspx"
            this.lblAddEmpMsg = __ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 420 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 420 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.ID = "lblAddEmpMsg";
            
            #line default
            #line hidden
            
            #line 420 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            
            #line default
            #line hidden
            
            #line 420 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.CssClass = "spnMsg";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {((object)(__ctrl)), null, 63146, 94, false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control194() {
            
            #line 421 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {((object)(__ctrl)), null, 63240, 82, true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblAddEmpInfoMsg() {
            
            #line 422 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.WebControls.Label __ctrl;
            #line default
            #line hidden
            
            #line 422 "..\..\TeamTrans\TeamTrans.aspx"
            this.lblAddEmpInfoMsg = __ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 422 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 422 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.ID = "lblAddEmpInfoMsg";
            
            #line default
            #line hidden
            
            #line 422 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            
            #line default
            #line hidden
            
            #line 423 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            
            #line default
            #line hidden
            
            #line 424 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.CssClass = "spnMsg";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {((object)(__ctrl)), null, 63322, 205, false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control195() {
            
            #line 425 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {((object)(__ctrl)), null, 63527, 82, true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblAddEmpErrMsg() {
            
            #line 426 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.WebControls.Label __ctrl;
            #line default
            #line hidden
            
            #line 426 "..\..\TeamTrans\TeamTrans.aspx"
            this.lblAddEmpErrMsg = __ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 426 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 426 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.ID = "lblAddEmpErrMsg";
            
            #line default
            #line hidden
            
            #line 426 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden
            
            #line 426 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            
            #line default
            #line hidden
            
            #line 426 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.CssClass = "spnErrMsg";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {((object)(__ctrl)), null, 63609, 203, false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control196() {
            
            #line 427 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                    "                                                                            </td>\r\n" +
                    "                                                                        </tr>\r\n" +
                    "                                                                    </table>\r\n" +
                    "                                                                    ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {((object)(__ctrl)), null, 63812, 310, true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control197() {
            
            #line 429 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                    "                                                                ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {((object)(__ctrl)), null, 64141, 66, true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlEmployeeGrid() {
            
            #line 127 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.WebControls.Panel __ctrl;
            #line default
            #line hidden
            
            #line 127 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.TemplateControl __parser = this;
            
            #line default
            #line hidden
            
            #line 127 "..\..\TeamTrans\TeamTrans.aspx"
            this.pnlEmployeeGrid = __ctrl = new global::System.Web.UI.WebControls.Panel();
            
            #line default
            #line hidden
            
            #line 127 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.TemplateControl = __parser;
            
            #line default
            #line hidden
            
            #line 127 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 127 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.ID = "pnlEmployeeGrid";
            
            #line default
            #line hidden
            
            #line 127 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.LiteralControl __ctrl1;
            
            #line default
            #line hidden
            
            #line 127 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.IParserAccessor __parser1 = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            
            #line 129 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl1 = this.__BuildControl__control129();
            __parser1.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 130 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.LiteralControl __ctrl2;
            
            #line default
            #line hidden
            __ctrl2 = this.__BuildControl__control130();
            __parser1.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 131 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.WebControls.Menu __ctrl3;
            
            #line default
            #line hidden
            __ctrl3 = this.__BuildControlMenu1();
            __parser1.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            
            #line 132 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.LiteralControl __ctrl4;
            
            #line default
            #line hidden
            __ctrl4 = this.__BuildControl__control133();
            __parser1.AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            
            #line 133 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.WebControls.Panel __ctrl5;
            
            #line default
            #line hidden
            __ctrl5 = this.__BuildControlpnlFilter();
            __parser1.AddParsedSubObject(__ctrl5);
            
            #line default
            #line hidden
            
            #line 138 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.LiteralControl __ctrl6;
            
            #line default
            #line hidden
            __ctrl6 = this.__BuildControl__control141();
            __parser1.AddParsedSubObject(__ctrl6);
            
            #line default
            #line hidden
            
            #line 151 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.WebControls.GridView __ctrl7;
            
            #line default
            #line hidden
            __ctrl7 = this.__BuildControldgvEmployees();
            __parser1.AddParsedSubObject(__ctrl7);
            
            #line default
            #line hidden
            
            #line 338 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.LiteralControl __ctrl8;
            
            #line default
            #line hidden
            __ctrl8 = this.__BuildControl__control190();
            __parser1.AddParsedSubObject(__ctrl8);
            
            #line default
            #line hidden
            
            #line 345 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.WebControls.SqlDataSource __ctrl9;
            
            #line default
            #line hidden
            __ctrl9 = this.__BuildControlSqlDataSource1();
            __parser1.AddParsedSubObject(__ctrl9);
            
            #line default
            #line hidden
            
            #line 346 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.LiteralControl __ctrl10;
            
            #line default
            #line hidden
            __ctrl10 = this.__BuildControl__control191();
            __parser1.AddParsedSubObject(__ctrl10);
            
            #line default
            #line hidden
            
            #line 399 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.WebControls.Label __ctrl11;
            
            #line default
            #line hidden
            __ctrl11 = this.__BuildControllblSaveInfo2();
            __parser1.AddParsedSubObject(__ctrl11);
            
            #line default
            #line hidden
            
            #line 403 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.LiteralControl __ctrl12;
            
            #line default
            #line hidden
            __ctrl12 = this.__BuildControl__control192();
            __parser1.AddParsedSubObject(__ctrl12);
            
            #line default
            #line hidden
            
            #line 406 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.WebControls.Button __ctrl13;
            
            #line default
            #line hidden
            __ctrl13 = this.__BuildControlbtnAdd();
            __parser1.AddParsedSubObject(__ctrl13);
            
            #line default
            #line hidden
            
            #line 417 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.LiteralControl __ctrl14;
            
            #line default
            #line hidden
            __ctrl14 = this.__BuildControl__control193();
            __parser1.AddParsedSubObject(__ctrl14);
            
            #line default
            #line hidden
            
            #line 420 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.WebControls.Label __ctrl15;
            
            #line default
            #line hidden
            __ctrl15 = this.__BuildControllblAddEmpMsg();
            __parser1.AddParsedSubObject(__ctrl15);
            
            #line default
            #line hidden
            
            #line 421 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.LiteralControl __ctrl16;
            
            #line default
            #line hidden
            __ctrl16 = this.__BuildControl__control194();
            __parser1.AddParsedSubObject(__ctrl16);
            
            #line default
            #line hidden
            
            #line 422 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.WebControls.Label __ctrl17;
            
            #line default
            #line hidden
            __ctrl17 = this.__BuildControllblAddEmpInfoMsg();
            __parser1.AddParsedSubObject(__ctrl17);
            
            #line default
            #line hidden
            
            #line 425 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.LiteralControl __ctrl18;
            
            #line default
            #line hidden
            __ctrl18 = this.__BuildControl__control195();
            __parser1.AddParsedSubObject(__ctrl18);
            
            #line default
            #line hidden
            
            #line 426 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.WebControls.Label __ctrl19;
            
            #line default
            #line hidden
            __ctrl19 = this.__BuildControllblAddEmpErrMsg();
            __parser1.AddParsedSubObject(__ctrl19);
            
            #line default
            #line hidden
            
            #line 427 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.LiteralControl __ctrl20;
            
            #line default
            #line hidden
            __ctrl20 = this.__BuildControl__control196();
            __parser1.AddParsedSubObject(__ctrl20);
            
            #line default
            #line hidden
            
            #line 429 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.LiteralControl __ctrl21;
            
            #line default
            #line hidden
            __ctrl21 = this.__BuildControl__control197();
            __parser1.AddParsedSubObject(__ctrl21);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {((object)(__ctrl)), null, 46028, 18191, false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control198() {
            
            #line 437 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                    "                                                            ");
            
            #line default
            #line hidden
            
            #line 437 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.TemplateControl __parser = this;
            
            #line default
            #line hidden
            
            #line 437 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.TemplateControl = __parser;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {((object)(__ctrl)), null, 64219, 62, true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control95(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            global::System.Web.UI.WebControls.Button __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            global::System.Web.UI.WebControls.Panel __ctrl4;
            global::System.Web.UI.LiteralControl __ctrl5;
            global::System.Web.UI.WebControls.Panel __ctrl6;
            global::System.Web.UI.LiteralControl __ctrl7;
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 122 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl1 = this.__BuildControl__control96();
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 123 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl2 = this.__BuildControlbtnShowFilters();
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 124 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl3 = this.__BuildControl__control97();
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            
            #line 125 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl4 = this.__BuildControlpnlFilterEmp();
            __parser.AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            
            #line 135 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl5 = this.__BuildControl__control128();
            __parser.AddParsedSubObject(__ctrl5);
            
            #line default
            #line hidden
            
            #line 136 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl6 = this.__BuildControlpnlEmployeeGrid();
            __parser.AddParsedSubObject(__ctrl6);
            
            #line default
            #line hidden
            
            #line 429 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl7 = this.__BuildControl__control198();
            __parser.AddParsedSubObject(__ctrl7);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.TabPanel __BuildControltabAddEmployees() {
            
            #line 116 "..\..\TeamTrans\TeamTrans.aspx"
            global::AjaxControlToolkit.TabPanel __ctrl;
            #line default
            #line hidden
            
            #line 116 "..\..\TeamTrans\TeamTrans.aspx"
            this.tabAddEmployees = __ctrl = new global::AjaxControlToolkit.TabPanel();
            
            #line default
            #line hidden
            
            #line 116 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 117 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control93));
            
            #line default
            #line hidden
            
            #line 119 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control95));
            
            #line default
            #line hidden
            
            #line 116 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.ID = "tabAddEmployees";
            
            #line default
            #line hidden
            
            #line 120 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.HeaderText = "Add New Member";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {((object)(__ctrl)), null, 28031, 36341, false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control199() {
            
            #line 441 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                    "                                                    ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {((object)(__ctrl)), null, 64372, 54, true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.TabContainer __BuildControltbContainer() {
            
            #line 74 "..\..\TeamTrans\TeamTrans.aspx"
            global::AjaxControlToolkit.TabContainer __ctrl;
            #line default
            #line hidden
            
            #line 74 "..\..\TeamTrans\TeamTrans.aspx"
            this.tbContainer = __ctrl = new global::AjaxControlToolkit.TabContainer();
            
            #line default
            #line hidden
            
            #line 74 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 74 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.ID = "tbContainer";
            
            #line default
            #line hidden
            
            #line 74 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 74 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.LiteralControl __ctrl1;
            
            #line default
            #line hidden
            
            #line 74 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            
            #line 76 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl1 = this.__BuildControl__control17();
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 77 "..\..\TeamTrans\TeamTrans.aspx"
            global::AjaxControlToolkit.TabPanel __ctrl2;
            
            #line default
            #line hidden
            __ctrl2 = this.__BuildControltabManageEmployees();
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 92 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.LiteralControl __ctrl3;
            
            #line default
            #line hidden
            __ctrl3 = this.__BuildControl__control92();
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            
            #line 96 "..\..\TeamTrans\TeamTrans.aspx"
            global::AjaxControlToolkit.TabPanel __ctrl4;
            
            #line default
            #line hidden
            __ctrl4 = this.__BuildControltabAddEmployees();
            __parser.AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            
            #line 440 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.LiteralControl __ctrl5;
            
            #line default
            #line hidden
            __ctrl5 = this.__BuildControl__control199();
            __parser.AddParsedSubObject(__ctrl5);
            
            #line default
            #line hidden
            
            #line 74 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.ActiveTabChanged += new System.EventHandler(this.tbContainer_ActiveTabChanged);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {((object)(__ctrl)), null, 8811, 55634, false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control200() {
            
            #line 447 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                    "                                                </td>\r\n" +
                    "                                            </tr>\r\n" +
                    "                                        </table>\r\n" +
                    "                                    </td>\r\n" +
                    "                                </tr>\r\n\r\n" +
                    "                            ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {((object)(__ctrl)), null, 64445, 270, true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View __BuildControlView1() {
            
            #line 29 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.WebControls.View __ctrl;
            #line default
            #line hidden
            
            #line 29 "..\..\TeamTrans\TeamTrans.aspx"
            this.View1 = __ctrl = new global::System.Web.UI.WebControls.View();
            
            #line default
            #line hidden
            
            #line 29 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.ID = "View1";
            
            #line default
            #line hidden
            
            #line 30 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.LiteralControl __ctrl1;
            
            #line default
            #line hidden
            
            #line 30 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            
            #line 30 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl1 = this.__BuildControl__control10();
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 32 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.WebControls.Label __ctrl2;
            
            #line default
            #line hidden
            __ctrl2 = this.__BuildControlLabel1();
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 33 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.LiteralControl __ctrl3;
            
            #line default
            #line hidden
            __ctrl3 = this.__BuildControl__control12();
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            
            #line 34 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.WebControls.DropDownList __ctrl4;
            
            #line default
            #line hidden
            __ctrl4 = this.__BuildControlcmbTeam();
            __parser.AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            
            #line 47 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.LiteralControl __ctrl5;
            
            #line default
            #line hidden
            __ctrl5 = this.__BuildControl__control13();
            __parser.AddParsedSubObject(__ctrl5);
            
            #line default
            #line hidden
            
            #line 49 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.WebControls.SqlDataSource __ctrl6;
            
            #line default
            #line hidden
            __ctrl6 = this.__BuildControlSqlDataSource3();
            __parser.AddParsedSubObject(__ctrl6);
            
            #line default
            #line hidden
            
            #line 53 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.LiteralControl __ctrl7;
            
            #line default
            #line hidden
            __ctrl7 = this.__BuildControl__control14();
            __parser.AddParsedSubObject(__ctrl7);
            
            #line default
            #line hidden
            
            #line 54 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.WebControls.Button __ctrl8;
            
            #line default
            #line hidden
            __ctrl8 = this.__BuildControlbtnBacktoTeamMast();
            __parser.AddParsedSubObject(__ctrl8);
            
            #line default
            #line hidden
            
            #line 58 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.LiteralControl __ctrl9;
            
            #line default
            #line hidden
            __ctrl9 = this.__BuildControl__control15();
            __parser.AddParsedSubObject(__ctrl9);
            
            #line default
            #line hidden
            
            #line 59 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.WebControls.Button __ctrl10;
            
            #line default
            #line hidden
            __ctrl10 = this.__BuildControlbtnImport();
            __parser.AddParsedSubObject(__ctrl10);
            
            #line default
            #line hidden
            
            #line 62 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.LiteralControl __ctrl11;
            
            #line default
            #line hidden
            __ctrl11 = this.__BuildControl__control16();
            __parser.AddParsedSubObject(__ctrl11);
            
            #line default
            #line hidden
            
            #line 63 "..\..\TeamTrans\TeamTrans.aspx"
            global::AjaxControlToolkit.TabContainer __ctrl12;
            
            #line default
            #line hidden
            __ctrl12 = this.__BuildControltbContainer();
            __parser.AddParsedSubObject(__ctrl12);
            
            #line default
            #line hidden
            
            #line 445 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.LiteralControl __ctrl13;
            
            #line default
            #line hidden
            __ctrl13 = this.__BuildControl__control200();
            __parser.AddParsedSubObject(__ctrl13);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {((object)(__ctrl)), null, 5325, 59401, false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control201() {
            
            #line 457 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                    "                            ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {((object)(__ctrl)), null, 64726, 30, true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control202() {
            
            #line 462 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                    "                                ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {((object)(__ctrl)), null, 64792, 34, true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblErrMsg() {
            
            #line 463 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.WebControls.Label __ctrl;
            #line default
            #line hidden
            
            #line 463 "..\..\TeamTrans\TeamTrans.aspx"
            this.lblErrMsg = __ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 463 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 463 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.ID = "lblErrMsg";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {((object)(__ctrl)), null, 64826, 43, false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control203() {
            
            #line 464 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                    "                                ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {((object)(__ctrl)), null, 64869, 34, true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMsg() {
            
            #line 465 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.WebControls.Label __ctrl;
            #line default
            #line hidden
            
            #line 465 "..\..\TeamTrans\TeamTrans.aspx"
            this.lblMsg = __ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 465 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 465 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.ID = "lblMsg";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {((object)(__ctrl)), null, 64903, 40, false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control204() {
            
            #line 467 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                    "                                <table class=\"tableFullWidth\">\r\n" +
                    "                                    <tr>\r\n" +
                    "                                        <td colspan=\"2\">\r\n" +
                    "                                            <div class=\"NoteHead\">\r\n" +
                    "                                                Note *\r\n" +
                    "                                            </div>\r\n" +
                    "                                            <div class=\"NoteBody\">\r\n" +
                    "                                                Columns sequence in the file has to be same as mentioned in File Format Structure." +
                    "                              \r\n" +
                    "                            <br />\r\n" +
                    "                                                File formats allowed: txt/csv.\r\n" +
                    "                                <br />\r\n" +
                    "                                                ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {((object)(__ctrl)), null, 64943, 776, true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control205() {
            
            #line 482 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                    "                                                ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {((object)(__ctrl)), null, 65763, 50, true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlltrFileSize() {
            
            #line 483 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.WebControls.Literal __ctrl;
            #line default
            #line hidden
            
            #line 483 "..\..\TeamTrans\TeamTrans.aspx"
            this.ltrFileSize = __ctrl = new global::System.Web.UI.WebControls.Literal();
            
            #line default
            #line hidden
            
            #line 483 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.ID = "ltrFileSize";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {((object)(__ctrl)), null, 65813, 59, false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control206() {
            
            #line 484 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                    "                                            </div>\r\n" +
                    "                                        </td>\r\n" +
                    "                                    </tr>\r\n" +
                    "                                    <tr>\r\n" +
                    "                                        <td style=\"vertical-align: top;\">\r\n" +
                    "                                            <table>\r\n" +
                    "                                                <tr>\r\n" +
                    "                                                    <td>\r\n" +
                    "                                                        ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {((object)(__ctrl)), null, 65872, 482, true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel9() {
            
            #line 488 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.WebControls.Label __ctrl;
            #line default
            #line hidden
            
            #line 488 "..\..\TeamTrans\TeamTrans.aspx"
            this.Label9 = __ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 488 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 488 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.ID = "Label9";
            
            #line default
            #line hidden
            
            #line 488 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.Text = "Select File *";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {((object)(__ctrl)), null, 66354, 61, false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control207() {
            
            #line 489 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                    "                                                    </td>\r\n" +
                    "                                                    <td>\r\n" +
                    "                                                        ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {((object)(__ctrl)), null, 66415, 175, true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.FileUpload __BuildControlFileUpload1() {
            
            #line 492 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.WebControls.FileUpload __ctrl;
            #line default
            #line hidden
            
            #line 492 "..\..\TeamTrans\TeamTrans.aspx"
            this.FileUpload1 = __ctrl = new global::System.Web.UI.WebControls.FileUpload();
            
            #line default
            #line hidden
            
            #line 492 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 492 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.ID = "FileUpload1";
            
            #line default
            #line hidden
            
            #line 492 "..\..\TeamTrans\TeamTrans.aspx"
            __ctrl.CssClass = "input300";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {((object)(__ctrl)), null, 66590, 70, false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control208() {
            
            #line 493 "..\..\TeamTrans\TeamTrans.aspx"
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                    "                                                    </td>\r\n" +
                    "                                                    ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {((object)(__ctrl)), null, 66660, 113, true});
            return __ctrl;
        }
    }
}
