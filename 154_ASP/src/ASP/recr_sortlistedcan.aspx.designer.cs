namespace ASP
{
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class recr_sortlistedcan_aspx : global::SortlistedCan, System.Web.IHttpHandler {
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </span>\r\n                                                    </div>\r\n                                                    <div class=\"font11\">Applies</div>\r\n                                                </div>\r\n                                                <div class=\"col-xs-2 m-t-md vacancyInfo\">\r\n                                                    <div class=\"text-Center bgCircle\">\r\n                                                        <span class=\"spnClass\">\r\n                                                            ");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblHrShort() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblHrShort = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "lblHrShort";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </span>\r\n                                                    </div>\r\n                                                    <div class=\"font11\">\r\n                                                        Shortlists HR\r\n                                                    </div>\r\n                                                </div>\r\n                                                <div class=\"col-xs-2 m-t-md vacancyInfo\">\r\n                                                    <div class=\"text-Center bgCircle\">\r\n                                                        <span class=\"spnClass\">\r\n                                                            ");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblReqshort() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblReqshort = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "lblReqshort";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </span>\r\n                                                    </div>\r\n                                                    <div class=\"font11\">\r\n                                                        Shortlists Requester\r\n                                                    </div>\r\n                                                </div>\r\n                                                <div class=\"col-xs-2 m-t-md vacancyInfo\">\r\n                                                    <div class=\"text-Center bgCircle\">\r\n                                                        <span class=\"spnClass\">\r\n                                                            ");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblOffer() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblOffer = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "lblOffer";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </span>\r\n                                                    </div>\r\n                                                    <div class=\"font11\">Offers </div>\r\n                                                </div>\r\n                                                <div class=\"col-xs-2 m-t-md vacancyInfo\">\r\n                                                    <div class=\"text-Center bgCircle\">\r\n                                                        <span class=\"spnClass\">\r\n                                                            ");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblJoin() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblJoin = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "lblJoin";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </span>\r\n                                                    </div>\r\n                                                    <div class=\"font11\">Joins </div>\r\n                                                </div>\r\n                                                ");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                <div class=\"col-xs-2 m-t-md vacancyInfo\">\r\n                                                    <div class=\"text-Center bgCircle\">\r\n                                                        <span class=\"spnClass\">\r\n                                                            ");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblVacantPost() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblVacantPost = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "lblVacantPost";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </span>\r\n                                                    </div>\r\n                                                    <div class=\"font11\">Vacant Post </div>\r\n                                                </div>\r\n                                            </div>\r\n                                        ");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdSummary() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdSummary = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ID = "tdSummary";

            @__ctrl.RowSpan = 4;

            @__ctrl.Width = "55%";

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(this.__BuildControl__control18());
            __parser.AddParsedSubObject(this.__BuildControllblGoodProf());
            __parser.AddParsedSubObject(this.__BuildControl__control19());
            __parser.AddParsedSubObject(this.__BuildControl__control20());
            __parser.AddParsedSubObject(this.__BuildControllblNoPost());
            __parser.AddParsedSubObject(this.__BuildControl__control21());
            __parser.AddParsedSubObject(this.__BuildControllblAppliedCnt());
            __parser.AddParsedSubObject(this.__BuildControl__control22());
            __parser.AddParsedSubObject(this.__BuildControllblHrShort());
            __parser.AddParsedSubObject(this.__BuildControl__control23());
            __parser.AddParsedSubObject(this.__BuildControllblReqshort());
            __parser.AddParsedSubObject(this.__BuildControl__control24());
            __parser.AddParsedSubObject(this.__BuildControllblOffer());
            __parser.AddParsedSubObject(this.__BuildControl__control25());
            __parser.AddParsedSubObject(this.__BuildControllblJoin());
            __parser.AddParsedSubObject(this.__BuildControl__control26());
            __parser.AddParsedSubObject(this.__BuildControl__control27());
            __parser.AddParsedSubObject(this.__BuildControllblVacantPost());
            __parser.AddParsedSubObject(this.__BuildControl__control28());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td class=\"tdAlignTop\">Candidate Status\r\n                                        </td>\r\n                                        <td class=\"tdNoLeft\" colspan=\"4\">\r\n                                            ");

            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlcboFilter() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.cboFilter = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);


            @__ctrl.ID = "cboFilter";


            @__ctrl.AutoPostBack = true;

            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cboFilter_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    ");

            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            <table>\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbl1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl1 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "lbl1";

            @__ctrl.Text = "Search for :";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlcboFields() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.cboFields = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this.Page);


            @__ctrl.ID = "cboFields";


            @__ctrl.AutoPostBack = true;

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "margin-left: 25px;");

            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cboFields_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel25() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label25 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "Label25";

            @__ctrl.Text = "=";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpOperator() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpOperator = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this.Page);


            @__ctrl.ID = "drpOperator";

            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSearch() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSearch = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this.Page);


            @__ctrl.ID = "txtSearch";


            @__ctrl.AutoPostBack = true;


            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(380);

            @__ctrl.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton1() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton1 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this.Page);


            @__ctrl.ID = "ImageButton1";

            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(99)))), ((int)(((byte)(194)))));

            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;


            @__ctrl.ImageUrl = "../Images/go.png";

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: middle; text-align: left");


            @__ctrl.ToolTip = "Refresh";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td></td>\r\n                                    <td></td>\r\n                                    <td></td>\r\n                                    <td>\r\n                                        ");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "Label4";

            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));

            @__ctrl.Text = "*  To filter dates, use MM/dd/yy format to get best result.";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td></td>\r\n                                </tr>\r\n                            </table>\r\n                        ");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View __BuildControlView4() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.View4 = @__ctrl;

            @__ctrl.ID = "View4";

            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = __BuildControl__control32();
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = __BuildControllbl1();
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = __BuildControl__control33();
            System.Web.UI.WebControls.DropDownList __ctrl4;
            __ctrl4 = __BuildControlcboFields();
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = __BuildControl__control34();
            System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = __BuildControlLabel25();
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = __BuildControl__control35();
            System.Web.UI.WebControls.DropDownList __ctrl8;
            __ctrl8 = __BuildControldrpOperator();
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = __BuildControl__control36();
            System.Web.UI.WebControls.TextBox __ctrl10;
            __ctrl10 = __BuildControltxtSearch();
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = __BuildControl__control37();
            System.Web.UI.WebControls.ImageButton __ctrl12;
            __ctrl12 = __BuildControlImageButton1();
            System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = __BuildControl__control38();
            System.Web.UI.WebControls.Label __ctrl14;
            __ctrl14 = __BuildControlLabel4();
            System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = __BuildControl__control39();
            System.Web.UI.WebControls.View __parser = ((System.Web.UI.WebControls.View)(@__ctrl));
            System.Web.UI.IParserAccessor __parser2 = ((System.Web.UI.IParserAccessor)(__parser));

            __parser2.AddParsedSubObject(__ctrl1);
            __parser2.AddParsedSubObject(__ctrl2);
            __parser2.AddParsedSubObject(__ctrl3);
            __parser2.AddParsedSubObject(__ctrl4);
            __parser2.AddParsedSubObject(__ctrl5);
            __parser2.AddParsedSubObject(__ctrl6);
            __parser2.AddParsedSubObject(__ctrl7);
            __parser2.AddParsedSubObject(__ctrl8);
            __parser2.AddParsedSubObject(__ctrl9);
            __parser2.AddParsedSubObject(__ctrl10);
            __parser2.AddParsedSubObject(__ctrl11);
            __parser2.AddParsedSubObject(__ctrl12);
            __parser2.AddParsedSubObject(__ctrl13);
            __parser2.AddParsedSubObject(__ctrl14);
            __parser2.AddParsedSubObject(__ctrl15);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MultiView __BuildControlMultiView2() {
            System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MultiView();
            this.MultiView2 = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ID = "MultiView2";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = __BuildControl__control31();
            __parser.AddParsedSubObject(__ctrl1);

            System.Web.UI.WebControls.View __ctrl2;
            __ctrl2 = __BuildControlView4();
            __parser.AddParsedSubObject(__ctrl2);

            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = __BuildControl__control40();
            __parser.AddParsedSubObject(__ctrl3);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    <hr />\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    ");

            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        <div class=\"container-table100\">\r\n                            <div class=\"wrap-table100\">\r\n                                <div class=\"table100 ver1 m-b-110\">\r\n                                    ");
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control43(System.Web.UI.WebControls.TableItemStyle __ctrl ) {

            __ctrl.BackColor = System.Drawing.Color.White;

            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control44(System.Web.UI.WebControls.TableItemStyle __ctrl ) {

            __ctrl.CssClass = "tablerow";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");

            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control49() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);


            @__ctrl.ID = "chkAll";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");

            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");

            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");

            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control47(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = __BuildControl__control48();
            __parser.AddParsedSubObject(__ctrl1);

            System.Web.UI.WebControls.CheckBox __ctrl2;
            __ctrl2 = __BuildControl__control49();
            __parser.AddParsedSubObject(__ctrl2);

            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = __BuildControl__control50();
            __parser.AddParsedSubObject(__ctrl3);

            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = __BuildControl__control51();
            __parser.AddParsedSubObject(__ctrl4);

            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = __BuildControl__control52();
            __parser.AddParsedSubObject(__ctrl5);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");

            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control55() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);


            @__ctrl.ID = "chkItem";


            @__ctrl.CssClass = "chkSelectChild";
            return @__ctrl;
        }
    }
}
