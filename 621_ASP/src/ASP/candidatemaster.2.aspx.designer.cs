namespace ASP {
    public partial class candidate_candidatemaster_aspx : global::CandidateMaster, System.Web.IHttpHandler {

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTGrade() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "txtTGrade";
            @__ctrl.MaxLength = 10;
            @__ctrl.CssClass = "form-control";
            @__ctrl.ReadOnly = false;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(68315)), ((int)(113)), false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control155() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </div>\r\n                            <br />\r" +
                    "\n                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(68428)), ((int)(142)), true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control156() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(68620)), ((int)(32)), true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control157() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(68667)), ((int)(26)), true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlQualificationTab() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.QualificationTab = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "QualificationTab";
            @__ctrl.Attributes["class"] = "form-steps job-application-form";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control112();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control113();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control114();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control115();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control116();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControlLabel1();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control117();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.Label __ctrl8;
            __ctrl8 = this.__BuildControllblHighestQuali();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control118();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.TextBox __ctrl10;
            __ctrl10 = this.__BuildControltxtHighestQuali();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control119();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.WebControls.Label __ctrl12;
            __ctrl12 = this.__BuildControllblHUniversity();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control120();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.WebControls.TextBox __ctrl14;
            __ctrl14 = this.__BuildControltxtHUniversity();
            __parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control121();
            __parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.WebControls.Label __ctrl16;
            __ctrl16 = this.__BuildControllblHSpecification();
            __parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control122();
            __parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.WebControls.TextBox __ctrl18;
            __ctrl18 = this.__BuildControltxtHSpecification();
            __parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control123();
            __parser.AddParsedSubObject(__ctrl19);
            System.Web.UI.WebControls.Label __ctrl20;
            __ctrl20 = this.__BuildControllblHYear();
            __parser.AddParsedSubObject(__ctrl20);
            System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control124();
            __parser.AddParsedSubObject(__ctrl21);
            System.Web.UI.WebControls.TextBox __ctrl22;
            __ctrl22 = this.__BuildControltxtHYear();
            __parser.AddParsedSubObject(__ctrl22);
            System.Web.UI.LiteralControl __ctrl23;
            __ctrl23 = this.__BuildControl__control125();
            __parser.AddParsedSubObject(__ctrl23);
            System.Web.UI.WebControls.Label __ctrl24;
            __ctrl24 = this.__BuildControllblHPercentage();
            __parser.AddParsedSubObject(__ctrl24);
            System.Web.UI.LiteralControl __ctrl25;
            __ctrl25 = this.__BuildControl__control126();
            __parser.AddParsedSubObject(__ctrl25);
            System.Web.UI.WebControls.TextBox __ctrl26;
            __ctrl26 = this.__BuildControltxtHPercentage();
            __parser.AddParsedSubObject(__ctrl26);
            System.Web.UI.LiteralControl __ctrl27;
            __ctrl27 = this.__BuildControl__control127();
            __parser.AddParsedSubObject(__ctrl27);
            System.Web.UI.WebControls.Label __ctrl28;
            __ctrl28 = this.__BuildControllblHGrade();
            __parser.AddParsedSubObject(__ctrl28);
            System.Web.UI.LiteralControl __ctrl29;
            __ctrl29 = this.__BuildControl__control128();
            __parser.AddParsedSubObject(__ctrl29);
            System.Web.UI.WebControls.TextBox __ctrl30;
            __ctrl30 = this.__BuildControltxtHGrade();
            __parser.AddParsedSubObject(__ctrl30);
            System.Web.UI.LiteralControl __ctrl31;
            __ctrl31 = this.__BuildControl__control129();
            __parser.AddParsedSubObject(__ctrl31);
            System.Web.UI.WebControls.Label __ctrl32;
            __ctrl32 = this.__BuildControlLabel2();
            __parser.AddParsedSubObject(__ctrl32);
            System.Web.UI.LiteralControl __ctrl33;
            __ctrl33 = this.__BuildControl__control130();
            __parser.AddParsedSubObject(__ctrl33);
            System.Web.UI.WebControls.Label __ctrl34;
            __ctrl34 = this.__BuildControllblSecondQuali();
            __parser.AddParsedSubObject(__ctrl34);
            System.Web.UI.LiteralControl __ctrl35;
            __ctrl35 = this.__BuildControl__control131();
            __parser.AddParsedSubObject(__ctrl35);
            System.Web.UI.WebControls.TextBox __ctrl36;
            __ctrl36 = this.__BuildControltxtSecondQuali();
            __parser.AddParsedSubObject(__ctrl36);
            System.Web.UI.LiteralControl __ctrl37;
            __ctrl37 = this.__BuildControl__control132();
            __parser.AddParsedSubObject(__ctrl37);
            System.Web.UI.WebControls.Label __ctrl38;
            __ctrl38 = this.__BuildControllblSUniversity();
            __parser.AddParsedSubObject(__ctrl38);
            System.Web.UI.LiteralControl __ctrl39;
            __ctrl39 = this.__BuildControl__control133();
            __parser.AddParsedSubObject(__ctrl39);
            System.Web.UI.WebControls.TextBox __ctrl40;
            __ctrl40 = this.__BuildControltxtSUniversity();
            __parser.AddParsedSubObject(__ctrl40);
            System.Web.UI.LiteralControl __ctrl41;
            __ctrl41 = this.__BuildControl__control134();
            __parser.AddParsedSubObject(__ctrl41);
            System.Web.UI.WebControls.Label __ctrl42;
            __ctrl42 = this.__BuildControllblSSpecification();
            __parser.AddParsedSubObject(__ctrl42);
            System.Web.UI.LiteralControl __ctrl43;
            __ctrl43 = this.__BuildControl__control135();
            __parser.AddParsedSubObject(__ctrl43);
            System.Web.UI.WebControls.TextBox __ctrl44;
            __ctrl44 = this.__BuildControltxtSSpecification();
            __parser.AddParsedSubObject(__ctrl44);
            System.Web.UI.LiteralControl __ctrl45;
            __ctrl45 = this.__BuildControl__control136();
            __parser.AddParsedSubObject(__ctrl45);
            System.Web.UI.WebControls.Label __ctrl46;
            __ctrl46 = this.__BuildControllblSYear();
            __parser.AddParsedSubObject(__ctrl46);
            System.Web.UI.LiteralControl __ctrl47;
            __ctrl47 = this.__BuildControl__control137();
            __parser.AddParsedSubObject(__ctrl47);
            System.Web.UI.WebControls.TextBox __ctrl48;
            __ctrl48 = this.__BuildControltxtSYear();
            __parser.AddParsedSubObject(__ctrl48);
            System.Web.UI.LiteralControl __ctrl49;
            __ctrl49 = this.__BuildControl__control138();
            __parser.AddParsedSubObject(__ctrl49);
            System.Web.UI.WebControls.Label __ctrl50;
            __ctrl50 = this.__BuildControllblSPercentage();
            __parser.AddParsedSubObject(__ctrl50);
            System.Web.UI.LiteralControl __ctrl51;
            __ctrl51 = this.__BuildControl__control139();
            __parser.AddParsedSubObject(__ctrl51);
            System.Web.UI.WebControls.TextBox __ctrl52;
            __ctrl52 = this.__BuildControltxtSPercentage();
            __parser.AddParsedSubObject(__ctrl52);
            System.Web.UI.LiteralControl __ctrl53;
            __ctrl53 = this.__BuildControl__control140();
            __parser.AddParsedSubObject(__ctrl53);
            System.Web.UI.WebControls.Label __ctrl54;
            __ctrl54 = this.__BuildControllblSGrade();
            __parser.AddParsedSubObject(__ctrl54);
            System.Web.UI.LiteralControl __ctrl55;
            __ctrl55 = this.__BuildControl__control141();
            __parser.AddParsedSubObject(__ctrl55);
            System.Web.UI.WebControls.TextBox __ctrl56;
            __ctrl56 = this.__BuildControltxtSGrade();
            __parser.AddParsedSubObject(__ctrl56);
            System.Web.UI.LiteralControl __ctrl57;
            __ctrl57 = this.__BuildControl__control142();
            __parser.AddParsedSubObject(__ctrl57);
            System.Web.UI.WebControls.Label __ctrl58;
            __ctrl58 = this.__BuildControlLabel3();
            __parser.AddParsedSubObject(__ctrl58);
            System.Web.UI.LiteralControl __ctrl59;
            __ctrl59 = this.__BuildControl__control143();
            __parser.AddParsedSubObject(__ctrl59);
            System.Web.UI.WebControls.Label __ctrl60;
            __ctrl60 = this.__BuildControllblThirdQuali();
            __parser.AddParsedSubObject(__ctrl60);
            System.Web.UI.LiteralControl __ctrl61;
            __ctrl61 = this.__BuildControl__control144();
            __parser.AddParsedSubObject(__ctrl61);
            System.Web.UI.WebControls.TextBox __ctrl62;
            __ctrl62 = this.__BuildControltxtThirdQuali();
            __parser.AddParsedSubObject(__ctrl62);
            System.Web.UI.LiteralControl __ctrl63;
            __ctrl63 = this.__BuildControl__control145();
            __parser.AddParsedSubObject(__ctrl63);
            System.Web.UI.WebControls.Label __ctrl64;
            __ctrl64 = this.__BuildControllblTUniversity();
            __parser.AddParsedSubObject(__ctrl64);
            System.Web.UI.LiteralControl __ctrl65;
            __ctrl65 = this.__BuildControl__control146();
            __parser.AddParsedSubObject(__ctrl65);
            System.Web.UI.WebControls.TextBox __ctrl66;
            __ctrl66 = this.__BuildControltxtTUniversity();
            __parser.AddParsedSubObject(__ctrl66);
            System.Web.UI.LiteralControl __ctrl67;
            __ctrl67 = this.__BuildControl__control147();
            __parser.AddParsedSubObject(__ctrl67);
            System.Web.UI.WebControls.Label __ctrl68;
            __ctrl68 = this.__BuildControllblTSpecification();
            __parser.AddParsedSubObject(__ctrl68);
            System.Web.UI.LiteralControl __ctrl69;
            __ctrl69 = this.__BuildControl__control148();
            __parser.AddParsedSubObject(__ctrl69);
            System.Web.UI.WebControls.TextBox __ctrl70;
            __ctrl70 = this.__BuildControltxtTSpecification();
            __parser.AddParsedSubObject(__ctrl70);
            System.Web.UI.LiteralControl __ctrl71;
            __ctrl71 = this.__BuildControl__control149();
            __parser.AddParsedSubObject(__ctrl71);
            System.Web.UI.WebControls.Label __ctrl72;
            __ctrl72 = this.__BuildControllblTYear();
            __parser.AddParsedSubObject(__ctrl72);
            System.Web.UI.LiteralControl __ctrl73;
            __ctrl73 = this.__BuildControl__control150();
            __parser.AddParsedSubObject(__ctrl73);
            System.Web.UI.WebControls.TextBox __ctrl74;
            __ctrl74 = this.__BuildControltxtTYear();
            __parser.AddParsedSubObject(__ctrl74);
            System.Web.UI.LiteralControl __ctrl75;
            __ctrl75 = this.__BuildControl__control151();
            __parser.AddParsedSubObject(__ctrl75);
            System.Web.UI.WebControls.Label __ctrl76;
            __ctrl76 = this.__BuildControllblTPercentage();
            __parser.AddParsedSubObject(__ctrl76);
            System.Web.UI.LiteralControl __ctrl77;
            __ctrl77 = this.__BuildControl__control152();
            __parser.AddParsedSubObject(__ctrl77);
            System.Web.UI.WebControls.TextBox __ctrl78;
            __ctrl78 = this.__BuildControltxtTPercentage();
            __parser.AddParsedSubObject(__ctrl78);
            System.Web.UI.LiteralControl __ctrl79;
            __ctrl79 = this.__BuildControl__control153();
            __parser.AddParsedSubObject(__ctrl79);
            System.Web.UI.WebControls.Label __ctrl80;
            __ctrl80 = this.__BuildControllblTGrade();
            __parser.AddParsedSubObject(__ctrl80);
            System.Web.UI.LiteralControl __ctrl81;
            __ctrl81 = this.__BuildControl__control154();
            __parser.AddParsedSubObject(__ctrl81);
            System.Web.UI.WebControls.TextBox __ctrl82;
            __ctrl82 = this.__BuildControltxtTGrade();
            __parser.AddParsedSubObject(__ctrl82);
            System.Web.UI.LiteralControl __ctrl83;
            __ctrl83 = this.__BuildControl__control155();
            __parser.AddParsedSubObject(__ctrl83);
            System.Web.UI.LiteralControl __ctrl84;
            __ctrl84 = this.__BuildControl__control156();
            __parser.AddParsedSubObject(__ctrl84);
            System.Web.UI.LiteralControl __ctrl85;
            __ctrl85 = this.__BuildControl__control157();
            __parser.AddParsedSubObject(__ctrl85);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(58958)), ((int)(9741)), false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control158() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(68699)), ((int)(26)), true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control159() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(68804)), ((int)(30)), true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control160() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(68926)), ((int)(30)), true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control161() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            <h2 class=\"border-bottom tabTitle\">Work Experience</h2>\r\n  " +
                    "                          ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(69049)), ((int)(115)), true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control162() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            <h4 class=\"block-title\" style=\"font-size:21px;\">Last 3 Ex" +
                    "periences (Start from Current)</h4>\r\n                            <div class=\'" +
                    "row\'>\r\n                                <div class=\'col-md-12\'>\r\n                  " +
                    "                  ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(69218)), ((int)(264)), true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "Label4";
            @__ctrl.Text = "1.";
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            @__ctrl.Attributes["for"] = "exampleInputEmail1";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(69482)), ((int)(92)), false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control163() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </div>\r\n     " +
                    "                       <div class=\'row\'>\r\n                                <div" +
                    " class=\'col-md-6\'>\r\n                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(69574)), ((int)(217)), true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCOrgName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCOrgName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "lblCOrgName";
            @__ctrl.Text = "Current Organization";
            @__ctrl.Attributes["for"] = "exampleInputEmail1";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(69791)), ((int)(108)), false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control164() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(69899)), ((int)(38)), true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCOrgName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCOrgName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "txtCOrgName";
            @__ctrl.MaxLength = 100;
            @__ctrl.CssClass = "form-control";
            @__ctrl.ReadOnly = false;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(69937)), ((int)(116)), false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control165() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                                <div class=" +
                    "\'col-md-6\'>\r\n                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(70053)), ((int)(134)), true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCDesignation() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCDesignation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "lblCDesignation";
            @__ctrl.Text = "Designation";
            @__ctrl.Attributes["for"] = "exampleInputEmail1";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(70187)), ((int)(103)), false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control166() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(70290)), ((int)(38)), true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCDesigName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCDesigName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "txtCDesigName";
            @__ctrl.MaxLength = 100;
            @__ctrl.CssClass = "form-control";
            @__ctrl.ReadOnly = false;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(70328)), ((int)(118)), false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control167() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </div>\r\n  " +
                    "                          <div class=\'row\'>\r\n                                <div " +
                    "class=\"col-md-5\">\r\n                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(70446)), ((int)(217)), true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control168() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "From Date";
            @__ctrl.Attributes["for"] = "exampleInputEmail1";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(70663)), ((int)(70)), false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control169() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(70733)), ((int)(38)), true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control170() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(70912)), ((int)(38)), true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCFromDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCFromDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "txtCFromDate";
            @__ctrl.Attributes["onchange"] = "OnDateTextCurrentChanged()";
            @__ctrl.CssClass = "form-control";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(70950)), ((int)(110)), false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control171() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                                <div c" +
                    "lass=\"col-md-1\">\r\n                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(71060)), ((int)(134)), true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlimgCFromDate() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("i");
            this.imgCFromDate = @__ctrl;
            @__ctrl.Attributes["class"] = "fas fa-calendar-alt fa-2x";
            @__ctrl.ID = "imgCFromDate";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(71194)), ((int)(74)), false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control172() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(71268)), ((int)(38)), true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender2() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.CalendarExtender2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "CalendarExtender2";
            @__ctrl.PopupButtonID = "imgCFromDate";
            @__ctrl.Format = "dd-MMM-yyyy";
            @__ctrl.Enabled = true;
            @__ctrl.TargetControlID = "txtCFromDate";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(71306)), ((int)(258)), false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control173() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                                <div c" +
                    "lass=\"col-md-5\">\r\n                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(71564)), ((int)(134)), true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control174() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "To Date";
            @__ctrl.Attributes["for"] = "exampleInputEmail1";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(71698)), ((int)(68)), false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control175() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(71766)), ((int)(38)), true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control176() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(71921)), ((int)(38)), true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCToDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCToDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "txtCToDate";
            @__ctrl.Attributes["onchange"] = "OnDateTextCurrentChanged()";
            @__ctrl.CssClass = "form-control";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(71959)), ((int)(108)), false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control177() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                                <div c" +
                    "lass=\"col-md-1\">\r\n                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(72067)), ((int)(134)), true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlimgCToDate() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("i");
            this.imgCToDate = @__ctrl;
            @__ctrl.Attributes["class"] = "fas fa-calendar-alt fa-2x";
            @__ctrl.ID = "imgCToDate";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(72201)), ((int)(72)), false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control178() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(72273)), ((int)(38)), true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender3() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.CalendarExtender3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "CalendarExtender3";
            @__ctrl.PopupButtonID = "imgCToDate";
            @__ctrl.Format = "dd-MMM-yyyy";
            @__ctrl.Enabled = true;
            @__ctrl.TargetControlID = "txtCToDate";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(72311)), ((int)(254)), false});
            return @__ctrl;
        }
    }
}
