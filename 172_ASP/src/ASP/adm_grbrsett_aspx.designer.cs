namespace ASP {
    
    
    public partial class adm_grbrsett_aspx : global::GRBRSett, System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");

            object[] methodParameters = new object[] {@__ctrl, null, 12541, 50, true};
            this.__PageInspector_SetTraceData(methodParameters);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    By implementing this you restrict data access for users having HR/Sub HR role to
                                                    certain cost centre<br />
                                                    (ie. Branch/Unit/Category etc.)
                                                    <br />
                                                    <b>ie.</b> By default User having HR/Hr Leave role can view Leave data/reports for
                                                    entire organization. After Allowing or Deny certain cost centre to a particular
                                                    HR user, he/she can access (view/update) data pertaining to only those cost centre
                                                    all across this web portal.
                                                    <br />
                                                    The implication of restriction will be applicable for all the module.</p> <b>Select
                                                        restriction whichever is less from Allow and Deny.</b>
                                                ");
            object[] methodParameters = new object[] {@__ctrl, null, 12641, 1203, true};
            this.__PageInspector_SetTraceData(methodParameters);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivNote() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            this.divNote = @__ctrl;

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "NoteBody");
            
            @__ctrl.ID = "divNote";

            System.Web.UI.LiteralControl __control1 = this.__BuildControl__control32();
            
            @__ctrl.Controls.Add(__control1);

            object[] methodParameters = new object[] {@__ctrl, null, 12591, 1259, false};
            this.__PageInspector_SetTraceData(methodParameters);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
            object[] methodParameters = new object[] {@__ctrl, null, 13850, 244, true};
            this.__PageInspector_SetTraceData(methodParameters);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    <div class=""container-table100"">
                                                        <div class=""wrap-table100"">
                                                            <div class=""table100 ver1 m-b-110"">
                                                                ");
            object[] methodParameters = new object[] {@__ctrl, null, 14163, 334, true};
            this.__PageInspector_SetTraceData(methodParameters);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control35(System.Web.UI.WebControls.PagerSettings __ctrl) {
            __ctrl.Mode = System.Web.UI.WebControls.PagerButtons.Numeric;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control36(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.CssClass = "SpineTDLight";
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control37(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineTDLight";
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.White;
            __ctrl.Height = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control38(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            __ctrl.CssClass = " Cust-Pager";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(40D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control39(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "tablerow";
            __ctrl.Wrap = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control40(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView2() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            
            this.GridView2 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "GridView2";
            
            @__ctrl.BackColor = System.Drawing.Color.White;
            
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            
            @__ctrl.CellPadding = 3;
            
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(735D, System.Web.UI.WebControls.UnitType.Pixel);
            
            @__ctrl.PageSize = 4;
            
            @__ctrl.AllowPaging = true;

            __ctrl.Attributes.Add("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"); 
            
            @__ctrl.CssClass = "tblGrid";

            this.__BuildControl__control35(@__ctrl.PagerSettings);

            this.__BuildControl__control36(@__ctrl.FooterStyle);

            this.__BuildControl__control37(@__ctrl.HeaderStyle);

            this.__BuildControl__control38(@__ctrl.PagerStyle);

            this.__BuildControl__control39(@__ctrl.RowStyle);

            this.__BuildControl__control40(@__ctrl.SelectedRowStyle);

            @__ctrl.DataBound += new System.EventHandler(this.GridView2_DataBound);
            
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView2_RowDataBound);
            
            @__ctrl.PageIndexChanged += new System.EventHandler(this.GridView2_PageIndexChanged);
            
            @__ctrl.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.GridView2_PageIndexChanging);

            object[] methodParameters = new object[] {@__ctrl, null, 14497, 1746, false};
            this.__PageInspector_SetTraceData(methodParameters);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </div>
                                                        </div>
                                                    </div>
                                                    ");
            object[] methodParameters = new object[] {@__ctrl, null, 16243, 246, true};
            this.__PageInspector_SetTraceData(methodParameters);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource2() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            
            this.SqlDataSource2 = @__ctrl;
            
            @__ctrl.ID = "SqlDataSource2";

            object[] methodParameters = new object[] {@__ctrl, null, 16489, 74, false};
            this.__PageInspector_SetTraceData(methodParameters);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");

            object[] methodParameters = new object[] {@__ctrl, null, 16563, 50, true};
            this.__PageInspector_SetTraceData(methodParameters);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel1() {
            System.Web.UI.WebControls.Panel @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Panel();
            
            this.Panel1 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "Panel1";
            
            @__ctrl.CssClass = "gridwidth1 tblWidth";

            System.Web.UI.LiteralControl __control2 = this.__BuildControl__control34();
            
            @__ctrl.Controls.Add(__control2);

            System.Web.UI.WebControls.GridView __control3 = this.__BuildControlGridView2();
            
            @__ctrl.Controls.Add(__control3);

            System.Web.UI.LiteralControl __control4 = this.__BuildControl__control41();
            
            @__ctrl.Controls.Add(__control4);

            System.Web.UI.WebControls.SqlDataSource __control5 = this.__BuildControlSqlDataSource2();
            
            @__ctrl.Controls.Add(__control5);

            System.Web.UI.LiteralControl __control6 = this.__BuildControl__control42();
            
            @__ctrl.Controls.Add(__control6);

            object[] methodParameters = new object[] {@__ctrl, null, 14094, 2531, false};
            this.__PageInspector_SetTraceData(methodParameters);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                    </table>
                                ");
            object[] methodParameters = new object[] {@__ctrl, null, 16625, 178, true};
            this.__PageInspector_SetTraceData(methodParameters);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View __BuildControlListView() {
            System.Web.UI.WebControls.View @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.View();
            
            this.ListView = @__ctrl;
            
            @__ctrl.ID = "ListView";

            System.Web.UI.LiteralControl __control7 = this.__BuildControl__control11();
            
            @__ctrl.Controls.Add(__control7);

            System.Web.UI.WebControls.Label __control8 = this.__BuildControllblMsg2();
            
            @__ctrl.Controls.Add(__control8);

            System.Web.UI.LiteralControl __control9 = this.__BuildControl__control12();
            
            @__ctrl.Controls.Add(__control9);

            System.Web.UI.WebControls.Menu __control10 = this.__BuildControlMenu1();
            
            @__ctrl.Controls.Add(__control10);

            System.Web.UI.LiteralControl __control11 = this.__BuildControl__control18();
            
            @__ctrl.Controls.Add(__control11);

            System.Web.UI.WebControls.Label __control12 = this.__BuildControllblGrid2TotalRec();
            
            @__ctrl.Controls.Add(__control12);

            System.Web.UI.LiteralControl __control13 = this.__BuildControl__control19();
            
            @__ctrl.Controls.Add(__control13);

            System.Web.UI.LiteralControl __control14 = this.__BuildControl__control20();
            
            @__ctrl.Controls.Add(__control14);

            System.Web.UI.WebControls.MultiView __control15 = this.__BuildControlMultiView2();
            
            @__ctrl.Controls.Add(__control15);

            System.Web.UI.LiteralControl __control16 = this.__BuildControl__control29();
            
            @__ctrl.Controls.Add(__control16);

            System.Web.UI.HtmlControls.HtmlGenericControl __control17 = this.__BuildControldivHead();
            
            @__ctrl.Controls.Add(__control17);

            System.Web.UI.LiteralControl __control18 = this.__BuildControl__control31();
            
            @__ctrl.Controls.Add(__control18);

            System.Web.UI.HtmlControls.HtmlGenericControl __control19 = this.__BuildControldivNote();
            
            @__ctrl.Controls.Add(__control19);

            System.Web.UI.LiteralControl __control20 = this.__BuildControl__control33();
            
            @__ctrl.Controls.Add(__control20);

            System.Web.UI.WebControls.Panel __control21 = this.__BuildControlPanel1();
            
            @__ctrl.Controls.Add(__control21);

            System.Web.UI.LiteralControl __control22 = this.__BuildControl__control43();
            
            @__ctrl.Controls.Add(__control22);

            object[] methodParameters = new object[] {@__ctrl, null, 6498, 10316, false};
            this.__PageInspector_SetTraceData(methodParameters);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            object[] methodParameters = new object[] {@__ctrl, null, 16814, 34, true};
            this.__PageInspector_SetTraceData(methodParameters);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    <table width=""100%"" cellpadding=""0"" cellspacing=""0"">
                                        <tr>
                                            <td align=""right"">
                                                ");
            object[] methodParameters = new object[] {@__ctrl, null, 16888, 250, true};
            this.__PageInspector_SetTraceData(methodParameters);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("&lt;&lt; Back");
            object[] methodParameters = new object[] {@__ctrl, null, 17338, 13, true};
            this.__PageInspector_SetTraceData(methodParameters);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControllnkBtnBack() {
            System.Web.UI.WebControls.LinkButton @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            
            this.lnkBtnBack = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "lnkBtnBack";
            
            @__ctrl.Font.Bold = false;
            
            @__ctrl.Font.Underline = true;
            
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(40, 78, 152);
            
            @__ctrl.Visible = false;

            System.Web.UI.LiteralControl __control23 = this.__BuildControl__control46();
            
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control23);
            
            @__ctrl.Click += new System.EventHandler(this.btnBack_Click);

            object[] methodParameters = new object[] {@__ctrl, null, 17138, 230, false};
            this.__PageInspector_SetTraceData(methodParameters);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr style=""height: 10px"">
                                            <td></td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
            object[] methodParameters = new object[] {@__ctrl, null, 17368, 413, true};
            this.__PageInspector_SetTraceData(methodParameters);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            object[] methodParameters = new object[] {@__ctrl, null, 17972, 54, true};
            this.__PageInspector_SetTraceData(methodParameters);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            <table id=""selcri"">
                                                                <tr>
                                                                    <td>&#160;&nbsp;
                                                                    </td>
                                                                    <td align=""right"" colspan=""2""></td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        ");

            @__ctrl.TemplateControl = this;

            object[] methodParameters = new object[] {@__ctrl, null, 18189, 706, true};
            this.__PageInspector_SetTraceData(methodParameters);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            
            this.Label2 = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "Label2";
            
            @__ctrl.Text = "Grade";

            object[] methodParameters = new object[] {@__ctrl, null, 18895, 63, false};
            this.__PageInspector_SetTraceData(methodParameters);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    </td>
                                                                    <td>
                                                                        ");

            @__ctrl.TemplateControl = this;

            object[] methodParameters = new object[] {@__ctrl, null, 18958, 223, true};
            this.__PageInspector_SetTraceData(methodParameters);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllGrade1() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            this.lGrade1 = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "lGrade1";
            
            @__ctrl.CssClass = "input1";
            
            @__ctrl.ReadOnly = true;
            
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);

            object[] methodParameters = new object[] {@__ctrl, null, 19181, 103, false};
            this.__PageInspector_SetTraceData(methodParameters);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    </td>
                                                                    <td>
                                                                        <a href=""javascript:openSearch('HdnGrade1','txtHFld','Grade')"">
                                                                            <img id=""Img8"" align=""middle"" border=""0"" src=""../Images/emp1.gif"" />
                                                                        </a>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        ");

            @__ctrl.TemplateControl = this;

            object[] methodParameters = new object[] {@__ctrl, null, 19284, 874, true};
            this.__PageInspector_SetTraceData(methodParameters);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel4() {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            
            this.Label4 = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "Label4";
            
            @__ctrl.Text = "Branch";

            object[] methodParameters = new object[] {@__ctrl, null, 20158, 64, false};
            this.__PageInspector_SetTraceData(methodParameters);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    </td>
                                                                    <td>
                                                                        ");

            @__ctrl.TemplateControl = this;

            object[] methodParameters = new object[] {@__ctrl, null, 20222, 223, true};
            this.__PageInspector_SetTraceData(methodParameters);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllBranch1() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            this.lBranch1 = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.CssClass = "input1";
            
            @__ctrl.ID = "lBranch1";
            
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            
            @__ctrl.ReadOnly = true;

            object[] methodParameters = new object[] {@__ctrl, null, 20445, 104, false};
            this.__PageInspector_SetTraceData(methodParameters);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    </td>
                                                                    <td>
                                                                        <a href=""javascript:openSearch('HdnBranch1','txtHFld','Branch')"">
                                                                            <img id=""Img9"" align=""middle"" border=""0"" src=""../Images/emp1.gif"" />
                                                                        </a>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        ");

            @__ctrl.TemplateControl = this;

            object[] methodParameters = new object[] {@__ctrl, null, 20549, 876, true};
            this.__PageInspector_SetTraceData(methodParameters);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel5() {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            
            this.Label5 = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "Label5";
            
            @__ctrl.Text = "Department";

            object[] methodParameters = new object[] {@__ctrl, null, 21425, 68, false};
            this.__PageInspector_SetTraceData(methodParameters);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    </td>
                                                                    <td>
                                                                        ");

            @__ctrl.TemplateControl = this;

            object[] methodParameters = new object[] {@__ctrl, null, 21493, 223, true};
            this.__PageInspector_SetTraceData(methodParameters);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllDept1() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            this.lDept1 = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.CssClass = "input1";
            
            @__ctrl.ID = "lDept1";
            
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            
            @__ctrl.ReadOnly = true;

            object[] methodParameters = new object[] {@__ctrl, null, 21716, 102, false};
            this.__PageInspector_SetTraceData(methodParameters);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control56() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    </td>
                                                                    <td>
                                                                        <a href=""javascript:openSearch('HdnDept1','txtHFld','Department')"">
                                                                            <img id=""Img10"" align=""middle"" border=""0"" src=""../Images/emp1.gif"" />
                                                                        </a>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        ");

            @__ctrl.TemplateControl = this;

            object[] methodParameters = new object[] {@__ctrl, null, 21818, 879, true};
            this.__PageInspector_SetTraceData(methodParameters);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel6() {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            
            this.Label6 = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "Label6";
            
            @__ctrl.Text = "Division";

            object[] methodParameters = new object[] {@__ctrl, null, 22697, 66, false};
            this.__PageInspector_SetTraceData(methodParameters);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    </td>
                                                                    <td>
                                                                        ");

            @__ctrl.TemplateControl = this;

            object[] methodParameters = new object[] {@__ctrl, null, 22763, 223, true};
            this.__PageInspector_SetTraceData(methodParameters);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllDivision1() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            this.lDivision1 = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.CssClass = "input1";
            
            @__ctrl.ID = "lDivision1";
            
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            
            @__ctrl.ReadOnly = true;

            object[] methodParameters = new object[] {@__ctrl, null, 22986, 106, false};
            this.__PageInspector_SetTraceData(methodParameters);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    </td>
                                                                    <td>
                                                                        <a href=""javascript:openSearch('HdnDivision1','txtHFld','Division')"">
                                                                            <img id=""Img11"" align=""middle"" border=""0"" src=""../Images/emp1.gif"" />
                                                                        </a>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        ");

            @__ctrl.TemplateControl = this;

            object[] methodParameters = new object[] {@__ctrl, null, 23092, 881, true};
            this.__PageInspector_SetTraceData(methodParameters);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel7() {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            
            this.Label7 = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "Label7";
            
            @__ctrl.Text = "Unit";

            object[] methodParameters = new object[] {@__ctrl, null, 23973, 62, false};
            this.__PageInspector_SetTraceData(methodParameters);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control59() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    </td>
                                                                    <td>
                                                                        ");

            @__ctrl.TemplateControl = this;

            object[] methodParameters = new object[] {@__ctrl, null, 24035, 223, true};
            this.__PageInspector_SetTraceData(methodParameters);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllUnit1() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            this.lUnit1 = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.CssClass = "input1";
            
            @__ctrl.ID = "lUnit1";
            
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            
            @__ctrl.ReadOnly = true;

            object[] methodParameters = new object[] {@__ctrl, null, 24258, 102, false};
            this.__PageInspector_SetTraceData(methodParameters);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control60() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    </td>
                                                                    <td>
                                                                        <a href=""javascript:openSearch('HdnUnit1','txtHFld','Unit')"">
                                                                            <img id=""Img12"" align=""middle"" border=""0"" src=""../Images/emp1.gif"" />
                                                                        </a>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        ");

            @__ctrl.TemplateControl = this;

            object[] methodParameters = new object[] {@__ctrl, null, 24360, 873, true};
            this.__PageInspector_SetTraceData(methodParameters);

            return @__ctrl;
        }
    }
}
