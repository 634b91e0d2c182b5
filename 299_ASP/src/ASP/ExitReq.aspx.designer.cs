namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class mishr_exitreq_aspx : global::ExitReq, System.Web.IHttpHandler {
        
        private static bool __initialized;
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        public mishr_exitreq_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/MISHR/ExitReq.aspx";
            if ((global::ASP.mishr_exitreq_aspx.__initialized == false)) {
                dependencies = new string[12];
                dependencies[0] = "~/UserControls/QList.ascx.cs";
                dependencies[1] = "~/MasterPg.master.cs";
                dependencies[2] = "~/UserControls/QList.ascx";
                dependencies[3] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[4] = "~/MasterPg.master";
                dependencies[5] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[6] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[7] = "~/MISHR/ExitReq.aspx";
                dependencies[8] = "~/UserControls/UserAgreement.ascx";
                dependencies[9] = "~/MISHR/ExitReq.aspx.cs";
                dependencies[10] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[11] = "~/UserControls/Disclaimer.ascx";
                global::ASP.mishr_exitreq_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.mishr_exitreq_aspx.__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <meta http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] __pinspectorArgs = new object[] {
                    @__ctrl,
                    null,
                    866,
                    151,
                    true};
            this.__PageInspector_SetTraceData(__pinspectorArgs);
            return @__ctrl;
        }
        
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type t = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((t != null)) {
                return t.GetMethod(helperName);
            }
            else {
                return null;
            }
        }
        
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.mishr_exitreq_aspx.__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.mishr_exitreq_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <script src=\"../navbar_files/SpineLapp.js\" type=\"text/javascript\" language=\"javascript\"></script>\r\n    <script src=\"../navbar_files/SpineTooltip.js\" type=\"text/javascript\"></script>\r\n    <script src=\"../navbar_files/DataTables/datatables.min.js\" type=\"text/javascript\"></script>\r\n    <style type=\"text/css\">\r\n        .ajax__tab_xp .ajax__tab_tab {\r\n            /*height: 19px !important;*/\r\n            padding: 4px;\r\n            margin: 0px;\r\n            background: url(WebResource.axd?d=F5mB4iqwQ6NkNYsvranaapPXbUTu9Sdx6HkEL4zfDFQtIUD9U_wR1fVjG…8xCjhE0L7zDmQPlNhUS89742aJbERQq-GrrJSgmfz-zawcskE_Io0&t=636362298921153874) repeat-x;\r\n        }\r\n\r\n        .tblRevoke {\r\n            margin-top: 15px;\r\n            border: 1px solid #EBEBEB;\r\n            background-color: rgb(255, 239, 239);\r\n        }\r\n\r\n        .RightAlign {\r\n            float: right;\r\n        }\r\n\r\n        table.dataTable thead th, table.dataTable thead td {\r\n            padding: 12px 17px !important;\r\n            border-bottom: 1px solid #ccc !important;\r\n        }\r\n\r\n        .lbldoc {\r\n            vertical-align: top;\r\n            padding-top: 15px;\r\n        }\r\n    </style>\r\n    <script type=\"text/javascript\">\r\n\r\n        window.onload = getBackPgUrl;\r\n\r\n        function getBackPgUrl() {\r\n            try {\r\n                if (document.getElementById(parntId + 'hdnBackURL').value == \"\") {\r\n                    document.getElementById(parntId + 'hdnBackURL').value = document.referrer;\r\n                }\r\n            }\r\n            catch (ex) { }\r\n        }\r\n\r\n        // Added by jdoe on 17-Jan-2014\r\n        // Reassign value on post back\r\n        function pageLoad(sender, args) {\r\n            showMyText();\r\n            EnableRevoke();\r\n\r\n            // Added by jdoe on 20-Apr-2014\r\n            if (typeof (addNewFeature) != 'undefined') { addNewFeature(); }\r\n        }\r\n\r\n        // Added by jdoe on 17-Jan-2014\r\n        function showMyText() {\r\n            try {\r\n                if ($('#' + parntId + 'TabContainer1_tabpnlEmployee_drpExitReason option:selected').text().length > 60) {\r\n                    $('#divExitReasonDisp').text($('#' + parntId + 'TabContainer1_tabpnlEmployee_drpExitReason option:selected').text()).css({ 'background-color': 'aliceblue', 'padding': '5px', 'color': 'rgb(94, 94, 94)', 'font-size': '8pt' });\r\n                }\r\n                else { $('#divExitReasonDisp').text('').css({ 'background-color': '', 'padding': '' }); }\r\n            } catch (e) {\r\n            }\r\n        }\r\n\r\n        function EnableRevoke() {\r\n\r\n            try {\r\n                var isRevoke = $('#' + parntId + 'TabContainer1_tabpnlHr_chkIsRevoke');\r\n                var revoketxt = $('#' + parntId + 'TabContainer1_tabpnlHr_txtRevoke_remark');\r\n\r\n                var isRevokebyEmp = $('#' + parntId + 'TabContainer1_tabpnlEmployee_chkRevokeByEmp');\r\n                var revokebyemptxt = $('#' + parntId + 'TabContainer1_tabpnlEmployee_txtRevokeByEmp');\r\n                var revokebyempbtn = $('#' + parntId + 'TabContainer1_tabpnlEmployee_btnRevoke');\r\n\r\n                if (isRevoke) {\r\n                    if (isRevoke.is(':enabled:checked')) {\r\n                        revoketxt.prop('disabled', false);\r\n                    }\r\n                    else { revoketxt.prop('disabled', true); }\r\n                }\r\n\r\n                if (isRevokebyEmp) {\r\n                    if (isRevokebyEmp.is(':enabled:checked')) {\r\n                        revokebyemptxt.prop('disabled', false);\r\n                        revokebyempbtn.prop('disabled', false);\r\n                    }\r\n                    else {\r\n                        revokebyemptxt.prop('disabled', true);\r\n                        revokebyempbtn.prop('disabled', true);\r\n                    }\r\n                }\r\n\r\n\r\n\r\n            } catch (e) {\r\n\r\n            }\r\n        }\r\n\r\n        function keyPressChk(txtbox) {\r\n            var keyId = event.keyCode;\r\n            var txtVal = new String(document.getElementById(txtbox).value);\r\n\r\n            if (txtVal.length > 255) {\r\n                document.getElementById(txtbox).value = txtVal.substr(0, 255);\r\n            }\r\n        }\r\n\r\n        function validateData() {\r\n            var ExitClearance = document.getElementById(parntId + \"hdnExitClearance\").value;\r\n            /*if (ExitClearance == 'Y')*///Commented IF Condition  on 19-Nov-2024 For PMS TASK ID:5586 \r\n            {\r\n                var dropdown = document.getElementById(\"ctl00_BodyContentPlaceHolder_TabContainer1_tabpnlApprover_dpStatus\");\r\n                if (dropdown.value == \"\") {\r\n                    messageMgr.ShowError('* Resign Accepted/Clearance can not be blank.');\r\n                    return false;\r\n                }\r\n            }\r\n\r\n            document.getElementById(parntId + \"btnSave\").style.backgroundColor = '#808080';\r\n            document.getElementById(parntId + \"btnSave\").disabled = true;\r\n            __doPostBack('ctl00$BodyContentPlaceHolder$btnSave', '');\r\n\r\n            return;\r\n        }\r\n\r\n        // Convert Grid To DataTable\r\n        function dataTableinit() {\r\n\r\n            DataTableConfig.defaultNoSort = [0, 1]; // optional - to stop sorting for columns\r\n            DataTableConfig.defaultSortCol = 2; // optional - to provide default sort column\r\n            DataTableConfig.defaultSortOrder = 'asc'; // optional - to provide sorting order\r\n\r\n            $('.tblGrid').applyDataTable(); // mandatory\r\n        }\r\n\r\n    </script>\r\n    <style type=\"text/css\">\r\n        .EmpNote1Letter {\r\n            font-size: 12pt;\r\n        }\r\n\r\n        .EmpNote1td {\r\n            padding-bottom: 10px;\r\n            padding-top: 10px;\r\n        }\r\n\r\n        .EmpNote1 {\r\n            background-color: #ffffe5;\r\n            color: #333333;\r\n            border: 1px solid #eeeeee;\r\n            padding-left: 7px;\r\n            padding-bottom: 5px;\r\n            padding-top: 5px;\r\n            font-size: 8pt;\r\n            word-spacing: 2px;\r\n            line-height: 12pt;\r\n        }\r\n    </style>\r\n");
            @__ctrl.TemplateControl = this;
            object[] __pinspectorArgs = new object[] {
                    @__ctrl,
                    null,
                    1103,
                    6004,
                    true};
            this.__PageInspector_SetTraceData(__pinspectorArgs);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private void __BuildControlHeaderContent(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control3();
            __parser.AddParsedSubObject(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] __pinspectorArgs = new object[] {
                    @__ctrl,
                    null,
                    7214,
                    6,
                    true};
            this.__PageInspector_SetTraceData(__pinspectorArgs);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private System.Web.UI.LiteralControl __BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <div>\r\n        ");
            @__ctrl.TemplateControl = this;
            object[] __pinspectorArgs = new object[] {
                    @__ctrl,
                    null,
                    7311,
                    21,
                    true};
            this.__PageInspector_SetTraceData(__pinspectorArgs);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            @__ctrl.EnablePartialRendering = false;
            object[] __pinspectorArgs = new object[] {
                    @__ctrl,
                    null,
                    7332,
                    115,
                    false};
            this.__PageInspector_SetTraceData(__pinspectorArgs);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private System.Web.UI.LiteralControl __BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            object[] __pinspectorArgs = new object[] {
                    @__ctrl,
                    null,
                    7447,
                    10,
                    true};
            this.__PageInspector_SetTraceData(__pinspectorArgs);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private System.Web.UI.LiteralControl __BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                <table cellpadding=\"0px\" cellspacing=\"0px\" width=\"800px\" class=\"SpineTabBody\">\r\n                    <tr>\r\n                        <td class=\"SpineTD\">\r\n                            ");
            @__ctrl.TemplateControl = this;
            object[] __pinspectorArgs = new object[] {
                    @__ctrl,
                    null,
                    7738,
                    198,
                    true};
            this.__PageInspector_SetTraceData(__pinspectorArgs);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private System.Web.UI.WebControls.Label __BuildControllblHeader() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblHeader = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblHeader";
            object[] __pinspectorArgs = new object[] {
                    @__ctrl,
                    null,
                    7936,
                    53,
                    false};
            this.__PageInspector_SetTraceData(__pinspectorArgs);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private System.Web.UI.LiteralControl __BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            @__ctrl.TemplateControl = this;
            object[] __pinspectorArgs = new object[] {
                    @__ctrl,
                    null,
                    7989,
                    144,
                    true};
            this.__PageInspector_SetTraceData(__pinspectorArgs);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private System.Web.UI.WebControls.Label __BuildControllblSetupMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSetupMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSetupMsg";
            @__ctrl.CssClass = "spnErrMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            object[] __pinspectorArgs = new object[] {
                    @__ctrl,
                    null,
                    8133,
                    92,
                    false};
            this.__PageInspector_SetTraceData(__pinspectorArgs);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private System.Web.UI.LiteralControl __BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td style=\"padding-left: 0px;\">\r\n                            ");
            @__ctrl.TemplateControl = this;
            object[] __pinspectorArgs = new object[] {
                    @__ctrl,
                    null,
                    8225,
                    171,
                    true};
            this.__PageInspector_SetTraceData(__pinspectorArgs);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private System.Web.UI.LiteralControl __BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            object[] __pinspectorArgs = new object[] {
                    @__ctrl,
                    null,
                    8462,
                    34,
                    true};
            this.__PageInspector_SetTraceData(__pinspectorArgs);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private System.Web.UI.LiteralControl __BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    <table width=\"100%\">\r\n                                        ");
            object[] __pinspectorArgs = new object[] {
                    @__ctrl,
                    null,
                    8532,
                    100,
                    true};
            this.__PageInspector_SetTraceData(__pinspectorArgs);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private System.Web.UI.LiteralControl __BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <tr>\r\n                                            <td class=\"padTop10 padBotm10\">\r\n                                                ");
            object[] __pinspectorArgs = new object[] {
                    @__ctrl,
                    null,
                    9103,
                    173,
                    true};
            this.__PageInspector_SetTraceData(__pinspectorArgs);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private System.Web.UI.WebControls.MenuItem __BuildControl__control15() {
            System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            @__ctrl.ImageUrl = "~/Images/add.gif";
            @__ctrl.Text = " Add New";
            @__ctrl.ToolTip = "Add New";
            @__ctrl.Value = "Add New";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private System.Web.UI.WebControls.MenuItem __BuildControl__control16() {
            System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            @__ctrl.ImageUrl = "~/Images/Del2.png";
            @__ctrl.Text = " Delete";
            @__ctrl.ToolTip = " Delete";
            @__ctrl.Value = "Delete";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private void __BuildControl__control14(System.Web.UI.WebControls.MenuItemCollection @__ctrl) {
            System.Web.UI.WebControls.MenuItem __ctrl1;
            __ctrl1 = this.__BuildControl__control15();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.MenuItem __ctrl2;
            __ctrl2 = this.__BuildControl__control16();
            @__ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private System.Web.UI.WebControls.MenuItemStyle __BuildControl__control18() {
            System.Web.UI.WebControls.MenuItemStyle @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItemStyle();
            @__ctrl.CssClass = "AddPanelStyle";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private void __BuildControl__control17(System.Web.UI.WebControls.MenuItemStyleCollection @__ctrl) {
            System.Web.UI.WebControls.MenuItemStyle __ctrl1;
            __ctrl1 = this.__BuildControl__control18();
            @__ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private System.Web.UI.WebControls.Menu __BuildControlMenu1() {
            System.Web.UI.WebControls.Menu @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Menu();
            this.Menu1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Menu1";
            @__ctrl.Font.Bold = false;
            @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
            @__ctrl.StaticSubMenuIndent = new System.Web.UI.WebControls.Unit(16, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control14(@__ctrl.Items);
            this.__BuildControl__control17(@__ctrl.LevelMenuItemStyles);
            @__ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);
            object[] __pinspectorArgs = new object[] {
                    @__ctrl,
                    null,
                    9276,
                    965,
                    false};
            this.__PageInspector_SetTraceData(__pinspectorArgs);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private System.Web.UI.LiteralControl __BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr style=\"height: 40px\">\r\n                                            <td class=\"padTop10 padBotm10\">\r\n                                                ");
            object[] __pinspectorArgs = new object[] {
                    @__ctrl,
                    null,
                    10241,
                    292,
                    true};
            this.__PageInspector_SetTraceData(__pinspectorArgs);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private System.Web.UI.WebControls.Label __BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            object[] __pinspectorArgs = new object[] {
                    @__ctrl,
                    null,
                    10533,
                    70,
                    false};
            this.__PageInspector_SetTraceData(__pinspectorArgs);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private System.Web.UI.LiteralControl __BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __pinspectorArgs = new object[] {
                    @__ctrl,
                    null,
                    10603,
                    50,
                    true};
            this.__PageInspector_SetTraceData(__pinspectorArgs);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private System.Web.UI.WebControls.Label __BuildControllblErrMsg1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErrMsg1";
            @__ctrl.CssClass = "spnErrMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            object[] __pinspectorArgs = new object[] {
                    @__ctrl,
                    null,
                    10653,
                    91,
                    false};
            this.__PageInspector_SetTraceData(__pinspectorArgs);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private System.Web.UI.LiteralControl __BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        ");
            object[] __pinspectorArgs = new object[] {
                    @__ctrl,
                    null,
                    10744,
                    140,
                    true};
            this.__PageInspector_SetTraceData(__pinspectorArgs);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private System.Web.UI.LiteralControl __BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
            object[] __pinspectorArgs = new object[] {
                    @__ctrl,
                    null,
                    11100,
                    146,
                    true};
            this.__PageInspector_SetTraceData(__pinspectorArgs);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private System.Web.UI.LiteralControl __BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    <div class=\"container-table100\">\r\n                                                        <div class=\"wrap-table100\">\r\n                                                            <div class=\"table100 ver1 m-b-110\">\r\n                                                                ");
            object[] __pinspectorArgs = new object[] {
                    @__ctrl,
                    null,
                    11307,
                    334,
                    true};
            this.__PageInspector_SetTraceData(__pinspectorArgs);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private void __BuildControl__control24(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private void __BuildControl__control25(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private System.Web.UI.LiteralControl __BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            @__ctrl.TemplateControl = this;
            object[] __pinspectorArgs = new object[] {
                    @__ctrl,
                    null,
                    13048,
                    82,
                    true};
            this.__PageInspector_SetTraceData(__pinspectorArgs);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control30() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAll";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            object[] __pinspectorArgs = new object[] {
                    @__ctrl,
                    null,
                    13130,
                    104,
                    false};
            this.__PageInspector_SetTraceData(__pinspectorArgs);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private System.Web.UI.LiteralControl __BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            object[] __pinspectorArgs = new object[] {
                    @__ctrl,
                    null,
                    13234,
                    78,
                    true};
            this.__PageInspector_SetTraceData(__pinspectorArgs);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private void __BuildControl__control28(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control29();
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.CheckBox __ctrl2;
            __ctrl2 = this.__BuildControl__control30();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control31();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private System.Web.UI.LiteralControl __BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            @__ctrl.TemplateControl = this;
            object[] __pinspectorArgs = new object[] {
                    @__ctrl,
                    null,
                    13421,
                    82,
                    true};
            this.__PageInspector_SetTraceData(__pinspectorArgs);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control34() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkItem";
            object[] __pinspectorArgs = new object[] {
                    @__ctrl,
                    null,
                    13503,
                    44,
                    false};
            this.__PageInspector_SetTraceData(__pinspectorArgs);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private System.Web.UI.LiteralControl __BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            object[] __pinspectorArgs = new object[] {
                    @__ctrl,
                    null,
                    13547,
                    78,
                    true};
            this.__PageInspector_SetTraceData(__pinspectorArgs);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private void __BuildControl__control32(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control33();
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.CheckBox __ctrl2;
            __ctrl2 = this.__BuildControl__control34();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control35();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control27() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control28));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control32), null);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private System.Web.UI.WebControls.CommandField __BuildControl__control36() {
            System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CommandField();
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            @__ctrl.HeaderText = "Edit";
            @__ctrl.SelectImageUrl = "~/Images/ico_edit16.gif";
            @__ctrl.SelectText = " Edit ";
            @__ctrl.ShowSelectButton = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private void __BuildControl__control26(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField __ctrl1;
            __ctrl1 = this.__BuildControl__control27();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.CommandField __ctrl2;
            __ctrl2 = this.__BuildControl__control36();
            @__ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private void __BuildControl__control37(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private void __BuildControl__control38(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageParser", "15.0.0.0")]
        private void __BuildControl__control39(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
    }
}
