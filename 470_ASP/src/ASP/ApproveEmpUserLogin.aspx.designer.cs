namespace ASP
{
    /// <summary>
    /// approveempuserlogin_aspx
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class approveempuserlogin_aspx : global::ApproveEmpUserLogin, global::System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        private static object @__fileDependencies;
        
        /// <summary>
        /// approveempuserlogin_aspx Constructor
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public approveempuserlogin_aspx() {
            global::System.Collections.Generic.List<string> dependencies;
            string[] dependenciesArray;
            this.AppRelativeVirtualPath = "~/ApproveEmpUserLogin.aspx";
            if ((global::ASP.approveempuserlogin_aspx.@__initialized == false)) {
                dependencies = new global::System.Collections.Generic.List<string>();
                dependencies.Add("~/MasterPg.master");
                dependencies.Add("~/UserControls/UserAgreement.ascx.cs");
                dependencies.Add("~/ApproveEmpUserLogin.aspx.cs");
                dependencies.Add("~/MasterPg.master.cs");
                dependencies.Add("~/UserControls/PrivacyPolicy.ascx");
                dependencies.Add("~/ApproveEmpUserLogin.aspx");
                dependencies.Add("~/UserControls/UserAgreement.ascx");
                dependencies.Add("~/UserControls/Disclaimer.ascx.cs");
                dependencies.Add("~/UserControls/PrivacyPolicy.ascx.cs");
                dependencies.Add("~/UserControls/Disclaimer.ascx");
                dependenciesArray = dependencies.ToArray();
                global::ASP.approveempuserlogin_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependenciesArray);
                global::ASP.approveempuserlogin_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx FrameworkInitialize
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.approveempuserlogin_aspx.@__fileDependencies);
            // this.ValidateRequestMode = Disabled: not in Mono's System.Web; <pages validateRequest="false"> in Web.config turns request validation off.
        }
        
        /// <summary>
        /// approveempuserlogin_aspx GetTypeHashCode
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1329416631;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx ProcessRequest
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control2
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <meta http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    <script src=\"navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n    ");
            __ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[]{
                    __ctrl,
                    null,
                    (System.Int32)264,
                    (System.Int32)229,
                    (System.Boolean)true};
            __PageInspector_SetTraceData(__parameters);
            return __ctrl;
        }
        
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helpers = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHel" +
                    "pers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Cultu" +
                    "re=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helpers != null)) {
                return helpers.GetMethod(helperName);
            }
            else {
                return null;
            }
        }
        
        private void __PageInspector_SetTraceData(params object[] parameters) {
            if ((__PageInspector_SetTraceDataMethod != null)) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control3
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n    <script src=\"navbar_files/DataTables/datatables.min.js\" type=\"text/javascript\"></script>\r\n    <script type=\"text/javascript\">\r\n\r\n        function dataTableinit() {\r\n            DataTableConfig.defaultNoSort = [0];\r\n            //---- Commented and Changed By Alex 19-Nov-2019 (Bug-Id 4862)     \r\n            //DataTableConfig.defaultSortCol = 1;\r\n            DataTableConfig.defaultSortCol = 8;\r\n            $('.tblGrid').applyDataTable();\r\n        }\r\n\r\n        function chkAll(chkCtrl) {\r\n\r\n            try {\r\n                var mGrid;\r\n                var chkInputs;\r\n                var ColId = 0;\r\n\r\n                if (chkCtrl != null) {\r\n\r\n                    mGrid = document.getElementById(parntId + 'GridView1');\r\n\r\n                    if (mGrid != null) {\r\n\r\n                        for (i = 0; i < mGrid.rows.length; i++) {\r\n\r\n                            try {\r\n                                chkInputs = mGrid.rows[i].cells[ColId].getElementsByTagName('input');\r\n                            }\r\n                            catch (ex) { chkInputs = null; }\r\n\r\n                            if (chkInputs != null) {\r\n\r\n                                if (chkInputs.length == 0) { continue; }\r\n                                if (chkInputs[0].type == 'checkbox' && chkInputs[0].disabled == false) { chkInputs[0].checked = chkCtrl.checked; }\r\n                            }\r\n                        }\r\n                    }\r\n                }\r\n            } catch (e) {\r\n\r\n            }\r\n        }\r\n\r\n        function ValidateData() {\r\n\r\n            var chkInputs;\r\n            var ColId = 0;\r\n            var mGrid = document.getElementById(parntId + 'GridView1');\r\n            var isChecked = false;\r\n\r\n            if (mGrid != null) {\r\n\r\n                for (i = 0; i < mGrid.rows.length; i++) {\r\n\r\n                    try {\r\n                        chkInputs = mGrid.rows[i].cells[ColId].getElementsByTagName('input');\r\n                    }\r\n                    catch (ex) { chkInputs = null; }\r\n\r\n                    if (chkInputs != null) {\r\n\r\n                        if (chkInputs.length == 0) { continue; }\r\n                        if (chkInputs[0].type == 'checkbox' && chkInputs[0].checked) { isChecked = true; break; }\r\n                    }\r\n                }\r\n            }\r\n\r\n            if (isChecked == false) {\r\n                //commented to add toaster on 09/11/2020 by Sam for PMS Task 258\r\n                //document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Please select a record';\r\n                messageMgr.ShowInfo('Please select a record');\r\n                return false;\r\n            }\r\n\r\n            if (document.getElementById(parntId + 'txtApprRemark') != null) {\r\n\r\n                if (validateSpecialCharsString(document.getElementById(parntId + 'txtApprRemark').value) == false) {\r\n                    //commented to add toaster on 09/11/2020 by Sam for PMS Task 258\r\n                   // document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Special characters is not allowed in remarks';\r\n                     messageMgr.ShowInfo('* Special characters is not allowed in remarks');\r\n                    return false;\r\n                }\r\n            }\r\n\r\n            // Save button disable on click added by Robin on 07-Aug-2015\r\n            document.getElementById(parntId + \"btnSave\").style.backgroundColor = '#808080';\r\n            document.getElementById(parntId + \"btnSave\").disabled = true;\r\n            __doPostBack('ctl00$BodyContentPlaceHolder$btnSave', '');\r\n\r\n            return true;\r\n        }\r\n\r\n    </script>\r\n    <style type=\"text/css\">\r\n        .InfoCount {\r\n            font-weight: 300 !important;\r\n            font-size: 12px;\r\n            color: White;\r\n            padding: 7px;\r\n        }\r\n\r\n        .green {\r\n            background-color: #28b779;\r\n            padding: 7px;\r\n        }\r\n\r\n        .blue {\r\n            background-color: #27a9e3;\r\n            padding: 7px;\r\n        }\r\n    </style>\r\n");
            __ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[]{
                    __ctrl,
                    null,
                    (System.Int32)577,
                    (System.Int32)4002,
                    (System.Boolean)true};
            __PageInspector_SetTraceData(__parameters);
            return __ctrl;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControlHeaderContent
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlHeaderContent(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control4
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n    <div>\r\n        ");
            __ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[]{
                    __ctrl,
                    null,
                    (System.Int32)4686,
                    (System.Int32)21,
                    (System.Boolean)true};
            __PageInspector_SetTraceData(__parameters);
            return __ctrl;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControlScriptManager1
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            global::ASP.approveempuserlogin_aspx @__ctrl = this;
            System.Web.UI.ScriptManager @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl1;
            @__ctrl1.TemplateControl = @__ctrl;
            @__ctrl1.ID = "ScriptManager1";
            System.Object[] __parameters = new System.Object[]{
                    @__ctrl1,
                    null,
                    (System.Int32)4707,
                    (System.Int32)84,
                    (System.Boolean)false};
            __PageInspector_SetTraceData(__parameters);
            return @__ctrl1;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control5
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control5() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[]{
                    __ctrl,
                    null,
                    (System.Int32)4791,
                    (System.Int32)10,
                    (System.Boolean)true};
            __PageInspector_SetTraceData(__parameters);
            return __ctrl;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control8
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control8() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"750px\">\r\n                    <tr>\r\n                        <td class=\"SpineTD\">\r\n                            ");
            __ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[]{
                    __ctrl,
                    null,
                    (System.Int32)4864,
                    (System.Int32)194,
                    (System.Boolean)true};
            __PageInspector_SetTraceData(__parameters);
            return __ctrl;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControlLabel1
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel1() {
            global::ASP.approveempuserlogin_aspx @__ctrl = this;
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl1;
            @__ctrl1.TemplateControl = @__ctrl;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "Label1";
            @__ctrl1.Text = "Onboard Approval";
            System.Object[] __parameters = new System.Object[]{
                    @__ctrl1,
                    null,
                    (System.Int32)5058,
                    (System.Int32)74,
                    (System.Boolean)false};
            __PageInspector_SetTraceData(__parameters);
            return @__ctrl1;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control9
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control9() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td style=\"height: 40px\" class=\"padTop10 padBotm10\">\r\n                            ");
            __ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[]{
                    __ctrl,
                    null,
                    (System.Int32)5132,
                    (System.Int32)192,
                    (System.Boolean)true};
            __PageInspector_SetTraceData(__parameters);
            return __ctrl;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControllblErrMsg
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblErrMsg() {
            global::ASP.approveempuserlogin_aspx @__ctrl = this;
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl1;
            @__ctrl1.TemplateControl = @__ctrl;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "lblErrMsg";
            @__ctrl1.ForeColor = System.Drawing.Color.Red;
            System.Object[] __parameters = new System.Object[]{
                    @__ctrl1,
                    null,
                    (System.Int32)5324,
                    (System.Int32)69,
                    (System.Boolean)false};
            __PageInspector_SetTraceData(__parameters);
            return @__ctrl1;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control10
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control10() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            __ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[]{
                    __ctrl,
                    null,
                    (System.Int32)5393,
                    (System.Int32)30,
                    (System.Boolean)true};
            __PageInspector_SetTraceData(__parameters);
            return __ctrl;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControllblMsg
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMsg() {
            global::ASP.approveempuserlogin_aspx @__ctrl = this;
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl1;
            @__ctrl1.TemplateControl = @__ctrl;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "lblMsg";
            @__ctrl1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            System.Object[] __parameters = new System.Object[]{
                    @__ctrl1,
                    null,
                    (System.Int32)5423,
                    (System.Int32)70,
                    (System.Boolean)false};
            __PageInspector_SetTraceData(__parameters);
            return @__ctrl1;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control11
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control11() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            <table width=\"100%\" cellpadding=\"0\" cellspacing=\"0\" border=\"0\">\r\n                                <tr>\r\n                                    <td align=\"left\">\r\n                                        ");
            __ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[]{
                    __ctrl,
                    null,
                    (System.Int32)5493,
                    (System.Int32)342,
                    (System.Boolean)true};
            __PageInspector_SetTraceData(__parameters);
            return __ctrl;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control12
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control12(global::System.Web.UI.WebControls.MenuItemStyleCollection @__ctrl) {
            System.Web.UI.WebControls.MenuItemStyle @__ctrl1;
            @__ctrl1 = this.__BuildControl__control13();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control13
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.MenuItemStyle __BuildControl__control13() {
            System.Web.UI.WebControls.MenuItemStyle @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MenuItemStyle();
            @__ctrl.CssClass = "AddPanelStyle";
            return @__ctrl;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControlMenu1
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Menu __BuildControlMenu1() {
            global::ASP.approveempuserlogin_aspx @__ctrl = this;
            System.Web.UI.WebControls.Menu @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.Menu();
            this.Menu1 = @__ctrl1;
            @__ctrl1.TemplateControl = @__ctrl;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "Menu1";
            @__ctrl1.Font.Bold = false;
            @__ctrl1.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
            @__ctrl1.StaticSubMenuIndent = System.Web.UI.WebControls.Unit.Pixel(16);
            this.__BuildControl__control12(@__ctrl1.LevelMenuItemStyles);
            @__ctrl1.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);
            System.Object[] __parameters = new System.Object[]{
                    @__ctrl1,
                    null,
                    (System.Int32)5835,
                    (System.Int32)813,
                    (System.Boolean)false};
            __PageInspector_SetTraceData(__parameters);
            return @__ctrl1;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control14
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control14() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td align=\"right\">Status\r\n                                        ");
            __ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[]{
                    __ctrl,
                    null,
                    (System.Int32)6648,
                    (System.Int32)147,
                    (System.Boolean)true};
            __PageInspector_SetTraceData(__parameters);
            return __ctrl;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControldrpFltrStatus
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControldrpFltrStatus() {
            global::ASP.approveempuserlogin_aspx @__ctrl = this;
            System.Web.UI.WebControls.DropDownList @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.DropDownList();
            this.drpFltrStatus = @__ctrl1;
            @__ctrl1.TemplateControl = @__ctrl;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "drpFltrStatus";
            @__ctrl1.AutoPostBack = true;
            @__ctrl1.SelectedIndexChanged += new System.EventHandler(this.drpFltrStatus_SelectedIndexChanged);
            System.Object[] __parameters = new System.Object[]{
                    @__ctrl1,
                    null,
                    (System.Int32)6795,
                    (System.Int32)193,
                    (System.Boolean)false};
            __PageInspector_SetTraceData(__parameters);
            return @__ctrl1;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control15
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control15() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            <hr />\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td style=\"background-color: #ffffed; height: 30px\">\r\n                            ");
            __ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[]{
                    __ctrl,
                    null,
                    (System.Int32)6988,
                    (System.Int32)462,
                    (System.Boolean)true};
            __PageInspector_SetTraceData(__parameters);
            return __ctrl;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControllblStatusCount
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblStatusCount() {
            global::ASP.approveempuserlogin_aspx @__ctrl = this;
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.Label();
            this.lblStatusCount = @__ctrl1;
            @__ctrl1.TemplateControl = @__ctrl;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.CssClass = "InfoCount";
            @__ctrl1.Font.Size = new System.Web.UI.WebControls.FontUnit(System.Web.UI.WebControls.Unit.Pixel(11));
            @__ctrl1.ID = "lblStatusCount";
            @__ctrl1.Text = "";
            System.Object[] __parameters = new System.Object[]{
                    @__ctrl1,
                    null,
                    (System.Int32)7450,
                    (System.Int32)137,
                    (System.Boolean)false};
            __PageInspector_SetTraceData(__parameters);
            return @__ctrl1;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control16
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control16() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            __ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[]{
                    __ctrl,
                    null,
                    (System.Int32)7587,
                    (System.Int32)30,
                    (System.Boolean)true};
            __PageInspector_SetTraceData(__parameters);
            return __ctrl;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControllblMandatoryField
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMandatoryField() {
            global::ASP.approveempuserlogin_aspx @__ctrl = this;
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.Label();
            this.lblMandatoryField = @__ctrl1;
            @__ctrl1.TemplateControl = @__ctrl;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.Font.Size = new System.Web.UI.WebControls.FontUnit(System.Web.UI.WebControls.Unit.Pixel(11));
            @__ctrl1.ID = "lblMandatoryField";
            System.Object[] __parameters = new System.Object[]{
                    @__ctrl1,
                    null,
                    (System.Int32)7617,
                    (System.Int32)78,
                    (System.Boolean)false};
            __PageInspector_SetTraceData(__parameters);
            return @__ctrl1;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control17
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control17() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td style=\"padding-bottom: 5px\">\r\n                            <hr />\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            __ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[]{
                    __ctrl,
                    null,
                    (System.Int32)7695,
                    (System.Int32)322,
                    (System.Boolean)true};
            __PageInspector_SetTraceData(__parameters);
            return __ctrl;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control18
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control18() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            System.Object[] __parameters = new System.Object[]{
                    __ctrl,
                    null,
                    (System.Int32)8063,
                    (System.Int32)34,
                    (System.Boolean)true};
            __PageInspector_SetTraceData(__parameters);
            return __ctrl;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control19
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control19() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                    <table>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
            System.Object[] __parameters = new System.Object[]{
                    __ctrl,
                    null,
                    (System.Int32)8133,
                    (System.Int32)191,
                    (System.Boolean)true};
            __PageInspector_SetTraceData(__parameters);
            return __ctrl;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControlLabel6
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel6() {
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.Label();
            this.Label6 = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "Label6";
            @__ctrl1.Text = "Search for :";
            System.Object[] __parameters = new System.Object[]{
                    @__ctrl1,
                    null,
                    (System.Int32)8324,
                    (System.Int32)70,
                    (System.Boolean)false};
            __PageInspector_SetTraceData(__parameters);
            return @__ctrl1;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control20
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control20() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
            System.Object[] __parameters = new System.Object[]{
                    __ctrl,
                    null,
                    (System.Int32)8394,
                    (System.Int32)151,
                    (System.Boolean)true};
            __PageInspector_SetTraceData(__parameters);
            return __ctrl;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControlcboFields
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlcboFields() {
            System.Web.UI.WebControls.DropDownList @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.DropDownList();
            this.cboFields = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "cboFields";
            @__ctrl1.AutoPostBack = true;
            @__ctrl1.SelectedIndexChanged += new System.EventHandler(this.cboFields_SelectedIndexChanged);
            System.Object[] __parameters = new System.Object[]{
                    @__ctrl1,
                    null,
                    (System.Int32)8545,
                    (System.Int32)193,
                    (System.Boolean)false};
            __PageInspector_SetTraceData(__parameters);
            return @__ctrl1;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control21
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control21() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
            System.Object[] __parameters = new System.Object[]{
                    __ctrl,
                    null,
                    (System.Int32)8738,
                    (System.Int32)151,
                    (System.Boolean)true};
            __PageInspector_SetTraceData(__parameters);
            return __ctrl;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControlLabel25
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel25() {
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.Label();
            this.Label25 = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "Label25";
            @__ctrl1.Text = "=";
            System.Object[] __parameters = new System.Object[]{
                    @__ctrl1,
                    null,
                    (System.Int32)8889,
                    (System.Int32)60,
                    (System.Boolean)false};
            __PageInspector_SetTraceData(__parameters);
            return @__ctrl1;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control22
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control22() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
            System.Object[] __parameters = new System.Object[]{
                    __ctrl,
                    null,
                    (System.Int32)8949,
                    (System.Int32)151,
                    (System.Boolean)true};
            __PageInspector_SetTraceData(__parameters);
            return __ctrl;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControltxtSearch
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtSearch() {
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.TextBox();
            this.txtSearch = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.CssClass = "input1";
            @__ctrl1.ID = "txtSearch";
            @__ctrl1.AutoPostBack = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl1)).SetAttribute("Style", "vertical-align: middle; text-align: left");
            @__ctrl1.Width = System.Web.UI.WebControls.Unit.Pixel(380);
            @__ctrl1.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            System.Object[] __parameters = new System.Object[]{
                    @__ctrl1,
                    null,
                    (System.Int32)9100,
                    (System.Int32)249,
                    (System.Boolean)false};
            __PageInspector_SetTraceData(__parameters);
            return @__ctrl1;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control23
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control23() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
            System.Object[] __parameters = new System.Object[]{
                    __ctrl,
                    null,
                    (System.Int32)9349,
                    (System.Int32)151,
                    (System.Boolean)true};
            __PageInspector_SetTraceData(__parameters);
            return __ctrl;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControlImageButton3
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlImageButton3() {
            System.Web.UI.WebControls.ImageButton @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.ImageButton();
            this.ImageButton3 = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "ImageButton3";
            @__ctrl1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(99)))), ((int)(((byte)(194)))));
            @__ctrl1.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl1.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(1);
            @__ctrl1.ImageUrl = "Images/go.png";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl1)).SetAttribute("Style", "vertical-align: middle; text-align: left");
            @__ctrl1.ToolTip = "Refresh";
            @__ctrl1.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton3_Click);
            System.Object[] __parameters = new System.Object[]{
                    @__ctrl1,
                    null,
                    (System.Int32)9500,
                    (System.Int32)339,
                    (System.Boolean)false};
            __PageInspector_SetTraceData(__parameters);
            return @__ctrl1;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control24
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control24() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td></td>\r\n                                            <td></td>\r\n                                            <td></td>\r\n                                            <td>\r\n                                                ");
            System.Object[] __parameters = new System.Object[]{
                    __ctrl,
                    null,
                    (System.Int32)9839,
                    (System.Int32)409,
                    (System.Boolean)true};
            __PageInspector_SetTraceData(__parameters);
            return __ctrl;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControlLabel8
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel8() {
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.Label();
            this.Label8 = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "Label8";
            @__ctrl1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            @__ctrl1.Text = "*  To filter dates, use MM/dd/yy format to get best result.";
            System.Object[] __parameters = new System.Object[]{
                    @__ctrl1,
                    null,
                    (System.Int32)10248,
                    (System.Int32)137,
                    (System.Boolean)false};
            __PageInspector_SetTraceData(__parameters);
            return @__ctrl1;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control25
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control25() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td></td>\r\n                                        </tr>\r\n                                    </table>\r\n                                ");
            System.Object[] __parameters = new System.Object[]{
                    __ctrl,
                    null,
                    (System.Int32)10385,
                    (System.Int32)233,
                    (System.Boolean)true};
            __PageInspector_SetTraceData(__parameters);
            return __ctrl;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControlView4
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.View __BuildControlView4() {
            System.Web.UI.WebControls.View @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.View();
            this.View4 = @__ctrl1;
            @__ctrl1.ID = "View4";
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control19();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl1));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.__BuildControlLabel6();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.DropDownList @__ctrl5;
            @__ctrl5 = this.__BuildControlcboFields();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.__BuildControlLabel25();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.TextBox @__ctrl9;
            @__ctrl9 = this.__BuildControltxtSearch();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.ImageButton @__ctrl11;
            @__ctrl11 = this.__BuildControlImageButton3();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.Label @__ctrl13;
            @__ctrl13 = this.__BuildControlLabel8();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Object[] __parameters = new System.Object[]{
                    @__ctrl1,
                    null,
                    (System.Int32)8097,
                    (System.Int32)2532,
                    (System.Boolean)false};
            __PageInspector_SetTraceData(__parameters);
            return @__ctrl1;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control26
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control26() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            System.Object[] __parameters = new System.Object[]{
                    __ctrl,
                    null,
                    (System.Int32)10629,
                    (System.Int32)30,
                    (System.Boolean)true};
            __PageInspector_SetTraceData(__parameters);
            return __ctrl;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControlMultiView2
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.MultiView __BuildControlMultiView2() {
            global::ASP.approveempuserlogin_aspx @__ctrl = this;
            System.Web.UI.WebControls.MultiView @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.MultiView();
            this.MultiView2 = @__ctrl1;
            @__ctrl1.TemplateControl = @__ctrl;
            @__ctrl1.ID = "MultiView2";
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control18();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl1));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.View @__ctrl3;
            @__ctrl3 = this.__BuildControlView4();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Object[] __parameters = new System.Object[]{
                    @__ctrl1,
                    null,
                    (System.Int32)8017,
                    (System.Int32)2658,
                    (System.Boolean)false};
            __PageInspector_SetTraceData(__parameters);
            return @__ctrl1;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control27
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control27() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            __ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[]{
                    __ctrl,
                    null,
                    (System.Int32)10675,
                    (System.Int32)144,
                    (System.Boolean)true};
            __PageInspector_SetTraceData(__parameters);
            return __ctrl;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control28
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control28() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                <div class=\"container-table100\">\r\n                                    <div class=\"wrap-table100\">\r\n                                        <div class=\"table100 ver1 m-b-110\">\r\n                                            ");
            System.Object[] __parameters = new System.Object[]{
                    __ctrl,
                    null,
                    (System.Int32)10880,
                    (System.Int32)254,
                    (System.Boolean)true};
            __PageInspector_SetTraceData(__parameters);
            return __ctrl;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control29
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control29(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control30();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control30
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control30() {
            System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl1.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control31), null);
            @__ctrl1.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control35));
            return @__ctrl1;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control31
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control31(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control32();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control32
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control32() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            __ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[]{
                    __ctrl,
                    null,
                    (System.Int32)12076,
                    (System.Int32)62,
                    (System.Boolean)true};
            __PageInspector_SetTraceData(__parameters);
            return __ctrl;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control33
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control33() {
            global::ASP.approveempuserlogin_aspx @__ctrl = this;
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl1.TemplateControl = @__ctrl;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "chkItem";
            System.Object[] __parameters = new System.Object[]{
                    @__ctrl1,
                    null,
                    (System.Int32)12138,
                    (System.Int32)44,
                    (System.Boolean)false};
            __PageInspector_SetTraceData(__parameters);
            return @__ctrl1;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control34
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control34() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            __ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[]{
                    __ctrl,
                    null,
                    (System.Int32)12182,
                    (System.Int32)58,
                    (System.Boolean)true};
            __PageInspector_SetTraceData(__parameters);
            return __ctrl;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control35
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control35(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control36();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control36
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control36() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            __ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[]{
                    __ctrl,
                    null,
                    (System.Int32)12329,
                    (System.Int32)62,
                    (System.Boolean)true};
            __PageInspector_SetTraceData(__parameters);
            return __ctrl;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control37
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control37() {
            global::ASP.approveempuserlogin_aspx @__ctrl = this;
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl1.TemplateControl = @__ctrl;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "chkAll";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl1)).SetAttribute("onclick", "chkAll(this)");
            System.Object[] __parameters = new System.Object[]{
                    @__ctrl1,
                    null,
                    (System.Int32)12391,
                    (System.Int32)66,
                    (System.Boolean)false};
            __PageInspector_SetTraceData(__parameters);
            return @__ctrl1;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control38
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control38() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            __ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[]{
                    __ctrl,
                    null,
                    (System.Int32)12457,
                    (System.Int32)58,
                    (System.Boolean)true};
            __PageInspector_SetTraceData(__parameters);
            return __ctrl;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control40
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control40(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control39
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control39(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control41
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control41(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control42
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control42(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control43
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control43(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Font.Bold = true;
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(25);
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControlGridView1
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "GridView1";
            @__ctrl1.AllowPaging = false;
            @__ctrl1.BackColor = System.Drawing.Color.White;
            @__ctrl1.CssClass = "tblGrid";
            @__ctrl1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            @__ctrl1.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl1.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(1);
            @__ctrl1.CellPadding = 3;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl1)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc" +
                    " 1px solid; border-bottom: #cccccc 1px solid");
            @__ctrl1.DataSourceID = "SqlDataSource1";
            @__ctrl1.Height = System.Web.UI.WebControls.Unit.Pixel(1);
            @__ctrl1.Width = System.Web.UI.WebControls.Unit.Pixel(1300);
            this.__BuildControl__control29(@__ctrl1.Columns);
            this.__BuildControl__control39(@__ctrl1.FooterStyle);
            this.__BuildControl__control40(@__ctrl1.RowStyle);
            this.__BuildControl__control41(@__ctrl1.SelectedRowStyle);
            this.__BuildControl__control42(@__ctrl1.PagerStyle);
            this.__BuildControl__control43(@__ctrl1.HeaderStyle);
            @__ctrl1.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            @__ctrl1.DataBound += new System.EventHandler(this.GridView1_DataBound);
            @__ctrl1.PageIndexChanged += new System.EventHandler(this.GridView1_PageIndexChanged);
            System.Object[] __parameters = new System.Object[]{
                    @__ctrl1,
                    null,
                    (System.Int32)11134,
                    (System.Int32)2144,
                    (System.Boolean)false};
            __PageInspector_SetTraceData(__parameters);
            return @__ctrl1;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control44
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control44() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                        </div>\r\n                                    </div>\r\n                                </div>\r\n                                ");
            System.Object[] __parameters = new System.Object[]{
                    __ctrl,
                    null,
                    (System.Int32)13278,
                    (System.Int32)166,
                    (System.Boolean)true};
            __PageInspector_SetTraceData(__parameters);
            return __ctrl;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControlSqlDataSource1
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl1;
            @__ctrl1.ID = "SqlDataSource1";
            System.Object[] __parameters = new System.Object[]{
                    @__ctrl1,
                    null,
                    (System.Int32)13444,
                    (System.Int32)74,
                    (System.Boolean)false};
            __PageInspector_SetTraceData(__parameters);
            return @__ctrl1;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control45
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control45() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                <br />\r\n                            ");
            System.Object[] __parameters = new System.Object[]{
                    __ctrl,
                    null,
                    (System.Int32)13518,
                    (System.Int32)70,
                    (System.Boolean)true};
            __PageInspector_SetTraceData(__parameters);
            return __ctrl;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControlpnlGrid
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlGrid() {
            global::ASP.approveempuserlogin_aspx @__ctrl = this;
            System.Web.UI.WebControls.Panel @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.Panel();
            this.pnlGrid = @__ctrl1;
            @__ctrl1.TemplateControl = @__ctrl;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "pnlGrid";
            @__ctrl1.CssClass = "gridwidth1";
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control28();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl1));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.GridView @__ctrl3;
            @__ctrl3 = this.__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.SqlDataSource @__ctrl5;
            @__ctrl5 = this.__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Object[] __parameters = new System.Object[]{
                    @__ctrl1,
                    null,
                    (System.Int32)10819,
                    (System.Int32)2781,
                    (System.Boolean)false};
            __PageInspector_SetTraceData(__parameters);
            return @__ctrl1;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control46
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control46() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td style=\"padding-top: 15px\">\r\n                            ");
            __ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[]{
                    __ctrl,
                    null,
                    (System.Int32)13600,
                    (System.Int32)170,
                    (System.Boolean)true};
            __PageInspector_SetTraceData(__parameters);
            return __ctrl;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control47
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control47() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                <table>\r\n                                    <tr>\r\n                                        <td>Allow login\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
            System.Object[] __parameters = new System.Object[]{
                    __ctrl,
                    null,
                    (System.Int32)13809,
                    (System.Int32)279,
                    (System.Boolean)true};
            __PageInspector_SetTraceData(__parameters);
            return __ctrl;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControldrpAllowLogin
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControldrpAllowLogin() {
            System.Web.UI.WebControls.DropDownList @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.DropDownList();
            this.drpAllowLogin = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "drpAllowLogin";
            System.Object[] __parameters = new System.Object[]{
                    @__ctrl1,
                    null,
                    (System.Int32)14088,
                    (System.Int32)117,
                    (System.Boolean)false};
            __PageInspector_SetTraceData(__parameters);
            return @__ctrl1;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control48
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control48() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>Remark\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
            System.Object[] __parameters = new System.Object[]{
                    __ctrl,
                    null,
                    (System.Int32)14205,
                    (System.Int32)238,
                    (System.Boolean)true};
            __PageInspector_SetTraceData(__parameters);
            return __ctrl;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControltxtApprRemark
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtApprRemark() {
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.TextBox();
            this.txtApprRemark = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.Width = System.Web.UI.WebControls.Unit.Pixel(300);
            @__ctrl1.MaxLength = 255;
            @__ctrl1.ID = "txtApprRemark";
            System.Object[] __parameters = new System.Object[]{
                    @__ctrl1,
                    null,
                    (System.Int32)14443,
                    (System.Int32)91,
                    (System.Boolean)false};
            __PageInspector_SetTraceData(__parameters);
            return @__ctrl1;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control49
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control49() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td colspan=\"2\" style=\"padding-left: 0px\">\r\n                                            ");
            System.Object[] __parameters = new System.Object[]{
                    __ctrl,
                    null,
                    (System.Int32)14534,
                    (System.Int32)262,
                    (System.Boolean)true};
            __PageInspector_SetTraceData(__parameters);
            return __ctrl;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControlbtnSave
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnSave() {
            System.Web.UI.WebControls.Button @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.Button();
            this.btnSave = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "btnSave";
            @__ctrl1.Text = "Save";
            @__ctrl1.OnClientClick = "return ValidateData()";
            @__ctrl1.Click += new System.EventHandler(this.btnSave_Click);
            System.Object[] __parameters = new System.Object[]{
                    @__ctrl1,
                    null,
                    (System.Int32)14796,
                    (System.Int32)165,
                    (System.Boolean)false};
            __PageInspector_SetTraceData(__parameters);
            return @__ctrl1;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control50
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control50() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            ");
            System.Object[] __parameters = new System.Object[]{
                    __ctrl,
                    null,
                    (System.Int32)14961,
                    (System.Int32)162,
                    (System.Boolean)true};
            __PageInspector_SetTraceData(__parameters);
            return __ctrl;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControlpnlSave
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlSave() {
            global::ASP.approveempuserlogin_aspx @__ctrl = this;
            System.Web.UI.WebControls.Panel @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.Panel();
            this.pnlSave = @__ctrl1;
            @__ctrl1.TemplateControl = @__ctrl;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "pnlSave";
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control47();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl1));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.DropDownList @__ctrl3;
            @__ctrl3 = this.__BuildControldrpAllowLogin();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.TextBox @__ctrl5;
            @__ctrl5 = this.__BuildControltxtApprRemark();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Button @__ctrl7;
            @__ctrl7 = this.__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Object[] __parameters = new System.Object[]{
                    @__ctrl1,
                    null,
                    (System.Int32)13770,
                    (System.Int32)1365,
                    (System.Boolean)false};
            __PageInspector_SetTraceData(__parameters);
            return @__ctrl1;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control51
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control51() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        ");
            __ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[]{
                    __ctrl,
                    null,
                    (System.Int32)15135,
                    (System.Int32)110,
                    (System.Boolean)true};
            __PageInspector_SetTraceData(__parameters);
            return __ctrl;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControlhdnValidationInfo
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnValidationInfo() {
            global::ASP.approveempuserlogin_aspx @__ctrl = this;
            System.Web.UI.WebControls.HiddenField @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnValidationInfo = @__ctrl1;
            @__ctrl1.TemplateControl = @__ctrl;
            @__ctrl1.ID = "hdnValidationInfo";
            System.Object[] __parameters = new System.Object[]{
                    @__ctrl1,
                    null,
                    (System.Int32)15245,
                    (System.Int32)57,
                    (System.Boolean)false};
            __PageInspector_SetTraceData(__parameters);
            return @__ctrl1;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control52
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control52() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                    </tr>\r\n                    <tr>\r\n                        <td style=\"height: 20px\"></td>\r\n                        <td>\r\n                            ");
            __ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[]{
                    __ctrl,
                    null,
                    (System.Int32)15302,
                    (System.Int32)169,
                    (System.Boolean)true};
            __PageInspector_SetTraceData(__parameters);
            return __ctrl;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControlhdnOnboardImpDate
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnOnboardImpDate() {
            global::ASP.approveempuserlogin_aspx @__ctrl = this;
            System.Web.UI.WebControls.HiddenField @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnOnboardImpDate = @__ctrl1;
            @__ctrl1.TemplateControl = @__ctrl;
            @__ctrl1.ID = "hdnOnboardImpDate";
            System.Object[] __parameters = new System.Object[]{
                    @__ctrl1,
                    null,
                    (System.Int32)15471,
                    (System.Int32)57,
                    (System.Boolean)false};
            __PageInspector_SetTraceData(__parameters);
            return @__ctrl1;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control53
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control53() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            ");
            __ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[]{
                    __ctrl,
                    null,
                    (System.Int32)15528,
                    (System.Int32)98,
                    (System.Boolean)true};
            __PageInspector_SetTraceData(__parameters);
            return __ctrl;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control7
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control8();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Menu @__ctrl8;
            @__ctrl8 = this.__BuildControlMenu1();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.DropDownList @__ctrl10;
            @__ctrl10 = this.__BuildControldrpFltrStatus();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.Label @__ctrl12;
            @__ctrl12 = this.__BuildControllblStatusCount();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.Label @__ctrl14;
            @__ctrl14 = this.__BuildControllblMandatoryField();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.MultiView @__ctrl16;
            @__ctrl16 = this.__BuildControlMultiView2();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.Panel @__ctrl18;
            @__ctrl18 = this.__BuildControlpnlGrid();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.Panel @__ctrl20;
            @__ctrl20 = this.__BuildControlpnlSave();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.HiddenField @__ctrl22;
            @__ctrl22 = this.__BuildControlhdnValidationInfo();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.HiddenField @__ctrl24;
            @__ctrl24 = this.__BuildControlhdnOnboardImpDate();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl25);
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control6
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel __BuildControl__control6() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control7));
            System.Object[] __parameters = new System.Object[]{
                    @__ctrl,
                    null,
                    (System.Int32)4801,
                    (System.Int32)10871,
                    (System.Boolean)false};
            __PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControl__control54
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control54() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n    </div>\r\n");
            __ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[]{
                    __ctrl,
                    null,
                    (System.Int32)15672,
                    (System.Int32)14,
                    (System.Boolean)true};
            __PageInspector_SetTraceData(__parameters);
            return __ctrl;
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControlBodyContent
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlBodyContent(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.ScriptManager @__ctrl2;
            @__ctrl2 = this.__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.UpdatePanel @__ctrl4;
            @__ctrl4 = this.__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        /// <summary>
        /// approveempuserlogin_aspx __BuildControlTree
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.approveempuserlogin_aspx @__ctrl) {
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            this.InitializeCulture();
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
