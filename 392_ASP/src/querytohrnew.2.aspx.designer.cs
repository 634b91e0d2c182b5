namespace ASP {
    public partial class querytohrnew_aspx : global::QueryToHR, System.Web.IHttpHandler {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblPage() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblPage = @__ctrl;
            global::System.Web.UI.TemplateControl @__parser = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblPage";
            #line 57203 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            
            @__ctrl.Text = "Label";
            
            #line default
            #line hidden
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=57203;designerDataConnector[3]=64;designerDataConnector[4]=false;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control267() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            global::System.Web.UI.TemplateControl @__parser = this;
            
            #line 57267 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__ctrl.Text = "\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                </div>\r\n                            ";
            
            #line default
            #line hidden
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=57267;designerDataConnector[3]=214;designerDataConnector[4]=true;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlPaging() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlPaging = @__ctrl;
            global::System.Web.UI.TemplateControl @__parser = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlPaging";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control253();
            global::System.Web.UI.WebControls.LinkButton @__ctrl2;
            @__ctrl2 = this.__BuildControllnkFirst();
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control255();
            global::System.Web.UI.WebControls.LinkButton @__ctrl4;
            @__ctrl4 = this.__BuildControllnkPrevious();
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control257();
            global::System.Web.UI.WebControls.DataList @__ctrl6;
            @__ctrl6 = this.__BuildControlRepeaterPaging();
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control262();
            global::System.Web.UI.WebControls.LinkButton @__ctrl8;
            @__ctrl8 = this.__BuildControllnkNext();
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control264();
            global::System.Web.UI.WebControls.LinkButton @__ctrl10;
            @__ctrl10 = this.__BuildControllnkLast();
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control266();
            global::System.Web.UI.WebControls.Label @__ctrl12;
            @__ctrl12 = this.__BuildControllblPage();
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.__BuildControl__control267();
            System.Web.UI.IParserAccessor @__parserAccessor = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 54930 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 54930 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 54930 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 54930 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 54930 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 54930 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 54930 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 54930 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            
            #line 54930 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl9);
            
            #line default
            #line hidden
            
            #line 54930 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl10);
            
            #line default
            #line hidden
            
            #line 54930 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl11);
            
            #line default
            #line hidden
            
            #line 54930 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl12);
            
            #line default
            #line hidden
            
            #line 54930 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl13);
            
            #line default
            #line hidden
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=54930;designerDataConnector[3]=2563;designerDataConnector[4]=false;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control268() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            global::System.Web.UI.TemplateControl @__parser = this;
            
            #line 57493 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__ctrl.Text = "\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n                ";
            
            #line default
            #line hidden
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=57493;designerDataConnector[3]=102;designerDataConnector[4]=true;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View __BuildControlListView() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.ListView = @__ctrl;
            global::System.Web.UI.TemplateControl @__parser = this;
            @__ctrl.ID = "ListView";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control14();
            global::System.Web.UI.WebControls.Menu @__ctrl2;
            @__ctrl2 = this.__BuildControlMenu1();
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control19();
            global::System.Web.UI.WebControls.Panel @__ctrl4;
            @__ctrl4 = this.__BuildControlpnlApprMenu();
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control35();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6;
            @__ctrl6 = this.__BuildControltrIsClosed();
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control38();
            global::System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.__BuildControllblErrMsg();
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control39();
            global::System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.__BuildControllblMsg();
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control40();
            global::System.Web.UI.WebControls.Label @__ctrl12;
            @__ctrl12 = this.__BuildControllblMsg1();
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.__BuildControl__control41();
            global::System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.__BuildControl__control42();
            global::System.Web.UI.WebControls.MultiView @__ctrl15;
            @__ctrl15 = this.__BuildControlMultiView2();
            global::System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.__BuildControl__control182();
            global::System.Web.UI.WebControls.Repeater @__ctrl17;
            @__ctrl17 = this.__BuildControlRepeater1();
            global::System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.__BuildControl__control252();
            global::System.Web.UI.WebControls.Panel @__ctrl19;
            @__ctrl19 = this.__BuildControlpnlPaging();
            global::System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.__BuildControl__control268();
            System.Web.UI.IParserAccessor @__parserAccessor = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 15582 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 15582 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 15582 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 15582 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 15582 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 15582 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 15582 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 15582 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            
            #line 15582 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl9);
            
            #line default
            #line hidden
            
            #line 15582 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl10);
            
            #line default
            #line hidden
            
            #line 15582 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl11);
            
            #line default
            #line hidden
            
            #line 15582 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl12);
            
            #line default
            #line hidden
            
            #line 15582 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl13);
            
            #line default
            #line hidden
            
            #line 15582 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl14);
            
            #line default
            #line hidden
            
            #line 15582 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl15);
            
            #line default
            #line hidden
            
            #line 15582 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl16);
            
            #line default
            #line hidden
            
            #line 15582 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl17);
            
            #line default
            #line hidden
            
            #line 15582 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl18);
            
            #line default
            #line hidden
            
            #line 15582 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl19);
            
            #line default
            #line hidden
            
            #line 15582 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl20);
            
            #line default
            #line hidden
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=15582;designerDataConnector[3]=42024;designerDataConnector[4]=false;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control269() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            global::System.Web.UI.TemplateControl @__parser = this;
            
            #line 57606 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__ctrl.Text = "\r\n                                ";
            
            #line default
            #line hidden
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=57606;designerDataConnector[3]=34;designerDataConnector[4]=true;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control270() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            global::System.Web.UI.TemplateControl @__parser = this;
            
            #line 57679 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__ctrl.Text = "\r\n                                    ";
            
            #line default
            #line hidden
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=57679;designerDataConnector[3]=38;designerDataConnector[4]=true;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control271() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            global::System.Web.UI.TemplateControl @__parser = this;
            
            #line 57768 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__ctrl.Text = "\r\n                                        <table>\r\n                                            ";
            
            #line default
            #line hidden
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=57768;designerDataConnector[3]=95;designerDataConnector[4]=true;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control272() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            global::System.Web.UI.TemplateControl @__parser = this;
            
            #line 58100 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__ctrl.Text = "\r\n\r\n                                            <tr>\r\n                                                <td rowspan=\"4\" style=\"vertical-align: top\" align=\"left\">\r\n                                                    ";
            
            #line default
            #line hidden
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=58100;designerDataConnector[3]=213;designerDataConnector[4]=true;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control273() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            global::System.Web.UI.TemplateControl @__parser = this;
            
            #line 58417 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__ctrl.Text = "\r\n                                                        ";
            
            #line default
            #line hidden
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=58417;designerDataConnector[3]=58;designerDataConnector[4]=true;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlltrDispPriority() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.ltrDispPriority = @__ctrl;
            global::System.Web.UI.TemplateControl @__parser = this;
            @__ctrl.ID = "ltrDispPriority";
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=58475;designerDataConnector[3]=63;designerDataConnector[4]=false;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control274() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            global::System.Web.UI.TemplateControl @__parser = this;
            
            #line 58538 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__ctrl.Text = "\r\n                                                    ";
            
            #line default
            #line hidden
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=58538;designerDataConnector[3]=54;designerDataConnector[4]=true;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControltdDispPriority() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.tdDispPriority = @__ctrl;
            global::System.Web.UI.TemplateControl @__parser = this;
            @__ctrl.ID = "tdDispPriority";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control273();
            global::System.Web.UI.WebControls.Literal @__ctrl2;
            @__ctrl2 = this.__BuildControlltrDispPriority();
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control274();
            System.Web.UI.IParserAccessor @__parserAccessor = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 58415 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 58415 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 58415 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 30px; vertical-align: middle; text-align: center");
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=58313;designerDataConnector[3]=285;designerDataConnector[4]=false;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control275() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            global::System.Web.UI.TemplateControl @__parser = this;
            
            #line 58598 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__ctrl.Text = "\r\n                                                </td>\r\n                                                <td>Req. Id:\r\n                                                    ";
            
            #line default
            #line hidden
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=58598;designerDataConnector[3]=171;designerDataConnector[4]=true;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDisHRQueryId() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDisHRQueryId = @__ctrl;
            global::System.Web.UI.TemplateControl @__parser = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDisHRQueryId";
            @__ctrl.Font.Size = new global::System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(12, global::System.Web.UI.WebControls.UnitType.Point));
            #line 58769 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            
            @__ctrl.Text = "";
            
            #line default
            #line hidden
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=58769;designerDataConnector[3]=84;designerDataConnector[4]=false;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control276() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            global::System.Web.UI.TemplateControl @__parser = this;
            
            #line 58853 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__ctrl.Text = "\r\n                                                    <br />\r\n                                                    ";
            
            #line default
            #line hidden
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=58853;designerDataConnector[3]=114;designerDataConnector[4]=true;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDispQuerySub() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDispQuerySub = @__ctrl;
            global::System.Web.UI.TemplateControl @__parser = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDispQuerySub";
            @__ctrl.Font.Size = new global::System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(12, global::System.Web.UI.WebControls.UnitType.Point));
            #line 58967 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            
            @__ctrl.Text = "";
            
            #line default
            #line hidden
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=58967;designerDataConnector[3]=84;designerDataConnector[4]=false;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control277() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            global::System.Web.UI.TemplateControl @__parser = this;
            
            #line 59051 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__ctrl.Text = "\r\n                                                    ";
            
            #line default
            #line hidden
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=59051;designerDataConnector[3]=54;designerDataConnector[4]=true;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlImage __BuildControlimgDispAttachment() {
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlImage();
            this.imgDispAttachment = @__ctrl;
            global::System.Web.UI.TemplateControl @__parser = this;
            @__ctrl.Src = "images/PushpinHS.png";
            @__ctrl.ID = "imgDispAttachment";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 14px; width: 14px");
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=59105;designerDataConnector[3]=106;designerDataConnector[4]=false;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control278() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            global::System.Web.UI.TemplateControl @__parser = this;
            
            #line 59211 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__ctrl.Text = "\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    ";
            
            #line default
            #line hidden
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=59211;designerDataConnector[3]=264;designerDataConnector[4]=true;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlltrDispPosted() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.ltrDispPosted = @__ctrl;
            global::System.Web.UI.TemplateControl @__parser = this;
            @__ctrl.ID = "ltrDispPosted";
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=59475;designerDataConnector[3]=61;designerDataConnector[4]=false;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control279() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            global::System.Web.UI.TemplateControl @__parser = this;
            
            #line 59536 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__ctrl.Text = "\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    ";
            
            #line default
            #line hidden
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=59536;designerDataConnector[3]=264;designerDataConnector[4]=true;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlltrDispCategory() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.ltrDispCategory = @__ctrl;
            global::System.Web.UI.TemplateControl @__parser = this;
            @__ctrl.ID = "ltrDispCategory";
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=59800;designerDataConnector[3]=63;designerDataConnector[4]=false;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control280() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            global::System.Web.UI.TemplateControl @__parser = this;
            
            #line 59863 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__ctrl.Text = "\r\n                                                    ";
            
            #line default
            #line hidden
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=59863;designerDataConnector[3]=54;designerDataConnector[4]=true;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlltrDispSubCategory() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.ltrDispSubCategory = @__ctrl;
            global::System.Web.UI.TemplateControl @__parser = this;
            @__ctrl.ID = "ltrDispSubCategory";
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=59917;designerDataConnector[3]=66;designerDataConnector[4]=false;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control281() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            global::System.Web.UI.TemplateControl @__parser = this;
            
            #line 59983 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__ctrl.Text = "\r\n                                                    ";
            
            #line default
            #line hidden
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=59983;designerDataConnector[3]=54;designerDataConnector[4]=true;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlltrDispBranch() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.ltrDispBranch = @__ctrl;
            global::System.Web.UI.TemplateControl @__parser = this;
            @__ctrl.ID = "ltrDispBranch";
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=60037;designerDataConnector[3]=61;designerDataConnector[4]=false;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control282() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            global::System.Web.UI.TemplateControl @__parser = this;
            
            #line 60098 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__ctrl.Text = "\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    ";
            
            #line default
            #line hidden
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=60098;designerDataConnector[3]=264;designerDataConnector[4]=true;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlltrDispAttachCaption() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.ltrDispAttachCaption = @__ctrl;
            global::System.Web.UI.TemplateControl @__parser = this;
            @__ctrl.ID = "ltrDispAttachCaption";
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=60362;designerDataConnector[3]=68;designerDataConnector[4]=false;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control283() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            global::System.Web.UI.TemplateControl @__parser = this;
            
            #line 60430 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__ctrl.Text = "\r\n                                                    ";
            
            #line default
            #line hidden
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=60430;designerDataConnector[3]=54;designerDataConnector[4]=true;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControllnkDispQueAttachFile() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.lnkDispQueAttachFile = @__ctrl;
            global::System.Web.UI.TemplateControl @__parser = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnkDispQueAttachFile";
            @__ctrl.CssClass = "DocLink";
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=60484;designerDataConnector[3]=91;designerDataConnector[4]=false;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control284() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            global::System.Web.UI.TemplateControl @__parser = this;
            
            #line 60575 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__ctrl.Text = "\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                        ";
            
            #line default
            #line hidden
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=60575;designerDataConnector[3]=198;designerDataConnector[4]=true;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control285() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            global::System.Web.UI.TemplateControl @__parser = this;
            
            #line 60823 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__ctrl.Text = "\r\n                                            <table width=\"100%\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\">\r\n                                                <tr>\r\n                                                    <td style=\"width: 33px\"></td>\r\n                                                    <td style=\"background-color: #FFFFF9; padding-left: 6px; border-top-width: thin; border-top-style: solid; border-top-color: #F5F5F5; border-left-width: thin; border-left-style: solid; border-left-color: #F5F5F5; padding-top: 4px\">\r\n                                                        ";
            
            #line default
            #line hidden
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=60823;designerDataConnector[3]=588;designerDataConnector[4]=true;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlltrDispCloseDt() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.ltrDispCloseDt = @__ctrl;
            global::System.Web.UI.TemplateControl @__parser = this;
            @__ctrl.ID = "ltrDispCloseDt";
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=61411;designerDataConnector[3]=62;designerDataConnector[4]=false;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control286() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            global::System.Web.UI.TemplateControl @__parser = this;
            
            #line 61473 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__ctrl.Text = "\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td style=\"width: 33px\"></td>\r\n                                                    <td style=\"background-color: #FFFFF9; padding-left: 6px; padding-top: 7px; border-left-width: thin; border-left-style: solid; border-left-color: #F5F5F5; padding-bottom: 4px\">\r\n                                                        <div style=\"width: 650px\">\r\n                                                            ";
            
            #line default
            #line hidden
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=61473;designerDataConnector[3]=626;designerDataConnector[4]=true;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlltrDispCloseRemark() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.ltrDispCloseRemark = @__ctrl;
            global::System.Web.UI.TemplateControl @__parser = this;
            @__ctrl.ID = "ltrDispCloseRemark";
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=62099;designerDataConnector[3]=66;designerDataConnector[4]=false;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control287() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            global::System.Web.UI.TemplateControl @__parser = this;
            
            #line 62165 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__ctrl.Text = "\r\n                                                        </div>\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        ";
            
            #line default
            #line hidden
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=62165;designerDataConnector[3]=274;designerDataConnector[4]=true;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlDispQueryClosed() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlDispQueryClosed = @__ctrl;
            global::System.Web.UI.TemplateControl @__parser = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlDispQueryClosed";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control285();
            global::System.Web.UI.WebControls.Literal @__ctrl2;
            @__ctrl2 = this.__BuildControlltrDispCloseDt();
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control286();
            global::System.Web.UI.WebControls.Literal @__ctrl4;
            @__ctrl4 = this.__BuildControlltrDispCloseRemark();
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control287();
            System.Web.UI.IParserAccessor @__parserAccessor = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 60773 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 60773 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 60773 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 60773 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 60773 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=60773;designerDataConnector[3]=1678;designerDataConnector[4]=false;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control288() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            global::System.Web.UI.TemplateControl @__parser = this;
            
            #line 62451 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__ctrl.Text = "\r\n                                        <table width=\"100%\" style=\"border-top-width: thin; border-top-style: solid; border-top-color: #E0E0E0;\">\r\n                                            <tr>\r\n                                                <td colspan=\"2\" style=\"height: 10px\"></td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                ";
            
            #line default
            #line hidden
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=62451;designerDataConnector[3]=439;designerDataConnector[4]=true;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control289() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            global::System.Web.UI.TemplateControl @__parser = this;
            
            #line 62979 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__ctrl.Text = "\r\n                                                <td align=\"left\">\r\n                                                    <div style=\"width: 650px\">\r\n                                                        ";
            
            #line default
            #line hidden
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=62979;designerDataConnector[3]=205;designerDataConnector[4]=true;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlltrDispQueryDesc() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.ltrDispQueryDesc = @__ctrl;
            global::System.Web.UI.TemplateControl @__parser = this;
            @__ctrl.ID = "ltrDispQueryDesc";
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=63184;designerDataConnector[3]=64;designerDataConnector[4]=false;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control290() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            global::System.Web.UI.TemplateControl @__parser = this;
            
            #line 63248 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__ctrl.Text = "\r\n                                                    </div>\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td colspan=\"2\" style=\"height: 10px\"></td>\r\n                                            </tr>\r\n                                        </table>\r\n                                        <table width=\"100%\">\r\n                                            <tr>\r\n                                                ";
            
            #line default
            #line hidden
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=63248;designerDataConnector[3]=571;designerDataConnector[4]=true;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control291() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            global::System.Web.UI.TemplateControl @__parser = this;
            
            #line 63907 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__ctrl.Text = "\r\n                                                <td style=\"padding-left: 0px\">\r\n                                                    ";
            
            #line default
            #line hidden
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=63907;designerDataConnector[3]=134;designerDataConnector[4]=true;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control293() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            global::System.Web.UI.TemplateControl @__parser = this;
            
            #line 64465 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__ctrl.Text = "\r\n                                                            <table border=\"0\" cellpadding=\"0\" cellspacing=\"0\">\r\n                                                                <tr>\r\n                                                                    <td style=\"padding-left: 0px\">\r\n                                                                        ";
            @__ctrl.TemplateControl = this;
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=64465;designerDataConnector[3]=356;designerDataConnector[4]=true;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control295() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            global::System.Web.UI.TemplateControl @__parser = this;
            
            #line 64922 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__ctrl.Text = "\r\n                                                                            ";
            
            #line default
            #line hidden
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=64922;designerDataConnector[3]=78;designerDataConnector[4]=true;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControl__control296() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            global::System.Web.UI.TemplateControl @__parser = this;
            @__ctrl.ID = "ltrRPriority";
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=65000;designerDataConnector[3]=60;designerDataConnector[4]=false;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control297() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            global::System.Web.UI.TemplateControl @__parser = this;
            
            #line 65060 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__ctrl.Text = "\r\n                                                                        ";
            
            #line default
            #line hidden
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=65060;designerDataConnector[3]=74;designerDataConnector[4]=true;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control294() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            global::System.Web.UI.TemplateControl @__parser = this;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tdRPriority";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control295();
            global::System.Web.UI.WebControls.Literal @__ctrl2;
            @__ctrl2 = this.__BuildControl__control296();
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control297();
            global::System.Web.UI.IParserAccessor @__parserAccessor = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 64821 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 64821 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 64821 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__parserAccessor.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 30px; vertical-align: middle; text-align: center");
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=64821;designerDataConnector[3]=319;designerDataConnector[4]=false;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control298() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            global::System.Web.UI.TemplateControl @__parser = this;
            
            #line 65140 "D:\Spine_Stable\Spine\QueryToHRNew.aspx"
            @__ctrl.Text = "\r\n                                                                    </td>\r\n                                                                    <td>\r\n                                                                        ";
            @__ctrl.TemplateControl = this;
object[] designerDataConnector=new object[5];designerDataConnector[0]=@__ctrl;designerDataConnector[2]=65140;designerDataConnector[3]=223;designerDataConnector[4]=true;
__PageInspector_SetTraceData(designerDataConnector);
            return @__ctrl;
        }
    }
}
#pragma warning restore 1591
