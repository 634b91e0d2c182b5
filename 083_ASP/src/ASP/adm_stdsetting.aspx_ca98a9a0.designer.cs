namespace ASP
{
    /// <summary>
    /// adm_stdsetting_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class adm_stdsetting_aspx : global::StdSetting, global::System.Web.IHttpHandler
    {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnSUtilBirthImgPath()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            #line 1 "Web\adm_stdsetting.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            #line default
            #line hidden
            #line 60 "Web\adm_stdsetting.aspx"
            this.hdnSUtilBirthImgPath = @__ctrl;
            #line default
            #line hidden
            #line 60 "Web\adm_stdsetting.aspx"
            @__ctrl.ID = "hdnSUtilBirthImgPath";
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 424362, 60, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1302()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 424422, 10, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnSUtilAnnirImgPath()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            #line 1 "Web\adm_stdsetting.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            #line default
            #line hidden
            #line 60 "Web\adm_stdsetting.aspx"
            this.hdnSUtilAnnirImgPath = @__ctrl;
            #line default
            #line hidden
            #line 60 "Web\adm_stdsetting.aspx"
            @__ctrl.ID = "hdnSUtilAnnirImgPath";
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 424432, 60, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1303()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 424492, 10, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnSUtilW_AnnirImgPath()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            #line 1 "Web\adm_stdsetting.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            #line default
            #line hidden
            #line 62 "Web\adm_stdsetting.aspx"
            this.hdnSUtilW_AnnirImgPath = @__ctrl;
            #line default
            #line hidden
            #line 62 "Web\adm_stdsetting.aspx"
            @__ctrl.ID = "hdnSUtilW_AnnirImgPath";
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 424502, 62, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1304()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 424564, 10, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnEmpDataServicefilePath()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            #line 1 "Web\adm_stdsetting.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            #line default
            #line hidden
            #line 65 "Web\adm_stdsetting.aspx"
            this.hdnEmpDataServicefilePath = @__ctrl;
            #line default
            #line hidden
            #line 65 "Web\adm_stdsetting.aspx"
            @__ctrl.ID = "hdnEmpDataServicefilePath";
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 424574, 65, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1305()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 424639, 10, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnUploadFilePath()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            #line 1 "Web\adm_stdsetting.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            #line default
            #line hidden
            #line 57 "Web\adm_stdsetting.aspx"
            this.hdnUploadFilePath = @__ctrl;
            #line default
            #line hidden
            #line 57 "Web\adm_stdsetting.aspx"
            @__ctrl.ID = "hdnUploadFilePath";
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 424649, 57, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1306()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 424706, 6, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View __BuildControlView9()
        {
            global::System.Web.UI.WebControls.View @__ctrl;
            #line 1 "Web\adm_stdsetting.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.View();
            #line default
            #line hidden
            #line 1 "Web\adm_stdsetting.aspx"
            this.View9 = @__ctrl;
            #line default
            #line hidden
            
            #line 389 "Web\adm_stdsetting.aspx"
            @__ctrl.ID = "View9";
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control1084();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel76();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control1085();
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControllblMsgConfig();
            __parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control1086();
            __parser.AddParsedSubObject(__ctrl5);
            global::System.Web.UI.WebControls.Panel __ctrl6;
            __ctrl6 = this.__BuildControlpnlSpineUtlconf();
            __parser.AddParsedSubObject(__ctrl6);
            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control1088();
            __parser.AddParsedSubObject(__ctrl7);
            global::System.Web.UI.WebControls.Label __ctrl8;
            __ctrl8 = this.__BuildControlLabel77();
            __parser.AddParsedSubObject(__ctrl8);
            global::System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control1089();
            __parser.AddParsedSubObject(__ctrl9);
            global::System.Web.UI.LiteralControl __ctrl10;
            __ctrl10 = this.__BuildControl__control1090();
            __parser.AddParsedSubObject(__ctrl10);
            global::System.Web.UI.WebControls.DropDownList __ctrl11;
            __ctrl11 = this.__BuildControldrpConfModule();
            __parser.AddParsedSubObject(__ctrl11);
            global::System.Web.UI.LiteralControl __ctrl12;
            __ctrl12 = this.__BuildControl__control1091();
            __parser.AddParsedSubObject(__ctrl12);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl13;
            __ctrl13 = this.__BuildControltrConStr();
            __parser.AddParsedSubObject(__ctrl13);
            global::System.Web.UI.LiteralControl __ctrl14;
            __ctrl14 = this.__BuildControl__control1100();
            __parser.AddParsedSubObject(__ctrl14);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl15;
            __ctrl15 = this.__BuildControltrDesigConStr();
            __parser.AddParsedSubObject(__ctrl15);
            global::System.Web.UI.LiteralControl __ctrl16;
            __ctrl16 = this.__BuildControl__control1108();
            __parser.AddParsedSubObject(__ctrl16);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl17;
            __ctrl17 = this.__BuildControltrExeDelay();
            __parser.AddParsedSubObject(__ctrl17);
            global::System.Web.UI.LiteralControl __ctrl18;
            __ctrl18 = this.__BuildControl__control1117();
            __parser.AddParsedSubObject(__ctrl18);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl19;
            __ctrl19 = this.__BuildControltrFilePath();
            __parser.AddParsedSubObject(__ctrl19);
            global::System.Web.UI.LiteralControl __ctrl20;
            __ctrl20 = this.__BuildControl__control1126();
            __parser.AddParsedSubObject(__ctrl20);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl21;
            __ctrl21 = this.__BuildControltrFetchDataFromAPI();
            __parser.AddParsedSubObject(__ctrl21);
            global::System.Web.UI.LiteralControl __ctrl22;
            __ctrl22 = this.__BuildControl__control1132();
            __parser.AddParsedSubObject(__ctrl22);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl23;
            __ctrl23 = this.__BuildControltrAttenClientAPIConfig();
            __parser.AddParsedSubObject(__ctrl23);
            global::System.Web.UI.LiteralControl __ctrl24;
            __ctrl24 = this.__BuildControl__control1173();
            __parser.AddParsedSubObject(__ctrl24);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl25;
            __ctrl25 = this.__BuildControltrAttenAPI();
            __parser.AddParsedSubObject(__ctrl25);
            global::System.Web.UI.LiteralControl __ctrl26;
            __ctrl26 = this.__BuildControl__control1181();
            __parser.AddParsedSubObject(__ctrl26);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl27;
            __ctrl27 = this.__BuildControltrRcalcAPI();
            __parser.AddParsedSubObject(__ctrl27);
            global::System.Web.UI.LiteralControl __ctrl28;
            __ctrl28 = this.__BuildControl__control1189();
            __parser.AddParsedSubObject(__ctrl28);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl29;
            __ctrl29 = this.__BuildControltrBdayFilePath();
            __parser.AddParsedSubObject(__ctrl29);
            global::System.Web.UI.LiteralControl __ctrl30;
            __ctrl30 = this.__BuildControl__control1211();
            __parser.AddParsedSubObject(__ctrl30);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl31;
            __ctrl31 = this.__BuildControltrAnnFilePath();
            __parser.AddParsedSubObject(__ctrl31);
            global::System.Web.UI.LiteralControl __ctrl32;
            __ctrl32 = this.__BuildControl__control1237();
            __parser.AddParsedSubObject(__ctrl32);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl33;
            __ctrl33 = this.__BuildControltrWorkAnnFilePath();
            __parser.AddParsedSubObject(__ctrl33);
            global::System.Web.UI.LiteralControl __ctrl34;
            __ctrl34 = this.__BuildControl__control1263();
            __parser.AddParsedSubObject(__ctrl34);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl35;
            __ctrl35 = this.__BuildControltrEmpDataService();
            __parser.AddParsedSubObject(__ctrl35);
            global::System.Web.UI.LiteralControl __ctrl36;
            __ctrl36 = this.__BuildControl__control1272();
            __parser.AddParsedSubObject(__ctrl36);
            global::System.Web.UI.WebControls.Panel __ctrl37;
            __ctrl37 = this.__BuildControlpnlSpineUtlconf1();
            __parser.AddParsedSubObject(__ctrl37);
            global::System.Web.UI.LiteralControl __ctrl38;
            __ctrl38 = this.__BuildControl__control1286();
            __parser.AddParsedSubObject(__ctrl38);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl39;
            __ctrl39 = this.__BuildControltrSUFileType();
            __parser.AddParsedSubObject(__ctrl39);
            global::System.Web.UI.LiteralControl __ctrl40;
            __ctrl40 = this.__BuildControl__control1294();
            __parser.AddParsedSubObject(__ctrl40);
            global::System.Web.UI.WebControls.Button __ctrl41;
            __ctrl41 = this.__BuildControlbtnGenerateConfigFile();
            __parser.AddParsedSubObject(__ctrl41);
            global::System.Web.UI.LiteralControl __ctrl42;
            __ctrl42 = this.__BuildControl__control1295();
            __parser.AddParsedSubObject(__ctrl42);
            global::System.Web.UI.WebControls.Button __ctrl43;
            __ctrl43 = this.__BuildControlbtnGenerateAndSave();
            __parser.AddParsedSubObject(__ctrl43);
            global::System.Web.UI.LiteralControl __ctrl44;
            __ctrl44 = this.__BuildControl__control1296();
            __parser.AddParsedSubObject(__ctrl44);
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl45;
            __ctrl45 = this.__BuildControldivConfigNote();
            __parser.AddParsedSubObject(__ctrl45);
            global::System.Web.UI.LiteralControl __ctrl46;
            __ctrl46 = this.__BuildControl__control1299();
            __parser.AddParsedSubObject(__ctrl46);
            global::System.Web.UI.WebControls.HiddenField __ctrl47;
            __ctrl47 = this.__BuildControlhdnAttenLogfilePath();
            __parser.AddParsedSubObject(__ctrl47);
            global::System.Web.UI.LiteralControl __ctrl48;
            __ctrl48 = this.__BuildControl__control1300();
            __parser.AddParsedSubObject(__ctrl48);
            global::System.Web.UI.WebControls.HiddenField __ctrl49;
            __ctrl49 = this.__BuildControlhdnRecalLogfilePath();
            __parser.AddParsedSubObject(__ctrl49);
            global::System.Web.UI.LiteralControl __ctrl50;
            __ctrl50 = this.__BuildControl__control1301();
            __parser.AddParsedSubObject(__ctrl50);
            global::System.Web.UI.WebControls.HiddenField __ctrl51;
            __ctrl51 = this.__BuildControlhdnSUtilBirthImgPath();
            __parser.AddParsedSubObject(__ctrl51);
            global::System.Web.UI.LiteralControl __ctrl52;
            __ctrl52 = this.__BuildControl__control1302();
            __parser.AddParsedSubObject(__ctrl52);
            global::System.Web.UI.WebControls.HiddenField __ctrl53;
            __ctrl53 = this.__BuildControlhdnSUtilAnnirImgPath();
            __parser.AddParsedSubObject(__ctrl53);
            global::System.Web.UI.LiteralControl __ctrl54;
            __ctrl54 = this.__BuildControl__control1303();
            __parser.AddParsedSubObject(__ctrl54);
            global::System.Web.UI.WebControls.HiddenField __ctrl55;
            __ctrl55 = this.__BuildControlhdnSUtilW_AnnirImgPath();
            __parser.AddParsedSubObject(__ctrl55);
            global::System.Web.UI.LiteralControl __ctrl56;
            __ctrl56 = this.__BuildControl__control1304();
            __parser.AddParsedSubObject(__ctrl56);
            global::System.Web.UI.WebControls.HiddenField __ctrl57;
            __ctrl57 = this.__BuildControlhdnEmpDataServicefilePath();
            __parser.AddParsedSubObject(__ctrl57);
            global::System.Web.UI.LiteralControl __ctrl58;
            __ctrl58 = this.__BuildControl__control1305();
            __parser.AddParsedSubObject(__ctrl58);
            global::System.Web.UI.WebControls.HiddenField __ctrl59;
            __ctrl59 = this.__BuildControlhdnUploadFilePath();
            __parser.AddParsedSubObject(__ctrl59);
            global::System.Web.UI.LiteralControl __ctrl60;
            __ctrl60 = this.__BuildControl__control1306();
            __parser.AddParsedSubObject(__ctrl60);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 389651, 35072, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1307()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 424723, 6, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1308()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        <table cellspacing=\"0\" border=\"0\" class=\"SpineTabBody\" width=\"100%\">\r\n            <tr>\r\n                <td class=\"SpineTD\" colspan=\"2\">\r\n                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 424766, 168, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel99()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "Web\adm_stdsetting.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            #line 1 "Web\adm_stdsetting.aspx"
            this.Label99 = @__ctrl;
            #line default
            #line hidden
            #line 1 "Web\adm_stdsetting.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            
            #line 428 "Web\adm_stdsetting.aspx"
            @__ctrl.ID = "Label99";
            
            #line default
            #line hidden
            
            #line 428 "Web\adm_stdsetting.aspx"
            @__ctrl.Text = "MISC Utilities";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 424934, 73, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1309()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"height: 40px; padding-left: 6px;\" colspan=\"2\" class=\"padTop10 padBotm10\">\r\n                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 425007, 184, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMiscUtilSettMsg()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "Web\adm_stdsetting.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            #line 1 "Web\adm_stdsetting.aspx"
            this.lblMiscUtilSettMsg = @__ctrl;
            #line default
            #line hidden
            #line 1 "Web\adm_stdsetting.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            
            #line 439 "Web\adm_stdsetting.aspx"
            @__ctrl.ID = "lblMiscUtilSettMsg";
            
            #line default
            #line hidden
            
            #line 439 "Web\adm_stdsetting.aspx"
            @__ctrl.CssClass = "spnMsg";
            
            #line default
            #line hidden
            
            #line 439 "Web\adm_stdsetting.aspx"
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(0, 102, 153);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 425191, 100, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1310()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 425291, 22, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMiscUtilSettErrMsg()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "Web\adm_stdsetting.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            #line 1 "Web\adm_stdsetting.aspx"
            this.lblMiscUtilSettErrMsg = @__ctrl;
            #line default
            #line hidden
            #line 1 "Web\adm_stdsetting.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            
            #line 443 "Web\adm_stdsetting.aspx"
            @__ctrl.ID = "lblMiscUtilSettErrMsg";
            
            #line default
            #line hidden
            
            #line 443 "Web\adm_stdsetting.aspx"
            @__ctrl.CssClass = "spnErrMsg";
            
            #line default
            #line hidden
            
            #line 443 "Web\adm_stdsetting.aspx"
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 425313, 102, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1311()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    <table width=\"100%\">\r\n                        <tr>\r\n                            <td style=\"width: 95px;\">\r\n                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 425415, 243, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control1312()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "Web\adm_stdsetting.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            #line 527 "Web\adm_stdsetting.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            
            #line 527 "Web\adm_stdsetting.aspx"
            @__ctrl.Text = "Select Utility *";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 425658, 52, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1313()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                <div>\r\n                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 425710, 146, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlUtilityList()
        {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            #line 1 "Web\adm_stdsetting.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            #line default
            #line hidden
            #line 533 "Web\adm_stdsetting.aspx"
            this.ddlUtilityList = @__ctrl;
            #line default
            #line hidden
            #line 1 "Web\adm_stdsetting.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            
            #line 534 "Web\adm_stdsetting.aspx"
            @__ctrl.ID = "ddlUtilityList";
            
            #line default
            #line hidden
            
            #line 534 "Web\adm_stdsetting.aspx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 534 "Web\adm_stdsetting.aspx"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlUtilityList_SelectedIndexChanged);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 425856, 241, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1314()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td colspan=\"2\">\r\n                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 426097, 216, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblUtilityRemark()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "Web\adm_stdsetting.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            #line 550 "Web\adm_stdsetting.aspx"
            this.lblUtilityRemark = @__ctrl;
            #line default
            #line hidden
            #line 1 "Web\adm_stdsetting.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            
            #line 550 "Web\adm_stdsetting.aspx"
            @__ctrl.ID = "lblUtilityRemark";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 426313, 50, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1315()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 426363, 134, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnMiscUtilOk()
        {
            global::System.Web.UI.WebControls.Button @__ctrl;
            #line 1 "Web\adm_stdsetting.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            #line default
            #line hidden
            #line 561 "Web\adm_stdsetting.aspx"
            this.btnMiscUtilOk = @__ctrl;
            #line default
            #line hidden
            #line 1 "Web\adm_stdsetting.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            
            #line 561 "Web\adm_stdsetting.aspx"
            @__ctrl.Text = "Ok";
            
            #line default
            #line hidden
            
            #line 561 "Web\adm_stdsetting.aspx"
            @__ctrl.ID = "btnMiscUtilOk";
            
            #line default
            #line hidden
            
            #line 561 "Web\adm_stdsetting.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnMiscUtilOk_Click);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 426497, 88, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1316()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 426585, 162, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View __BuildControlView10()
        {
            global::System.Web.UI.WebControls.View @__ctrl;
            #line 1 "Web\adm_stdsetting.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.View();
            #line default
            #line hidden
            #line 1 "Web\adm_stdsetting.aspx"
            this.View10 = @__ctrl;
            #line default
            #line hidden
            
            #line 421 "Web\adm_stdsetting.aspx"
            @__ctrl.ID = "View10";
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control1308();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel99();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control1309();
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControllblMiscUtilSettMsg();
            __parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control1310();
            __parser.AddParsedSubObject(__ctrl5);
            global::System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControllblMiscUtilSettErrMsg();
            __parser.AddParsedSubObject(__ctrl6);
            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control1311();
            __parser.AddParsedSubObject(__ctrl7);
            global::System.Web.UI.WebControls.Label __ctrl8;
            __ctrl8 = this.__BuildControl__control1312();
            __parser.AddParsedSubObject(__ctrl8);
            global::System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control1313();
            __parser.AddParsedSubObject(__ctrl9);
            global::System.Web.UI.WebControls.DropDownList __ctrl10;
            __ctrl10 = this.__BuildControlddlUtilityList();
            __parser.AddParsedSubObject(__ctrl10);
            global::System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control1314();
            __parser.AddParsedSubObject(__ctrl11);
            global::System.Web.UI.WebControls.Label __ctrl12;
            __ctrl12 = this.__BuildControllblUtilityRemark();
            __parser.AddParsedSubObject(__ctrl12);
            global::System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control1315();
            __parser.AddParsedSubObject(__ctrl13);
            global::System.Web.UI.WebControls.Button __ctrl14;
            __ctrl14 = this.__BuildControlbtnMiscUtilOk();
            __parser.AddParsedSubObject(__ctrl14);
            global::System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control1316();
            __parser.AddParsedSubObject(__ctrl15);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 424729, 2029, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1317()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 426758, 6, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1318()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        <table cellspacing=\"0\" border=\"0\" class=\"SpineTabBody\" width=\"100%\">\r\n            <tr>\r\n                <td class=\"SpineTD\">\r\n                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 426801, 156, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel103()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "Web\adm_stdsetting.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            #line 1 "Web\adm_stdsetting.aspx"
            this.Label103 = @__ctrl;
            #line default
            #line hidden
            #line 1 "Web\adm_stdsetting.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            
            #line 575 "Web\adm_stdsetting.aspx"
            @__ctrl.ID = "Label103";
            
            #line default
            #line hidden
            
            #line 575 "Web\adm_stdsetting.aspx"
            @__ctrl.Text = "PM CARES Fund";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 426957, 73, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1319()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"height: 40px\" class=\"padTop10 padBotm10\">\r\n                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 427030, 152, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblPMCareMsg()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "Web\adm_stdsetting.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            #line 1 "Web\adm_stdsetting.aspx"
            this.lblPMCareMsg = @__ctrl;
            #line default
            #line hidden
            #line 1 "Web\adm_stdsetting.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            
            #line 586 "Web\adm_stdsetting.aspx"
            @__ctrl.ID = "lblPMCareMsg";
            
            #line default
            #line hidden
            
            #line 586 "Web\adm_stdsetting.aspx"
            @__ctrl.CssClass = "spnMsg";
            
            #line default
            #line hidden
            
            #line 586 "Web\adm_stdsetting.aspx"
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(0, 102, 153);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 427182, 94, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1320()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"tdNoLeft\">\r\n                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 427276, 121, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1321()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 427435, 26, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlHiddenField2()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            #line 1 "Web\adm_stdsetting.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            #line default
            #line hidden
            #line 595 "Web\adm_stdsetting.aspx"
            this.HiddenField2 = @__ctrl;
            #line default
            #line hidden
            #line 595 "Web\adm_stdsetting.aspx"
            @__ctrl.ID = "HiddenField2";
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 427461, 52, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1322()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        <table width=\"100%\" style=\"padding-top: 15px;\">\r\n                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 427513, 103, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1323()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            <tr>\r\n                                <td style=\"padding-left: 0px; padding-bottom: 8px\">\r\n                                    <div class=\"NoteHead\">\r\n                                        Note *\r\n                                    </div>\r\n                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 427960, 309, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1324()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 428324, 42, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1325()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        User can opt either Show Vaccine Details/PM CARES Fund Contribution or Dashboard Lite (Site Admin=>Std. Setting=>Show Dashboard Lite) setup.\r\n                                        <br />\r\n                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 428494, 268, true });
            return @__ctrl;
        }
    }
}
#pragma warning restore 1591
