namespace ASP {
    
    
    /// <summary>
    /// atten_attengroupshifts_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class atten_attengroupshifts_aspx : global::Atten_AttenGroupShifts, System.Web.IHttpHandler, System.Web.SessionState.IRequiresSessionState {
        
        private static bool @__initialized;
        
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public atten_attengroupshifts_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Atten/AttenGroupShifts.aspx";
            if ((atten_attengroupshifts_aspx.@__initialized == false)) {
                dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master.cs";
                dependencies[1] = "~/Atten/AttenGroupShifts.aspx";
                dependencies[2] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[3] = "~/MasterPg.master";
                dependencies[4] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[5] = "~/Atten/AttenGroupShifts.aspx.cs";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                atten_attengroupshifts_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                atten_attengroupshifts_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control2() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <meta http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    <script type=\"text/javascript\" src=\"../navbar_files/ZenmeMex.js\" language=\"javascript\"></script>\r\n    ");

            @__ctrl.TemplateControl = this;
            object[] __parserState2 = new object[] {
                @__ctrl,
                null,
                737,
                254,
                true};
            this.__PageInspector_SetTraceData(__parserState2);

            return @__ctrl;
        }

        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type tracingType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, " + 
                "Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=ne" +
                "utral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false);
            if (tracingType != null) {
                return tracingType.GetMethod(helperName);
            }
            return null;
        }

        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod =
            __PageInspector_LoadHelper("SetTraceData");

        private void __PageInspector_SetTraceData(object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n    <style type=\"text/css\">\r\n        #ctl00_BodyContentPlaceHolder_TabContainer1_TabPanel2_GridView2 th {\r\n            line-height: 20px !important;\r\n        }\r\n\r\n        .ExpHeadAssntxt {\r\n            text-align: right;\r\n            width: 85px;\r\n        }\r\n    </style>\r\n\r\n     <script language=\"javascript\" type=\"text/javascript\">\r\n\r\n        function ActTabChanged() {\r\n            var lbl1 = document.getElementById(parntId + \"TabContainer1_TabPanel1_lblMsg1\").innerHTML;\r\n            var lbl2 = document.getElementById(parntId + \"TabContainer1_TabPanel2_lblMsg2\").innerHTML;\r\n\r\n            if (lbl1 != \"Details not available. !\") {\r\n                document.getElementById(parntId + \"TabContainer1_TabPanel1_lblMsg1\").innerHTML = \"\";\r\n            }\r\n\r\n            if (lbl2 != \"Details not available. !\") {\r\n                document.getElementById(parntId + \"TabContainer1_TabPanel2_lblMsg2\").innerHTML = \"\";\r\n            }\r\n         }\r\n\r\n         // Convert grid To DataTable\r\n        function dataTableinit() {\r\n            DataTableConfig.noDatatable = true;\r\n            $('.tblGrid1').applyDataTable();\r\n            $('.tblGrid2').applyDataTable();\r\n        }\r\n\r\n        function CheckUnCheck(ctrl) {\r\n            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }\r\n            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }\r\n        }\r\n\r\n        function CheckUnCheck1(ctrl) {\r\n            if ($(ctrl).is(':checked')) { $('.chkSelectChild1 :checkbox').not(':disabled').prop('checked', true); }\r\n            else { $('.chkSelectChild1 :checkbox').not(':disabled').prop('checked', false); }\r\n        }\r\n\r\n      </script>\r\n\r\n");

            @__ctrl.TemplateControl = this;
            object[] __parserState3 = new object[] {
                @__ctrl,
                null,
                1078,
                1722,
                true};
            this.__PageInspector_SetTraceData(__parserState3);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlHeaderContent(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.LiteralControl __ctrl2 = this.__BuildControl__control3();
            __parser.AddParsedSubObject(__ctrl2);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <div>\r\n        ");

            @__ctrl.TemplateControl = this;
            object[] __parserState4 = new object[] {
                @__ctrl,
                null,
                2907,
                21,
                true};
            this.__PageInspector_SetTraceData(__parserState4);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {

            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            @__ctrl.AllowCustomErrorsRedirect = false;
            object[] __parserState6 = new object[] {
                @__ctrl,
                null,
                2928,
                118,
                false};
            this.__PageInspector_SetTraceData(__parserState6);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control5() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");

            @__ctrl.TemplateControl = this;
            object[] __parserState7 = new object[] {
                @__ctrl,
                null,
                3046,
                10,
                true};
            this.__PageInspector_SetTraceData(__parserState7);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control7() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"750px\">\r\n                    <tr>\r\n                        <td class=\"SpineTD\">\r\n                            ");

            @__ctrl.TemplateControl = this;
            object[] __parserState9 = new object[] {
                @__ctrl,
                null,
                3137,
                194,
                true};
            this.__PageInspector_SetTraceData(__parserState9);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblHeader() {

            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblHeader = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblHeader";
            @__ctrl.Text = "Attendance Group";
            object[] __parserState11 = new object[] {
                @__ctrl,
                null,
                3331,
                78,
                false};
            this.__PageInspector_SetTraceData(__parserState11);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control8() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");

            @__ctrl.TemplateControl = this;
            object[] __parserState13 = new object[] {
                @__ctrl,
                null,
                3409,
                144,
                true};
            this.__PageInspector_SetTraceData(__parserState13);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel4() {

            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label4";
            @__ctrl.Text = "Attendance Group * :";
            object[] __parserState15 = new object[] {
                @__ctrl,
                null,
                3553,
                78,
                false};
            this.__PageInspector_SetTraceData(__parserState15);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control9() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            &nbsp;");

            @__ctrl.TemplateControl = this;
            object[] __parserState17 = new object[] {
                @__ctrl,
                null,
                3631,
                36,
                true};
            this.__PageInspector_SetTraceData(__parserState17);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlAttendanceGroup() {

            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlAttendanceGroup = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlAttendanceGroup";
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlAttendanceGroup_SelectedIndexChanged);
            object[] __parserState19 = new object[] {
                @__ctrl,
                null,
                3667,
                255,
                false};
            this.__PageInspector_SetTraceData(__parserState19);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control10() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            <hr />\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");

            @__ctrl.TemplateControl = this;
            object[] __parserState21 = new object[] {
                @__ctrl,
                null,
                3922,
                294,
                true};
            this.__PageInspector_SetTraceData(__parserState21);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control11() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");

            @__ctrl.TemplateControl = this;
            object[] __parserState23 = new object[] {
                @__ctrl,
                null,
                4317,
                30,
                true};
            this.__PageInspector_SetTraceData(__parserState23);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control12() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");

            object[] __parserState25 = new object[] {
                @__ctrl,
                null,
                4521,
                34,
                true};
            this.__PageInspector_SetTraceData(__parserState25);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control14() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        Available to Assign\r\n                                    ");

            @__ctrl.TemplateControl = this;
            object[] __parserState26 = new object[] {
                @__ctrl,
                null,
                4699,
                99,
                true};
            this.__PageInspector_SetTraceData(__parserState26);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control13(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control14();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control16() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <table width=\"100%\">\r\n                                            <tr style=\"height: 40px;display:none;\" >\r\n                                                <td>\r\n                                                    ");

            @__ctrl.TemplateControl = this;
            object[] __parserState28 = new object[] {
                @__ctrl,
                null,
                4870,
                256,
                true};
            this.__PageInspector_SetTraceData(__parserState28);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblMsg1() {

            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg1 = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg1";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            object[] __parserState30 = new object[] {
                @__ctrl,
                null,
                5126,
                71,
                false};
            this.__PageInspector_SetTraceData(__parserState30);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control17() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td style=\"padding-left: 0px\">\r\n                                                    ");

            @__ctrl.TemplateControl = this;
            object[] __parserState32 = new object[] {
                @__ctrl,
                null,
                5197,
                290,
                true};
            this.__PageInspector_SetTraceData(__parserState32);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlButton1() {

            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button1 = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Button1";
            @__ctrl.CssClass = "input1";
            @__ctrl.Text = "Save";
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            object[] __parserState34 = new object[] {
                @__ctrl,
                null,
                5487,
                96,
                false};
            this.__PageInspector_SetTraceData(__parserState34);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control18() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");

            @__ctrl.TemplateControl = this;
            object[] __parserState36 = new object[] {
                @__ctrl,
                null,
                5583,
                54,
                true};
            this.__PageInspector_SetTraceData(__parserState36);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlButton2() {

            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button2 = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Button2";
            @__ctrl.CssClass = "input1";
            @__ctrl.Text = "Cancel";
            @__ctrl.Click += new System.EventHandler(this.btnCancelAvailable_Click);
            object[] __parserState38 = new object[] {
                @__ctrl,
                null,
                5637,
                166,
                false};
            this.__PageInspector_SetTraceData(__parserState38);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control19() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td style=\"padding-left: 0px\">\r\n                                                    <div class=\"container-table100\">\r\n                                                        <div class=\"wrap-table100\">\r\n                                                            <div class=\"table100 ver1 m-b-110\">\r\n                                                                ");

            @__ctrl.TemplateControl = this;
            object[] __parserState40 = new object[] {
                @__ctrl,
                null,
                5803,
                570,
                true};
            this.__PageInspector_SetTraceData(__parserState40);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control23() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");

            @__ctrl.TemplateControl = this;
            object[] __parserState42 = new object[] {
                @__ctrl,
                null,
                7288,
                82,
                true};
            this.__PageInspector_SetTraceData(__parserState42);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control24() {

            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAll1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckUnCheck1(this)");
            object[] __parserState44 = new object[] {
                @__ctrl,
                null,
                7370,
                74,
                false};
            this.__PageInspector_SetTraceData(__parserState44);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control25() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");

            @__ctrl.TemplateControl = this;
            object[] __parserState46 = new object[] {
                @__ctrl,
                null,
                7444,
                82,
                true};
            this.__PageInspector_SetTraceData(__parserState46);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control26() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");

            @__ctrl.TemplateControl = this;
            object[] __parserState48 = new object[] {
                @__ctrl,
                null,
                7596,
                78,
                true};
            this.__PageInspector_SetTraceData(__parserState48);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control22(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control23();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.CheckBox __ctrl2 = this.__BuildControl__control24();
            __parser.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control25();
            __parser.AddParsedSubObject(__ctrl3);
            
            System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control26();
            __parser.AddParsedSubObject(__ctrl4);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control28() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");

            @__ctrl.TemplateControl = this;
            object[] __parserState50 = new object[] {
                @__ctrl,
                null,
                7783,
                82,
                true};
            this.__PageInspector_SetTraceData(__parserState50);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control29() {

            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkItem1";
            @__ctrl.CssClass = "chkSelectChild1";
            object[] __parserState52 = new object[] {
                @__ctrl,
                null,
                7865,
                72,
                false};
            this.__PageInspector_SetTraceData(__parserState52);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control30() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");

            @__ctrl.TemplateControl = this;
            object[] __parserState54 = new object[] {
                @__ctrl,
                null,
                7937,
                78,
                true};
            this.__PageInspector_SetTraceData(__parserState54);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control27(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control28();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.CheckBox __ctrl2 = this.__BuildControl__control29();
            __parser.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control30();
            __parser.AddParsedSubObject(__ctrl3);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control21() {

            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control22));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control27), null);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control31() {

            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "shiftcode";
            @__ctrl.HeaderText = "Shift Code";

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control32() {

            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "intime";
            @__ctrl.HeaderText = "In Time";

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control33() {

            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "outtime";
            @__ctrl.HeaderText = "Out Time";

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control34() {

            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "nshiftcutoff";
            @__ctrl.HeaderText = "CutOff Time";

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control20(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.TemplateField __ctrl1 = this.__BuildControl__control21();
            __ctrl.Add(__ctrl1);
            
            System.Web.UI.WebControls.BoundField __ctrl2 = this.__BuildControl__control31();
            __ctrl.Add(__ctrl2);
            
            System.Web.UI.WebControls.BoundField __ctrl3 = this.__BuildControl__control32();
            __ctrl.Add(__ctrl3);
            
            System.Web.UI.WebControls.BoundField __ctrl4 = this.__BuildControl__control33();
            __ctrl.Add(__ctrl4);
            
            System.Web.UI.WebControls.BoundField __ctrl5 = this.__BuildControl__control34();
            __ctrl.Add(__ctrl5);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control35(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control36(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineTDLight";
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.White;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control37(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control38(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "tablerow";
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control39(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineSelectorRowstyle";
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView1() {

            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GridView1";
            @__ctrl.CssClass = "tblGrid tblGrid1";
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccc" +
                    "cc 1px solid; border-bottom: #cccccc 1px solid");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(720D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataKeyNames = new string[] {
                    "ShiftId"};
            @__ctrl.AutoGenerateColumns = false;
            this.__BuildControl__control20(@__ctrl.Columns);
            this.__BuildControl__control35(@__ctrl.FooterStyle);
            this.__BuildControl__control36(@__ctrl.HeaderStyle);
            this.__BuildControl__control37(@__ctrl.PagerStyle);
            this.__BuildControl__control38(@__ctrl.RowStyle);
            this.__BuildControl__control39(@__ctrl.SelectedRowStyle);
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            object[] __parserState56 = new object[] {
                @__ctrl,
                null,
                6373,
                3095,
                false};
            this.__PageInspector_SetTraceData(__parserState56);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control40() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </div>\r\n                                                        </div>\r\n                                                    </div>\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr style=\"height: 5px\">\r\n                                                <td></td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td style=\"padding-left: 0px\">\r\n                                                    ");

            @__ctrl.TemplateControl = this;
            object[] __parserState58 = new object[] {
                @__ctrl,
                null,
                9468,
                662,
                true};
            this.__PageInspector_SetTraceData(__parserState58);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSave() {

            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSave = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave";
            @__ctrl.CssClass = "input1";
            @__ctrl.Text = "Save";
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            object[] __parserState60 = new object[] {
                @__ctrl,
                null,
                10130,
                96,
                false};
            this.__PageInspector_SetTraceData(__parserState60);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control41() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");

            @__ctrl.TemplateControl = this;
            object[] __parserState62 = new object[] {
                @__ctrl,
                null,
                10226,
                54,
                true};
            this.__PageInspector_SetTraceData(__parserState62);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnCancelAvailable() {

            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCancelAvailable = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCancelAvailable";
            @__ctrl.CssClass = "input1";
            @__ctrl.Text = "Cancel";
            @__ctrl.Click += new System.EventHandler(this.btnCancelAvailable_Click);
            object[] __parserState64 = new object[] {
                @__ctrl,
                null,
                10280,
                177,
                false};
            this.__PageInspector_SetTraceData(__parserState64);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control42() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    ");

            @__ctrl.TemplateControl = this;
            object[] __parserState66 = new object[] {
                @__ctrl,
                null,
                10457,
                194,
                true};
            this.__PageInspector_SetTraceData(__parserState66);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control15(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control16();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllblMsg1();
            __parser.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control17();
            __parser.AddParsedSubObject(__ctrl3);
            
            System.Web.UI.WebControls.Button __ctrl4 = this.__BuildControlButton1();
            __parser.AddParsedSubObject(__ctrl4);
            
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control18();
            __parser.AddParsedSubObject(__ctrl5);
            
            System.Web.UI.WebControls.Button __ctrl6 = this.__BuildControlButton2();
            __parser.AddParsedSubObject(__ctrl6);
            
            System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control19();
            __parser.AddParsedSubObject(__ctrl7);
            
            System.Web.UI.WebControls.GridView __ctrl8 = this.__BuildControlGridView1();
            __parser.AddParsedSubObject(__ctrl8);
            
            System.Web.UI.LiteralControl __ctrl9 = this.__BuildControl__control40();
            __parser.AddParsedSubObject(__ctrl9);
            
            System.Web.UI.WebControls.Button __ctrl10 = this.__BuildControlbtnSave();
            __parser.AddParsedSubObject(__ctrl10);
            
            System.Web.UI.LiteralControl __ctrl11 = this.__BuildControl__control41();
            __parser.AddParsedSubObject(__ctrl11);
            
            System.Web.UI.WebControls.Button __ctrl12 = this.__BuildControlbtnCancelAvailable();
            __parser.AddParsedSubObject(__ctrl12);
            
            System.Web.UI.LiteralControl __ctrl13 = this.__BuildControl__control42();
            __parser.AddParsedSubObject(__ctrl13);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel __BuildControlTabPanel1() {

            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            this.TabPanel1 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control13));
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control15));
            @__ctrl.HeaderText = "Available to Assign";
            @__ctrl.ID = "TabPanel1";
            @__ctrl.TabIndex = ((short)(0));
            object[] __parserState28 = new object[] {
                @__ctrl,
                null,
                4555,
                6163,
                false};
            this.__PageInspector_SetTraceData(__parserState28);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control43() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");

            object[] __parserState68 = new object[] {
                @__ctrl,
                null,
                10718,
                34,
                true};
            this.__PageInspector_SetTraceData(__parserState68);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control45() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <table width=\"100%\">\r\n                                            <tr style=\"height: 40pxdisplay:none;\">\r\n                                                <td>\r\n                                                    ");

            @__ctrl.TemplateControl = this;
            object[] __parserState70 = new object[] {
                @__ctrl,
                null,
                10894,
                254,
                true};
            this.__PageInspector_SetTraceData(__parserState70);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblMsg2() {

            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg2 = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg2";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            object[] __parserState72 = new object[] {
                @__ctrl,
                null,
                11148,
                71,
                false};
            this.__PageInspector_SetTraceData(__parserState72);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control46() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");

            @__ctrl.TemplateControl = this;
            object[] __parserState74 = new object[] {
                @__ctrl,
                null,
                11219,
                54,
                true};
            this.__PageInspector_SetTraceData(__parserState74);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblErrMsg2() {

            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg2 = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErrMsg2";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            object[] __parserState76 = new object[] {
                @__ctrl,
                null,
                11273,
                70,
                false};
            this.__PageInspector_SetTraceData(__parserState76);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control47() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td style=\"padding-left: 0px\">\r\n                                                    ");

            @__ctrl.TemplateControl = this;
            object[] __parserState78 = new object[] {
                @__ctrl,
                null,
                11343,
                290,
                true};
            this.__PageInspector_SetTraceData(__parserState78);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlButton3() {

            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button3 = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Button3";
            @__ctrl.CssClass = "input1";
            @__ctrl.Text = "Remove";
            @__ctrl.Click += new System.EventHandler(this.btnRemove_Click);
            object[] __parserState80 = new object[] {
                @__ctrl,
                null,
                11633,
                100,
                false};
            this.__PageInspector_SetTraceData(__parserState80);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control48() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");

            @__ctrl.TemplateControl = this;
            object[] __parserState82 = new object[] {
                @__ctrl,
                null,
                11733,
                54,
                true};
            this.__PageInspector_SetTraceData(__parserState82);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlButton4() {

            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button4 = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Button4";
            @__ctrl.CssClass = "input1";
            @__ctrl.Text = "Cancel";
            @__ctrl.Click += new System.EventHandler(this.btnCancelAssigned_Click);
            object[] __parserState84 = new object[] {
                @__ctrl,
                null,
                11787,
                165,
                false};
            this.__PageInspector_SetTraceData(__parserState84);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control49() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td style=\"padding-left: 0px\">\r\n                                                    <div class=\"container-table100\">\r\n                                                        <div class=\"wrap-table100\">\r\n                                                            <div class=\"table100 ver1 m-b-110\">\r\n                                                                ");

            @__ctrl.TemplateControl = this;
            object[] __parserState86 = new object[] {
                @__ctrl,
                null,
                11952,
                570,
                true};
            this.__PageInspector_SetTraceData(__parserState86);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control53() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");

            @__ctrl.TemplateControl = this;
            object[] __parserState88 = new object[] {
                @__ctrl,
                null,
                13507,
                82,
                true};
            this.__PageInspector_SetTraceData(__parserState88);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control54() {

            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAll2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckUnCheck(this)");
            object[] __parserState90 = new object[] {
                @__ctrl,
                null,
                13589,
                74,
                false};
            this.__PageInspector_SetTraceData(__parserState90);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control55() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");

            @__ctrl.TemplateControl = this;
            object[] __parserState92 = new object[] {
                @__ctrl,
                null,
                13663,
                82,
                true};
            this.__PageInspector_SetTraceData(__parserState92);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control56() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");

            @__ctrl.TemplateControl = this;
            object[] __parserState94 = new object[] {
                @__ctrl,
                null,
                13815,
                78,
                true};
            this.__PageInspector_SetTraceData(__parserState94);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control52(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control53();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.CheckBox __ctrl2 = this.__BuildControl__control54();
            __parser.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control55();
            __parser.AddParsedSubObject(__ctrl3);
            
            System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control56();
            __parser.AddParsedSubObject(__ctrl4);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control58() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");

            @__ctrl.TemplateControl = this;
            object[] __parserState96 = new object[] {
                @__ctrl,
                null,
                14002,
                82,
                true};
            this.__PageInspector_SetTraceData(__parserState96);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control59() {

            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkItem2";
            @__ctrl.CssClass = "chkSelectChild";
            object[] __parserState98 = new object[] {
                @__ctrl,
                null,
                14084,
                71,
                false};
            this.__PageInspector_SetTraceData(__parserState98);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control60() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");

            @__ctrl.TemplateControl = this;
            object[] __parserState100 = new object[] {
                @__ctrl,
                null,
                14155,
                78,
                true};
            this.__PageInspector_SetTraceData(__parserState100);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control57(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control58();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.CheckBox __ctrl2 = this.__BuildControl__control59();
            __parser.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control60();
            __parser.AddParsedSubObject(__ctrl3);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control51() {

            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control52));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control57), null);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control61() {

            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "shiftcode";
            @__ctrl.HeaderText = "Shift Code";

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control62() {

            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "intime";
            @__ctrl.HeaderText = "In Time";

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control63() {

            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "outtime";
            @__ctrl.HeaderText = "Out Time";

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control64() {

            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "nshiftcutoff";
            @__ctrl.HeaderText = "CutOff Time";

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control50(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.TemplateField __ctrl1 = this.__BuildControl__control51();
            __ctrl.Add(__ctrl1);
            
            System.Web.UI.WebControls.BoundField __ctrl2 = this.__BuildControl__control61();
            __ctrl.Add(__ctrl2);
            
            System.Web.UI.WebControls.BoundField __ctrl3 = this.__BuildControl__control62();
            __ctrl.Add(__ctrl3);
            
            System.Web.UI.WebControls.BoundField __ctrl4 = this.__BuildControl__control63();
            __ctrl.Add(__ctrl4);
            
            System.Web.UI.WebControls.BoundField __ctrl5 = this.__BuildControl__control64();
            __ctrl.Add(__ctrl5);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control65(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control66(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineTDLight";
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.White;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control67(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control68(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "tablerow";
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control69(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineSelectorRowstyle";
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView2() {

            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView2 = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GridView2";
            @__ctrl.CssClass = "tblGrid tblGrid2";
            @__ctrl.DataKeyNames = new string[] {
                    "ShiftId"};
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccc" +
                    "cc 1px solid; border-bottom: #cccccc 1px solid");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(720D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoGenerateColumns = false;
            this.__BuildControl__control50(@__ctrl.Columns);
            this.__BuildControl__control65(@__ctrl.FooterStyle);
            this.__BuildControl__control66(@__ctrl.HeaderStyle);
            this.__BuildControl__control67(@__ctrl.PagerStyle);
            this.__BuildControl__control68(@__ctrl.RowStyle);
            this.__BuildControl__control69(@__ctrl.SelectedRowStyle);
            @__ctrl.DataBound += new System.EventHandler(this.GridView2_DataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView2_RowDataBound);
            object[] __parserState102 = new object[] {
                @__ctrl,
                null,
                12522,
                3164,
                false};
            this.__PageInspector_SetTraceData(__parserState102);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control70() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </div>\r\n                                                        </div>\r\n                                                    </div>\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr style=\"height: 5px\">\r\n                                                <td></td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td style=\"padding-left: 0px\">\r\n                                                    ");

            @__ctrl.TemplateControl = this;
            object[] __parserState104 = new object[] {
                @__ctrl,
                null,
                15686,
                662,
                true};
            this.__PageInspector_SetTraceData(__parserState104);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnRemove() {

            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnRemove = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnRemove";
            @__ctrl.CssClass = "input1";
            @__ctrl.Text = "Remove";
            @__ctrl.Click += new System.EventHandler(this.btnRemove_Click);
            object[] __parserState106 = new object[] {
                @__ctrl,
                null,
                16348,
                102,
                false};
            this.__PageInspector_SetTraceData(__parserState106);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control71() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");

            @__ctrl.TemplateControl = this;
            object[] __parserState108 = new object[] {
                @__ctrl,
                null,
                16450,
                54,
                true};
            this.__PageInspector_SetTraceData(__parserState108);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnCancelAssigned() {

            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCancelAssigned = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCancelAssigned";
            @__ctrl.CssClass = "input1";
            @__ctrl.Text = "Cancel";
            @__ctrl.Click += new System.EventHandler(this.btnCancelAssigned_Click);
            object[] __parserState110 = new object[] {
                @__ctrl,
                null,
                16504,
                175,
                false};
            this.__PageInspector_SetTraceData(__parserState110);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control72() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    ");

            @__ctrl.TemplateControl = this;
            object[] __parserState112 = new object[] {
                @__ctrl,
                null,
                16679,
                194,
                true};
            this.__PageInspector_SetTraceData(__parserState112);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control44(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control45();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllblMsg2();
            __parser.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control46();
            __parser.AddParsedSubObject(__ctrl3);
            
            System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControllblErrMsg2();
            __parser.AddParsedSubObject(__ctrl4);
            
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control47();
            __parser.AddParsedSubObject(__ctrl5);
            
            System.Web.UI.WebControls.Button __ctrl6 = this.__BuildControlButton3();
            __parser.AddParsedSubObject(__ctrl6);
            
            System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control48();
            __parser.AddParsedSubObject(__ctrl7);
            
            System.Web.UI.WebControls.Button __ctrl8 = this.__BuildControlButton4();
            __parser.AddParsedSubObject(__ctrl8);
            
            System.Web.UI.LiteralControl __ctrl9 = this.__BuildControl__control49();
            __parser.AddParsedSubObject(__ctrl9);
            
            System.Web.UI.WebControls.GridView __ctrl10 = this.__BuildControlGridView2();
            __parser.AddParsedSubObject(__ctrl10);
            
            System.Web.UI.LiteralControl __ctrl11 = this.__BuildControl__control70();
            __parser.AddParsedSubObject(__ctrl11);
            
            System.Web.UI.WebControls.Button __ctrl12 = this.__BuildControlbtnRemove();
            __parser.AddParsedSubObject(__ctrl12);
            
            System.Web.UI.LiteralControl __ctrl13 = this.__BuildControl__control71();
            __parser.AddParsedSubObject(__ctrl13);
            
            System.Web.UI.WebControls.Button __ctrl14 = this.__BuildControlbtnCancelAssigned();
            __parser.AddParsedSubObject(__ctrl14);
            
            System.Web.UI.LiteralControl __ctrl15 = this.__BuildControl__control72();
            __parser.AddParsedSubObject(__ctrl15);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel __BuildControlTabPanel2() {

            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            this.TabPanel2 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control44));
            @__ctrl.ID = "TabPanel2";
            @__ctrl.HeaderText = "Already Assigned";
            @__ctrl.TabIndex = ((short)(1));
            object[] __parserState74 = new object[] {
                @__ctrl,
                null,
                10752,
                6188,
                false};
            this.__PageInspector_SetTraceData(__parserState74);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control73() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");

            object[] __parserState116 = new object[] {
                @__ctrl,
                null,
                16940,
                30,
                true};
            this.__PageInspector_SetTraceData(__parserState116);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabContainer __BuildControlTabContainer1() {

            AjaxControlToolkit.TabContainer @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabContainer();
            this.TabContainer1 = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TabContainer1";
            @__ctrl.ActiveTabIndex = 1;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.OnClientActiveTabChanged = "ActTabChanged";
            @__ctrl.Visible = false;
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control12();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.WebControl __ctrl2 = this.__BuildControlTabPanel1();
            __parser.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control43();
            __parser.AddParsedSubObject(__ctrl3);
            
            System.Web.UI.WebControls.WebControl __ctrl4 = this.__BuildControlTabPanel2();
            __parser.AddParsedSubObject(__ctrl4);
            
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control73();
            __parser.AddParsedSubObject(__ctrl5);
            
            object[] __parserState38 = new object[] {
                @__ctrl,
                null,
                4347,
                12642,
                false};
            this.__PageInspector_SetTraceData(__parserState38);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control74() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");

            @__ctrl.TemplateControl = this;
            object[] __parserState118 = new object[] {
                @__ctrl,
                null,
                16989,
                30,
                true};
            this.__PageInspector_SetTraceData(__parserState118);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control75() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr style=\"height: 20px\">\r\n                        <td></td>\r\n                    </tr>\r\n                </table>\r\n                ");

            @__ctrl.TemplateControl = this;
            object[] __parserState120 = new object[] {
                @__ctrl,
                null,
                17073,
                211,
                true};
            this.__PageInspector_SetTraceData(__parserState120);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnBackPageMnu() {

            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnBackPageMnu = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnBackPageMnu";
            object[] __parserState122 = new object[] {
                @__ctrl,
                null,
                17284,
                54,
                false};
            this.__PageInspector_SetTraceData(__parserState122);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control76() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");

            @__ctrl.TemplateControl = this;
            object[] __parserState124 = new object[] {
                @__ctrl,
                null,
                17338,
                18,
                true};
            this.__PageInspector_SetTraceData(__parserState124);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {

            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDataSource1";
            object[] __parserState126 = new object[] {
                @__ctrl,
                null,
                17356,
                74,
                false};
            this.__PageInspector_SetTraceData(__parserState126);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control77() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");

            @__ctrl.TemplateControl = this;
            object[] __parserState128 = new object[] {
                @__ctrl,
                null,
                17430,
                14,
                true};
            this.__PageInspector_SetTraceData(__parserState128);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control7();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllblHeader();
            __parser.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control8();
            __parser.AddParsedSubObject(__ctrl3);
            
            System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControlLabel4();
            __parser.AddParsedSubObject(__ctrl4);
            
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control9();
            __parser.AddParsedSubObject(__ctrl5);
            
            System.Web.UI.WebControls.DropDownList __ctrl6 = this.__BuildControlddlAttendanceGroup();
            __parser.AddParsedSubObject(__ctrl6);
            
            System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control10();
            __parser.AddParsedSubObject(__ctrl7);
            
            System.Web.UI.LiteralControl __ctrl8 = this.__BuildControl__control11();
            __parser.AddParsedSubObject(__ctrl8);
            
            System.Web.UI.WebControls.WebControl __ctrl9 = this.__BuildControlTabContainer1();
            __parser.AddParsedSubObject(__ctrl9);
            
            System.Web.UI.LiteralControl __ctrl10 = this.__BuildControl__control74();
            __parser.AddParsedSubObject(__ctrl10);
            
            System.Web.UI.LiteralControl __ctrl11 = this.__BuildControl__control75();
            __parser.AddParsedSubObject(__ctrl11);
            
            System.Web.UI.WebControls.HiddenField __ctrl12 = this.__BuildControlhdnBackPageMnu();
            __parser.AddParsedSubObject(__ctrl12);
            
            System.Web.UI.LiteralControl __ctrl13 = this.__BuildControl__control76();
            __parser.AddParsedSubObject(__ctrl13);
            
            System.Web.UI.WebControls.SqlDataSource __ctrl14 = this.__BuildControlSqlDataSource1();
            __parser.AddParsedSubObject(__ctrl14);
            
            System.Web.UI.LiteralControl __ctrl15 = this.__BuildControl__control77();
            __parser.AddParsedSubObject(__ctrl15);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {

            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6));
            @__ctrl.ID = "UpdatePanel1";
            object[] __parserState8 = new object[] {
                @__ctrl,
                null,
                3056,
                14434,
                false};
            this.__PageInspector_SetTraceData(__parserState8);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control78() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    </div>\r\n");

            @__ctrl.TemplateControl = this;
            object[] __parserState130 = new object[] {
                @__ctrl,
                null,
                17490,
                14,
                true};
            this.__PageInspector_SetTraceData(__parserState130);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlBodyContent(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control4();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.ScriptManager __ctrl2 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control5();
            __parser.AddParsedSubObject(__ctrl3);
            
            System.Web.UI.UpdatePanel __ctrl4 = this.__BuildControlUpdatePanel1();
            __parser.AddParsedSubObject(__ctrl4);
            
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control78();
            __parser.AddParsedSubObject(__ctrl5);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(atten_attengroupshifts_aspx __ctrl) {
            __ctrl.Title = "";

            __ctrl.MasterPageFile = "~/MasterPg.master";
            __ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            __ctrl.MaintainScrollPositionOnPostBack = true;
            this.InitializeCulture();
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\r\n\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
            // this.ValidateRequestMode = Disabled: not in Mono's System.Web; <pages validateRequest="false"> in Web.config turns request validation off.
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1819987278;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
