namespace ASP {
    using System;
    
    
    /// <summary>
    /// impdata_aspx class.
    /// 
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class impdata_aspx : global::impData, System.Web.IHttpHandler {
        
        /// <summary>
        /// __BuildControl__control107 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control107(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl2;
            System.Web.UI.WebControls.Label __ctrl1;
            System.Web.UI.LiteralControl __ctrl3;
            System.Web.UI.WebControls.Label __ctrl4;
            System.Web.UI.LiteralControl __ctrl5;
            System.Web.UI.UpdateProgress __ctrl6;
            System.Web.UI.LiteralControl __ctrl7;
            System.Web.UI.WebControls.Panel __ctrl8;
            System.Web.UI.LiteralControl __ctrl9;
            System.Web.UI.UpdatePanel __ctrl10;
            System.Web.UI.LiteralControl __ctrl11;
            System.Web.UI.WebControls.SqlDataSource __ctrl12;
            System.Web.UI.LiteralControl __ctrl13;
            __ctrl2 = this.__BuildControl__control108();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl1 = this.__BuildControllblMsg();
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl3 = this.__BuildControl__control109();
            __parser.AddParsedSubObject(__ctrl3);
            __ctrl4 = this.__BuildControllblErrMsg1();
            __parser.AddParsedSubObject(__ctrl4);
            __ctrl5 = this.__BuildControl__control110();
            __parser.AddParsedSubObject(__ctrl5);
            __ctrl6 = this.__BuildControlUpdateProgress2();
            __parser.AddParsedSubObject(__ctrl6);
            __ctrl7 = this.__BuildControl__control115();
            __parser.AddParsedSubObject(__ctrl7);
            __ctrl8 = this.__BuildControlpnlScroll();
            __parser.AddParsedSubObject(__ctrl8);
            __ctrl9 = this.__BuildControl__control159();
            __parser.AddParsedSubObject(__ctrl9);
            __ctrl10 = this.__BuildControlUpdatePanel3();
            __parser.AddParsedSubObject(__ctrl10);
            __ctrl11 = this.__BuildControl__control165();
            __parser.AddParsedSubObject(__ctrl11);
            __ctrl12 = this.__BuildControlSqlDataSource1();
            __parser.AddParsedSubObject(__ctrl12);
            __ctrl13 = this.__BuildControl__control166();
            __parser.AddParsedSubObject(__ctrl13);
        }
        
        /// <summary>
        /// __BuildControlTabPanel3 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.TabPanel __BuildControlTabPanel3() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            this.TabPanel3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control105));
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control107));
            @__ctrl.ID = "TabPanel3";
            @__ctrl.HeaderText = "Step 3 : Upload Data";
            @__ctrl.Enabled = false;
            object[] __pageInspectorTraceData = new object[5];
            __pageInspectorTraceData[0] = @__ctrl;
            __pageInspectorTraceData[2] = 39365;
            __pageInspectorTraceData[3] = 8061;
            __pageInspectorTraceData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control167 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control167() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] __pageInspectorTraceData = new object[5];
            __pageInspectorTraceData[0] = @__ctrl;
            __pageInspectorTraceData[2] = 47426;
            __pageInspectorTraceData[3] = 30;
            __pageInspectorTraceData[4] = true;
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlTabContainer1 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.TabContainer __BuildControlTabContainer1() {
            AjaxControlToolkit.TabContainer @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabContainer();
            this.TabContainer1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TabContainer1";
            @__ctrl.ActiveTabIndex = 0;
            System.Web.UI.LiteralControl __ctrl1;
            AjaxControlToolkit.TabPanel __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            AjaxControlToolkit.TabPanel __ctrl4;
            System.Web.UI.LiteralControl __ctrl5;
            AjaxControlToolkit.TabPanel __ctrl6;
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl1 = this.__BuildControl__control19();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControlTabPanel1();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control66();
            __parser.AddParsedSubObject(__ctrl3);
            __ctrl4 = this.__BuildControlTabPanel2();
            __parser.AddParsedSubObject(__ctrl4);
            __ctrl5 = this.__BuildControl__control104();
            __parser.AddParsedSubObject(__ctrl5);
            __ctrl6 = this.__BuildControlTabPanel3();
            __parser.AddParsedSubObject(__ctrl6);
            __ctrl7 = this.__BuildControl__control167();
            __parser.AddParsedSubObject(__ctrl7);
            object[] __pageInspectorTraceData = new object[5];
            __pageInspectorTraceData[0] = @__ctrl;
            __pageInspectorTraceData[2] = 12021;
            __pageInspectorTraceData[3] = 35454;
            __pageInspectorTraceData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control168 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control168() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            object[] __pageInspectorTraceData = new object[5];
            __pageInspectorTraceData[0] = @__ctrl;
            __pageInspectorTraceData[2] = 47475;
            __pageInspectorTraceData[3] = 26;
            __pageInspectorTraceData[4] = true;
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control17 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control17(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            AjaxControlToolkit.TabContainer __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl1 = this.__BuildControl__control18();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControlTabContainer1();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control168();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// __BuildControlUpdatePanel1 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control17));
            @__ctrl.ID = "UpdatePanel1";
            object[] __pageInspectorTraceData = new object[5];
            __pageInspectorTraceData[0] = @__ctrl;
            __pageInspectorTraceData[2] = 11898;
            __pageInspectorTraceData[3] = 35661;
            __pageInspectorTraceData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControlhdnFilePath builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnFilePath() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnFilePath = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnFilePath";
            object[] __pageInspectorTraceData = new object[5];
            __pageInspectorTraceData[0] = @__ctrl;
            __pageInspectorTraceData[2] = 47685;
            __pageInspectorTraceData[3] = 51;
            __pageInspectorTraceData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhdnDel builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnDel() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnDel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnDel";
            object[] __pageInspectorTraceData = new object[5];
            __pageInspectorTraceData[0] = @__ctrl;
            __pageInspectorTraceData[2] = 47758;
            __pageInspectorTraceData[3] = 46;
            __pageInspectorTraceData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhdnFeildList builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnFeildList() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnFeildList = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnFeildList";
            object[] __pageInspectorTraceData = new object[5];
            __pageInspectorTraceData[0] = @__ctrl;
            __pageInspectorTraceData[2] = 47826;
            __pageInspectorTraceData[3] = 52;
            __pageInspectorTraceData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhdnUpdate builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnUpdate() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnUpdate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnUpdate";
            object[] __pageInspectorTraceData = new object[5];
            __pageInspectorTraceData[0] = @__ctrl;
            __pageInspectorTraceData[2] = 47900;
            __pageInspectorTraceData[3] = 49;
            __pageInspectorTraceData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhdnReadLinePos builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnReadLinePos() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnReadLinePos = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnReadLinePos";
            object[] __pageInspectorTraceData = new object[5];
            __pageInspectorTraceData[0] = @__ctrl;
            __pageInspectorTraceData[2] = 47971;
            __pageInspectorTraceData[3] = 54;
            __pageInspectorTraceData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhdnFileObj builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnFileObj() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnFileObj = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnFileObj";
            object[] __pageInspectorTraceData = new object[5];
            __pageInspectorTraceData[0] = @__ctrl;
            __pageInspectorTraceData[2] = 48047;
            __pageInspectorTraceData[3] = 50;
            __pageInspectorTraceData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhdnCallFrm builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnCallFrm() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCallFrm = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCallFrm";
            object[] __pageInspectorTraceData = new object[5];
            __pageInspectorTraceData[0] = @__ctrl;
            __pageInspectorTraceData[2] = 48119;
            __pageInspectorTraceData[3] = 50;
            __pageInspectorTraceData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhdnImportBy builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnImportBy() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnImportBy = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnImportBy";
            object[] __pageInspectorTraceData = new object[5];
            __pageInspectorTraceData[0] = @__ctrl;
            __pageInspectorTraceData[2] = 48191;
            __pageInspectorTraceData[3] = 51;
            __pageInspectorTraceData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhdnleaveImportDateValidate builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnleaveImportDateValidate() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnleaveImportDateValidate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnleaveImportDateValidate";
            object[] __pageInspectorTraceData = new object[5];
            __pageInspectorTraceData[0] = @__ctrl;
            __pageInspectorTraceData[2] = 48264;
            __pageInspectorTraceData[3] = 66;
            __pageInspectorTraceData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhdnBIK_PastDaysCount builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnBIK_PastDaysCount() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnBIK_PastDaysCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnBIK_PastDaysCount";
            object[] __pageInspectorTraceData = new object[5];
            __pageInspectorTraceData[0] = @__ctrl;
            __pageInspectorTraceData[2] = 48352;
            __pageInspectorTraceData[3] = 60;
            __pageInspectorTraceData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhdnCanUniqueKeyValidate builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnCanUniqueKeyValidate() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCanUniqueKeyValidate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCanUniqueKeyValidate";
            object[] __pageInspectorTraceData = new object[5];
            __pageInspectorTraceData[0] = @__ctrl;
            __pageInspectorTraceData[2] = 48434;
            __pageInspectorTraceData[3] = 63;
            __pageInspectorTraceData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhdnResume builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnResume() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnResume = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnResume";
            object[] __pageInspectorTraceData = new object[5];
            __pageInspectorTraceData[0] = @__ctrl;
            __pageInspectorTraceData[2] = 48519;
            __pageInspectorTraceData[3] = 49;
            __pageInspectorTraceData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhdnCanDoc builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnCanDoc() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCanDoc = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCanDoc";
            object[] __pageInspectorTraceData = new object[5];
            __pageInspectorTraceData[0] = @__ctrl;
            __pageInspectorTraceData[2] = 48590;
            __pageInspectorTraceData[3] = 49;
            __pageInspectorTraceData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblUpload builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControllblUpload() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("h3");
            this.lblUpload = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "modal-title ";
            @__ctrl.ID = "lblUpload";
            object[] __pageInspectorTraceData = new object[5];
            __pageInspectorTraceData[0] = @__ctrl;
            __pageInspectorTraceData[2] = 48953;
            __pageInspectorTraceData[3] = 60;
            __pageInspectorTraceData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlLabel7 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel7() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label7 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label7";
            object[] __pageInspectorTraceData = new object[5];
            __pageInspectorTraceData[0] = @__ctrl;
            __pageInspectorTraceData[2] = 49242;
            __pageInspectorTraceData[3] = 50;
            __pageInspectorTraceData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblFile builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblFile() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblFile = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblFile";
            @__ctrl.Text = "Select File";
            object[] __pageInspectorTraceData = new object[5];
            __pageInspectorTraceData[0] = @__ctrl;
            __pageInspectorTraceData[2] = 49476;
            __pageInspectorTraceData[3] = 70;
            __pageInspectorTraceData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlfupResumeZip builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.FileUpload __BuildControlfupResumeZip() {
            System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FileUpload();
            this.fupResumeZip = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fupResumeZip";
            object[] __pageInspectorTraceData = new object[5];
            __pageInspectorTraceData[0] = @__ctrl;
            __pageInspectorTraceData[2] = 49661;
            __pageInspectorTraceData[3] = 52;
            __pageInspectorTraceData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblfileextn builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblfileextn() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblfileextn = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblfileextn";
            @__ctrl.Text = "* Only .zip extensions are allowed.";
            object[] __pageInspectorTraceData = new object[5];
            __pageInspectorTraceData[0] = @__ctrl;
            __pageInspectorTraceData[2] = 49973;
            __pageInspectorTraceData[3] = 99;
            __pageInspectorTraceData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlbtnUploadResumeZip builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnUploadResumeZip() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnUploadResumeZip = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnUploadResumeZip";
            @__ctrl.Text = "Upload and Save";
            @__ctrl.Click += new System.EventHandler(this.btnUploadResumeZip_Click);
            object[] __pageInspectorTraceData = new object[5];
            __pageInspectorTraceData[0] = @__ctrl;
            __pageInspectorTraceData[2] = 50307;
            __pageInspectorTraceData[3] = 111;
            __pageInspectorTraceData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlbtnCancel builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnCancel() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCancel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCancel";
            @__ctrl.Attributes["Style"] = "width: 118px";
            @__ctrl.Text = "Cancel";
            @__ctrl.OnClientClick = "return showHideModal(false);";
            object[] __pageInspectorTraceData = new object[5];
            __pageInspectorTraceData[0] = @__ctrl;
            __pageInspectorTraceData[2] = 50456;
            __pageInspectorTraceData[3] = 124;
            __pageInspectorTraceData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlBodyContent builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlBodyContent(System.Web.UI.Control __ctrl) {
            System.Web.UI.ScriptManager __ctrl1;
            System.Web.UI.WebControls.Label __ctrl2;
            System.Web.UI.WebControls.Panel __ctrl3;
            System.Web.UI.WebControls.Label __ctrl4;
            System.Web.UI.WebControls.FileUpload __ctrl5;
            System.Web.UI.WebControls.Button __ctrl6;
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl7;
            System.Web.UI.WebControls.Button __ctrl8;
            System.Web.UI.WebControls.Panel __ctrl9;
            System.Web.UI.UpdatePanel __ctrl10;
            System.Web.UI.WebControls.HiddenField __ctrl11;
            System.Web.UI.WebControls.HiddenField __ctrl12;
            System.Web.UI.WebControls.HiddenField __ctrl13;
            System.Web.UI.WebControls.HiddenField __ctrl14;
            System.Web.UI.WebControls.HiddenField __ctrl15;
            System.Web.UI.WebControls.HiddenField __ctrl16;
            System.Web.UI.WebControls.HiddenField __ctrl17;
            System.Web.UI.WebControls.HiddenField __ctrl18;
            System.Web.UI.WebControls.HiddenField __ctrl19;
            System.Web.UI.WebControls.HiddenField __ctrl20;
            System.Web.UI.WebControls.HiddenField __ctrl21;
            System.Web.UI.WebControls.HiddenField __ctrl22;
            System.Web.UI.WebControls.HiddenField __ctrl23;
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl24;
            System.Web.UI.WebControls.Label __ctrl25;
            System.Web.UI.WebControls.Label __ctrl26;
            System.Web.UI.WebControls.FileUpload __ctrl27;
            System.Web.UI.WebControls.Label __ctrl28;
            System.Web.UI.WebControls.Button __ctrl29;
            System.Web.UI.WebControls.Button __ctrl30;
            __ctrl1 = this.__BuildControlScriptManager1();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControlLabel5();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControlpnlNote1();
            __parser.AddParsedSubObject(__ctrl3);
            __ctrl4 = this.__BuildControlLabel1();
            __parser.AddParsedSubObject(__ctrl4);
            __ctrl5 = this.__BuildControlFileUpload1();
            __parser.AddParsedSubObject(__ctrl5);
            __ctrl6 = this.__BuildControlbtnUploadFile();
            __parser.AddParsedSubObject(__ctrl6);
            __ctrl7 = this.__BuildControltdUpload();
            __parser.AddParsedSubObject(__ctrl7);
            __ctrl8 = this.__BuildControlbtnBack();
            __parser.AddParsedSubObject(__ctrl8);
            __ctrl9 = this.__BuildControlpnlNote();
            __parser.AddParsedSubObject(__ctrl9);
            __ctrl10 = this.__BuildControlUpdatePanel1();
            __parser.AddParsedSubObject(__ctrl10);
            __ctrl11 = this.__BuildControlhdnFilePath();
            __parser.AddParsedSubObject(__ctrl11);
            __ctrl12 = this.__BuildControlhdnDel();
            __parser.AddParsedSubObject(__ctrl12);
            __ctrl13 = this.__BuildControlhdnFeildList();
            __parser.AddParsedSubObject(__ctrl13);
            __ctrl14 = this.__BuildControlhdnUpdate();
            __parser.AddParsedSubObject(__ctrl14);
            __ctrl15 = this.__BuildControlhdnReadLinePos();
            __parser.AddParsedSubObject(__ctrl15);
            __ctrl16 = this.__BuildControlhdnFileObj();
            __parser.AddParsedSubObject(__ctrl16);
            __ctrl17 = this.__BuildControlhdnCallFrm();
            __parser.AddParsedSubObject(__ctrl17);
            __ctrl18 = this.__BuildControlhdnImportBy();
            __parser.AddParsedSubObject(__ctrl18);
            __ctrl19 = this.__BuildControlhdnleaveImportDateValidate();
            __parser.AddParsedSubObject(__ctrl19);
            __ctrl20 = this.__BuildControlhdnBIK_PastDaysCount();
            __parser.AddParsedSubObject(__ctrl20);
            __ctrl21 = this.__BuildControlhdnCanUniqueKeyValidate();
            __parser.AddParsedSubObject(__ctrl21);
            __ctrl22 = this.__BuildControlhdnResume();
            __parser.AddParsedSubObject(__ctrl22);
            __ctrl23 = this.__BuildControlhdnCanDoc();
            __parser.AddParsedSubObject(__ctrl23);
            __ctrl24 = this.__BuildControllblUpload();
            __parser.AddParsedSubObject(__ctrl24);
            __ctrl25 = this.__BuildControlLabel7();
            __parser.AddParsedSubObject(__ctrl25);
            __ctrl26 = this.__BuildControllblFile();
            __parser.AddParsedSubObject(__ctrl26);
            __ctrl27 = this.__BuildControlfupResumeZip();
            __parser.AddParsedSubObject(__ctrl27);
            __ctrl28 = this.__BuildControllblfileextn();
            __parser.AddParsedSubObject(__ctrl28);
            __ctrl29 = this.__BuildControlbtnUploadResumeZip();
            __parser.AddParsedSubObject(__ctrl29);
            __ctrl30 = this.__BuildControlbtnCancel();
            __parser.AddParsedSubObject(__ctrl30);
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderBodyContent));
        }
    }
}
