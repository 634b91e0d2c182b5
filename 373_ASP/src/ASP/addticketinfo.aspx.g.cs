namespace ASP {
    using System;
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class traveldesk_addticketinfo_aspx : global::AddTicketInfo, System.Web.IHttpHandler {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control93() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            
            #line 59 "..\..\traveldesk\addticketinfo.aspx"
            
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 59 "..\..\traveldesk\addticketinfo.aspx"
            ((global::System.Web.UI.WebControls.HyperLink)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            #line 59 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.ID = "lnkDoc1";
            
            #line default
            #line hidden
            
            object[] __debugPM = new object[5];
            __debugPM[0] = @__ctrl;
            __debugPM[2] = 28321;
            __debugPM[3] = 59;
            __debugPM[4] = false;
            __PageInspector_SetTraceData(__debugPM);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control94() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 62 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 62 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.Text = @"
                                                            ";
            
            #line default
            #line hidden
            
            object[] __debugPM = new object[5];
            __debugPM[0] = @__ctrl;
            __debugPM[2] = 28380;
            __debugPM[3] = 62;
            __debugPM[4] = true;
            __PageInspector_SetTraceData(__debugPM);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control95() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            
            #line 64 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 64 "..\..\traveldesk\addticketinfo.aspx"
            ((global::System.Web.UI.WebControls.HyperLink)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            #line 64 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.ID = "lnkDoc2";
            
            #line default
            #line hidden
            
            object[] __debugPM = new object[5];
            __debugPM[0] = @__ctrl;
            __debugPM[2] = 28442;
            __debugPM[3] = 59;
            __debugPM[4] = false;
            __PageInspector_SetTraceData(__debugPM);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control96() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 67 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 67 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.Text = @"
                                                            ";
            
            #line default
            #line hidden
            
            object[] __debugPM = new object[5];
            __debugPM[0] = @__ctrl;
            __debugPM[2] = 28501;
            __debugPM[3] = 62;
            __debugPM[4] = true;
            __PageInspector_SetTraceData(__debugPM);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control97() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            
            #line 69 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 69 "..\..\traveldesk\addticketinfo.aspx"
            ((global::System.Web.UI.WebControls.HyperLink)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            #line 69 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.ID = "lnkDoc3";
            
            #line default
            #line hidden
            
            object[] __debugPM = new object[5];
            __debugPM[0] = @__ctrl;
            __debugPM[2] = 28563;
            __debugPM[3] = 59;
            __debugPM[4] = false;
            __PageInspector_SetTraceData(__debugPM);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control98() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 72 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 72 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.Text = @"
                                                            ";
            
            #line default
            #line hidden
            
            object[] __debugPM = new object[5];
            __debugPM[0] = @__ctrl;
            __debugPM[2] = 28622;
            __debugPM[3] = 62;
            __debugPM[4] = true;
            __PageInspector_SetTraceData(__debugPM);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control99() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            
            #line 74 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 74 "..\..\traveldesk\addticketinfo.aspx"
            ((global::System.Web.UI.WebControls.HyperLink)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            #line 74 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.ID = "lnkDoc4";
            
            #line default
            #line hidden
            
            object[] __debugPM = new object[5];
            __debugPM[0] = @__ctrl;
            __debugPM[2] = 28684;
            __debugPM[3] = 59;
            __debugPM[4] = false;
            __PageInspector_SetTraceData(__debugPM);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control100() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 77 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 77 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.Text = @"
                                                        ";
            
            #line default
            #line hidden
            
            object[] __debugPM = new object[5];
            __debugPM[0] = @__ctrl;
            __debugPM[2] = 28743;
            __debugPM[3] = 58;
            __debugPM[4] = true;
            __PageInspector_SetTraceData(__debugPM);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control91(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control92();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.__BuildControl__control93();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control94();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.HyperLink @__ctrl4;
            @__ctrl4 = this.__BuildControl__control95();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control96();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.HyperLink @__ctrl6;
            @__ctrl6 = this.__BuildControl__control97();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control98();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.HyperLink @__ctrl8;
            @__ctrl8 = this.__BuildControl__control99();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control100();
            @__parser.AddParsedSubObject(@__ctrl9);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control90() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            #line 57 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control91), null);
            
            #line default
            #line hidden
            #line 58 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.HeaderText = "Documents";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control77(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            global::System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control78();
            __ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.CommandField @__ctrl2;
            @__ctrl2 = this.__BuildControl__control88();
            __ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.TemplateField @__ctrl3;
            @__ctrl3 = this.__BuildControl__control90();
            __ctrl.Add(@__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control101(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            #line 48 "..\..\traveldesk\addticketinfo.aspx"
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(206)), ((int)(206)), ((int)(206)));
            
            #line default
            #line hidden
            #line 48 "..\..\traveldesk\addticketinfo.aspx"
            __ctrl.ForeColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
            #line 48 "..\..\traveldesk\addticketinfo.aspx"
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control102(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            #line 47 "..\..\traveldesk\addticketinfo.aspx"
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(226)), ((int)(222)), ((int)(214)));
            
            #line default
            #line hidden
            #line 47 "..\..\traveldesk\addticketinfo.aspx"
            __ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            #line 47 "..\..\traveldesk\addticketinfo.aspx"
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(51)), ((int)(51)), ((int)(51)));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control103(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            #line 50 "..\..\traveldesk\addticketinfo.aspx"
            __ctrl.CssClass = "SpineTDLight";
            
            #line default
            #line hidden
            #line 50 "..\..\traveldesk\addticketinfo.aspx"
            __ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(25);
            
            #line default
            #line hidden
            #line 50 "..\..\traveldesk\addticketinfo.aspx"
            __ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            #line 50 "..\..\traveldesk\addticketinfo.aspx"
            __ctrl.ForeColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control104(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            #line 54 "..\..\traveldesk\addticketinfo.aspx"
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(153)), ((int)(153)), ((int)(153)));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control105(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            #line 52 "..\..\traveldesk\addticketinfo.aspx"
            __ctrl.BackColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
            #line 52 "..\..\traveldesk\addticketinfo.aspx"
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(40)), ((int)(71)), ((int)(117)));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView __BuildControlgvTravelRequestTransList() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            
            #line 44 "..\..\traveldesk\addticketinfo.aspx"
            this.gvTravelRequestTransList = @__ctrl;
            
            #line default
            #line hidden
            #line 44 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            #line 44 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.ID = "gvTravelRequestTransList";
            
            #line default
            #line hidden
            #line 44 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.AllowPaging = true;
            
            #line default
            #line hidden
            #line 44 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.DataSourceID = "SqlDataSource2";
            
            #line default
            #line hidden
            #line 44 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(51)), ((int)(51)), ((int)(51)));
            
            #line default
            #line hidden
            #line 44 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            
            #line default
            #line hidden
            #line 44 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(730);
            
            #line default
            #line hidden
            #line 44 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.CellPadding = 3;
            
            #line default
            #line hidden
            #line 44 "..\..\traveldesk\addticketinfo.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; white-space: nowrap; border-top: #cccccc 1" +
                    "px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid;");
            
            #line default
            #line hidden
            #line 44 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.CssClass = "tblGrid";
            
            #line default
            #line hidden
            #line 46 "..\..\traveldesk\addticketinfo.aspx"
            this.__BuildControl__control75(@__ctrl.FooterStyle);
            
            #line default
            #line hidden
            #line 1 "..\..\traveldesk\addticketinfo.aspx"
            this.__BuildControl__control76(@__ctrl.RowStyle);
            
            #line default
            #line hidden
            #line 57 "..\..\traveldesk\addticketinfo.aspx"
            this.__BuildControl__control77(@__ctrl.Columns);
            
            #line default
            #line hidden
            #line 48 "..\..\traveldesk\addticketinfo.aspx"
            this.__BuildControl__control101(@__ctrl.PagerStyle);
            
            #line default
            #line hidden
            #line 47 "..\..\traveldesk\addticketinfo.aspx"
            this.__BuildControl__control102(@__ctrl.SelectedRowStyle);
            
            #line default
            #line hidden
            #line 50 "..\..\traveldesk\addticketinfo.aspx"
            this.__BuildControl__control103(@__ctrl.HeaderStyle);
            
            #line default
            #line hidden
            #line 54 "..\..\traveldesk\addticketinfo.aspx"
            this.__BuildControl__control104(@__ctrl.EditRowStyle);
            
            #line default
            #line hidden
            #line 52 "..\..\traveldesk\addticketinfo.aspx"
            this.__BuildControl__control105(@__ctrl.AlternatingRowStyle);
            
            #line default
            #line hidden
            #line 44 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.DataBound += new System.EventHandler(this.gvTravelRequestTransList_DataBound);
            
            #line default
            #line hidden
            #line 44 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.gvTravelRequestTransList_PageIndexChanging);
            
            #line default
            #line hidden
            #line 44 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvTravelRequestTransList_RowDataBound);
            
            #line default
            #line hidden
            #line 44 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.gvTravelRequestTransList_SelectedIndexChanged);
            
            #line default
            #line hidden
            
            object[] __debugPM = new object[5];
            __debugPM[0] = @__ctrl;
            __debugPM[2] = 25808;
            __debugPM[3] = 3791;
            __debugPM[4] = false;
            __PageInspector_SetTraceData(__debugPM);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control106() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 117 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.Text = @"
                                        ";
            
            #line default
            #line hidden
            
            object[] __debugPM = new object[5];
            __debugPM[0] = @__ctrl;
            __debugPM[2] = 29599;
            __debugPM[3] = 42;
            __debugPM[4] = true;
            __PageInspector_SetTraceData(__debugPM);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlGrid() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            
            #line 37 "..\..\traveldesk\addticketinfo.aspx"
            this.pnlGrid = @__ctrl;
            
            #line default
            #line hidden
            
            #line 37 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            #line 37 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.ID = "pnlGrid";
            
            #line default
            #line hidden
            #line 37 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.CssClass = "gridwidth1";
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control74();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.GridView @__ctrl2;
            @__ctrl2 = this.__BuildControlgvTravelRequestTransList();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control106();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            object[] __debugPM = new object[5];
            __debugPM[0] = @__ctrl;
            __debugPM[2] = 25701;
            __debugPM[3] = 3952;
            __debugPM[4] = false;
            __PageInspector_SetTraceData(__debugPM);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control107() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 123 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.Text = @"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ";
            
            #line default
            #line hidden
            
            object[] __debugPM = new object[5];
            __debugPM[0] = @__ctrl;
            __debugPM[2] = 29653;
            __debugPM[3] = 204;
            __debugPM[4] = true;
            __PageInspector_SetTraceData(__debugPM);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control108(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            #line 2 "..\..\traveldesk\addticketinfo.aspx"
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(93)), ((int)(123)), ((int)(157)));
            
            #line default
            #line hidden
            #line 2 "..\..\traveldesk\addticketinfo.aspx"
            __ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            #line 2 "..\..\traveldesk\addticketinfo.aspx"
            __ctrl.ForeColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control109(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            #line 1 "..\..\traveldesk\addticketinfo.aspx"
            __ctrl.CssClass = "tablerow";
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control113() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 156 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 156 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.Text = @"
                                                        ";
            
            #line default
            #line hidden
            
            object[] __debugPM = new object[5];
            __debugPM[0] = @__ctrl;
            __debugPM[2] = 30758;
            __debugPM[3] = 58;
            __debugPM[4] = true;
            __PageInspector_SetTraceData(__debugPM);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control114() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            
            #line 158 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 158 "..\..\traveldesk\addticketinfo.aspx"
            ((global::System.Web.UI.WebControls.HyperLink)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            #line 158 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.ID = "lnkDoc5";
            
            #line default
            #line hidden
            
            object[] __debugPM = new object[5];
            __debugPM[0] = @__ctrl;
            __debugPM[2] = 30816;
            __debugPM[3] = 59;
            __debugPM[4] = false;
            __PageInspector_SetTraceData(__debugPM);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control115() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 161 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 161 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.Text = @"
                                                        ";
            
            #line default
            #line hidden
            
            object[] __debugPM = new object[5];
            __debugPM[0] = @__ctrl;
            __debugPM[2] = 30875;
            __debugPM[3] = 58;
            __debugPM[4] = true;
            __PageInspector_SetTraceData(__debugPM);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control116() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            
            #line 163 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 163 "..\..\traveldesk\addticketinfo.aspx"
            ((global::System.Web.UI.WebControls.HyperLink)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            #line 163 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.ID = "lnkDoc6";
            
            #line default
            #line hidden
            
            object[] __debugPM = new object[5];
            __debugPM[0] = @__ctrl;
            __debugPM[2] = 30933;
            __debugPM[3] = 59;
            __debugPM[4] = false;
            __PageInspector_SetTraceData(__debugPM);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control117() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 166 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 166 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.Text = @"
                                                        ";
            
            #line default
            #line hidden
            
            object[] __debugPM = new object[5];
            __debugPM[0] = @__ctrl;
            __debugPM[2] = 30992;
            __debugPM[3] = 58;
            __debugPM[4] = true;
            __PageInspector_SetTraceData(__debugPM);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control118() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            
            #line 168 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 168 "..\..\traveldesk\addticketinfo.aspx"
            ((global::System.Web.UI.WebControls.HyperLink)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            #line 168 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.ID = "lnkDoc7";
            
            #line default
            #line hidden
            
            object[] __debugPM = new object[5];
            __debugPM[0] = @__ctrl;
            __debugPM[2] = 31050;
            __debugPM[3] = 59;
            __debugPM[4] = false;
            __PageInspector_SetTraceData(__debugPM);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control119() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 171 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 171 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.Text = @"
                                                        ";
            
            #line default
            #line hidden
            
            object[] __debugPM = new object[5];
            __debugPM[0] = @__ctrl;
            __debugPM[2] = 31109;
            __debugPM[3] = 58;
            __debugPM[4] = true;
            __PageInspector_SetTraceData(__debugPM);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control120() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            
            #line 173 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 173 "..\..\traveldesk\addticketinfo.aspx"
            ((global::System.Web.UI.WebControls.HyperLink)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            #line 173 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.ID = "lnkDoc8";
            
            #line default
            #line hidden
            
            object[] __debugPM = new object[5];
            __debugPM[0] = @__ctrl;
            __debugPM[2] = 31167;
            __debugPM[3] = 59;
            __debugPM[4] = false;
            __PageInspector_SetTraceData(__debugPM);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control121() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 176 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 176 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.Text = @"
                                                    ";
            
            #line default
            #line hidden
            
            object[] __debugPM = new object[5];
            __debugPM[0] = @__ctrl;
            __debugPM[2] = 31226;
            __debugPM[3] = 54;
            __debugPM[4] = true;
            __PageInspector_SetTraceData(__debugPM);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control112(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control113();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.__BuildControl__control114();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control115();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.HyperLink @__ctrl4;
            @__ctrl4 = this.__BuildControl__control116();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control117();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.HyperLink @__ctrl6;
            @__ctrl6 = this.__BuildControl__control118();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control119();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.HyperLink @__ctrl8;
            @__ctrl8 = this.__BuildControl__control120();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control121();
            @__parser.AddParsedSubObject(@__ctrl9);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control122(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            #line 155 "..\..\traveldesk\addticketinfo.aspx"
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(70);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control111() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            #line 154 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control112), null);
            
            #line default
            #line hidden
            #line 155 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.HeaderText = "Docs";
            
            #line default
            #line hidden
            #line 2 "..\..\traveldesk\addticketinfo.aspx"
            this.__BuildControl__control122(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control110(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            global::System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control111();
            __ctrl.Add(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control123(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            #line 145 "..\..\traveldesk\addticketinfo.aspx"
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(206)), ((int)(206)), ((int)(206)));
            
            #line default
            #line hidden
            #line 145 "..\..\traveldesk\addticketinfo.aspx"
            __ctrl.ForeColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
            #line 145 "..\..\traveldesk\addticketinfo.aspx"
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control124(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            #line 144 "..\..\traveldesk\addticketinfo.aspx"
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(226)), ((int)(222)), ((int)(214)));
            
            #line default
            #line hidden
            #line 144 "..\..\traveldesk\addticketinfo.aspx"
            __ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            #line 144 "..\..\traveldesk\addticketinfo.aspx"
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(51)), ((int)(51)), ((int)(51)));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control125(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            #line 147 "..\..\traveldesk\addticketinfo.aspx"
            __ctrl.CssClass = "SpineTDLight";
            
            #line default
            #line hidden
            #line 147 "..\..\traveldesk\addticketinfo.aspx"
            __ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(25);
            
            #line default
            #line hidden
            #line 147 "..\..\traveldesk\addticketinfo.aspx"
            __ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            #line 147 "..\..\traveldesk\addticketinfo.aspx"
            __ctrl.ForeColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control126(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            #line 151 "..\..\traveldesk\addticketinfo.aspx"
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(153)), ((int)(153)), ((int)(153)));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control127(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            #line 149 "..\..\traveldesk\addticketinfo.aspx"
            __ctrl.BackColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
            #line 149 "..\..\traveldesk\addticketinfo.aspx"
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(40)), ((int)(71)), ((int)(117)));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            
            #line 141 "..\..\traveldesk\addticketinfo.aspx"
            this.GridView1 = @__ctrl;
            
            #line default
            #line hidden
            #line 141 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            #line 141 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.ID = "GridView1";
            
            #line default
            #line hidden
            #line 141 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.DataSourceID = "SqlDataSource3";
            
            #line default
            #line hidden
            #line 141 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(51)), ((int)(51)), ((int)(51)));
            
            #line default
            #line hidden
            #line 141 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            
            #line default
            #line hidden
            #line 141 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.CellPadding = 3;
            
            #line default
            #line hidden
            #line 141 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(730);
            
            #line default
            #line hidden
            #line 141 "..\..\traveldesk\addticketinfo.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left:" +
                    " #cccccc 1px solid; border-bottom: #cccccc 1px solid;");
            
            #line default
            #line hidden
            #line 2 "..\..\traveldesk\addticketinfo.aspx"
            this.__BuildControl__control108(@__ctrl.FooterStyle);
            
            #line default
            #line hidden
            #line 1 "..\..\traveldesk\addticketinfo.aspx"
            this.__BuildControl__control109(@__ctrl.RowStyle);
            
            #line default
            #line hidden
            #line 154 "..\..\traveldesk\addticketinfo.aspx"
            this.__BuildControl__control110(@__ctrl.Columns);
            
            #line default
            #line hidden
            #line 145 "..\..\traveldesk\addticketinfo.aspx"
            this.__BuildControl__control123(@__ctrl.PagerStyle);
            
            #line default
            #line hidden
            #line 144 "..\..\traveldesk\addticketinfo.aspx"
            this.__BuildControl__control124(@__ctrl.SelectedRowStyle);
            
            #line default
            #line hidden
            #line 147 "..\..\traveldesk\addticketinfo.aspx"
            this.__BuildControl__control125(@__ctrl.HeaderStyle);
            
            #line default
            #line hidden
            #line 151 "..\..\traveldesk\addticketinfo.aspx"
            this.__BuildControl__control126(@__ctrl.EditRowStyle);
            
            #line default
            #line hidden
            #line 149 "..\..\traveldesk\addticketinfo.aspx"
            this.__BuildControl__control127(@__ctrl.AlternatingRowStyle);
            
            #line default
            #line hidden
            #line 141 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            
            #line default
            #line hidden
            #line 141 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.PageIndexChanged += new System.EventHandler(this.GridView1_PageIndexChanged);
            
            #line default
            #line hidden
            #line 141 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            
            #line default
            #line hidden
            
            object[] __debugPM = new object[5];
            __debugPM[0] = @__ctrl;
            __debugPM[2] = 29857;
            __debugPM[3] = 2269;
            __debugPM[4] = false;
            __PageInspector_SetTraceData(__debugPM);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control128() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 190 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.Text = @"
                                    </td>
                                </tr>
                                <tr>
                                    <td style=""padding: 0px"">
                                        ";
            
            #line default
            #line hidden
            
            object[] __debugPM = new object[5];
            __debugPM[0] = @__ctrl;
            __debugPM[2] = 32126;
            __debugPM[3] = 225;
            __debugPM[4] = true;
            __PageInspector_SetTraceData(__debugPM);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlltrApplicationStatus() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            
            #line 195 "..\..\traveldesk\addticketinfo.aspx"
            this.ltrApplicationStatus = @__ctrl;
            
            #line default
            #line hidden
            #line 195 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.ID = "ltrApplicationStatus";
            
            #line default
            #line hidden
            
            object[] __debugPM = new object[5];
            __debugPM[0] = @__ctrl;
            __debugPM[2] = 32351;
            __debugPM[3] = 68;
            __debugPM[4] = false;
            __PageInspector_SetTraceData(__debugPM);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control129() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 198 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.Text = @"
                                    </td>
                                </tr>
                            </table>
                        ";
            
            #line default
            #line hidden
            
            object[] __debugPM = new object[5];
            __debugPM[0] = @__ctrl;
            __debugPM[2] = 32419;
            __debugPM[3] = 146;
            __debugPM[4] = true;
            __PageInspector_SetTraceData(__debugPM);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View __BuildControlView1() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            
            #line 4 "..\..\traveldesk\addticketinfo.aspx"
            this.View1 = @__ctrl;
            
            #line default
            #line hidden
            #line 4 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.ID = "View1";
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control73();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.__BuildControlpnlGrid();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control107();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.GridView @__ctrl4;
            @__ctrl4 = this.__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control128();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.Literal @__ctrl6;
            @__ctrl6 = this.__BuildControlltrApplicationStatus();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control129();
            @__parser.AddParsedSubObject(@__ctrl7);
            
            object[] __debugPM = new object[5];
            __debugPM[0] = @__ctrl;
            __debugPM[2] = 25493;
            __debugPM[3] = 7083;
            __debugPM[4] = false;
            __PageInspector_SetTraceData(__debugPM);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control130() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 239 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.Text = "\r\n                        ";
            
            #line default
            #line hidden
            
            object[] __debugPM = new object[5];
            __debugPM[0] = @__ctrl;
            __debugPM[2] = 32576;
            __debugPM[3] = 26;
            __debugPM[4] = true;
            __PageInspector_SetTraceData(__debugPM);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control131() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 241 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.Text = @"
                            <table>
                                <tr>
                                    <td>
                                        ";
            
            #line default
            #line hidden
            
            object[] __debugPM = new object[5];
            __debugPM[0] = @__ctrl;
            __debugPM[2] = 32638;
            __debugPM[3] = 159;
            __debugPM[4] = true;
            __PageInspector_SetTraceData(__debugPM);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control132() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 247 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.Text = @"
                                            <table>
                                                <tr>
                                                    <td>
                                                        ";
            
            #line default
            #line hidden
            
            object[] __debugPM = new object[5];
            __debugPM[0] = @__ctrl;
            __debugPM[2] = 32868;
            __debugPM[3] = 223;
            __debugPM[4] = true;
            __PageInspector_SetTraceData(__debugPM);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMode() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 249 "..\..\traveldesk\addticketinfo.aspx"
            this.lblMode = @__ctrl;
            
            #line default
            #line hidden
            #line 249 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            #line 249 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.ID = "lblMode";
            
            #line default
            #line hidden
            #line 249 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.Text = "Travel Mode *";
            
            #line default
            #line hidden
            
            object[] __debugPM = new object[5];
            __debugPM[0] = @__ctrl;
            __debugPM[2] = 33091;
            __debugPM[3] = 72;
            __debugPM[4] = false;
            __PageInspector_SetTraceData(__debugPM);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control133() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 252 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.Text = @"
                                                    </td>
                                                    <td colspan=""4"">
                                                        ";
            
            #line default
            #line hidden
            
            object[] __debugPM = new object[5];
            __debugPM[0] = @__ctrl;
            __debugPM[2] = 33163;
            __debugPM[3] = 187;
            __debugPM[4] = true;
            __PageInspector_SetTraceData(__debugPM);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControldrpTravelMode() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            
            #line 255 "..\..\traveldesk\addticketinfo.aspx"
            this.drpTravelMode = @__ctrl;
            
            #line default
            #line hidden
            #line 255 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            #line 255 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.ID = "drpTravelMode";
            
            #line default
            #line hidden
            
            object[] __debugPM = new object[5];
            __debugPM[0] = @__ctrl;
            __debugPM[2] = 33350;
            __debugPM[3] = 129;
            __debugPM[4] = false;
            __PageInspector_SetTraceData(__debugPM);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control134() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 257 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.Text = @"
                                                        ";
            
            #line default
            #line hidden
            
            object[] __debugPM = new object[5];
            __debugPM[0] = @__ctrl;
            __debugPM[2] = 33479;
            __debugPM[3] = 58;
            __debugPM[4] = true;
            __PageInspector_SetTraceData(__debugPM);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control135() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 263 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.Text = @"
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        ";
            
            #line default
            #line hidden
            
            object[] __debugPM = new object[5];
            __debugPM[0] = @__ctrl;
            __debugPM[2] = 34123;
            __debugPM[3] = 284;
            __debugPM[4] = true;
            __PageInspector_SetTraceData(__debugPM);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblTravelDate() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 266 "..\..\traveldesk\addticketinfo.aspx"
            this.lblTravelDate = @__ctrl;
            
            #line default
            #line hidden
            #line 266 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            #line 266 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.ID = "lblTravelDate";
            
            #line default
            #line hidden
            #line 266 "..\..\traveldesk\addticketinfo.aspx"
            @__ctrl.Text = "Travel Date *";
            
            #line default
            #line hidden
            
            object[] __debugPM = new object[5];
            __debugPM[0] = @__ctrl;
            __debugPM[2] = 34407;
            __debugPM[3] = 78;
            __debugPM[4] = false;
            __PageInspector_SetTraceData(__debugPM);
            return @__ctrl;
        }
    }
}
#pragma warning restore 1591
