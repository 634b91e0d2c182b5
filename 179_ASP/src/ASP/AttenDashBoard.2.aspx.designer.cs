namespace ASP {
    
    
    public partial class atten_attendashboard_aspx : global::AttenDashBoard, System.Web.IHttpHandler {

        private System.Web.UI.LiteralControl __BuildControl__control417() {
            System.Web.UI.LiteralControl scriptBlock = new System.Web.UI.LiteralControl("\r\n    <!--  ---------- Added By Alex 11-Apr-2019 (Tsk-Id 558) ----------  -->\r\n    <script type=\"text/javascript\">\r\n        $(document).ready(function Page_Load() {\r\n            try {\r\n                HideFrHod();\r\n            } catch (e) {\r\n                console.log('Error @ PageLoad')\r\n            }\r\n        });\r\n\r\n        function HideFrHod() {\r\n            if ($('#' + parntId + \"hdnCallFrom\").val() == \"HOD\") {\r\n                $('.adb_HODHide').hide();\r\n            }\r\n        }\r\n       \r\n        //Added  on 02-July-2024 For PMS TASK ID:4791\r\n        function DoDashboardPosback(btn, title, shiftcode) {\r\n            if (Number(btn.text) > 0) {\r\n                var btnClose1 = document.getElementById('img1');\r\n                var label = document.getElementById('ctl00_BodyContentPlaceHolder_lblTitle');\r\n                var hdnvalue = document.getElementById('ctl00_BodyContentPlaceHolder_hdnForBindGrid');\r\n                var hdnshiftcode = document.getElementById('ctl00_BodyContentPlaceHolder_hdnshiftcode');\r\n                hdnshiftcode.value = shiftcode;\r\n                label.innerHTML = title;\r\n                hdnvalue.value = title;\r\n                \r\n                __doPostBack('ctl00$BodyContentPlaceHolder$lnkkpunches', '');\r\n\r\n            }\r\n        }\r\n\r\n        function ShowDashboardPopup() {\r\n           \r\n               \r\n            var btnClose1 = document.getElementById('img1');\r\n              $('.modal-content').show();\r\n                $('#dvModalDashboard').fadeToggle(\"slow\", \"linear\");\r\n                btnClose1.onclick = function () {\r\n\r\n                    $('#dvModalDashboard').fadeToggle(\"slow\", \"linear\");\r\n                }\r\n        }\r\n        function Filter3(filter3) {\r\n\r\n\r\n            document.getElementById('ctl00_BodyContentPlaceHolder_hdnfilter3').value = filter3;\r\n        }\r\n        function Filter12(filter12) {\r\n\r\n\r\n            document.getElementById('ctl00_BodyContentPlaceHolder_hdnfilter12').value = filter12;\r\n        }\r\n        function RestFilter3() {\r\n\r\n            document.getElementById('ctl00_BodyContentPlaceHolder_hdnfilter3').value = \"\";\r\n        }\r\n        function RestFilter12() {\r\n\r\n\r\n            document.getElementById('ctl00_BodyContentPlaceHolder_hdnfilter12').value = \"\";\r\n\r\n        }\r\n        //End   PMS TASK ID:4791\r\n\r\n        \r\n       \r\n    </script>\r\n");
            scriptBlock.TemplateControl = this;
            return scriptBlock;
        }

        private void __BuildControlBodyContent(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor parser = __ctrl;
            parser.AddParsedSubObject(__BuildControl__control5());
            parser.AddParsedSubObject(__BuildControlScriptManager1());
            parser.AddParsedSubObject(__BuildControl__control6());
            parser.AddParsedSubObject(__BuildControl__control7());
            parser.AddParsedSubObject(__BuildControllblHeader());
            parser.AddParsedSubObject(__BuildControl__control8());
            parser.AddParsedSubObject(__BuildControltbLeaveStats());
            parser.AddParsedSubObject(__BuildControl__control25());
            parser.AddParsedSubObject(__BuildControldivChartPercByLast5Yrs());
            parser.AddParsedSubObject(__BuildControl__control38());
            parser.AddParsedSubObject(__BuildControldivChartPercByLast12Mnth());
            parser.AddParsedSubObject(__BuildControl__control51());
            parser.AddParsedSubObject(__BuildControldivShiftEmpCount());
            parser.AddParsedSubObject(__BuildControl__control76());
            parser.AddParsedSubObject(__BuildControldivTop10EmpLateMarks());
            parser.AddParsedSubObject(__BuildControl__control116());
            parser.AddParsedSubObject(__BuildControldivChartTotWorkVsOT());
            parser.AddParsedSubObject(__BuildControl__control129());
            parser.AddParsedSubObject(__BuildControldivChartTotWorkVsOTLast12Mnth());
            parser.AddParsedSubObject(__BuildControl__control142());
            parser.AddParsedSubObject(__BuildControldivLateMarkEmpList());
            parser.AddParsedSubObject(__BuildControl__control179());
            parser.AddParsedSubObject(__BuildControldivEarlyGoingEmpList());
            parser.AddParsedSubObject(__BuildControl__control214());
            parser.AddParsedSubObject(__BuildControldivEmpLeaveList());
            parser.AddParsedSubObject(__BuildControl__control244());
            parser.AddParsedSubObject(__BuildControldivEmpLeaveListinNDays());
            parser.AddParsedSubObject(__BuildControl__control273());
            parser.AddParsedSubObject(__BuildControldivEmpCountAnalysisRpt());
            parser.AddParsedSubObject(__BuildControl__control299());
            parser.AddParsedSubObject(__BuildControldivTotalEmployeePunch());
            parser.AddParsedSubObject(__BuildControl__control343());
            parser.AddParsedSubObject(__BuildControldivEmergencyTeam());
            parser.AddParsedSubObject(__BuildControl__control369());
            parser.AddParsedSubObject(__BuildControldivEmergencyPersonnel());
            parser.AddParsedSubObject(__BuildControl__control395());
            parser.AddParsedSubObject(__BuildControlhdnForBindGrid());
            parser.AddParsedSubObject(__BuildControl__control396());
            parser.AddParsedSubObject(__BuildControlhdnshiftcode());
            parser.AddParsedSubObject(__BuildControl__control397());
            parser.AddParsedSubObject(__BuildControlhdnfilter12());
            parser.AddParsedSubObject(__BuildControl__control398());
            parser.AddParsedSubObject(__BuildControlhdnfilter3());
            parser.AddParsedSubObject(__BuildControl__control399());
            parser.AddParsedSubObject(__BuildControl__control400());
            parser.AddParsedSubObject(__BuildControl__control401());
            parser.AddParsedSubObject(__BuildControl__control402());
            parser.AddParsedSubObject(__BuildControl__control403());
            parser.AddParsedSubObject(__BuildControl__control404());
            parser.AddParsedSubObject(__BuildControl__control405());
            parser.AddParsedSubObject(__BuildControl__control406());
            parser.AddParsedSubObject(__BuildControl__control407());
            parser.AddParsedSubObject(__BuildControl__control408());
            parser.AddParsedSubObject(__BuildControl__control409());
            parser.AddParsedSubObject(__BuildControl__control410());
            parser.AddParsedSubObject(__BuildControl__control411());
            parser.AddParsedSubObject(__BuildControl__control412());
            parser.AddParsedSubObject(__BuildControl__control413());
            parser.AddParsedSubObject(__BuildControl__control414());
            parser.AddParsedSubObject(__BuildControl__control415());
            parser.AddParsedSubObject(__BuildControlhdnCallFrom());
            parser.AddParsedSubObject(__BuildControl__control416());
            parser.AddParsedSubObject(__BuildControlhdnGRBR());
            parser.AddParsedSubObject(__BuildControl__control417());
        }

        private void __BuildControlTree(atten_attendashboard_aspx __ctrl) {
            __ctrl.Title = "";
            __ctrl.MasterPageFile = "~/MasterPg.master";
            __ctrl.EnableEventValidation = false;
            __ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            __ctrl.MaintainScrollPositionOnPostBack = true;
            InitializeCulture();
            AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(__BuildControlHeaderContent));
            AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(__BuildControlBodyContent));
            System.Web.UI.IParserAccessor parser = __ctrl;
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(__stringResource, 0);
            __BuildControlTree(this);
            AddWrappedFileDependencies(__fileDependencies);
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
    }
}
