namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScope]
    public partial class expense_expensejvsetup_aspx : global::Expense_ExpenseJVSetup, System.Web.IHttpHandler {
        
        private static bool __initialized;
        
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode]
        public expense_expensejvsetup_aspx() {
            this.AppRelativeVirtualPath = "~/Expense/ExpenseJVSetup.aspx";
            if ((__initialized == false)) {
                string[] dependencies;
                dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/Expense/ExpenseJVSetup.aspx";
                dependencies[2] = "~/UserControls/Disclaimer.ascx";
                dependencies[3] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[4] = "~/MasterPg.master.cs";
                dependencies[5] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/Expense/ExpenseJVSetup.aspx.cs";
                __fileDependencies = this.GetWrappedFileDependencies(dependencies);
                __initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData;
            @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 482;
            @__traceData[3] = 6;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType;
            helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((__PageInspector_SetTraceDataMethod != null)) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <script src=\"../navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n    <script src=\"../navbar_files/SpineTooltip.js\" type=\"text/javascript\"></script>\r\n    <script type=\"text/javascript\">\r\n        function openSearch(ref, hdnfield, hdnQuery) {\r\n            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n            var datepopup;\r\n\r\n            datepopup = window.open(\"../GenericMultiSearch.aspx?CallFrom=\" + hdnQuery + \"&reqfor=HR\", \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n        }\r\n        // Added  on 16/07/2025 for PMS TASK ID 6988\r\n        function lnkOpen_Click(ref, hdnfield, hdnQuery) {\r\n\r\n             document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n            var datepopup = window.open(\"SettingsFile.aspx?CallFrom=\" + hdnQuery, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n        }\r\n        // END TASK ID 6988\r\n\r\n        //---- Added By Arun 14-Sep-2020 (Tsk-Id 164)\r\n        function openSearchSingle(ref, hdnfield, hdnQuery) {\r\n            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n            var datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n        }\r\n\r\n        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {\r\n\r\n            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n            var datepopup;\r\n            //datepopup = window.open(\"../GenericMultiSearch.aspx?CallFrom=\" + hdnQuery + \"&reqfor=HR&FilterCond=\" + document.getElementById(parntId + hdnFilter).value, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n            datepopup = window.open(\"../GenericMultiSearch.aspx?CallFrom=\" + hdnQuery + \"&reqfor=HR&FilterCond=\" + document.getElementById(parntId + hdnFilter).value + \"&mStatus=\" + document.getElementById(parntId + 'hdnEmpStatus').value, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n        }\r\n\r\n        function validatefields() {\r\n            if (ValidateDateAllowBlank(\"TabContainer1_TabPanel2_txtApprFromDt\") == false) {\r\n                //commented to add toaster on 04/11/2020 by Kiran for PMS Task 259\r\n                //document.getElementById(parntId + 'lblMsg').innerHTML = \"* Approved From date should be in dd-MMM-yy format.\";\r\n                messageMgr.ShowError(\"* Approved From date should be in dd-MMM-yy format.\");\r\n                return false;\r\n            }\r\n\r\n            if (ValidateDateAllowBlank(\"TabContainer1_TabPanel2_txtApprToDt\") == false) {\r\n                //commented to add toaster on 04/11/2020 by Kiran for PMS Task 259\r\n                //document.getElementById(parntId + 'lblMsg').innerHTML = \"* Approved To date should be in dd-MMM-yy format.\";\r\n                messageMgr.ShowError(\"* Approved To date should be in dd-MMM-yy format.\");\r\n                return false;\r\n            }\r\n\r\n            if (CompdareDate('TabContainer1_TabPanel2_txtApprFromDt', 'TabContainer1_TabPanel2_txtApprToDt') == false) {\r\n                //commented to add toaster on 04/11/2020 by Kiran for PMS Task 259\r\n                //document.getElementById(parntId + 'lblMsg').innerHTML = \"* Approved From Date Should not be Greater than Approved To Date.\";\r\n                messageMgr.ShowError(\"* Approved From Date should not be greater than Approved To Date.\");\r\n                return false;\r\n            }\r\n            document.getElementById(parntId + \"btnViewReport\").style.backgroundColor = '#808080';\r\n            document.getElementById(parntId + \"btnViewReport\").disabled = true;\r\n            __doPostBack('ctl00$BodyContentPlaceHolder$btnViewReport', '');\r\n\r\n            return true;\r\n        }\r\n\r\n        function CheckUnCheckVisible(ctrl) {\r\n            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox:Enabled').attr('checked', true); }\r\n            else { $('.chkSelectChild :checkbox:Enabled').attr('checked', false); }\r\n        }\r\n\r\n        function CheckUnCheckAlias(ctrl) {\r\n            if ($(ctrl).is(':checked')) { $('.chkSelectAliasChild :checkbox:Visible').attr('checked', true); }\r\n            else { $('.chkSelectAliasChild :checkbox:Visible').attr('checked', false); }\r\n        }\r\n    </script>\r\n    <style type=\"text/css\">\r\n        .ExpJVpnl {\r\n            height: 400px;\r\n            width: 100%;\r\n        }\r\n\r\n        .JVRptchkOpt {\r\n            padding-top: 5px;\r\n            padding-bottom: 5px;\r\n        }\r\n\r\n        .JVRptlbl {\r\n            width: 147px;\r\n        }\r\n\r\n        .JVRptTxtDate {\r\n            width: 126px;\r\n        }\r\n\r\n        /*Modal Css */\r\n        .Pushmodal {\r\n            display: none;\r\n            position: fixed; /*absolute;*/\r\n            top: 0px;\r\n            left: 0px;\r\n            width: 100%;\r\n            height: 100% !important;\r\n            background: #696767b8;\r\n            opacity: 1.0; /*90*/\r\n            filter: alpha(opacity=80);\r\n            z-index: 1000;\r\n            overflow: hidden;\r\n        }\r\n\r\n        .modal-content {\r\n            position: absolute;\r\n            top: 20%;\r\n            left: 0%;\r\n            width: 65%;\r\n            background: #fefefe;\r\n            z-index: 100;\r\n            box-shadow: 7px 12px 10px 0 #4A4A4A;\r\n            border: 1px solid #858585;\r\n            border-radius: 4px;\r\n            overflow: visible !important;\r\n        }\r\n\r\n        .close {\r\n            color: #aaa;\r\n            float: right;\r\n            font-size: 28px;\r\n            font-weight: bold;\r\n            opacity: 1;\r\n            color: #312e2e !important;\r\n        }\r\n\r\n            .close:hover, .close:focus {\r\n                color: Black;\r\n                text-decoration: none;\r\n                cursor: pointer;\r\n            }\r\n\r\n\r\n        /*.popover {\r\n            position: fixed;\r\n            width: 500px;\r\n        }*/\r\n\r\n        .modalHeader {\r\n            padding: 8px 28px;\r\n            background-color: #20cfd8;\r\n            -moz-border-radius-topleft: 4px;\r\n            -webkit-border-top-left-radius: 4px;\r\n            border-top-left-radius: 4px;\r\n            -moz-border-radius-topright: 4px;\r\n            -webkit-border-top-right-radius: 4px;\r\n            border-top-right-radius: 4px;\r\n            font-size: 18px;\r\n            color: #080808;\r\n        }\r\n\r\n        .centerScreen {\r\n            top: calc(25% - 25px) !important; /*half of width*/\r\n            left: calc(15% - 50px) !important; /*half of height*/\r\n        }\r\n\r\n        .custTitle {\r\n            color: #ffffff !important;\r\n            margin-top: 15px;\r\n            line-height: 10px;\r\n        }\r\n\r\n        .closestyle {\r\n            font-size: 20px;\r\n            padding: 2px 7px 2px 6px;\r\n        }\r\n\r\n        .h250 {\r\n            height: 250px !important;\r\n        }\r\n                #tbSettings {\r\n            width: 100%;\r\n            margin-bottom:20px;\r\n        }\r\n\r\n            #tbSettings td:first-child {\r\n                width: 170px;\r\n            }\r\n\r\n            #tbSettings td {\r\n                border: 1px solid #CCC;\r\n                padding: 5px;\r\n            }\r\n             .cLnkDDL a {\r\n            display: block;\r\n            color: #444444 !important;\r\n            padding: 5px;\r\n        }\r\n\r\n            .cLnkDDL a:hover {\r\n                background: #eeeeee;\r\n            }\r\n\r\n            .cExportDDL {\r\n                min-width: 100px !important;\r\n                z-index: 0;\r\n            }\r\n\r\n            .cExportDDL {\r\n                min-width: 100px !important;\r\n                z-index: 0;\r\n            }\r\n\r\n            .cExport {\r\n                float: left;\r\n                padding-bottom: 1px;\r\n            }\r\n\r\n            .cExport .dropdown-toggle::after {\r\n            display: inline-block;\r\n            width: 0;\r\n            height: 0;\r\n            margin-left: .255em;\r\n            vertical-align: 1px;\r\n            content: \"\";\r\n            border-top: .3em solid;\r\n            border-right: .3em solid transparent;\r\n            border-bottom: 0;\r\n            border-left: .3em solid transparent;\r\n        }\r\n             .cExportBtn:hover, .cExportBtn:active {\r\n                color: #444444 !important;\r\n            }\r\n\r\n             .rbApproveDate label{\r\n                 padding-right: 50px;\r\n             }\r\n    </style>\r\n");
            @__ctrl.TemplateControl = this;
            object[] @__traceData;
            @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 574;
            @__traceData[3] = 8315;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlHeadContent(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control3();
            __parser.AddParsedSubObject(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData;
            @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 8996;
            @__traceData[3] = 6;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            @__ctrl.EnablePartialRendering = false;
            object[] @__traceData;
            @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 9002;
            @__traceData[3] = 111;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData;
            @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 9113;
            @__traceData[3] = 6;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            <table class=\"tableFullWidth\">\r\n                <tr>\r\n                    <td class=\"SpineTD\">\r\n                        ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData;
            @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 9475;
            @__traceData[3] = 134;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControllblFormHeader() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblFormHeader = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblFormHeader";
            @__ctrl.Text = "Expense JV List Report";
            object[] @__traceData;
            @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 9609;
            @__traceData[3] = 87;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td class=\"tdInfo_ErrMsg\">\r\n                        ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData;
            @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 9696;
            @__traceData[3] = 146;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMsg";
            object[] @__traceData;
            @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 9842;
            @__traceData[3] = 50;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData;
            @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 9892;
            @__traceData[3] = 26;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrMsg";
            object[] @__traceData;
            @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 9918;
            @__traceData[3] = 53;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData;
            @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 9971;
            @__traceData[3] = 124;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] @__traceData;
            @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 10141;
            @__traceData[3] = 30;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                <table class=\"tableFullWidth\">\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
            object[] @__traceData;
            @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 10207;
            @__traceData[3] = 198;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                <li class=\"nav-item dropdown\">\r\n                                                    <a class=\"cExportBtn dropdown-toggle btn themeColor\" href=\"#\" id=\"navbarDropdown\" role=\"button\" data-toggle=\"dropdown\" aria-haspopup=\"true\" aria-expanded=\"false\" style=\"padding:5px !important;\">\r\n                                                        <i class=\"glyphicon glyphicon-file\"></i>Settings File \r\n                                                    </a>\r\n                                                    <div class=\"dropdown-menu cExportDDL\" aria-labelledby=\"navbarDropdown\" style=\"min-width: 80px; padding: 4px; background: white !important;\" >\r\n                                                        <div class=\"cLnkDDL\">\r\n                                                            ");
            object[] @__traceData;
            @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 10510;
            @__traceData[3] = 834;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("New");
            object[] @__traceData;
            @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 11437;
            @__traceData[3] = 3;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.LinkButton __BuildControllnkNew() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lnkNew = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = " dropdown-item";
            @__ctrl.ID = "lnkNew";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control14();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.Click += new System.EventHandler(this.lnkNew_Click);
            object[] @__traceData;
            @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 11344;
            @__traceData[3] = 113;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </div>\r\n                                                        <div class=\"cLnkDDL\">\r\n                                                             <a href=\"javascript:lnkOpen_Click('hdnJVUsersetup','txtHFld','ExpenseJVSetup')\" class=\"dropdown-item\"> open  </a>\r\n                                                             ");
            object[] @__traceData;
            @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 11457;
            @__traceData[3] = 382;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("                                                    \r\n                                                        </div>\r\n                                                        <div class=\"cLnkDDL\">\r\n                                                            ");
            object[] @__traceData;
            @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 12021;
            @__traceData[3] = 257;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Save");
            object[] @__traceData;
            @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 12374;
            @__traceData[3] = 4;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.LinkButton __BuildControllnkSave() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lnkSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = " dropdown-item";
            @__ctrl.ID = "lnkSave";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control17();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.Click += new System.EventHandler(this.lnkSave_Click);
            object[] @__traceData;
            @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 12278;
            @__traceData[3] = 117;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </div>\r\n                                                        <div class=\"cLnkDDL\">\r\n                                                            ");
            object[] @__traceData;
            @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 12395;
            @__traceData[3] = 205;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Save As");
            object[] @__traceData;
            @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 12699;
            @__traceData[3] = 7;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.LinkButton __BuildControllnkSaveAs() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lnkSaveAs = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = " dropdown-item";
            @__ctrl.ID = "lnkSaveAs";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control19();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.Click += new System.EventHandler(this.lnkSaveAs_Click);
            object[] @__traceData;
            @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 12600;
            @__traceData[3] = 123;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </div>\r\n                                                    </div>\r\n                                                </li>\r\n                                            ");
            object[] @__traceData;
            @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 12723;
            @__traceData[3] = 225;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlbtnExportMain() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("ul");
            this.btnExportMain = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "navbar-nav cExport btn btn-outline");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding: 5px 0;");
            @__ctrl.ID = "btnExportMain";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control13();
            __parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.LinkButton @__ctrl2;
            @__ctrl2 = this.__BuildControllnkNew();
            __parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control15();
            __parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control16();
            __parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.LinkButton @__ctrl5;
            @__ctrl5 = this.__BuildControllnkSave();
            __parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.__BuildControl__control18();
            __parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.LinkButton @__ctrl7;
            @__ctrl7 = this.__BuildControllnkSaveAs();
            __parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.__BuildControl__control20();
            __parser.AddParsedSubObject(@__ctrl8);
            object[] @__traceData;
            @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 10405;
            @__traceData[3] = 2548;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td class=\"tdAlignRight\">\r\n                                            ");
            object[] @__traceData;
            @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 12953;
            @__traceData[3] = 160;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Button __BuildControlbtnTransfer() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnTransfer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Copy JV View Data";
            @__ctrl.ID = "btnTransfer";
            @__ctrl.OnClientClick = "return ShowPushPopup();";
            object[] @__traceData;
            @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 13113;
            @__traceData[3] = 111;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    \r\n                                   <tr>\r\n                                     <td>\r\n                                        ");
            object[] @__traceData;
            @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 13224;
            @__traceData[3] = 254;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    <b>Settings File Name :</b>\r\n                                                ");
            object[] @__traceData;
            @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 13674;
            @__traceData[3] = 131;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control26() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control27();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            object[] @__traceData;
            @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 13670;
            @__traceData[3] = 140;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            object[] @__traceData;
            @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 13864;
            @__traceData[3] = 54;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControllblSettingFileName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSettingFileName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSettingFileName";
            @__ctrl.Text = "";
            object[] @__traceData;
            @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 13918;
            @__traceData[3] = 70;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
    }
}
