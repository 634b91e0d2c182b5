namespace ASP {
    using System;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScope]
    public partial class atten_timesheet_tsreports_aspx : global::TSReports, System.Web.IHttpHandler {
        
        private static bool __initialized;
        
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode]
        public atten_timesheet_tsreports_aspx() {
            this.AppRelativeVirtualPath = "~/Atten/TimeSheet/TSReports.aspx";
            if ((__initialized == false)) {
                string[] dependencies;
                dependencies = new string[14];
                dependencies[0] = "~/UserControls/ExtraGroupFilter.ascx";
                dependencies[1] = "~/Atten/TimeSheet/TSReports.aspx";
                dependencies[2] = "~/UserControls/ExtraGroupFilter.ascx.cs";
                dependencies[3] = "~/MasterPg.master.cs";
                dependencies[4] = "~/UserControls/Pay99MasterFilter.ascx";
                dependencies[5] = "~/UserControls/Pay99MasterFilter.ascx.cs";
                dependencies[6] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[7] = "~/MasterPg.master";
                dependencies[8] = "~/Atten/TimeSheet/TSReports.aspx.cs";
                dependencies[9] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[10] = "~/UserControls/UserAgreement.ascx";
                dependencies[11] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[12] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[13] = "~/UserControls/Disclaimer.ascx";
                __fileDependencies = this.GetWrappedFileDependencies(dependencies);
                __initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <meta http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    <script src=\"../../navbar_files/SpineLapp.js\" language=\"javascript\" type=\"text/javascript\"></script>\r\n    ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 994, 257, true });
            return __ctrl;
        }
        
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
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
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n" +
                "    <script src=\"../../navbar_files/SpineTooltip.js\" type=\"text/javascript\"></script>\r\n" +
                "    <script language=\"javascript\" type=\"text/javascript\">\r\n" +
                "\r\n" +
                "        function OpenSingleSearchWithFilter(ref, hdnfield, hdnQuery, hdnFilter) {\r\n" +
                "            //document.getElementById(ref).enable=true; top=140 or top=421\r\n" +
                "            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n" +
                "\r\n" +
                "            //Commnetd by Alex M. on 25-Nov-2020, PMS bug ID:665\r\n" +
                "            // Changed by alex on 03-Nov-2016 wrong filter condition gets attached (GetFilterCondition)\r\n" +
                "            //var datepopup = window.open(\"../../GenericSerach.aspx?CallFrom=\" + hdnQuery + \"&FilterCond=\" + document.getElementById(parntId + hdnFilter).value, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n" +
                "\r\n" +
                "            //var datepopup = window.open(\"../../GenericSerach.aspx?CallFrom=\" + hdnQuery + \"&FilterCond=\", \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n" +
                "            var datepopup = window.open(\"../../GenericSerach.aspx?CallFrom=\" + hdnQuery + \"&FilterCond=\" + \"&Empcode=\" + $(\"#\" + parntId + \"hdnEmpCode\").val(), \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        //---- Added By Jordan 14-Sep-2020 (Tsk-Id 164)\r\n" +
                "        function openSearchSingle(ref, hdnfield, hdnQuery) {\r\n" +
                "            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n" +
                "            var datepopup = window.open(\"../../GenericSerach.aspx?CallFrom=\" + hdnQuery, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        function openSearch(ref, hdnfield, hdnQuery) {\r\n" +
                "            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n" +
                "            var datepopup;\r\n" +
                "            if (document.getElementById(parntId + 'hdnCall').value == 'hod') {\r\n" +
                "                datepopup = window.open(\"../../GenericMultiSearch.aspx?CallFrom=\" + hdnQuery, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n" +
                "            }\r\n" +
                "            else {\r\n" +
                "                datepopup = window.open(\"../../GenericMultiSearch.aspx?CallFrom=\" + hdnQuery + \"&reqfor=HR\", \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n" +
                "            }\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {\r\n" +
                "\r\n" +
                "            //document.getElementById(ref).enable=true; top=140 or top=421\r\n" +
                "            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n" +
                "            var datepopup;\r\n" +
                "            if (document.getElementById(parntId + 'hdnCall').value == 'hod') {\r\n" +
                "                datepopup = window.open(\"../../GenericMultiSearch.aspx?CallFrom=\" + hdnQuery + \"&mStatus=\" +\r\n" +
                "                    document.getElementById(parntId + 'hdnEmpStatus').value + \"&FilterCond=\" + document.getElementById(parntId + hdnFilter).value, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n" +
                "            }\r\n" +
                "            else {\r\n" +
                "                datepopup = window.open(\"../../GenericMultiSearch.aspx?CallFrom=\" + hdnQuery + \"&mStatus=\" +\r\n" +
                "                    document.getElementById(parntId + 'hdnEmpStatus').value + \"&reqfor=HR&FilterCond=\" + document.getElementById(parntId + hdnFilter).value + \"&rptType=\" + document.getElementById(parntId + \"drpReportType\").value, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n" +
                "            }\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        function IMG1_onclick() {\r\n" +
                "\r\n" +
                "        }\r\n" +
                "        //Edited by Casey on 01-Aug-16\r\n" +
                "        function ValidateForm() {\r\n" +
                "\r\n" +
                "            try {\r\n" +
                "                //                if (document.getElementById(parntId + \"lTimeSheet\").value == \"\" && document.getElementById(parntId + \"drpReportType\").value != \"Time Sheet Employee Report\" && document.getElementById(parntId + \"drpReportType\").value != \"Time Sheet Group Report\") {\r\n" +
                "                //                    document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Time Sheet can not be blank.\";\r\n" +
                "                //                    return false;\r\n" +
                "                //                }\r\n" +
                "                // Added by Alex Morgan on 05-Apr-2017\r\n" +
                "\r\n" +
                "\r\n" +
                "                if ((document.getElementById(parntId + \"lTimeSheet\").value == \"\") &&\r\n" +
                "                    !(document.getElementById(parntId + \"drpReportType\").value == \"3\" || //\"Time Sheet Employee Report\"\r\n" +
                "                        document.getElementById(parntId + \"drpReportType\").value == \"4a\" ||\r\n" +
                "                        document.getElementById(parntId + \"drpReportType\").value == \"4b\" ||\r\n" +
                "                        document.getElementById(parntId + \"drpReportType\").value == \"5a\" || //\"Time Sheet Group Report\"\r\n" +
                "                        document.getElementById(parntId + \"drpReportType\").value == \"5b\" ||\r\n" +
                "                        document.getElementById(parntId + \"drpReportType\").value == \"5c\" ||\r\n" +
                "                        document.getElementById(parntId + \"drpReportType\").value == \"9\" ||\r\n" +
                "                        document.getElementById(parntId + \"drpReportType\").value == \"10\" ||\r\n" +
                "                        document.getElementById(parntId + \"drpReportType\").value == \"11\" ||\r\n" +
                "                        document.getElementById(parntId + \"drpReportType\").value == \"12\" ||\r\n" +
                "                        document.getElementById(parntId + \"drpReportType\").value == \"13\" ||\r\n" +
                "                        document.getElementById(parntId + \"drpReportType\").value == \"14\" ||\r\n" +
                "                        document.getElementById(parntId + \"drpReportType\").value == \"15\" ||\r\n" +
                "                        document.getElementById(parntId + \"drpReportType\").value == \"16\" ||\r\n" +
                "                        document.getElementById(parntId + \"drpReportType\").value == \"17\" ||\r\n" +
                "                        document.getElementById(parntId + \"drpReportType\").value == \"17a\" ||\r\n" +
                "                        document.getElementById(parntId + \"drpReportType\").value == \"6\" ||\r\n" +
                "                        document.getElementById(parntId + \"drpReportType\").value == \"18\"    //---- Added By Jordan 18-Nov-2019 (Tsk-Id 1107)  \r\n" +
                "                    )) {\r\n" +
                "                    //commented to add toaster on 31/10/2020 by Riley for PMS Task 259\r\n" +
                "                    // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Time Sheet can not be blank.\";\r\n" +
                "                    messageMgr.ShowError(\"* Time Sheet can not be blank.\");\r\n" +
                "                    return false;\r\n" +
                "                }\r\n" +
                "\r\n" +
                "            }\r\n" +
                "            catch (e) {\r\n" +
                "\r\n" +
                "            }\r\n" +
                "\r\n" +
                "            if (document.getElementById(parntId + \"drpReportType\").value == \"3\" || // \"Employee Wise Report\" \r\n" +
                "                document.getElementById(parntId + \"drpReportType\").value == \"4a\" || //\"Employee wise Detailed Report\" \r\n" +
                "                document.getElementById(parntId + \"drpReportType\").value == \"4b\" ||\r\n" +
                "                document.getElementById(parntId + \"drpReportType\").value == \"5a\" || //\"Group Wise Report\"\r\n" +
                "                document.getElementById(parntId + \"drpReportType\").value == \"5b\" ||\r\n" +
                "                document.getElementById(parntId + \"drpReportType\").value == \"5c\" ||\r\n" +
                "                document.getElementById(parntId + \"drpReportType\").value == \"9\") { //\"Project wise summary report\"\r\n" +
                "\r\n" +
                "                if (ValidateDateAllowBlank('txtFromDate') == false) {\r\n" +
                "                    if (ValidateDate('txtFromDate') == false) {\r\n" +
                "                        //commented to add toaster on 31/10/2020 by Riley for PMS Task 259\r\n" +
                "                        // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* From Date should be in dd-MMM-yy format.\";\r\n" +
                "                        messageMgr.ShowError(\"* From Date should be in dd-MMM-yy format.\");\r\n" +
                "                    }\r\n" +
                "                    return false;\r\n" +
                "                }\r\n" +
                "\r\n" +
                "                if (ValidateDateAllowBlank('txtToDate') == false) {\r\n" +
                "                    if (ValidateDate('txtToDate') == false) {\r\n" +
                "                        //commented to add toaster on 31/10/2020 by Riley for PMS Task 259\r\n" +
                "                        // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* To Date should be in dd-MMM-yy format.\";\r\n" +
                "                        messageMgr.ShowError(\"* To Date should be in dd-MMM-yy format.\");\r\n" +
                "                    }\r\n" +
                "                    return false;\r\n" +
                "                }\r\n" +
                "\r\n" +
                "                if (CompdareDate('txtFromDate', 'txtToDate') == false) {\r\n" +
                "                    //commented to add toaster on 31/10/2020 by Riley for PMS Task 259\r\n" +
                "                    //document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* From Date can not be greater than to date.\";\r\n" +
                "                    messageMgr.ShowError(\"* From Date can not be greater than to date.\");\r\n" +
                "                    return false;\r\n" +
                "                }\r\n" +
                "            }\r\n" +
                "            //Added by Casey on 23 july 16\r\n" +
                "            if (document.getElementById(parntId + \"drpReportType\").value == \"10\" ||\r\n" +
                "                document.getElementById(parntId + \"drpReportType\").value == \"11\" ||\r\n" +
                "                document.getElementById(parntId + \"drpReportType\").value == \"12\" ||\r\n" +
                "                document.getElementById(parntId + \"drpReportType\").value == \"13\" ||\r\n" +
                "                document.getElementById(parntId + \"drpReportType\").value == \"14\" ||\r\n" +
                "                document.getElementById(parntId + \"drpReportType\").value == \"15\" ||\r\n" +
                "                document.getElementById(parntId + \"drpReportType\").value == \"18\" //---- Added By Jordan 18-Nov-2019 (Tsk-Id 1107)  \r\n" +
                "            ) {\r\n" +
                "\r\n" +
                "                if (ValidateDateAllowBlank('txtEffectiveFromDate') == false) {\r\n" +
                "                    if (ValidateDate('txtEffectiveFromDate') == false) {\r\n" +
                "                        //commented to add toaster on 31/10/2020 by Riley for PMS Task 259\r\n" +
                "                        // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Effective From Date should be in dd-MMM-yy format.\";\r\n" +
                "                        messageMgr.ShowError(\"* Effective From Date should be in dd-MMM-yy format.\");\r\n" +
                "                    }\r\n" +
                "                    return false;\r\n" +
                "                }\r\n" +
                "\r\n" +
                "                if (ValidateDateAllowBlank('txtEffectiveToDate') == false) {\r\n" +
                "                    if (ValidateDate('txtEffectiveToDate') == false) {\r\n" +
                "                        //commented to add toaster on 31/10/2020 by Riley for PMS Task 259\r\n" +
                "                        // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Effective To Date should be in dd-MMM-yy format.\";\r\n" +
                "                        messageMgr.ShowError(\"* Effective To Date should be in dd-MMM-yy format.\");\r\n" +
                "                    }\r\n" +
                "                    return false;\r\n" +
                "                }\r\n" +
                "\r\n" +
                "                //---- Added By Jordan 18-Nov-2019 (Tsk-Id 1107)  \r\n" +
                "                if (document.getElementById(parntId + \"drpReportType\").value == \"18\") {\r\n" +
                "                    if (getValById(\"txtEffectiveFromDate\") != \"\" || getValById(\"txtEffectiveToDate\") != \"\") {\r\n" +
                "                        if (getValById(\"txtEffectiveFromDate\") == \"\") {\r\n" +
                "                            //commented to add toaster on 31/10/2020 by Riley for PMS Task 259\r\n" +
                "                            //setTextById(\"lblErrMsg\", \"* Effective From date cannot be blank.\");\r\n" +
                "                            messageMgr.ShowError(\"* Effective From date cannot be blank.\");\r\n" +
                "                            return false;\r\n" +
                "                        }\r\n" +
                "                        if (getValById(\"txtEffectiveToDate\") == \"\") {\r\n" +
                "                            //commented to add toaster on 31/10/2020 by Riley for PMS Task 259\r\n" +
                "                            // setTextById(\"lblErrMsg\", \"* Effective To date cannot be blank.\");\r\n" +
                "                            messageMgr.ShowError(\"* Effective To date cannot be blank.\");\r\n" +
                "                            return false;\r\n" +
                "                        }\r\n" +
                "                    }\r\n" +
                "                }\r\n" +
                "\r\n" +
                "                if (CompdareDate('txtEffectiveFromDate', 'txtEffectiveToDate') == false) {\r\n" +
                "                    //commented to add toaster on 31/10/2020 by Riley for PMS Task 259\r\n" +
                "                    // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Select Effective From and To Date properly (From Date can not be greater than to date).\";\r\n" +
                "                    messageMgr.ShowError(\"* Select Effective From and To Date properly (From Date can not be greater than to date).\");\r\n" +
                "                    return false;\r\n" +
                "                }\r\n" +
                "            }\r\n" +
                "\r\n" +
                "            if (document.getElementById(parntId + \"drpReportType\").value == \"17\") {\r\n" +
                "                if (ValidateDateAllowBlank('txtActualFrmDate') == false) {\r\n" +
                "                    if (ValidateDate('txtActualFrmDate') == false) {\r\n" +
                "                        //commented to add toaster on 31/10/2020 by Riley for PMS Task 259\r\n" +
                "                        //document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Actual From Date should be in dd-MMM-yy format.\";\r\n" +
                "                        messageMgr.ShowError(\"* Actual From Date should be in dd-MMM-yy format.\");\r\n" +
                "                    }\r\n" +
                "                    return false;\r\n" +
                "                }\r\n" +
                "\r\n" +
                "                if (ValidateDateAllowBlank('txtActaulToDate') == false) {\r\n" +
                "                    if (ValidateDate('txtActaulToDate') == false) {\r\n" +
                "                        //commented to add toaster on 31/10/2020 by Riley for PMS Task 259\r\n" +
                "                        // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Actual To Date should be in dd-MMM-yy format.\";\r\n" +
                "                        messageMgr.ShowError(\"* Actual To Date should be in dd-MMM-yy format.\");\r\n" +
                "                    }\r\n" +
                "                    return false;\r\n" +
                "                }\r\n" +
                "\r\n" +
                "                if (CompdareDate('txtActualFrmDate', 'txtActaulToDate') == false) {\r\n" +
                "                    //commented to add toaster on 31/10/2020 by Riley for PMS Task 259\r\n" +
                "                    //document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"*Actual From Date can not be greater than actual to date.\";\r\n" +
                "                    messageMgr.ShowError(\"*Actual From Date can not be greater than actual to date.\");\r\n" +
                "                    return false;\r\n" +
                "                }\r\n" +
                "            }\r\n" +
                "\r\n" +
                "\r\n" +
                "            document.getElementById(parntId + \"btnViewReport\").style.backgroundColor = '#808080';\r\n" +
                "            document.getElementById(parntId + \"btnViewReport\").disabled = true;\r\n" +
                "            document.getElementById(parntId + \"btnReset\").disabled = true;\r\n" +
                "            __doPostBack('ctl00$BodyContentPlaceHolder$btnViewReport', '');\r\n" +
                "            return true;\r\n" +
                "        }\r\n" +
                "    </script>\r\n" +
                "    <style type=\"text/css\">\r\n" +
                "        fieldset {\r\n" +
                "            border: 1px solid #CCCCCC;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        legend {\r\n" +
                "            font-weight: bold;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        /*style for export options*/\r\n" +
                "        #dwnOptions {\r\n" +
                "            list-style-type: none;\r\n" +
                "            margin: 0;\r\n" +
                "            padding: 0;\r\n" +
                "            display: none;\r\n" +
                "            width: 80px;\r\n" +
                "            position: absolute;\r\n" +
                "            text-align: left;\r\n" +
                "            box-shadow: 2px 2px 5px 0 #ccc;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        #dwnPanel div, #dwnPanel li {\r\n" +
                "            padding: 4px;\r\n" +
                "            border: 1px #ECECEC solid;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        #dwnPanel {\r\n" +
                "            width: 80px;\r\n" +
                "            text-align: center;\r\n" +
                "            box-shadow: 0px 0px 3px 0 #ccc;\r\n" +
                "            float: right;\r\n" +
                "            margin-right: 5px;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "            #dwnPanel li {\r\n" +
                "                background-color: WhiteSmoke;\r\n" +
                "                font-weight: normal;\r\n" +
                "                color: #006699;\r\n" +
                "            }\r\n" +
                "\r\n" +
                "                #dwnPanel li:hover {\r\n" +
                "                    background-color: White;\r\n" +
                "                }\r\n" +
                "\r\n" +
                "            #dwnPanel div {\r\n" +
                "                background-color: WhiteSmoke;\r\n" +
                "            }\r\n" +
                "\r\n" +
                "        #dwnPanel1:hover #dwnLink {\r\n" +
                "            display: none;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        #dwnPanel:hover #dwnOptions {\r\n" +
                "            display: block;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        .TSlProject {\r\n" +
                "            width: 325px;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        .TSTDLeft {\r\n" +
                "            width: 130px;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        .TSCalImg {\r\n" +
                "            border: 0;\r\n" +
                "            height: 15px;\r\n" +
                "            width: 18px;\r\n" +
                "        }\r\n" +
                "    </style>\r\n");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 1340, 15795, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlHeaderContent(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control3();
            __parser.AddParsedSubObject(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 17305, 6, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            System.Web.UI.ScriptManager __ctrl;
            this.ScriptManager1 = new System.Web.UI.ScriptManager();
            __ctrl = this.ScriptManager1;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "ScriptManager1";
            __ctrl.ScriptMode = System.Web.UI.ScriptMode.Release;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 17311, 101, false });
            return __ctrl;
        }
      
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control5() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 17412, 6, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control7() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 17787, 14, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control8() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"850px\">\r\n                    <tr>\r\n                        <td class=\"SpineTD\" colspan=\"2\">\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 17846, 206, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControlLabel2() {
            System.Web.UI.WebControls.Label __ctrl;
            this.Label2 = new System.Web.UI.WebControls.Label();
            __ctrl = this.Label2;
            this.Label2.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label2";
            __ctrl.Text = "Timesheet Reports";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 18052, 75, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control9() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr style=\"height: 40px\">\r\n                        <td colspan=\"2\">\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 18127, 177, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label __ctrl;
            this.lblErrMsg = new System.Web.UI.WebControls.Label();
            __ctrl = this.lblErrMsg;
            this.lblErrMsg.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblErrMsg";
            __ctrl.Font.Bold = false;
            __ctrl.ForeColor = System.Drawing.Color.Red;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 18304, 87, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control10() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            <table>\r\n                                <tr>\r\n                                    <td style=\"width: 130px\">\r\n                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 18391, 294, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControlLabel10() {
            System.Web.UI.WebControls.Label __ctrl;
            this.Label10 = new System.Web.UI.WebControls.Label();
            __ctrl = this.Label10;
            this.Label10.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label10";
            __ctrl.Text = "Report Type";
            __ctrl.Attributes["data-newfeature"] = "407_501_274";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 18685, 100, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control11() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td style=\"white-space: nowrap\">\r\n                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 18785, 155, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpReportType() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            this.drpReportType = new System.Web.UI.WebControls.DropDownList();
            __ctrl = this.drpReportType;
            this.drpReportType.ApplyStyleSheetSkin(this);
            __ctrl.ID = "drpReportType";
            __ctrl.AutoPostBack = true;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(325D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.drpReportType_SelectedIndexChanged);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 18940, 207, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control12() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 19147, 42, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControlLabel11() {
            System.Web.UI.WebControls.Label __ctrl;
            this.Label11 = new System.Web.UI.WebControls.Label();
            __ctrl = this.Label11;
            this.Label11.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label11";
            __ctrl.Text = "Base on ";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 19189, 67, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control13() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 19256, 127, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpReportOnBases() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            this.drpReportOnBases = new System.Web.UI.WebControls.DropDownList();
            __ctrl = this.drpReportOnBases;
            this.drpReportOnBases.ApplyStyleSheetSkin(this);
            __ctrl.ID = "drpReportOnBases";
            __ctrl.AutoPostBack = true;
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.drpReportOnBases_SelectedIndexChanged);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 19383, 199, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control14() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td colspan=\"3\" class=\"tdNoLeft\">\r\n                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 19582, 233, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control15() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            <table>\r\n                                                ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 19862, 103, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control18() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 20073, 58, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControllblTimeSheet() {
            System.Web.UI.WebControls.Label __ctrl;
            this.lblTimeSheet = new System.Web.UI.WebControls.Label();
            __ctrl = this.lblTimeSheet;
            this.lblTimeSheet.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblTimeSheet";
            __ctrl.Text = "Time Sheet *";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 20131, 76, false });
            return __ctrl;
        }
    }
}
