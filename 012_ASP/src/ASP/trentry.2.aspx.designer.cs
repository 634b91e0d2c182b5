namespace ASP
{
    
    
    public partial class traveldesk_trentry_aspx : global::TREntry, System.Web.IHttpHandler {
        
        private global::System.Web.UI.WebControls.Panel __BuildControlpnl1() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnl1";
            @__ctrl.Enabled = true;
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control61();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl2 = this.__BuildControltrTourNotes();
            @__parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control65();
            @__parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControllblReqCaption();
            @__parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control66();
            @__parser.AddParsedSubObject(__ctrl5);
            global::System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControllblRequestID();
            @__parser.AddParsedSubObject(__ctrl6);
            global::System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control67();
            @__parser.AddParsedSubObject(__ctrl7);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl8 = this.__BuildControltrTourCode();
            @__parser.AddParsedSubObject(__ctrl8);
            global::System.Web.UI.LiteralControl __ctrl9 = this.__BuildControl__control78();
            @__parser.AddParsedSubObject(__ctrl9);
            global::System.Web.UI.WebControls.Label __ctrl10 = this.__BuildControllblTourNotes();
            @__parser.AddParsedSubObject(__ctrl10);
            global::System.Web.UI.LiteralControl __ctrl11 = this.__BuildControl__control79();
            @__parser.AddParsedSubObject(__ctrl11);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl12 = this.__BuildControltrTourGrid();
            @__parser.AddParsedSubObject(__ctrl12);
            global::System.Web.UI.LiteralControl __ctrl13 = this.__BuildControl__control89();
            @__parser.AddParsedSubObject(__ctrl13);
            global::System.Web.UI.WebControls.Label __ctrl14 = this.__BuildControlLabel1();
            @__parser.AddParsedSubObject(__ctrl14);
            global::System.Web.UI.LiteralControl __ctrl15 = this.__BuildControl__control90();
            @__parser.AddParsedSubObject(__ctrl15);
            global::System.Web.UI.WebControls.RadioButtonList __ctrl16 = this.__BuildControlrblJourneyMode();
            @__parser.AddParsedSubObject(__ctrl16);
            global::System.Web.UI.LiteralControl __ctrl17 = this.__BuildControl__control94();
            @__parser.AddParsedSubObject(__ctrl17);
            global::System.Web.UI.WebControls.Label __ctrl18 = this.__BuildControllblReqDate();
            @__parser.AddParsedSubObject(__ctrl18);
            global::System.Web.UI.LiteralControl __ctrl19 = this.__BuildControl__control95();
            @__parser.AddParsedSubObject(__ctrl19);
            global::System.Web.UI.WebControls.TextBox __ctrl20 = this.__BuildControltxtReqDate();
            @__parser.AddParsedSubObject(__ctrl20);
            global::System.Web.UI.LiteralControl __ctrl21 = this.__BuildControl__control96();
            @__parser.AddParsedSubObject(__ctrl21);
            global::System.Web.UI.WebControls.Label __ctrl22 = this.__BuildControllblTraGrpHead();
            @__parser.AddParsedSubObject(__ctrl22);
            global::System.Web.UI.LiteralControl __ctrl23 = this.__BuildControl__control97();
            @__parser.AddParsedSubObject(__ctrl23);
            global::System.Web.UI.WebControls.Label __ctrl24 = this.__BuildControllblTravelGroup();
            @__parser.AddParsedSubObject(__ctrl24);
            global::System.Web.UI.LiteralControl __ctrl25 = this.__BuildControl__control98();
            @__parser.AddParsedSubObject(__ctrl25);
            global::System.Web.UI.WebControls.Label __ctrl26 = this.__BuildControllblTCategory();
            @__parser.AddParsedSubObject(__ctrl26);
            global::System.Web.UI.LiteralControl __ctrl27 = this.__BuildControl__control99();
            @__parser.AddParsedSubObject(__ctrl27);
            global::System.Web.UI.WebControls.DropDownList __ctrl28 = this.__BuildControldrpTCategory();
            @__parser.AddParsedSubObject(__ctrl28);
            global::System.Web.UI.LiteralControl __ctrl29 = this.__BuildControl__control100();
            @__parser.AddParsedSubObject(__ctrl29);
            global::System.Web.UI.WebControls.Label __ctrl30 = this.__BuildControllblMode();
            @__parser.AddParsedSubObject(__ctrl30);
            global::System.Web.UI.LiteralControl __ctrl31 = this.__BuildControl__control101();
            @__parser.AddParsedSubObject(__ctrl31);
            global::System.Web.UI.WebControls.DropDownList __ctrl32 = this.__BuildControldrpTMode();
            @__parser.AddParsedSubObject(__ctrl32);
            global::System.Web.UI.LiteralControl __ctrl33 = this.__BuildControl__control102();
            @__parser.AddParsedSubObject(__ctrl33);
            global::System.Web.UI.WebControls.Label __ctrl34 = this.__BuildControllblFdays();
            @__parser.AddParsedSubObject(__ctrl34);
            global::System.Web.UI.LiteralControl __ctrl35 = this.__BuildControl__control103();
            @__parser.AddParsedSubObject(__ctrl35);
            global::System.Web.UI.WebControls.Label __ctrl36 = this.__BuildControllblTdays();
            @__parser.AddParsedSubObject(__ctrl36);
            global::System.Web.UI.LiteralControl __ctrl37 = this.__BuildControl__control104();
            @__parser.AddParsedSubObject(__ctrl37);
            global::System.Web.UI.WebControls.Label __ctrl38 = this.__BuildControllblFrom();
            @__parser.AddParsedSubObject(__ctrl38);
            global::System.Web.UI.LiteralControl __ctrl39 = this.__BuildControl__control105();
            @__parser.AddParsedSubObject(__ctrl39);
            global::System.Web.UI.WebControls.TextBox __ctrl40 = this.__BuildControltxtFromDt();
            @__parser.AddParsedSubObject(__ctrl40);
            global::System.Web.UI.LiteralControl __ctrl41 = this.__BuildControl__control106();
            @__parser.AddParsedSubObject(__ctrl41);
            global::System.Web.UI.WebControls.ImageButton __ctrl42 = this.__BuildControlimgFrom();
            @__parser.AddParsedSubObject(__ctrl42);
            global::System.Web.UI.LiteralControl __ctrl43 = this.__BuildControl__control107();
            @__parser.AddParsedSubObject(__ctrl43);
            global::AjaxControlToolkit.CalendarExtender __ctrl44 = this.__BuildControlCalendarExtender1();
            @__parser.AddParsedSubObject(__ctrl44);
            global::System.Web.UI.LiteralControl __ctrl45 = this.__BuildControl__control108();
            @__parser.AddParsedSubObject(__ctrl45);
            global::System.Web.UI.WebControls.Label __ctrl46 = this.__BuildControllblTo();
            @__parser.AddParsedSubObject(__ctrl46);
            global::System.Web.UI.LiteralControl __ctrl47 = this.__BuildControl__control109();
            @__parser.AddParsedSubObject(__ctrl47);
            global::System.Web.UI.WebControls.TextBox __ctrl48 = this.__BuildControltxtToDt();
            @__parser.AddParsedSubObject(__ctrl48);
            global::System.Web.UI.LiteralControl __ctrl49 = this.__BuildControl__control110();
            @__parser.AddParsedSubObject(__ctrl49);
            global::System.Web.UI.WebControls.ImageButton __ctrl50 = this.__BuildControlimgTo();
            @__parser.AddParsedSubObject(__ctrl50);
            global::System.Web.UI.LiteralControl __ctrl51 = this.__BuildControl__control111();
            @__parser.AddParsedSubObject(__ctrl51);
            global::AjaxControlToolkit.CalendarExtender __ctrl52 = this.__BuildControlCalendarExtender2();
            @__parser.AddParsedSubObject(__ctrl52);
            global::System.Web.UI.LiteralControl __ctrl53 = this.__BuildControl__control112();
            @__parser.AddParsedSubObject(__ctrl53);
            global::System.Web.UI.WebControls.Label __ctrl54 = this.__BuildControllblFrmTime();
            @__parser.AddParsedSubObject(__ctrl54);
            global::System.Web.UI.LiteralControl __ctrl55 = this.__BuildControl__control113();
            @__parser.AddParsedSubObject(__ctrl55);
            global::System.Web.UI.WebControls.TextBox __ctrl56 = this.__BuildControltxtFromTime();
            @__parser.AddParsedSubObject(__ctrl56);
            global::System.Web.UI.LiteralControl __ctrl57 = this.__BuildControl__control114();
            @__parser.AddParsedSubObject(__ctrl57);
            global::System.Web.UI.WebControls.Label __ctrl58 = this.__BuildControllblTimeDisp1();
            @__parser.AddParsedSubObject(__ctrl58);
            global::System.Web.UI.LiteralControl __ctrl59 = this.__BuildControl__control115();
            @__parser.AddParsedSubObject(__ctrl59);
            global::System.Web.UI.WebControls.Label __ctrl60 = this.__BuildControllblToTime();
            @__parser.AddParsedSubObject(__ctrl60);
            global::System.Web.UI.LiteralControl __ctrl61 = this.__BuildControl__control116();
            @__parser.AddParsedSubObject(__ctrl61);
            global::System.Web.UI.WebControls.TextBox __ctrl62 = this.__BuildControltxtToTime();
            @__parser.AddParsedSubObject(__ctrl62);
            global::System.Web.UI.LiteralControl __ctrl63 = this.__BuildControl__control117();
            @__parser.AddParsedSubObject(__ctrl63);
            global::System.Web.UI.WebControls.Label __ctrl64 = this.__BuildControllblTimeDisp2();
            @__parser.AddParsedSubObject(__ctrl64);
            global::System.Web.UI.LiteralControl __ctrl65 = this.__BuildControl__control118();
            @__parser.AddParsedSubObject(__ctrl65);
            global::System.Web.UI.WebControls.Label __ctrl66 = this.__BuildControllblPreferedMode();
            @__parser.AddParsedSubObject(__ctrl66);
            global::System.Web.UI.LiteralControl __ctrl67 = this.__BuildControl__control119();
            @__parser.AddParsedSubObject(__ctrl67);
            global::System.Web.UI.WebControls.DropDownList __ctrl68 = this.__BuildControlddlMode();
            @__parser.AddParsedSubObject(__ctrl68);
            global::System.Web.UI.LiteralControl __ctrl69 = this.__BuildControl__control125();
            @__parser.AddParsedSubObject(__ctrl69);
            global::System.Web.UI.WebControls.Label __ctrl70 = this.__BuildControlLabel14();
            @__parser.AddParsedSubObject(__ctrl70);
            global::System.Web.UI.LiteralControl __ctrl71 = this.__BuildControl__control126();
            @__parser.AddParsedSubObject(__ctrl71);
            global::System.Web.UI.WebControls.DropDownList __ctrl72 = this.__BuildControldrpTravelType();
            @__parser.AddParsedSubObject(__ctrl72);
            global::System.Web.UI.LiteralControl __ctrl73 = this.__BuildControl__control127();
            @__parser.AddParsedSubObject(__ctrl73);
            global::System.Web.UI.WebControls.TextBox __ctrl74 = this.__BuildControllTravelName();
            @__parser.AddParsedSubObject(__ctrl74);
            global::System.Web.UI.LiteralControl __ctrl75 = this.__BuildControl__control128();
            @__parser.AddParsedSubObject(__ctrl75);
            global::System.Web.UI.WebControls.ImageButton __ctrl76 = this.__BuildControlImageButton1();
            @__parser.AddParsedSubObject(__ctrl76);
            global::System.Web.UI.LiteralControl __ctrl77 = this.__BuildControl__control129();
            @__parser.AddParsedSubObject(__ctrl77);
            global::System.Web.UI.WebControls.Label __ctrl78 = this.__BuildControlLabel6();
            @__parser.AddParsedSubObject(__ctrl78);
            global::System.Web.UI.LiteralControl __ctrl79 = this.__BuildControl__control130();
            @__parser.AddParsedSubObject(__ctrl79);
            global::System.Web.UI.WebControls.DropDownList __ctrl80 = this.__BuildControldrpFromCity();
            @__parser.AddParsedSubObject(__ctrl80);
            global::System.Web.UI.LiteralControl __ctrl81 = this.__BuildControl__control131();
            @__parser.AddParsedSubObject(__ctrl81);
            global::System.Web.UI.WebControls.Label __ctrl82 = this.__BuildControlLabel16();
            @__parser.AddParsedSubObject(__ctrl82);
            global::System.Web.UI.LiteralControl __ctrl83 = this.__BuildControl__control132();
            @__parser.AddParsedSubObject(__ctrl83);
            global::System.Web.UI.WebControls.TextBox __ctrl84 = this.__BuildControllCityType();
            @__parser.AddParsedSubObject(__ctrl84);
            global::System.Web.UI.LiteralControl __ctrl85 = this.__BuildControl__control133();
            @__parser.AddParsedSubObject(__ctrl85);
            global::System.Web.UI.WebControls.DropDownList __ctrl86 = this.__BuildControldrpToCity();
            @__parser.AddParsedSubObject(__ctrl86);
            global::System.Web.UI.LiteralControl __ctrl87 = this.__BuildControl__control134();
            @__parser.AddParsedSubObject(__ctrl87);
            global::System.Web.UI.WebControls.ImageButton __ctrl88 = this.__BuildControlImageButton2();
            @__parser.AddParsedSubObject(__ctrl88);
            global::System.Web.UI.LiteralControl __ctrl89 = this.__BuildControl__control135();
            @__parser.AddParsedSubObject(__ctrl89);
            global::System.Web.UI.LiteralControl __ctrl90 = this.__BuildControl__control136();
            @__parser.AddParsedSubObject(__ctrl90);
            global::System.Web.UI.WebControls.Label __ctrl91 = this.__BuildControllblTLocation();
            @__parser.AddParsedSubObject(__ctrl91);
            global::System.Web.UI.LiteralControl __ctrl92 = this.__BuildControl__control137();
            @__parser.AddParsedSubObject(__ctrl92);
            global::System.Web.UI.WebControls.TextBox __ctrl93 = this.__BuildControltxtTLocation();
            @__parser.AddParsedSubObject(__ctrl93);
            global::System.Web.UI.LiteralControl __ctrl94 = this.__BuildControl__control138();
            @__parser.AddParsedSubObject(__ctrl94);
            global::System.Web.UI.WebControls.Label __ctrl95 = this.__BuildControllblTravelPurpose();
            @__parser.AddParsedSubObject(__ctrl95);
            global::System.Web.UI.LiteralControl __ctrl96 = this.__BuildControl__control139();
            @__parser.AddParsedSubObject(__ctrl96);
            global::System.Web.UI.WebControls.TextBox __ctrl97 = this.__BuildControltxtTPurpose();
            @__parser.AddParsedSubObject(__ctrl97);
            global::System.Web.UI.LiteralControl __ctrl98 = this.__BuildControl__control140();
            @__parser.AddParsedSubObject(__ctrl98);
            global::System.Web.UI.WebControls.Panel __ctrl99 = this.__BuildControlpnlTvlOptions();
            @__parser.AddParsedSubObject(__ctrl99);
            global::System.Web.UI.LiteralControl __ctrl100 = this.__BuildControl__control179();
            @__parser.AddParsedSubObject(__ctrl100);
            global::System.Web.UI.WebControls.Panel __ctrl101 = this.__BuildControlpnlReporting();
            @__parser.AddParsedSubObject(__ctrl101);
            global::System.Web.UI.LiteralControl __ctrl102 = this.__BuildControl__control196();
            @__parser.AddParsedSubObject(__ctrl102);
            global::System.Web.UI.WebControls.Panel __ctrl103 = this.__BuildControlpnlODDates();
            @__parser.AddParsedSubObject(__ctrl103);
            global::System.Web.UI.LiteralControl __ctrl104 = this.__BuildControl__control207();
            @__parser.AddParsedSubObject(__ctrl104);
            global::System.Web.UI.WebControls.Label __ctrl105 = this.__BuildControllblRemark();
            @__parser.AddParsedSubObject(__ctrl105);
            global::System.Web.UI.LiteralControl __ctrl106 = this.__BuildControl__control208();
            @__parser.AddParsedSubObject(__ctrl106);
            global::System.Web.UI.WebControls.TextBox __ctrl107 = this.__BuildControltxtRemark();
            @__parser.AddParsedSubObject(__ctrl107);
            global::System.Web.UI.LiteralControl __ctrl108 = this.__BuildControl__control209();
            @__parser.AddParsedSubObject(__ctrl108);
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control210() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            
            #line 230 ".\trentry.aspx"
            @__ctrl.Text = "\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n      " +
                "                  <td>\r\n                            <table>\r\n                      " +
                "          <tr>\r\n                                    <td class=\"TREntryTDWidth\">\r\n  " +
                "                                      ";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControlLabel3() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label3";
            
            #line 231 ".\trentry.aspx"
            @__ctrl.Text = "Attachment";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control211() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            
            #line 231 ".\trentry.aspx"
            @__ctrl.Text = "\r\n                                    </td>\r\n                                    <td" +
                ">\r\n                                        ";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.FileUpload __BuildControlFileUploadAttachment() {
            global::System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.FileUpload();
            this.FileUploadAttachment = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "FileUploadAttachment";
            
            #line 232 ".\trentry.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(350D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control212() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            
            #line 232 ".\trentry.aspx"
            @__ctrl.Text = "\r\n                                        ";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.HyperLink __BuildControllnkAttachment() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.lnkAttachment = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnkAttachment";
            
            #line 233 ".\trentry.aspx"
            @__ctrl.Text = "View Document";
            
            #line 236 ".\trentry.aspx"
            @__ctrl.CssClass = "TrEntryDocLink";
            
            #line 237 ".\trentry.aspx"
            @__ctrl.Font.Underline = true;
            
            #line 238 ".\trentry.aspx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control213() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            
            #line 238 ".\trentry.aspx"
            @__ctrl.Text = "\r\n                                        ";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.ImageButton __BuildControlimgDelFile() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.imgDelFile = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgDelFile";
            
            #line 239 ".\trentry.aspx"
            @__ctrl.ImageUrl = "../images/remove.jpg";
            
            #line 240 ".\trentry.aspx"
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(14D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 241 ".\trentry.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(14D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 244 ".\trentry.aspx"
            @__ctrl.ToolTip = "Remove Attachment";
            
            #line 245 ".\trentry.aspx"
            @__ctrl.Visible = false;
            
            #line 246 ".\trentry.aspx"
            @__ctrl.Click += new global::System.Web.UI.ImageClickEventHandler(this.imgDelFile_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control214() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            
            #line 247 ".\trentry.aspx"
            @__ctrl.Text = "\r\n                                    </td>\r\n                                </tr>" +
                "\r\n                            </table>\r\n                        </td>\r\n              " +
                "      </tr>\r\n                    <tr>\r\n                        <td>\r\n               " +
                "             ";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control215() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 255 ".\trentry.aspx"
            @__ctrl.Text = "\r\n                                <hr />\r\n                                <tabl" +
                "e>\r\n                                    ";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control218() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 258 ".\trentry.aspx"
            @__ctrl.Text = "\r\n                                            ";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControllblStatus() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblStatus";
            
            #line 258 ".\trentry.aspx"
            @__ctrl.Text = "Status";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control219() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 258 ".\trentry.aspx"
            @__ctrl.Text = "\r\n                                        ";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control217() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["class"] = "TREntryTDWidth";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control218();
            @__ctrl.Controls.Add(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblStatus();
            @__ctrl.Controls.Add(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control219();
            @__ctrl.Controls.Add(__ctrl3);
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control221() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 262 ".\trentry.aspx"
            @__ctrl.Text = "\r\n                                            ";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control223() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            
            #line 262 ".\trentry.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            
            #line 262 ".\trentry.aspx"
            @__ctrl.Text = "Approved";
            
            #line default
            #line hidden
            
            #line 262 ".\trentry.aspx"
            @__ctrl.Value = "A";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control224() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            
            #line 263 ".\trentry.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            
            #line 263 ".\trentry.aspx"
            @__ctrl.Text = "Rejected";
            
            #line default
            #line hidden
            
            #line 263 ".\trentry.aspx"
            @__ctrl.Value = "R";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private void __BuildControl__control222(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control223();
            @__ctrl.Add(__ctrl1);
            global::System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control224();
            @__ctrl.Add(__ctrl2);
        }
        
        private global::System.Web.UI.WebControls.DropDownList __BuildControlcboSts() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.cboSts = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cboSts";
            global::System.Web.UI.WebControls.ListItemCollection @__ctrl3;
            
            #line 261 ".\trentry.aspx"
            @__ctrl3 = @__ctrl.Items;
            
            #line default
            #line hidden
            
            #line 261 ".\trentry.aspx"
            this.__BuildControl__control222(@__ctrl3);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control225() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 264 ".\trentry.aspx"
            @__ctrl.Text = "\r\n                                        ";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control220() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control221();
            @__ctrl.Controls.Add(__ctrl1);
            global::System.Web.UI.WebControls.DropDownList __ctrl2;
            __ctrl2 = this.__BuildControlcboSts();
            @__ctrl.Controls.Add(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control225();
            @__ctrl.Controls.Add(__ctrl3);
            return @__ctrl;
        }
        
        private void __BuildControl__control216(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control217();
            @__ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control220();
            @__ctrl.Add(__ctrl2);
        }
        
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrsts() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trsts = @__ctrl;
            @__ctrl.ID = "trsts";
            this.__BuildControl__control216(@__ctrl.Cells);
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control226() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 267 ".\trentry.aspx"
            @__ctrl.Text = "\r\n                                    ";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control229() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 271 ".\trentry.aspx"
            @__ctrl.Text = "\r\n                                            ";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControllblrmk() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblrmk = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblrmk";
            
            #line 271 ".\trentry.aspx"
            @__ctrl.Text = "Manager Remark";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control230() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 272 ".\trentry.aspx"
            @__ctrl.Text = "\r\n                                        ";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control228() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["class"] = "tdAlignTop";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control229();
            @__ctrl.Controls.Add(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblrmk();
            @__ctrl.Controls.Add(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control230();
            @__ctrl.Controls.Add(__ctrl3);
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control232() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 276 ".\trentry.aspx"
            @__ctrl.Text = "\r\n                                            ";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtRmk() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtRmk = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtRmk";
            
            #line 276 ".\trentry.aspx"
            @__ctrl.MaxLength = 255;
            
            #line 277 ".\trentry.aspx"
            @__ctrl.TextMode = global::System.Web.UI.WebControls.TextBoxMode.MultiLine;
            
            #line 278 ".\trentry.aspx"
            @__ctrl.CssClass = "input350";
            
            #line 278 ".\trentry.aspx"
            @__ctrl.Rows = 5;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control233() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 281 ".\trentry.aspx"
            @__ctrl.Text = "\r\n                                        ";
            
            #line default
            #line hidden
            return @__ctrl;
        }
    }
}
