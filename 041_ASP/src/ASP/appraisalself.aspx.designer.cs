namespace ASP {
    using System;
    
    
    public partial class pms_appraisalself_aspx : global::AppraisalSelf, System.Web.IHttpHandler {
        private global::System.Web.UI.WebControls.Label __BuildControllblCap2() {
    global::System.Web.UI.WebControls.Label @__ctrl;
    @__ctrl = new global::System.Web.UI.WebControls.Label();
    this.lblCap2 = @__ctrl;
    @__ctrl.ApplyStyleSheetSkin(this);
    @__ctrl.ID = "lblCap2";
    @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
    @__ctrl.Text = "HR Name  :";
    @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
    @__ctrl.Font.Bold = false;
    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 73519, 155, false });
    return @__ctrl;
}
        
        private global::System.Web.UI.LiteralControl __BuildControl__control313() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl();
    @__ctrl.Text = "\r\n                                </td>\r\n                                <td style=\"wid" +
        "th: 35%; height: 13px\" class=\"style2\">\r\n                                    ";

    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 73674, 163, true });
    return @__ctrl;
}
        
        private global::System.Web.UI.WebControls.Label __BuildControllblHRApprover() {
    global::System.Web.UI.WebControls.Label @__ctrl;
    @__ctrl = new global::System.Web.UI.WebControls.Label();
    this.lblHRApprover = @__ctrl;
    @__ctrl.ApplyStyleSheetSkin(this);
    @__ctrl.ID = "lblHRApprover";
    @__ctrl.Font.Bold = true;
    @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
    @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 73837, 101, false });
    return @__ctrl;
}
        
        private global::System.Web.UI.LiteralControl __BuildControl__control314() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl();
    @__ctrl.Text = "\r\n                                </td>\r\n                            </tr>\r\n     " +
        "                       <tr>\r\n                                <td style=\"width: 15%; h" +
        "eight: 24px\">\r\n                                    ";

    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 73938, 217, true });
    return @__ctrl;
}
        
        private global::System.Web.UI.WebControls.Label __BuildControlLabel4() {
    global::System.Web.UI.WebControls.Label @__ctrl;
    @__ctrl = new global::System.Web.UI.WebControls.Label();
    this.Label4 = @__ctrl;
    @__ctrl.ApplyStyleSheetSkin(this);
    @__ctrl.ID = "Label4";
    @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
    @__ctrl.Text = "Wtg :";
    @__ctrl.Width = new System.Web.UI.WebControls.Unit(98D, System.Web.UI.WebControls.UnitType.Percentage);

    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 74155, 89, false });
    return @__ctrl;
}
        
        private global::System.Web.UI.LiteralControl __BuildControl__control315() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl();
    @__ctrl.Text = "\r\n                                </td>\r\n                                <td style=\"w" +
        "idth: 35%; height: 24px\" class=\"style1\">\r\n                                    ";

    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 74244, 163, true });
    return @__ctrl;
}
        
        private global::System.Web.UI.WebControls.Label __BuildControllblHeadApproverWtg() {
    global::System.Web.UI.WebControls.Label @__ctrl;
    @__ctrl = new global::System.Web.UI.WebControls.Label();
    this.lblHeadApproverWtg = @__ctrl;
    @__ctrl.ApplyStyleSheetSkin(this);
    @__ctrl.ID = "lblHeadApproverWtg";
    @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
    @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
    @__ctrl.Font.Bold = true;
    @__ctrl.ForeColor = System.Drawing.Color.White;
    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 74407, 165, false });
    return @__ctrl;
}
        
        private global::System.Web.UI.LiteralControl __BuildControl__control316() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl();
    @__ctrl.Text = "\r\n                                </td>\r\n                                <td style=\"w" +
        "idth: 15%; height: 24px\">\r\n                                    ";

    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 74572, 148, true });
    return @__ctrl;
}
        
        private global::System.Web.UI.WebControls.Label __BuildControlLabel7() {
    global::System.Web.UI.WebControls.Label @__ctrl;
    @__ctrl = new global::System.Web.UI.WebControls.Label();
    this.Label7 = @__ctrl;
    @__ctrl.ApplyStyleSheetSkin(this);
    @__ctrl.ID = "Label7";
    @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
    @__ctrl.Text = "Wtg :";
    @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);

    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 74720, 90, false });
    return @__ctrl;
}
        
        private global::System.Web.UI.LiteralControl __BuildControl__control317() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl();
    @__ctrl.Text = "\r\n                                </td>\r\n                                <td style=\"w" +
        "idth: 35%; height: 24px\" class=\"style1\">\r\n                                    ";

    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 74810, 163, true });
    return @__ctrl;
}
        
        private global::System.Web.UI.WebControls.Label __BuildControllblHrWtg() {
    global::System.Web.UI.WebControls.Label @__ctrl;
    @__ctrl = new global::System.Web.UI.WebControls.Label();
    this.lblHrWtg = @__ctrl;
    @__ctrl.ApplyStyleSheetSkin(this);
    @__ctrl.ID = "lblHrWtg";
    @__ctrl.Font.Bold = true;
    @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
    @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
    @__ctrl.ForeColor = System.Drawing.Color.White;
    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 74973, 155, false });
    return @__ctrl;
}
        
        private global::System.Web.UI.LiteralControl __BuildControl__control318() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl();
    @__ctrl.Text = "\r\n                                </td>\r\n                            </tr>\r\n     " +
        "                       <tr>\r\n                                <td style=\"width: 15%; h" +
        "eight: 24px; vertical-align: top; text-align: left;\">\r\n                                 " +
        "   ";

    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 75128, 257, true });
    return @__ctrl;
}
        
        private global::System.Web.UI.WebControls.Label __BuildControlLabel8() {
    global::System.Web.UI.WebControls.Label @__ctrl;
    @__ctrl = new global::System.Web.UI.WebControls.Label();
    this.Label8 = @__ctrl;
    @__ctrl.ApplyStyleSheetSkin(this);
    @__ctrl.ID = "Label8";
    @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
    @__ctrl.Text = "Comments :";
    @__ctrl.Width = new System.Web.UI.WebControls.Unit(98D, System.Web.UI.WebControls.UnitType.Percentage);

    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 75385, 94, false });
    return @__ctrl;
}
        
        private global::System.Web.UI.LiteralControl __BuildControl__control319() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl();
    @__ctrl.Text = "\r\n                                </td>\r\n                                <td styl" +
        "e=\"height: 24px; vertical-align: top; text-align: left;\" class=\"style2\">\r\n        " +
        "                            ";

    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 75479, 191, true });
    return @__ctrl;
}
        
        private global::System.Web.UI.WebControls.Label __BuildControllblHeadFeedback() {
    global::System.Web.UI.WebControls.Label @__ctrl;
    @__ctrl = new global::System.Web.UI.WebControls.Label();
    this.lblHeadFeedback = @__ctrl;
    @__ctrl.ApplyStyleSheetSkin(this);
    @__ctrl.ID = "lblHeadFeedback";
    @__ctrl.Height = new System.Web.UI.WebControls.Unit(23D, System.Web.UI.WebControls.UnitType.Pixel);

    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 75670, 73, false });
    return @__ctrl;
}
        
        private global::System.Web.UI.LiteralControl __BuildControl__control320() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl();
    @__ctrl.Text = "\r\n                                </td>\r\n                                <td style=\"w" +
        "idth: 15%; height: 24px; vertical-align: top; text-align: left;\">\r\n               " +
        "                     ";

    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 75743, 188, true });
    return @__ctrl;
}
        
        private global::System.Web.UI.WebControls.Label __BuildControlLabel12() {
    global::System.Web.UI.WebControls.Label @__ctrl;
    @__ctrl = new global::System.Web.UI.WebControls.Label();
    this.Label12 = @__ctrl;
    @__ctrl.ApplyStyleSheetSkin(this);
    @__ctrl.ID = "Label12";
    @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
    @__ctrl.Text = "Comments :";
    @__ctrl.Width = new System.Web.UI.WebControls.Unit(98D, System.Web.UI.WebControls.UnitType.Percentage);

    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 75931, 95, false });
    return @__ctrl;
}
        
        private global::System.Web.UI.LiteralControl __BuildControl__control321() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl();
    @__ctrl.Text = "\r\n                                </td>\r\n                                <td styl" +
        "e=\"height: 24px\" class=\"style2\">\r\n                                    ";

    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 76026, 151, true });
    return @__ctrl;
}
        
        private global::System.Web.UI.WebControls.Label __BuildControllblHRFeedback() {
    global::System.Web.UI.WebControls.Label @__ctrl;
    @__ctrl = new global::System.Web.UI.WebControls.Label();
    this.lblHRFeedback = @__ctrl;
    @__ctrl.ApplyStyleSheetSkin(this);
    @__ctrl.ID = "lblHRFeedback";
    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 76177, 57, false });
    return @__ctrl;
}
        
        private global::System.Web.UI.LiteralControl __BuildControl__control322() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl();
    @__ctrl.Text = "\r\n                                </td>\r\n                            </tr>\r\n     " +
        "                   </table>\r\n                    ";

    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 76234, 130, true });
    return @__ctrl;
}
        
        private global::System.Web.UI.WebControls.Panel __BuildControlPanel2() {
    global::System.Web.UI.WebControls.Panel @__ctrl;
    @__ctrl = new global::System.Web.UI.WebControls.Panel();
    this.Panel2 = @__ctrl;
    @__ctrl.TemplateControl = this;
    @__ctrl.ApplyStyleSheetSkin(this);
    @__ctrl.ID = "Panel2";
    @__ctrl.Height = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
    @__ctrl.Width = new System.Web.UI.WebControls.Unit(125D, System.Web.UI.WebControls.UnitType.Pixel);
    System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
    System.Web.UI.LiteralControl __ctrl1;
    __ctrl1 = this.__BuildControl__control306();
    @__parser.AddParsedSubObject(__ctrl1);
    System.Web.UI.WebControls.Label __ctrl2;
    __ctrl2 = this.__BuildControlLabel5();
    @__parser.AddParsedSubObject(__ctrl2);
    System.Web.UI.LiteralControl __ctrl3;
    __ctrl3 = this.__BuildControl__control307();
    @__parser.AddParsedSubObject(__ctrl3);
    System.Web.UI.WebControls.Label __ctrl4;
    __ctrl4 = this.__BuildControllblGoalDef();
    @__parser.AddParsedSubObject(__ctrl4);
    System.Web.UI.LiteralControl __ctrl5;
    __ctrl5 = this.__BuildControl__control308();
    @__parser.AddParsedSubObject(__ctrl5);
    System.Web.UI.WebControls.Label __ctrl6;
    __ctrl6 = this.__BuildControlLabel6();
    @__parser.AddParsedSubObject(__ctrl6);
    System.Web.UI.LiteralControl __ctrl7;
    __ctrl7 = this.__BuildControl__control309();
    @__parser.AddParsedSubObject(__ctrl7);
    System.Web.UI.WebControls.Label __ctrl8;
    __ctrl8 = this.__BuildControllblGoalDesc();
    @__parser.AddParsedSubObject(__ctrl8);
    System.Web.UI.LiteralControl __ctrl9;
    __ctrl9 = this.__BuildControl__control310();
    @__parser.AddParsedSubObject(__ctrl9);
    System.Web.UI.WebControls.Label __ctrl10;
    __ctrl10 = this.__BuildControllblCap1();
    @__parser.AddParsedSubObject(__ctrl10);
    System.Web.UI.LiteralControl __ctrl11;
    __ctrl11 = this.__BuildControl__control311();
    @__parser.AddParsedSubObject(__ctrl11);
    System.Web.UI.WebControls.Label __ctrl12;
    __ctrl12 = this.__BuildControllblHeadApprover();
    @__parser.AddParsedSubObject(__ctrl12);
    System.Web.UI.LiteralControl __ctrl13;
    __ctrl13 = this.__BuildControl__control312();
    @__parser.AddParsedSubObject(__ctrl13);
    System.Web.UI.WebControls.Label __ctrl14;
    __ctrl14 = this.__BuildControllblCap2();
    @__parser.AddParsedSubObject(__ctrl14);
    System.Web.UI.LiteralControl __ctrl15;
    __ctrl15 = this.__BuildControl__control313();
    @__parser.AddParsedSubObject(__ctrl15);
    System.Web.UI.WebControls.Label __ctrl16;
    __ctrl16 = this.__BuildControllblHRApprover();
    @__parser.AddParsedSubObject(__ctrl16);
    System.Web.UI.LiteralControl __ctrl17;
    __ctrl17 = this.__BuildControl__control314();
    @__parser.AddParsedSubObject(__ctrl17);
    System.Web.UI.WebControls.Label __ctrl18;
    __ctrl18 = this.__BuildControlLabel4();
    @__parser.AddParsedSubObject(__ctrl18);
    System.Web.UI.LiteralControl __ctrl19;
    __ctrl19 = this.__BuildControl__control315();
    @__parser.AddParsedSubObject(__ctrl19);
    System.Web.UI.WebControls.Label __ctrl20;
    __ctrl20 = this.__BuildControllblHeadApproverWtg();
    @__parser.AddParsedSubObject(__ctrl20);
    System.Web.UI.LiteralControl __ctrl21;
    __ctrl21 = this.__BuildControl__control316();
    @__parser.AddParsedSubObject(__ctrl21);
    System.Web.UI.WebControls.Label __ctrl22;
    __ctrl22 = this.__BuildControlLabel7();
    @__parser.AddParsedSubObject(__ctrl22);
    System.Web.UI.LiteralControl __ctrl23;
    __ctrl23 = this.__BuildControl__control317();
    @__parser.AddParsedSubObject(__ctrl23);
    System.Web.UI.WebControls.Label __ctrl24;
    __ctrl24 = this.__BuildControllblHrWtg();
    @__parser.AddParsedSubObject(__ctrl24);
    System.Web.UI.LiteralControl __ctrl25;
    __ctrl25 = this.__BuildControl__control318();
    @__parser.AddParsedSubObject(__ctrl25);
    System.Web.UI.WebControls.Label __ctrl26;
    __ctrl26 = this.__BuildControlLabel8();
    @__parser.AddParsedSubObject(__ctrl26);
    System.Web.UI.LiteralControl __ctrl27;
    __ctrl27 = this.__BuildControl__control319();
    @__parser.AddParsedSubObject(__ctrl27);
    System.Web.UI.WebControls.Label __ctrl28;
    __ctrl28 = this.__BuildControllblHeadFeedback();
    @__parser.AddParsedSubObject(__ctrl28);
    System.Web.UI.LiteralControl __ctrl29;
    __ctrl29 = this.__BuildControl__control320();
    @__parser.AddParsedSubObject(__ctrl29);
    System.Web.UI.WebControls.Label __ctrl30;
    __ctrl30 = this.__BuildControlLabel12();
    @__parser.AddParsedSubObject(__ctrl30);
    System.Web.UI.LiteralControl __ctrl31;
    __ctrl31 = this.__BuildControl__control321();
    @__parser.AddParsedSubObject(__ctrl31);
    System.Web.UI.WebControls.Label __ctrl32;
    __ctrl32 = this.__BuildControllblHRFeedback();
    @__parser.AddParsedSubObject(__ctrl32);
    System.Web.UI.LiteralControl __ctrl33;
    __ctrl33 = this.__BuildControl__control322();
    @__parser.AddParsedSubObject(__ctrl33);
    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 71326, 5050, false });
    return @__ctrl;
}
        
        private global::System.Web.UI.LiteralControl __BuildControl__control323() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl();
    @__ctrl.TemplateControl = this;
    @__ctrl.Text = "\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>" +
        "\r\n                    ";

    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 76376, 104, true });
    return @__ctrl;
}
        
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
    global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
    @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
    this.SqlDataSource1 = @__ctrl;
    @__ctrl.TemplateControl = this;
    @__ctrl.ID = "SqlDataSource1";
    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 76480, 74, false });
    return @__ctrl;
}
        
        private global::System.Web.UI.LiteralControl __BuildControl__control324() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl();
    @__ctrl.TemplateControl = this;
    @__ctrl.Text = "\r\n                    ";
    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 76554, 22, true });
    return @__ctrl;
}
        
        private global::System.Web.UI.WebControls.HiddenField __BuildControltxtHFld() {
    global::System.Web.UI.WebControls.HiddenField @__ctrl;
    @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
    this.txtHFld = @__ctrl;
    @__ctrl.TemplateControl = this;
    @__ctrl.ID = "txtHFld";
    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 76576, 47, false });
    return @__ctrl;
}
        
        private global::System.Web.UI.LiteralControl __BuildControl__control325() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl();
    @__ctrl.TemplateControl = this;
    @__ctrl.Text = "\r\n                    ";
    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 76623, 22, true });
    return @__ctrl;
}
        
        private global::System.Web.UI.WebControls.HiddenField __BuildControlHdnPeriod() {
    global::System.Web.UI.WebControls.HiddenField @__ctrl;
    @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
    this.HdnPeriod = @__ctrl;
    @__ctrl.TemplateControl = this;
    @__ctrl.ID = "HdnPeriod";
    @__ctrl.ValueChanged += new System.EventHandler(this.HdnPeriod_ValueChanged);
    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 76645, 89, false });
    return @__ctrl;
}
        
        private global::System.Web.UI.LiteralControl __BuildControl__control326() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl();
    @__ctrl.TemplateControl = this;
    @__ctrl.Text = "\r\n                    ";
    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 76734, 22, true });
    return @__ctrl;
}
        
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnFilterCond() {
    global::System.Web.UI.WebControls.HiddenField @__ctrl;
    @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
    this.hdnFilterCond = @__ctrl;
    @__ctrl.TemplateControl = this;
    @__ctrl.ID = "hdnFilterCond";
    @__ctrl.ValueChanged += new System.EventHandler(this.hdnFilterCond_ValueChanged);
    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 76756, 97, false });
    return @__ctrl;
}
        
        private global::System.Web.UI.LiteralControl __BuildControl__control327() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl();
    @__ctrl.TemplateControl = this;
    @__ctrl.Text = "\r\n                    ";
    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 76853, 22, true });
    return @__ctrl;
}
        
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnEmpType() {
    global::System.Web.UI.WebControls.HiddenField @__ctrl;
    @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
    this.hdnEmpType = @__ctrl;
    @__ctrl.TemplateControl = this;
    @__ctrl.ID = "hdnEmpType";
    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 76875, 50, false });
    return @__ctrl;
}
        
        private global::System.Web.UI.LiteralControl __BuildControl__control328() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl();
    @__ctrl.TemplateControl = this;
    @__ctrl.Text = "\r\n                    ";
    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 76925, 22, true });
    return @__ctrl;
}
        
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnEmp() {
    global::System.Web.UI.WebControls.HiddenField @__ctrl;
    @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
    this.hdnEmp = @__ctrl;
    @__ctrl.TemplateControl = this;
    @__ctrl.ID = "hdnEmp";
    @__ctrl.ValueChanged += new System.EventHandler(this.hdnEmp_ValueChanged);
    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 76947, 83, false });
    return @__ctrl;
}
        
        private global::System.Web.UI.LiteralControl __BuildControl__control329() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl();
    @__ctrl.TemplateControl = this;
    @__ctrl.Text = "\r\n                    ";
    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 77030, 22, true });
    return @__ctrl;
}
        
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnAppraisalFor() {
    global::System.Web.UI.WebControls.HiddenField @__ctrl;
    @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
    this.hdnAppraisalFor = @__ctrl;
    @__ctrl.TemplateControl = this;
    @__ctrl.ID = "hdnAppraisalFor";
    @__ctrl.ValueChanged += new System.EventHandler(this.hdnEmp_ValueChanged);
    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 77052, 92, false });
    return @__ctrl;
}
        
        private global::System.Web.UI.LiteralControl __BuildControl__control330() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl();
    @__ctrl.TemplateControl = this;
    @__ctrl.Text = "\r\n                    ";
    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 77144, 22, true });
    return @__ctrl;
}
        
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnSubmitHODFlag() {
    global::System.Web.UI.WebControls.HiddenField @__ctrl;
    @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
    this.hdnSubmitHODFlag = @__ctrl;
    @__ctrl.TemplateControl = this;
    @__ctrl.ID = "hdnSubmitHODFlag";
    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 77166, 56, false });
    return @__ctrl;
}
        
        private global::System.Web.UI.LiteralControl __BuildControl__control331() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl();
    @__ctrl.TemplateControl = this;
    @__ctrl.Text = "\r\n                    ";
    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 77222, 22, true });
    return @__ctrl;
}
        
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnSubmitHRFlag() {
    global::System.Web.UI.WebControls.HiddenField @__ctrl;
    @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
    this.hdnSubmitHRFlag = @__ctrl;
    @__ctrl.TemplateControl = this;
    @__ctrl.ID = "hdnSubmitHRFlag";
    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 77244, 55, false });
    return @__ctrl;
}
        
        private global::System.Web.UI.LiteralControl __BuildControl__control332() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl();
    @__ctrl.TemplateControl = this;
    @__ctrl.Text = "\r\n                    ";
    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 77299, 22, true });
    return @__ctrl;
}
        
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnCompletedByHRFlag() {
    global::System.Web.UI.WebControls.HiddenField @__ctrl;
    @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
    this.hdnCompletedByHRFlag = @__ctrl;
    @__ctrl.TemplateControl = this;
    @__ctrl.ID = "hdnCompletedByHRFlag";
    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 77321, 60, false });
    return @__ctrl;
}
        
        private global::System.Web.UI.LiteralControl __BuildControl__control333() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl();
    @__ctrl.TemplateControl = this;
    @__ctrl.Text = "\r\n                    ";
    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 77381, 22, true });
    return @__ctrl;
}
        
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnEmpWStage() {
    global::System.Web.UI.WebControls.HiddenField @__ctrl;
    @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
    this.hdnEmpWStage = @__ctrl;
    @__ctrl.TemplateControl = this;
    @__ctrl.ID = "hdnEmpWStage";
    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 77403, 52, false });
    return @__ctrl;
}
        
        private global::System.Web.UI.LiteralControl __BuildControl__control334() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl();
    @__ctrl.TemplateControl = this;
    @__ctrl.Text = "\r\n                    ";
    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 77455, 22, true });
    return @__ctrl;
}
        
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnMaxwStage() {
    global::System.Web.UI.WebControls.HiddenField @__ctrl;
    @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
    this.hdnMaxwStage = @__ctrl;
    @__ctrl.TemplateControl = this;
    @__ctrl.ID = "hdnMaxwStage";
    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 77477, 52, false });
    return @__ctrl;
}
        
        private global::System.Web.UI.LiteralControl __BuildControl__control335() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl();
    @__ctrl.TemplateControl = this;
    @__ctrl.Text = "\r\n                    ";
    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 77529, 22, true });
    return @__ctrl;
}
    }
}
