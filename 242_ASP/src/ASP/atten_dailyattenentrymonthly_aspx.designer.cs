using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Drawing;
using WebControls = System.Web.UI.WebControls;
namespace ASP
{
	[CompilerGlobalScopeAttribute]
    public partial class atten_dailyattenentrymonthly_aspx : global::DailyAttenEntryMonthly
    {
        private static bool __initialized;
        private static object __fileDependencies;
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        [DebuggerNonUserCodeAttribute()]
        public atten_dailyattenentrymonthly_aspx() {
            this.AppRelativeVirtualPath = "~/Atten/DailyAttenEntryMonthly.aspx";
            if (!__initialized) {
                string[] dependencies = new string[12];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/UserControls/SpineLiteral.ascx";
                dependencies[2] = "~/UserControls/SpineLiteral.ascx.cs";
                dependencies[3] = "~/Atten/DailyAttenEntryMonthly.aspx";
                dependencies[4] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[5] = "~/MasterPg.master.cs";
                dependencies[6] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[7] = "~/Atten/DailyAttenEntryMonthly.aspx.vb";
                dependencies[8] = "~/UserControls/UserAgreement.ascx";
                dependencies[9] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[10] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[11] = "~/UserControls/Disclaimer.ascx";
                __fileDependencies = this.GetWrappedFileDependencies(dependencies);
                __initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }

        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if (helperType != null) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }

        private void __PageInspector_SetTraceData(object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        [DebuggerNonUserCodeAttribute()]
        private void __BuildControlHeaderContent(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = __ctrl;
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control3();
            __parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control5();
            __parser.AddParsedSubObject(@__ctrl4);
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
			System.Web.UI.LiteralControl __ctrl;
			__ctrl = new System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <meta h" +
				"ttp-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n\r\n    <link href=\"../n" +
				"avbar_files/jquery.scrolling-tabs.min.css\" rel=\"stylesheet\" />\r\n\r\n    <scri" +
				"pt src=\"../navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n    <scri" +
				"pt src=\"../navbar_files/SpineTooltip.js\" type=\"text/javascript\"></script>\r\n    <sc" +
				"ript src=\"../navbar_files/V502/Js/popper.min.js\"></script>\r\n    ");
			__ctrl.TemplateControl = this;
			this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 555, 471, true });
			return __ctrl;
		}
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
			System.Web.UI.LiteralControl __ctrl;
			__ctrl = new System.Web.UI.LiteralControl("\r\n   ");
			__ctrl.TemplateControl = this;
			this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 1079, 5, true });
			return __ctrl;
		}
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
			System.Web.UI.LiteralControl __ctrl;
			__ctrl = new System.Web.UI.LiteralControl("\r\n     <script src=\"../navbar_files/jquery-ui.js?v=607\"></script>\r\n     ");
			__ctrl.TemplateControl = this;
			this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 1145, 72, true });
			return __ctrl;
		}
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control5() {
			System.Web.UI.LiteralControl __ctrl;
			__ctrl = new System.Web.UI.LiteralControl(@"
    <script type=""text/javascript"" language=""javascript"">

        function btnBack_onclick() {
            history.back();
        }
        function openCalendar(ref, hdnfield) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open(""../ShowCalender.aspx"", ""Calender"", ""left=5,top=140,height=233,width=250,titlebar=0"");
        }

        //---- Commented and Changed By Arun 28-Nov-2019 (Tsk-Id 1198)  
        //function openSearch(ref, hdnfield, hdnQuery) {
        function openSearch(ref, hdnfield) {

            //---- Added By Arun 28-Nov-2019 (Tsk-Id 1198)
            var hdnQuery = """"
            if (getValById('hdnCallFrom') == ""HR"") {
                hdnQuery = ""Employee&reqfor=HR"";
            } else {
                hdnQuery = ""ATTEN_APR"";
            }

            //document.getElementById(ref).enable=true; top=140 or top=421
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            //	        var datepopup = window.open(""../GenericSerach.aspx?Query="" + document.getElementById(hdnQuery).value,""Search"",""left=5,top=140,height=285,width=785,scrollbars=1"");	                   
            var datepopup = window.open(""../GenericSerach.aspx?CallFrom="" + hdnQuery, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }



        function IMG1_onclick() {

        }

        function btnBack_onclick() {

        }

        // Added by kiran on 12-Aug-2014 for Day Lock Option auto check on dropdown change.
        // and also on Checkbox change chkInTimeApr and chkOutTimeApr.
        function setdaylock(chkDlck) {
            if (chkDlck != null) {
                if (chkDlck.type == 'checkbox') {
                    chkDlck.checked = true;
                }
            }
        }

        // Added by kiran on 28-May-2014 for Day Lock Option.
        function checkDayLock() {
            try {
                var mGrid;
                var chkInputs;
                var isChecked = false;
                var ColId = 15;

                mGrid = document.getElementById(parntId + 'GridView1');

                if (mGrid != null) {

                    for (i = 1; i < mGrid.rows.length; i++) {

                        try {
                            chkInputs = mGrid.rows[i].cells[ColId].getElementsByTagName('input');
                        }
                        catch (ex) { chkInputs = null; }

                        if (chkInputs != null) {

                            if (chkInputs.length == 0) { continue; }
                            if (chkInputs[0].type == 'checkbox' && chkInputs[0].checked && chkInputs[0].disabled == false) {
                                isChecked = true;
                            }
                        }
                    }
                }

                if (isChecked == false) {
                    //commented to add toaster on 30/10/2020 by Nikhil for PMS Task 259
                    //document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Please select day lock option.';
                    messageMgr.ShowError('* Please select Day Lock option.');
                    return false;
                }

                return true;

            } catch (e) {
                return false;
            }
        }

        // Added by kiran on 28-May-2014 for Day Lock Option.
        function chkAll(chkCtrl) {

            try {
                var mGrid;
                var chkInputs;
                var ColId = 15;

                if (chkCtrl != null) {

                    //---- Commented and Changed By Arun 30-Dec-2019 (Tsk-Id 1306)  
                    //mGrid = document.getElementById(parntId + 'GridView1');

                    //if (mGrid != null) {

                    //    for (i = 0; i < mGrid.rows.length; i++) {

                    //        try {
                    //            chkInputs = mGrid.rows[i].cells[ColId].getElementsByTagName('input');
                    //        }
                    //        catch (ex) { chkInputs = null; }

                    //        if (chkInputs != null) {

                    //            if (chkInputs.length == 0) { continue; }
                    //            if (chkInputs[0].type == 'checkbox' && chkInputs[0].disabled == false) { chkInputs[0].checked = chkCtrl.checked; }
                    //        }
                    //    }
                    //}

                    if ($(chkCtrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
                    else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }

                }
            } catch (e) {

            }
        }


        //Added by Sameer on 23 Dec 2016
        function validateData() {
            SpnDisableButton();
            __doPostBack('ctl00$BodyContentPlaceHolder$btnRefresh', '');
        }


        //---- Added By Arun  26-Apr-2019 (Tsk-Id 592)  
        function dataTableinit() {
            DataTableConfig.noDatatable = true;
            $('.tblGridMonthWiseSummary').applyDataTable();
            $('.tblGrid').applyDataTable();
            $('.tblGrid2').applyDataTable();
            $('.tblGrid3').applyDataTable();
            $('.tblGrid4').applyDataTable();

            //---- Added By Arun 27-Nov-2019 (Tsk-Id 1154)     
            $('[data-toggle=""tooltip""]').tooltip();
        }

        // Added by Mohan on 05/06/2020 ref task id 1681 spine pm
        function OnlyNumberWithDecimalGridview(ctrl) {
            var textVal = ctrl.id;
            var isValid = true;
            if (OnlyNumberWithDecimalGrid(textVal) == false) { isValid = false; }
            return isValid;
        }

        function RoundDcimalsGrid(fixedDecimals, ctrl) {
            var textVal = ctrl.id;
            RoundDecimalValGrid(fixedDecimals, textVal);
        }

        function ShowHideBodyTemp() {
            if ($(getFullJQId('hdnCaptureTemp')).val() == ""Y"") {
                $('.gdvbodyTemp').show();
            }
            else { $('.gdvbodyTemp').hide(); }
        }

        function FillAllBodyTemp(ctrl) {
            var BodyTemp;
            BodyTemp = $(ctrl).val();
            if (BodyTemp != """") {
                $('.GirdTextValChild').not(':disabled').val(BodyTemp);
            }
        }


        $(document).ready(function () {
            ShowHideBodyTemp();
        });

    </script>
    <style type=""text/css"">
        /*For Modal popup*/
        .modal-backdrop, .modal-backdrop.fade.in {
            opacity: 0.3 !important;
        }

        .custVerticalMiddle {
            margin-top: 1%;
        }

        .custModalstyle {
            box-shadow: none !important;
            border: none !important;
            width: 100% !important;
            left: 27% !important;
        }

        .btnPopClose > .glyphicon-remove {
            margin-top: 5%;
        }

        .style1 {
            height: 28px;
            width: 11%;
        }

        .style2 {
            height: 28px;
            width: 40%;
        }

        .PnlFloat {
            float: left;
            position: fixed;
            top: 30%;
            left: 20%;
            z-index: 100000000;
            background-repeat: no-repeat;
            background-position: center;
            padding: 2px;
            /* background-color: #EBEBEB;
            border-style: solid;
            border-width: 1px;
            border-color: Gray;*/
        }

        .attenDayDetailHeader {
            font-size: 15px;
            font-weight: bold;
        }

        .attenDayDetailTable {
            width: 700px;
        }

        .custgridwidth {
            /*width: 860px;*/
            overflow-x: auto;
            white-space: nowrap;
        }

        .attenDay_aLink {
            color: #4672A6 !important;
            white-space: nowrap;
            font-weight: normal !important;
        }

            .attenDay_aLink:hover {
                text-decoration: underline;
            }

        .chkList {
            border: 1px solid #eee;
            padding: 0px 5px 0px 5px;
            margin-top: 5px;
            height: 39px;
        }

        .custLockedEntries {
            height: 25px;
            margin-bottom: 6px;
            border: 1px solid #e7e4e4;
            width: 18%;
        }


        .panel-default > .panel-heading {
            color: #333;
            background-color: #dddddd !important;
            border-color: #ddd;
        }

        .panel-heading a h4 {
            color: #454545;
            font-weight: bold;
            text-transform: capitalize;
        }

        h4 {
            transform: none !important;
            animation: none !important;
        }

        .Cust-Pager table tr td {
            padding: 12px 3px;
            padding-left: 3px !important;
            background: white;
            color: black;
        }

            .Cust-Pager table tr td a,
            .Cust-Pager table tr td span {
                padding: 7px 10px;
                border: 1px solid #dddd;
            }

            .Cust-Pager table tr td span {
                background: #ddd;
                font-weight: bold;
                color: black;
            }

            .Cust-Pager table tr td:hover {
                background: none !important;
            }



        .clblEmpName {
            color: #006699;
            height: 21px;
            font-weight: bold;
        }

        .custBody {
            border: 1px solid #ddd;
            border-top: none;
            background: white;
            overflow: auto;
        }

        table#ctl00_BodyContentPlaceHolder_GridView1 {
            width: 98% !important;
        }

        .nav-tabs > li.active > a, .nav-tabs > li.active > a:focus, .nav-tabs > li.active > a:hover {
            color: #555;
            cursor: default;
            background-color: #fff !important;
            border: 1px solid #ddd !important;
            border-bottom-color: transparent !important;
        }

        .nav-tabs > li > a {
            margin-right: 0px;
            line-height: 1.42857143;
            border-radius: 4px 4px 0 0;
            font-weight: normal;
            color: #494646;
        }

        .nav-tabs > .active > a {
            font-weight: bold !important;
        }

        .nav-tabs {
            margin: 0px;
            background: #eeeeee;
            border-top-right-radius: 5px;
            border-top-left-radius: 5px;
        }



        hr {
            margin-bottom: 10px;
            margin-top: 10px;
        }

        /*new legend style 25-Nov-2019 (TskId-1175)*/

        .mainBox {
            width: 60px;
            box-shadow: none;
            border: 1px solid #cccccc !important;
            margin-bottom: 10px;
        }

            .mainBox:hover {
                box-shadow: none !important
            }

        .upperBox {
            padding: 3px 1px;
        }

        .lowerBox {
            text-align: center;
            font-size: 16px;
            font-weight: bold;
        }

        .colorLegend {
            height: 14px;
            width: 14px;
            float: left;
            border-radius: 20px;
            margin: 3px 5px;
        }

        .colorLegendGraph {
            height: 14px;
            width: 14px;
            float: left;
            margin: 3px 5px;
        }

        .captionLegend {
            font-size: 14px;
            text-align: right;
            float: left;
        }

        .newLegend {
            border-radius: 17px;
            padding: 7px;
            display: block;
            margin-right: 5px;
            vertical-align: middle;
            width: 2px;
            float: left;
            margin-top: 3px;
        }

        .Cust-Indicator {
            border-radius: 17px;
            padding: 7px;
            display: inline-block;
            margin-right: 5px;
            vertical-align: middle;
            width: 14px !important;
            height: 14px !important;
            cursor: default !important;
            border: none;
        }

        .lblCommonHeader {
            display: inline-block;
            height: 21px;
            font-size: 18px;
        }

        .cDayNum {
            width: 3%;
            text-align: center;
        }

        .cMonthName {
            padding: 5px;
        }

        .cMarker {
            height: 1px;
            width: 1px;
            padding: 11px;
        }

        .cMarker1, .cMarker2 {
            height: 1px;
            width: 1px;
            float: left;
            padding: 11px 5.5px;
        }

        .cMarker1 {
            float: left;
        }

        .cMarker2 {
            float: right;
        }

        .cGraphTable, .cGraphTable tr,
        .cGraphTable td {
            border: 1px solid #ddd;
        }

        .cDayNum {
            font-weight: bold;
        }

        .tblGridMonthWiseSummary td {
            border: 1px solid #ddd !important;
        }

        .tooltip {
            background: none;
            border: none;
            box-shadow: none;
        }

            .tooltip:after, .tooltip:before {
                border: none;
            }

        .cExport {
            float: right;
            padding-bottom: 1px;
        }

        .cExportBtn {
            padding: 5px !important;
        }

        /*.cExportBtn:hover, .cExportBtn:active {
                background: #ea9f61 !important;
                color: white !important;
            }

        .cExportDDL {
            min-width: 80px !important;
            padding: 10px !important;
            padding-right: 6px !important;
        }

        .cExportBtn {
            width: 75px;
            height: 30px;
        }

        .cExport .dropdown-toggle::after {
            display: inline-block;
            width: 0;
            height: 0;
            margin-left: .255em;
            vertical-align: 1px;
            content: """";
            border-top: .3em solid;
            border-right: .3em solid transparent;
            border-bottom: 0;
            border-left: .3em solid transparent;
        }*/

        .cExport {
            float: left;
            padding-bottom: 1px;
        }

        .cExportBtn {
            padding: 5px !important;
        }

            .cExportBtn:hover, .cExportBtn:active {
                color: #444444 !important;
            }

        .cExportDDL {
            min-width: 100px !important;
            z-index: 0;
        }

        .cExportBtn {
            height: 30px;
        }

        .cExport .dropdown-toggle::after {
            display: inline-block;
            width: 0;
            height: 0;
            margin-left: .255em;
            vertical-align: 1px;
            content: """";
            border-top: .3em solid;
            border-right: .3em solid transparent;
            border-bottom: 0;
            border-left: .3em solid transparent;
        }

        .cLnkDDL a {
            display: block;
            color: #444444 !important;
            padding: 5px;
        }

            .cLnkDDL a:hover {
                background: #eeeeee;
            }

        .divTable {
            display: table;
            width: 90%;
        }

        .divTableRow {
            display: table-row;
        }

        .divTableHeading {
            display: table-header-group;
        }

        .divTableCell, .divTableHead {
            display: table-cell;
            padding: 1px 2px;
        }

        .divTableHeading {
            background-color: #EEE;
            display: table-header-group;
            font-weight: bold;
        }

        .divTableFoot {
            background-color: #EEE;
            display: table-footer-group;
        }

        .divTableBody {
            display: table-row-group;
        }

        .txtBold {
            font-weight: bold;
            text-align: center;
        }

        .custFilter {
            height: 32px;
            margin: 6px;
            padding: 6px !important;
            border-radius: 3px !important;
            color: white !important;
        }


        .table100.ver1 .row100 td:hover {
            color: #7a7a7a !important;
        }

        .cGraphTable {
            width: 1080px !important;
        }

        .CustModal-body table td:nth-child(1),
        .CustModal-body table th:nth-child(1) {
            text-align: right;
        }

        .CustModal-body table th:nth-child(1) {
            width: 114px;
        }

        .CustModal-body table td:nth-child(2),
        .CustModal-body table th:nth-child(2) {
            text-align: left;
            padding-left: 10px;
        }

        .rparchive label {
            margin: 12px 0px 5px 2px;
        }
    </style>
");
			__ctrl.TemplateControl = this;
			this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 1245, 17579, true });
			return __ctrl;
		}
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control6() {
			System.Web.UI.LiteralControl __ctrl;
			__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
			__ctrl.TemplateControl = this;
			this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 18933, 6, true });
			return __ctrl;
		}
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
			System.Web.UI.ScriptManager __ctrl;
			__ctrl = new System.Web.UI.ScriptManager();
			this.ScriptManager1 = __ctrl;
			__ctrl.TemplateControl = this;
			__ctrl.ID = "ScriptManager1";
			this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 18939, 80, false });
			return __ctrl;
		}
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control7() {
			System.Web.UI.LiteralControl __ctrl;
			__ctrl = new System.Web.UI.LiteralControl("\r\n    <div>\r\n        ");
			__ctrl.TemplateControl = this;
			this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 19019, 21, true });
			return __ctrl;
		}
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control9() {
			System.Web.UI.LiteralControl __ctrl;
			__ctrl = new System.Web.UI.LiteralControl("\r\n                <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" widt" +
				"h=\"95%\">\r\n                    <tr>\r\n                        <td class=\"SpineTD\">\r" +
				"\n                            ");
			__ctrl.TemplateControl = this;
			this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 19121, 192, true });
			return __ctrl;
		}
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblHeading() {
			System.Web.UI.WebControls.Label __ctrl;
			__ctrl = new System.Web.UI.WebControls.Label();
			this.lblHeading = __ctrl;
			__ctrl.TemplateControl = this;
			__ctrl.ApplyStyleSheetSkin(this);
			__ctrl.ID = "lblHeading";
			((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("data-newfeature", "407_363_190");
			__ctrl.Text = "Mark Attendance Employeewise - Approver";
			this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 19313, 131, false });
			return __ctrl;
		}
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control10() {
			System.Web.UI.LiteralControl __ctrl;
			__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                   " +
				" <tr>\r\n                        <td style=\"padding-left: 0px\">\r\n                  " +
				"          ");
			__ctrl.TemplateControl = this;
			this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 19444, 170, true });
			return __ctrl;
		}
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control11() {
			System.Web.UI.LiteralControl __ctrl;
			__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
			this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 19660, 34, true });
			return __ctrl;
		}
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control12() {
			System.Web.UI.LiteralControl __ctrl;
			__ctrl = new System.Web.UI.LiteralControl("\r\n                                    <table>\r\n                                     " +
				"   <tr style=\"height: 40px\">\r\n                                            <td c" +
				"olspan=\"3\">\r\n                                                ");
			this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 19730, 224, true });
			return __ctrl;
		}
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblErr() {
			System.Web.UI.WebControls.Label __ctrl;
			__ctrl = new System.Web.UI.WebControls.Label();
			this.lblErr = __ctrl;
			__ctrl.ApplyStyleSheetSkin(this);
			__ctrl.ID = "lblErr";
			__ctrl.ForeColor = System.Drawing.Color.Red;
			__ctrl.CssClass = "clsErrMsg";
			__ctrl.Visible = false;
			this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 19954, 103, false });
			return __ctrl;
		}
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control13() {
			System.Web.UI.LiteralControl __ctrl;
			__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                          " +
				"              </tr>\r\n                                        <tr>\r\n                  " +
				"                          <td>\r\n                                                ");
			this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 20057, 244, true });
			return __ctrl;
		}
    }
}
