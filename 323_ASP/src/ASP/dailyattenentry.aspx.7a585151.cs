/*
 * Builds the server-side control tree for the daily attendance entry page and hands it to the
 * master page's two content placeholders. FrameworkInitialize calls __BuildControlTree, which
 * registers __BuildControlHeaderContent and __BuildControlBodyContent as templates. Each of those
 * calls small builder methods that create one control or text block, set its properties, store
 * page-level named controls in base-class fields, and append children in markup order through
 * AddParsedSubObject. The main grid's columns are template and bound fields whose row templates
 * are rebuilt for every data row. Most builders also report their control to an optional trace
 * helper, and that call does nothing when the helper cannot be loaded.
 */
#pragma warning disable 1591

namespace ASP
{
    
    
    /// <summary>
    ///atten_dailyattenentry_aspx 的源代码
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class atten_dailyattenentry_aspx : global::DailyAttenEntry {
        
        /// <summary>
        /// Static, so it is shared by every instance of this page type in the application domain.
        /// It stays false until the first constructor has built __fileDependencies, and later
        /// constructions skip that step.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the dependency list returned by GetWrappedFileDependencies as an opaque object.
        /// FrameworkInitialize passes it to AddWrappedFileDependencies on each request, which
        /// relies on the constructor filling it before any instance reaches FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Resolved once, when the type is initialized, by looking up a method named SetTraceData
        /// on an optional helper type. It stays null when that type or method cannot be found, and
        /// __PageInspector_SetTraceData then skips every trace call.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Runs once for each page instance, which means once per request. It fixes the page's own
        /// virtual path, prepares the shared dependency list the first time, and raises the script
        /// timeout before any lifecycle event runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public atten_dailyattenentry_aspx() {
            // TemplateSourceDirectory and relative URL resolution for this page's server controls
            // are derived from this app-relative path, so it has to match the folder the page is
            // served from.
            this.AppRelativeVirtualPath = "~/Atten/DailyAttenEntry.aspx";
            // Check-then-set guard on the static flag. Only an instance that still sees false
            // builds the list, and later instances reuse the stored object.
            if ((@__initialized == false)) {
                // Lists the master page, this page, the three user controls and their code files,
                // which ties a change in any of them to this page. GetObjectValue only copies
                // boxed value types, so the reference returned here passes through unchanged.
                @__fileDependencies = ((object)(global::System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(((object)(GetWrappedFileDependencies(new string[] {
                                "~/MasterPg.master",
                                "~/Atten/DailyAttenEntry.aspx",
                                "~/UserControls/UserAgreement.ascx",
                                "~/UserControls/UserAgreement.ascx.cs",
                                "~/MasterPg.master.cs",
                                "~/UserControls/PrivacyPolicy.ascx",
                                "~/Atten/DailyAttenEntry.aspx.vb",
                                "~/UserControls/Disclaimer.ascx.cs",
                                "~/UserControls/PrivacyPolicy.ascx.cs",
                                "~/UserControls/Disclaimer.ascx"}))))));
                // Set only after the list has been stored, so an instance that sees true can count
                // on __fileDependencies being filled.
                @__initialized = true;
            }
            // Server.ScriptTimeout is measured in seconds. 30,000,000 s divided by 86,400 s per
            // day is about 347 days, so in practice a long request is not cut off. ASP.NET
            // enforces this limit only when debug compilation is off.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Returning false turns off the automatic wiring of page events by method name, such as
        /// Page_Load. A handler runs only when something attaches it explicitly, as the Click,
        /// DataBound, RowDataBound and Init assignments in this class do.
        /// </summary>
        protected override bool @SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Builds the first head literal: two meta tags that ask the browser for a half-second
        /// blend transition when the page is entered and left. A browser that ignores these tags
        /// renders the page without the effect.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    <meta http-equiv=""Page-Enter"" content=""blendTrans(Duration=0.5)"" />
    <meta http-equiv=""Page-Exit"" content=""blendTrans(Duration=0.5)"" />
    ");
            // Makes this page the literal's owning template control, so the literal resolves
            // against the page once it is added to the head placeholder.
            @__ctrl.TemplateControl = this;
            // Reports the literal to the optional trace helper with fixed numeric arguments and a
            // flag. When the helper is absent the call does nothing, so rendering is the same with
            // or without it.
            this.__PageInspector_SetTraceData(@__ctrl, null, 250, 151, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Finds the helper type by its full assembly-qualified name without throwing. Type.GetType
        /// with throwOnError false returns null when the assembly or type cannot be found, and the
        /// match is case-sensitive because ignoreCase is false. When the type loads, GetMethod
        /// returns its public method of the given name, or null if there is none.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            global::System.Type helperClass = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperClass != null)) {
                return helperClass.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Forwards the packed params array to the cached helper method as a static call, with a
        /// null target. When the helper was not resolved, the null-conditional operator turns the
        /// whole call into a no-op, so the page runs the same way with or without the helper.
        /// </summary>
        private void @__PageInspector_SetTraceData(params object[] @parameters) {
            @__PageInspector_SetTraceDataMethod?.Invoke(null, @parameters);
        }

        /// <summary>
        /// Whitespace literal placed between the meta tags and the script block. It only affects
        /// how the rendered head is laid out.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 487, 6, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the large head literal that holds the page's client script and CSS. Attributes on
        /// server controls further down (onclick, onchange, onkeypress, OnClientClick) call these
        /// functions by name, so renaming a function here means updating those strings too. Some
        /// functions use names not defined in this literal, such as parntId, getFullJQId,
        /// DataTableConfig, applyDataTable, OnlyNumberWithDecimalGrid, RoundDecimalValGrid and the
        /// jQuery and Bootstrap plugins. Those names must exist by the time the functions run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // checkDayLock walks GridView1's rows from index 1, which skips the header row, and
            // reads the first input in cell 13 of each row. It sets its flag when any row's input
            // is an enabled, checked checkbox. If no row qualifies, it writes a message into
            // lblErrMsg and returns false, which cancels the postback of the buttons that call it.
            // A script error also returns false. Because it reads a fixed cell index, adding,
            // removing or hiding columns ahead of the Day Lock column changes which cell it
            // inspects.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                    "    <script src=\"../navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n" +
                    "    <script src=\"../navbar_files/SpineTooltip.js\" type=\"text/javascript\"></script>\r\n" +
                    "    <script type=\"text/javascript\">\r\n" +
                    "\r\n" +
                    "        // Added by arvind on 12-Aug-2014 for Day Lock Option auto check on dropdown change.\r\n" +
                    "        // and also on Checkbox change chkInTimeApr and chkOutTimeApr.\r\n" +
                    "        function setdaylock(chkDlck) {\r\n" +
                    "            if (chkDlck != null) {\r\n" +
                    "                if (chkDlck.type == 'checkbox') {\r\n" +
                    "                    chkDlck.checked = true;\r\n" +
                    "                }\r\n" +
                    "            }\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        // Added by arvind on 28-May-2014 for Day Lock Option.\r\n" +
                    "        function checkDayLock() {\r\n" +
                    "            try {\r\n" +
                    "                var mGrid;\r\n" +
                    "                var chkInputs;\r\n" +
                    "                var isChecked = false;\r\n" +
                    "                var ColId = 13;\r\n" +
                    "\r\n" +
                    "                mGrid = document.getElementById(parntId + 'GridView1');\r\n" +
                    "\r\n" +
                    "                if (mGrid != null) {\r\n" +
                    "\r\n" +
                    "                    for (i = 1; i < mGrid.rows.length; i++) {\r\n" +
                    "\r\n" +
                    "                        try { chkInputs = mGrid.rows[i].cells[ColId].getElementsByTagName('input'); }\r\n" +
                    "                        catch (ex) { chkInputs = null; }\r\n" +
                    "\r\n" +
                    "                        if (chkInputs != null) {\r\n" +
                    "\r\n" +
                    "                            if (chkInputs.length == 0) { continue; }\r\n" +
                    "                            if (chkInputs[0].type == 'checkbox' && chkInputs[0].checked && chkInputs[0].disabled == false) {\r\n" +
                    "                                isChecked = true;\r\n" +
                    "                            }\r\n" +
                    "                        }\r\n" +
                    "                    }\r\n" +
                    "                }\r\n" +
                    "\r\n" +
                    "                if (isChecked == false) {\r\n" +
                    "                    document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Please select Day Lock option.';\r\n" +
                    "                    return false;\r\n" +
                    "                }\r\n" +
                    "\r\n" +
                    "                return true;\r\n" +
                    "\r\n" +
                    "            } catch (e) {\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        // Added by arvind on 28-May-2014 for Day Lock Option.\r\n" +
                    "        function chkAll(chkCtrl) {\r\n" +
                    "\r\n" +
                    "            //---- Commented and Changed By Rohan 12-Nov-2019 (Tsk-Id 1121)  \r\n" +
                    "            //try {\r\n" +
                    "            //    var mGrid;\r\n" +
                    "            //    var chkInputs;\r\n" +
                    "            //    var ColId = 13;\r\n" +
                    "\r\n" +
                    "            //    if (chkCtrl != null) {\r\n" +
                    "\r\n" +
                    "            //        mGrid = document.getElementById(parntId + 'GridView1');\r\n" +
                    "\r\n" +
                    "            //        if (mGrid != null) {\r\n" +
                    "\r\n" +
                    "            //            for (i = 0; i < mGrid.rows.length; i++) {\r\n" +
                    "\r\n" +
                    "            //                try {\r\n" +
                    "            //                    chkInputs = mGrid.rows[i].cells[ColId].getElementsByTagName('input');\r\n" +
                    "            //                }\r\n" +
                    "            //                catch (ex) { chkInputs = null; }\r\n" +
                    "\r\n" +
                    "            //                if (chkInputs != null) {\r\n" +
                    "\r\n" +
                    "            //                    if (chkInputs.length == 0) { continue; }\r\n" +
                    "            //                    if (chkInputs[0].type == 'checkbox' && chkInputs[0].disabled == false) { chkInputs[0].checked = chkCtrl.checked; }\r\n" +
                    "            //                }\r\n" +
                    "            //            }\r\n" +
                    "            //        }\r\n" +
                    "            //    }\r\n" +
                    "            //} catch (e) {\r\n" +
                    "\r\n" +
                    "            //}\r\n" +
                    "\r\n" +
                    "            if ($(chkCtrl).is(':checked')) { $('.chkDayLock :checkbox').not(':disabled').prop('checked', true); }\r\n" +
                    "            else { $('.chkDayLock :checkbox').not(':disabled').prop('checked', false); }\r\n" +
                    "        }\r\n" +
                    "        function FillAllBodyTemp(ctrl) {\r\n" +
                    "            var BodyTemp;\r\n" +
                    "            BodyTemp = $(ctrl).val();\r\n" +
                    "            if (BodyTemp != \"\") {\r\n" +
                    "                $('.GirdTextValChild').not(':disabled').val(BodyTemp);\r\n" +
                    "            }\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function chkAllAllowIn(ctrl) {\r\n" +
                    "            if ($(ctrl).is(':checked')) { $('.chkAllowIn :checkbox').click(); }\r\n" +
                    "            //---- Commented and Changed By Rohan 12-Nov-2019 (Tsk-Id 1121)  \r\n" +
                    "            //else { $('.chkAllowIn :checkbox').attr('checked', false); }\r\n" +
                    "            else { $('.chkAllowIn :checkbox').prop('checked', false); }\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function chkAllAllowOut(ctrl) {\r\n" +
                    "            if ($(ctrl).is(':checked')) { $('.chkAllowOut :checkbox').click(); }\r\n" +
                    "            //---- Commented and Changed By Rohan 12-Nov-2019 (Tsk-Id 1121)  \r\n" +
                    "            //else { $('.chkAllowOut :checkbox').attr('checked', false); }\r\n" +
                    "            else { $('.chkAllowOut :checkbox').prop('checked', false); }\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        //---- Added By Rohan  26-Apr-2019 (Tsk-Id 592)  \r\n" +
                    "        function dataTableinit() {\r\n" +
                    "            DataTableConfig.noDatatable = true;\r\n" +
                    "            $('.tblGrid').applyDataTable();\r\n" +
                    "            $('.tblGrid2').applyDataTable();\r\n" +
                    "\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        //---- Added By Rohan 12-Nov-2019 (Tsk-Id 1121) \r\n" +
                    "        function SetType1() {\r\n" +
                    "            $('.ddlType1').not(':disabled').val($('.ddlType1Header').val()).change();\r\n" +
                    "            $('.chkDayLock :checkbox').not(':disabled').prop(\"checked\", true);\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function SetType2() {\r\n" +
                    "            $('.ddlType2').not(':disabled').val($('.ddlType2Header').val()).change();\r\n" +
                    "            $('.chkDayLock :checkbox').not(':disabled').prop(\"checked\", true);\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "\r\n" +
                    "        $(document).ready(function () {\r\n" +
                    "            docReady();\r\n" +
                    "\r\n" +
                    "            ShowHideBodyTemp();\r\n" +
                    "        });\r\n" +
                    "\r\n" +
                    "        function docReady() {\r\n" +
                    "            $('.ddlType1').on('change', function () {\r\n" +
                    "                $(this).parent().parent().css(\"background\", \"#fff7966e\");\r\n" +
                    "            });\r\n" +
                    "\r\n" +
                    "            $('.ddlType2').on('change', function () {\r\n" +
                    "                $(this).parent().parent().css(\"background\", \"#fff7966e\");\r\n" +
                    "            });\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function OnlyNumberWithDecimalGridview(ctrl) {\r\n" +
                    "            var textVal = ctrl.id;\r\n" +
                    "            var isValid = true;\r\n" +
                    "            if (OnlyNumberWithDecimalGrid(textVal) == false) { isValid = false; }\r\n" +
                    "            return isValid;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function RoundDcimalsGrid(fixedDecimals, ctrl) {\r\n" +
                    "            var textVal = ctrl.id;\r\n" +
                    "            RoundDecimalValGrid(fixedDecimals, textVal);\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function ShowHideBodyTemp() {\r\n" +
                    "            if ($(getFullJQId('hdnCaptureTemp')).val() == \"Y\") {\r\n" +
                    "                $('.gdvbodyTemp').show();\r\n" +
                    "            }\r\n" +
                    "            else { $('.gdvbodyTemp').hide(); }\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function ShowRestorePopup() {\r\n" +
                    "            var modal = document.getElementById('dvModal');\r\n" +
                    "            var btnNo = document.getElementById('btnNo');\r\n" +
                    "            //var btnClose = document.getElementById('img1');\r\n" +
                    "            //modal.style.display = \"block\";\r\n" +
                    "            $('#dvModal').fadeToggle(\"slow\", \"linear\");\r\n" +
                    "            //btnClose.onclick = function () {\r\n" +
                    "            //    //modal.style.display = \"none\";\r\n" +
                    "            //    $('#dvModal').fadeToggle(\"slow\", \"linear\");\r\n" +
                    "            //}\r\n" +
                    "            btnNo.onclick = function () {\r\n" +
                    "                //modal.style.display = \"none\";\r\n" +
                    "                $('#dvModal').fadeToggle(\"slow\", \"linear\");\r\n" +
                    "            }\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "    </script>\r\n" +
                    "    <style type=\"text/css\">\r\n" +
                    "        /*For Modal popup*/\r\n" +
                    "        .modal-backdrop, .modal-backdrop.fade.in {\r\n" +
                    "            opacity: 0.3 !important;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .custVerticalMiddle {\r\n" +
                    "            margin-top: 1%;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .custModalstyle {\r\n" +
                    "            box-shadow: none !important;\r\n" +
                    "            border: none !important;\r\n" +
                    "            width: 100% !important;\r\n" +
                    "            left: 27% !important;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .btnPopClose > .glyphicon-remove {\r\n" +
                    "            margin-top: 5%;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        TD {\r\n" +
                    "            font-size: 14px;\r\n" +
                    "            white-space: nowrap;\r\n" +
                    "            vertical-align: middle;\r\n" +
                    "            font-family: 'SEGOEUIL' !important;\r\n" +
                    "            padding: 0 4px 0 4px;\r\n" +
                    "            border-color: #ddd;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .PnlFloat {\r\n" +
                    "            float: left;\r\n" +
                    "            position: fixed;\r\n" +
                    "            top: 30%;\r\n" +
                    "            left: 13%;\r\n" +
                    "            z-index: 100000000;\r\n" +
                    "            background-repeat: no-repeat;\r\n" +
                    "            background-position: center;\r\n" +
                    "            padding: 2px;\r\n" +
                    "            /* background-color: #f3f3f3;\r\n" +
                    "            border-style: solid;\r\n" +
                    "            border-width: 1px;\r\n" +
                    "            border-color: #eee;*/\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .attenDayDetailHeader {\r\n" +
                    "            font-size: 15px;\r\n" +
                    "            font-weight: bold;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .attenDayDetailTable {\r\n" +
                    "            width: 700px;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "\r\n" +
                    "        .attenDay_aLink {\r\n" +
                    "            color: #4672A6 !important;\r\n" +
                    "            white-space: nowrap;\r\n" +
                    "            font-weight: normal !important;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "            .attenDay_aLink:hover {\r\n" +
                    "                text-decoration: underline;\r\n" +
                    "            }\r\n" +
                    "\r\n" +
                    "        .data-table {\r\n" +
                    "            width: 1000px;\r\n" +
                    "            overflow-x: scroll;\r\n" +
                    "            overflow-y: hidden;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .clslblMsg:not(:empty), span[id*='lblmsg']:not(:empty) {\r\n" +
                    "            padding: 5px 10px 5px 12px;\r\n" +
                    "            color: #423d3d !important;\r\n" +
                    "            background-color: rgba(141, 191, 241, 0.45) !important;\r\n" +
                    "            width: 100%;\r\n" +
                    "            border: solid 1px #677db9 !important;\r\n" +
                    "            display: block;\r\n" +
                    "            height: 30px;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "\r\n" +
                    "        .custLockedEntries {\r\n" +
                    "            height: 25px;\r\n" +
                    "            margin-bottom: 6px;\r\n" +
                    "            border: 1px solid #e7e4e4;\r\n" +
                    "            width: 24%;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .Cust-Pager table tr td {\r\n" +
                    "            padding: 12px 3px;\r\n" +
                    "            padding-left: 3px !important;\r\n" +
                    "            background: white;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "            .Cust-Pager table tr td a,\r\n" +
                    "            .Cust-Pager table tr td span {\r\n" +
                    "                padding: 7px 10px;\r\n" +
                    "                border: 1px solid #dddd;\r\n" +
                    "            }\r\n" +
                    "\r\n" +
                    "            .Cust-Pager table tr td span {\r\n" +
                    "                background: #ddd;\r\n" +
                    "                font-weight: bold;\r\n" +
                    "                color: black;\r\n" +
                    "            }\r\n" +
                    "\r\n" +
                    "            .Cust-Pager table tr td:hover {\r\n" +
                    "                background: none !important;\r\n" +
                    "            }\r\n" +
                    "\r\n" +
                    "        .Cust-Indicator {\r\n" +
                    "            border-radius: 17px;\r\n" +
                    "            padding: 7px;\r\n" +
                    "            display: inline-block;\r\n" +
                    "            margin-right: 5px;\r\n" +
                    "            vertical-align: middle;\r\n" +
                    "            width: 15px;\r\n" +
                    "            height: 15px;\r\n" +
                    "            cursor: default !important;\r\n" +
                    "            border: none;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        hr {\r\n" +
                    "            margin-top: 5px;\r\n" +
                    "            margin-bottom: 5px;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .divTable {\r\n" +
                    "            display: table;\r\n" +
                    "            width: 90%;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .divTableRow {\r\n" +
                    "            display: table-row;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .divTableHeading {\r\n" +
                    "            display: table-header-group;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .divTableCell, .divTableHead {\r\n" +
                    "            display: table-cell;\r\n" +
                    "            padding: 1px 2px;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .divTableHeading {\r\n" +
                    "            background-color: #EEE;\r\n" +
                    "            display: table-header-group;\r\n" +
                    "            font-weight: bold;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .divTableFoot {\r\n" +
                    "            background-color: #EEE;\r\n" +
                    "            display: table-footer-group;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .divTableBody {\r\n" +
                    "            display: table-row-group;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .txtBold {\r\n" +
                    "            font-weight: bold;\r\n" +
                    "            text-align: center;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .table100.ver1 .row100 td:hover {\r\n" +
                    "            color: #7a7a7a !important;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        /*.gdvbodyTemp {\r\n" +
                    "            display: none;\r\n" +
                    "        }*/\r\n" +
                    "    </style>\r\n");
            // In the script above, chkAll checks or unchecks every enabled checkbox under class
            // chkDayLock, depending on whether the element passed in matches ':checked'. The class
            // sits on the span that an ASP.NET CheckBox renders around its input, which is why the
            // selector reads ':checkbox' as a descendant. chkAllAllowIn and chkAllAllowOut work
            // differently. When the passed element is checked they call click() on each row box,
            // which toggles it and runs its handlers rather than forcing it on. Otherwise they set
            // every box, disabled ones included, to unchecked.
            @__ctrl.TemplateControl = this;
            // SetType1 and SetType2 copy the header dropdown's value into every enabled row
            // dropdown of the matching class. They then trigger change, so docReady's handler
            // tints each row, and tick every enabled Day Lock box. FillAllBodyTemp copies a
            // non-empty header temperature into every enabled field of class GirdTextValChild; an
            // empty header value leaves the rows as they are.
            this.__PageInspector_SetTraceData(@__ctrl, null, 688, 11166, true);
            // On document ready the script binds the row-tint change handlers and runs
            // ShowHideBodyTemp once. That shows the Body Temperature cells only when
            // hdnCaptureTemp holds exactly 'Y'; any other value, including empty, hides them, and
            // later changes are not seen until the next load. The CSS rules target classes set
            // below: Cust-Pager on GridView1's pager, Cust-Indicator on txtIndicator, PnlFloat on
            // PnlPopUp, attenDay_aLink on the name links, and clslblMsg on lblMsg.
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the head content placeholder with three literals, in this order: the meta tags,
        /// whitespace, then the script and style block. They are appended through IParserAccessor,
        /// so they render in markup order inside the container the master page passes in when it
        /// instantiates this template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control2();
            global::System.Web.UI.LiteralControl @__ctrl2;
            global::System.Web.UI.LiteralControl @__ctrl3;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl3 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Starts the body with the dvModal alert box, whose title concerns body temperature.
        /// Showing it is left to the browser: ShowRestorePopup fades it in and makes the plain
        /// btnNo button fade it out again. The markup is therefore sent on every request and
        /// toggled client side rather than by the server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <div>\r\n        <div class=\"custBodyTemp\">\r\n            <div id=\"dvModal\" cla" +
                    "ss=\"Rsmodal\">\r\n                <div class=\"modal-dialog custdialog\">\r\n                  " +
                    "  <div class=\"modal-content\">\r\n                        <div class=\"modalHeader themeC" +
                    "olor\">\r\n                            <div style=\"font-size: 16px\">\r\n                 " +
                    "               Body temperature Alert                            \r\n             " +
                    "               </div>\r\n                        </div>\r\n                        " +
                    "<div class=\"modal-body CustModal-body\">\r\n                            <table class=\"fu" +
                    "ll-width\">\r\n                                <tr>\r\n                                    " +
                    "<td>\r\n                                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 12352, 715, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label inside the alert, stored in lblErrMsg2 so server code can set its text. The field
        /// is assigned right after construction, so the field and the control in the tree are the
        /// same object.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblErrMsg2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblErrMsg2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErrMsg2";
            this.__PageInspector_SetTraceData(@__ctrl, null, 13067, 44, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the alert's first row and opens the NoteBody area where lblBodyTempMsg is placed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        <div class=\"NoteBody CustModal-body\">\r\n                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 13111, 287, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second label in the alert, stored in lblBodyTempMsg. Together with lblErrMsg2 it is one
        /// of the two labels in dvModal that server code can fill.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblBodyTempMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblBodyTempMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblBodyTempMsg";
            this.__PageInspector_SetTraceData(@__ctrl, null, 13398, 48, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the note area and emits a plain HTML button with id btnNo. It is not a server
        /// control and has no submit behaviour, so it never posts back. ShowRestorePopup finds it
        /// by that literal id and makes it close the alert.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </div>\r\n                                    </td>\r" +
                    "\n                                </tr>\r\n                                <tr>\r\n       " +
                    "                             <td>\r\n                                        <input" +
                    " type=\"button\" id=\"btnNo\" class=\"btn btn-info\" value=\"Ok\" />\r\n                       " +
                    "                 ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 13446, 360, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Server button btnok inside the alert. The 'hidden' CSS class keeps it out of view while
        /// it is still rendered into the form. Visible=false, by contrast, would drop it from the
        /// output and from postback handling altogether.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnok() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.@btnok = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Ok";
            @__ctrl.ID = "btnok";
            @__ctrl.CssClass = "btn btn-info hidden";
            this.__PageInspector_SetTraceData(@__ctrl, null, 13806, 81, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes every dvModal wrapper and opens the main SpineTabBody layout table at 95% width.
        /// The first cell of that table holds the caption label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n     " +
                    "                       </table>\r\n                        </div>\r\n                   " +
                    " </div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n        <tab" +
                    "le cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" style=\"width: 95%\">\r\n            <" +
                    "tr>\r\n                <td class=\"SpineTD\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 13887, 407, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label at the top of the layout table, stored in lblCaption so server code can
        /// set the heading text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblCaption() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblCaption = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCaption";
            this.__PageInspector_SetTraceData(@__ctrl, null, 14294, 54, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption row and starts a 15 px-high row that holds the two message labels, so
        /// the area keeps that height even when both labels are empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td sty" +
                    "le=\"height: 15px\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 14348, 125, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// General message label. The head CSS has a rule for clslblMsg combined with
        /// ':not(:empty)', so the padded, bordered box shows only while the label renders text. An
        /// empty Label renders an empty span, and the rule then no longer matches.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg";
            @__ctrl.CssClass = "clslblMsg";
            this.__PageInspector_SetTraceData(@__ctrl, null, 14473, 71, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the general message and the error label in the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 14544, 22, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Red error label. checkDayLock writes its message into the element with id parntId +
        /// 'lblErrMsg'. For that message to land here, this ID must stay 'lblErrMsg' and parntId
        /// must equal the client-ID prefix of this content area.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErrMsg";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            this.__PageInspector_SetTraceData(@__ctrl, null, 14566, 69, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row and opens the row that holds the count label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>" +
                    "\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 14635, 104, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Count label drawn in RGB(0, 102, 153), stored in lblCount so server code can set its
        /// text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblCount() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCount";
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(0)), ((int)(102)), ((int)(153)));
            this.__PageInspector_SetTraceData(@__ctrl, null, 14739, 72, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the count row and adds a row with a horizontal rule, whose margins the head CSS
        /// reduces to 5 px.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>" +
                    "\r\n                    <hr />\r\n                </td>\r\n            </tr>\r\n    " +
                    "        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 14811, 166, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the row that holds the upper validation summary, the legend and the top buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            <tr>\r\n                <td>\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 15505, 62, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Upper validation summary, 650 px wide. Neither summary nor any validator sets a
        /// ValidationGroup. Both summaries therefore collect the ErrorMessage of every failed grid
        /// validator and show the same list at the top and bottom of the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ValidationSummary @__BuildControlValidationSummary2() {
            global::System.Web.UI.WebControls.ValidationSummary @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ValidationSummary();
            this.@ValidationSummary2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ValidationSummary2";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(650D, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(@__ctrl, null, 15567, 78, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a full-width nested table. Its left cell holds the row-lock legend and its right
        /// cell the top action buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    <table style=\"width: 100%\">\r\n                        <tr>\r\n      " +
                    "                      <td>\r\n                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 15645, 147, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// First legend cell: a narrow cell 2% wide, painted #eaf4ff, placed beside the text about
        /// locked rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control18() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 2%; background-color: #eaf4ff;");
            this.__PageInspector_SetTraceData(@__ctrl, null, 15954, 55, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Text telling the user that a row is locked because salary for that month has been
        /// processed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("Row locked as salary for the month is processed.\r\n                                        ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 16073, 90, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second legend cell, 3% wide, which holds the locked-row text literal as its only child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control19() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 3%");
            @__ctrl1 = this.@__BuildControl__control20();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            this.__PageInspector_SetTraceData(@__ctrl, null, 16051, 117, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the coloured cell first and the text cell second to the first legend row. The Add
        /// order is the left-to-right order of the rendered cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// First legend row, 26 px high. Its cells are filled by __BuildControl__control17 through
        /// the row's Cells collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control16() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 26px");
            this.@__BuildControl__control17(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(@__ctrl, null, 15887, 324, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control24() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 16332, 46, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Note label in the second legend row, stored in lblTempNote so server code can fill it.
        /// It renders empty until then.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblTempNote() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblTempNote = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTempNote";
            this.__PageInspector_SetTraceData(@__ctrl, null, 16378, 45, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control25() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 16423, 42, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// A single cell with ColSpan 2, so the note row spans both columns of the row above. The
        /// label sits between two whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control23() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            global::System.Web.UI.LiteralControl @__ctrl1;
            global::System.Web.UI.WebControls.Label @__ctrl2;
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            @__ctrl1 = this.@__BuildControl__control24();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.@__BuildControllblTempNote();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl3 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl3);
            this.__PageInspector_SetTraceData(@__ctrl, null, 16316, 154, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Second legend row, also 26 px high, holding only the spanning note cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control21() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 26px");
            this.@__BuildControl__control22(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(@__ctrl, null, 16249, 264, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the legend row to the table's Rows collection before the note row, which fixes
        /// their vertical order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Server-side HTML table at 50% width, stored in tblRowLock, so server code has one
        /// reference to the whole legend. Because it is an HtmlTable, its rows must be HtmlTableRow
        /// objects added through Rows, which __BuildControl__control15 does.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable @__BuildControltblRowLock() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.@tblRowLock = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 50%");
            @__ctrl.ID = "tblRowLock";
            this.@__BuildControl__control15(@__ctrl.Rows);
            this.__PageInspector_SetTraceData(@__ctrl, null, 15792, 763, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the legend cell and opens a right-floated div for the top set of buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control26() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n             " +
                    "                   <div style=\"float: right\">\r\n                                   " +
                    " ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 16555, 167, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Top Save button wired to btnSave_Click. CausesValidation keeps its default of true, so
        /// the grid validators run in the browser before the postback, and Page.IsValid reflects
        /// them when the handler runs on the server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnSaveTop() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.@btnSaveTop = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "btnSaveTop";
            @__ctrl.Text = "Save";
            @__ctrl.Click += new global::System.EventHandler(this.@btnSave_Click);
            this.__PageInspector_SetTraceData(@__ctrl, null, 16722, 99, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 16821, 38, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Top Cancel button wired to btnCancel_Click. Like Save, it keeps the default
        /// CausesValidation setting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnCancelTop() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.@btnCancelTop = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCancelTop";
            @__ctrl.Text = "Cancel";
            @__ctrl.Click += new global::System.EventHandler(this.@btnCancel_Click);
            this.__PageInspector_SetTraceData(@__ctrl, null, 16859, 87, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control28() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 16946, 38, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Top day-lock button. OnClientClick 'return checkDayLock()' runs first in the browser. A
        /// false result, meaning no enabled Day Lock box is ticked or the check threw, stops the
        /// postback. btnDayLock_Click therefore runs only after the client check passes, or when
        /// script does not run at all and the form submits natively.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnDayLockTop() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.@btnDayLockTop = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnDayLockTop";
            @__ctrl.OnClientClick = "return checkDayLock()";
            @__ctrl.Text = "Set day lock";
            @__ctrl.Click += new global::System.EventHandler(this.@btnDayLock_Click);
            this.__PageInspector_SetTraceData(@__ctrl, null, 16984, 174, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button div and the nested table, adds an empty left-floated div, and opens
        /// the row that holds the grid panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control29() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </td>\r\n             " +
                    "           </tr>\r\n                    </table>\r\n\r\n                    <div style=" +
                    "\"float: left\">\r\n                    </div>\r\n\r\n                </td>\r\n            </" +
                    "tr>\r\n\r\n            <tr>\r\n                <td>\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 17158, 321, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens three nested wrapper divs. The head CSS styles hovered cells of the table inside
        /// them through these classes, and __BuildControl__control144 closes the wrappers after
        /// GridView1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control30() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        <div class=\"container-table100\">\r\n                        " +
                    "    <div class=\"wrap-table100\">\r\n                                <div class=\"tab" +
                    "le100 ver1 m-b-110\">\r\n                                    ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 17540, 222, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Captions for the first, last, next and previous pager links of GridView1. They appear
        /// only in pager modes that render those links.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control31(global::System.Web.UI.WebControls.PagerSettings @__ctrl) {
            @__ctrl.FirstPageText = "First";
            @__ctrl.LastPageText = "Last";
            @__ctrl.NextPageText = "Next";
            @__ctrl.PreviousPageText = "Previous";
        }
        
        /// <summary>
        /// Footer style for GridView1: SpineTD class with bold white text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control32(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTD";
            @__ctrl.ForeColor = global::System.Drawing.Color.White;
            @__ctrl.Font.Bold = true;
        }
        
        /// <summary>
        /// Row style class 'tablerow'. __BuildControl__control143 later sets a white background on
        /// the same RowStyle object, so both the class and the colour apply to data rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control33(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// Pager style: the Cust-Pager class, which the head CSS uses to pad pager cells and frame
        /// the page links, with black, left-aligned text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control34(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "Cust-Pager";
            @__ctrl.ForeColor = global::System.Drawing.Color.Black;
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Header style for GridView1: SpineTDLight class with bold white text, 25 px high.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control35(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Font.Bold = true;
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(25D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ForeColor = global::System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Leading whitespace inside the indicator cell of each row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control39() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 19078, 54, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indicator box in each row: a read-only 12 by 12 px text box that Cust-Indicator in the
        /// head CSS turns into a small rounded dot. The ID 'txtIndicator' repeats in every row, but
        /// each GridViewRow is a naming container, so client IDs stay unique and server code
        /// reaches the box with that row's FindControl. There is one per row, so it is not stored
        /// in a page field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control40() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1 Cust-Indicator";
            @__ctrl.ID = "txtIndicator";
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(12D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(12D, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(@__ctrl, null, 19132, 193, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace that closes the indicator cell's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control41() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 19325, 50, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template for the indicator column. It is called once for each data row, with that
        /// row's cell as the container, and adds whitespace, the text box and whitespace in order.
        /// Every call builds new controls, so rows never share instances.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control38(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control39();
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control40();
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control41();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// First, unnamed column, whose item template is __BuildControl__control38. Passing null as
        /// the value-extraction method means this template supplies no two-way bound values when
        /// the grid gathers row values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control37() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control38), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item style for the emp_code column: white text, 5 px wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control43(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.ForeColor = global::System.Drawing.Color.White;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(5D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Bound column for emp_code, the same field named in DataKeyNames. ReadOnly makes it
        /// render as plain text even in edit mode, so the key value cannot be edited through the
        /// cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control42() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "emp_code";
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "emp_code";
            @__ctrl.HeaderText = "emp_code";
            this.@__BuildControl__control43(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the employee-name cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control46() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 19910, 54, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Employee-name link in each row. GridView treats CommandName 'select' as its built-in
        /// Select command. A click posts back, raises RowCommand, and then makes this row the
        /// selected row through SelectedIndexChanging and SelectedIndexChanged. The attenDay_aLink
        /// class gives it the link colour and the hover underline from the head CSS.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control47() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LnkEmpName1";
            @__ctrl.CssClass = "attenDay_aLink";
            @__ctrl.CommandName = "select";
            this.__PageInspector_SetTraceData(@__ctrl, null, 19964, 112, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control48() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 20076, 50, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template for the employee-name column: whitespace, the LnkEmpName1 link, then
        /// whitespace, rebuilt for every row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control45(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control46();
            global::System.Web.UI.WebControls.LinkButton @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control47();
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control48();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Employee-name column with header text 'emp_name'. Like the other template columns it
        /// passes null for value extraction, so its link never takes part in two-way binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control44() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control45), null);
            @__ctrl.HeaderText = "emp_name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bound column for emp_t_code, headed 'Employee Code'. It is not read-only, so edit mode
        /// would render it as an editable text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control49() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "emp_t_code";
            @__ctrl.HeaderText = "Employee Code";
            @__ctrl.SortExpression = "emp_t_code";
            return @__ctrl;
        }
        
        /// <summary>
        /// Joining-date column. '{0:d}' formats the value as a short date in the current culture,
        /// which InitializeCulture can set, so the order of day and month depends on that culture.
        /// ApplyFormatInEditMode uses the same format in the edit text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control50() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "do_join";
            @__ctrl.HeaderText = "Joining Dt";
            @__ctrl.SortExpression = "do_join";
            @__ctrl.DataFormatString = "{0:d}";
            @__ctrl.ApplyFormatInEditMode = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the Type1 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control53() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 20872, 54, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row dropdown for the first attendance type, class ddlType1. It binds through
        /// DataSourceID 'SqlDataSource2', found by searching outward from the row, and shows the
        /// UserAttenType column. With no DataValueField, each item's value equals its text, which
        /// is why SetType1 can copy the header's value straight into the rows.
        /// DropDownList1_DataBound runs after its items load. There is one per row, so it is not
        /// stored in a page field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControl__control54() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "ddlType1";
            @__ctrl.ID = "DropDownList1";
            @__ctrl.DataSourceID = "SqlDataSource2";
            @__ctrl.DataTextField = "UserAttenType";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "margin-top: 10px;");
            @__ctrl.DataBound += new global::System.EventHandler(this.@DropDownList1_DataBound);
            this.__PageInspector_SetTraceData(@__ctrl, null, 20926, 326, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control55() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 21252, 50, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template for the Type1 column: whitespace, DropDownList1, then whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control52(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control53();
            global::System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control54();
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control55();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Header caption 'Type' over the header dropdown, with a line break between them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control57() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    <span class=\"text-center\">Type</span>\r\n                                                    <br />\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 21383, 205, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Header dropdown for Type1. It binds to the same SqlDataSource2 list as the rows, so its
        /// values match theirs. Its onchange runs SetType1(), which copies the chosen value to
        /// every enabled row dropdown and ticks their Day Lock boxes. It shares the
        /// DropDownList1_DataBound handler with the row lists, so that handler also runs for the
        /// header list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControl__control58() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlType1Header";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onchange", "SetType1();");
            @__ctrl.CssClass = "ddlType1Header";
            @__ctrl.DataSourceID = "SqlDataSource2";
            @__ctrl.DataTextField = "UserAttenType";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "margin-top: 10px;");
            @__ctrl.DataBound += new global::System.EventHandler(this.@DropDownList1_DataBound);
            this.__PageInspector_SetTraceData(@__ctrl, null, 21588, 356, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control59() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 21944, 50, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template for the Type1 column: caption literal, ddlType1Header, then whitespace.
        /// It is built once, when the header row is created.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control56(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control57();
            global::System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control58();
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control59();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Type1 column, combining a bindable item template with no value extraction and a plain
        /// header template. Because a HeaderTemplate is set, 'Type1' is not rendered, but it still
        /// names the column for code that reads HeaderText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control51() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control52), null);
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control56));
            @__ctrl.HeaderText = "Type1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the Part cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control62() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 22224, 54, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Day-part text box in each row, defaulting to '1.00'. MaxLength 5 lets values such as
        /// '0.50' and '1.00' fit. The two validators that follow check it row by row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control63() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txttype";
            @__ctrl.MaxLength = 5;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(50D, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: top; margin-top: 10px;");
            @__ctrl.Text = "1.00";
            this.__PageInspector_SetTraceData(@__ctrl, null, 22278, 208, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// '*' becomes the inner content of ValidatePart. It is shown in the validator's place when
        /// the check fails, while the longer ErrorMessage goes to the validation summaries.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control65() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("*");
            this.__PageInspector_SetTraceData(@__ctrl, null, 23030, 1, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Checks txttype as a Double between 0.00 and 1.00 inclusive: '0.50' passes, while '1.50'
        /// and '-0.5' fail, and text that is not numeric fails the type check. ControlToValidate is
        /// resolved inside the same GridViewRow, so each row checks its own box. Dynamic display
        /// takes no space until the check fails. A RangeValidator lets an empty box pass, which is
        /// why RequiredPart follows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RangeValidator @__BuildControl__control64() {
            global::System.Web.UI.WebControls.RangeValidator @__ctrl;
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl = new global::System.Web.UI.WebControls.RangeValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ValidatePart";
            @__ctrl.ControlToValidate = "txttype";
            @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = "Invalid Day type ! Range should be numeric format. (Ex.1.00)";
            @__ctrl.MaximumValue = "1.00";
            @__ctrl.MinimumValue = "0.00";
            @__ctrl.ToolTip = "Invalid Day type ! Range should be numeric format. (Ex.1.00)";
            @__ctrl.Type = global::System.Web.UI.WebControls.ValidationDataType.Double;
            @__ctrl1 = this.@__BuildControl__control65();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            this.__PageInspector_SetTraceData(@__ctrl, null, 22486, 566, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// '*' shown by RequiredPart in place of its message when the box is empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control67() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("*");
            this.__PageInspector_SetTraceData(@__ctrl, null, 23352, 1, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Required check on txttype. It catches the empty case that ValidatePart lets through. Its
        /// display is left at the default static mode, so the space for its '*' is kept even while
        /// valid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControl__control66() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RequiredPart";
            @__ctrl.ControlToValidate = "txttype";
            @__ctrl.ErrorMessage = "O.T hours can not be empty.";
            @__ctrl.ToolTip = "O.T hours can not be empty.";
            @__ctrl1 = this.@__BuildControl__control67();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            this.__PageInspector_SetTraceData(@__ctrl, null, 23052, 330, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control68() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 23382, 50, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template for the Part column: text box, range validator, required validator, then
        /// whitespace. The box is added before the validators, and all of them share the row as
        /// naming container, so ControlToValidate 'txttype' finds this row's box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control61(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control62();
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control63();
            global::System.Web.UI.WebControls.RangeValidator @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control64();
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control66();
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control68();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        /// <summary>
        /// Part column, whose item template __BuildControl__control61 runs for each row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control60() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control61), null);
            @__ctrl.HeaderText = "Part";
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the Type2 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control71() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 23663, 54, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row dropdown for the alternate type, class ddlType2, bound to the same SqlDataSource2
        /// list and UserAttenType text. Unlike the Type1 lists it has no DataBound handler, so its
        /// items are exactly the rows the data source returns. docReady's change handler tints its
        /// row when the value changes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControl__control72() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "daType2";
            @__ctrl.CssClass = "ddlType2";
            @__ctrl.DataSourceID = "SqlDataSource2";
            @__ctrl.DataTextField = "UserAttenType";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "margin-top: 10px;");
            this.__PageInspector_SetTraceData(@__ctrl, null, 23717, 282, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after the Type2 row dropdown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control73() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 23999, 50, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control70(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control71();
            global::System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control72();
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control73();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Header caption 'Type(Alt)' over the second header dropdown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control75() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    <span class=\"text-center\">Type(Alt)</span>\r\n                                                    <br />\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 24132, 210, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Header dropdown for Type2. Its onchange runs SetType2(), which copies its value to every
        /// enabled ddlType2 list and ticks every enabled Day Lock box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControl__control76() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlType2Header";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onchange", "SetType2();");
            @__ctrl.CssClass = "ddlType2Header";
            @__ctrl.DataSourceID = "SqlDataSource2";
            @__ctrl.DataTextField = "UserAttenType";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "margin-top: 10px;");
            this.__PageInspector_SetTraceData(@__ctrl, null, 24342, 318, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control77() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 24660, 50, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template for the Type2 column: caption, ddlType2Header, then whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control74(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control75();
            global::System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control76();
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control77();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Type2 column with the row dropdown template and the header template that holds
        /// ddlType2Header.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control69() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control70), null);
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control74));
            @__ctrl.HeaderText = "Type2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the O.T cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control80() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 24939, 54, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Overtime-hours box in each row, defaulting to '0.00' and right-aligned. MaxLength 5
        /// exactly fits the highest accepted value, '24.00'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control81() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtOT";
            @__ctrl.MaxLength = 5;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(50D, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            @__ctrl.Text = "0.00";
            this.__PageInspector_SetTraceData(@__ctrl, null, 24993, 185, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// '*' shown by ValidateOT in place of its message.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control83() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("*");
            this.__PageInspector_SetTraceData(@__ctrl, null, 25660, 1, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Checks txtOT as a Double from 0.00 to 24.00 inclusive. It compares numbers, not clock
        /// values, so '2.30' passes as 2.3, '24.00' passes and '24.01' fails. Empty input passes
        /// this check and is caught by RequiredOT.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RangeValidator @__BuildControl__control82() {
            global::System.Web.UI.WebControls.RangeValidator @__ctrl;
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl = new global::System.Web.UI.WebControls.RangeValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ValidateOT";
            @__ctrl.ControlToValidate = "txtOT";
            @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = "Invalid OL Time ! Range should be 24 hours format. (Ex. 2.30)";
            @__ctrl.MaximumValue = "24.00";
            @__ctrl.MinimumValue = "0.00";
            @__ctrl.ToolTip = "Invalid OL Time ! Range should be 24 hours format. (Ex. 2.30)";
            @__ctrl.Type = global::System.Web.UI.WebControls.ValidationDataType.Double;
            @__ctrl1 = this.@__BuildControl__control83();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            this.__PageInspector_SetTraceData(@__ctrl, null, 25178, 504, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// '*' shown by RequiredOT in place of its message.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control85() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("*");
            this.__PageInspector_SetTraceData(@__ctrl, null, 25913, 1, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Required check on txtOT, so an empty overtime box fails validation; the range check
        /// alone would accept it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControl__control84() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RequiredOT";
            @__ctrl.ControlToValidate = "txtOT";
            @__ctrl.ErrorMessage = "O.T hours can not be empty.";
            @__ctrl.ToolTip = "O.T hours can not be empty.";
            @__ctrl1 = this.@__BuildControl__control85();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            this.__PageInspector_SetTraceData(@__ctrl, null, 25682, 261, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control86() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 25943, 50, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template for the O.T column: txtOT, its range and required validators, then
        /// whitespace, in the same order as the Part column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control79(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control80();
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control81();
            global::System.Web.UI.WebControls.RangeValidator @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control82();
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control84();
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control86();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        /// <summary>
        /// O.T column built from __BuildControl__control79 for each row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control78() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control79), null);
            @__ctrl.HeaderText = "O.T";
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the L.T cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control89() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 26220, 54, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// L.T hours box in each row, defaulting to '0.00', right-aligned, at most five characters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control90() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtLT";
            @__ctrl.MaxLength = 5;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(50D, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            @__ctrl.Text = "0.00";
            this.__PageInspector_SetTraceData(@__ctrl, null, 26274, 185, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// '*' shown by ValidateLT in place of its message.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control92() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("*");
            this.__PageInspector_SetTraceData(@__ctrl, null, 26941, 1, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Applies the same 0.00 to 24.00 Double range as ValidateOT to this row's txtLT: '12.5'
        /// passes, 'abc' fails the type check, and an empty box passes here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RangeValidator @__BuildControl__control91() {
            global::System.Web.UI.WebControls.RangeValidator @__ctrl;
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl = new global::System.Web.UI.WebControls.RangeValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ValidateLT";
            @__ctrl.ControlToValidate = "txtLT";
            @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = "Invalid OL Time ! Range should be 24 hours format. (Ex. 2.30)";
            @__ctrl.MaximumValue = "24.00";
            @__ctrl.MinimumValue = "0.00";
            @__ctrl.ToolTip = "Invalid OL Time ! Range should be 24 hours format. (Ex. 2.30)";
            @__ctrl.Type = global::System.Web.UI.WebControls.ValidationDataType.Double;
            @__ctrl1 = this.@__BuildControl__control92();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            this.__PageInspector_SetTraceData(@__ctrl, null, 26459, 504, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// '*' shown by RequiredLT in place of its message.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control94() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("*");
            this.__PageInspector_SetTraceData(@__ctrl, null, 27194, 1, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Required check on txtLT, covering the empty case that the range check lets through.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControl__control93() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RequiredLT";
            @__ctrl.ControlToValidate = "txtLT";
            @__ctrl.ErrorMessage = "L.T hours can not be empty.";
            @__ctrl.ToolTip = "L.T hours can not be empty.";
            @__ctrl1 = this.@__BuildControl__control94();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            this.__PageInspector_SetTraceData(@__ctrl, null, 26963, 261, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control95() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 27224, 50, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template for the L.T column: box, range validator, required validator, then
        /// whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control88(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control89();
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control90();
            global::System.Web.UI.WebControls.RangeValidator @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control91();
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control93();
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control95();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        /// <summary>
        /// L.T column built from __BuildControl__control88 for each row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control87() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control88), null);
            @__ctrl.HeaderText = "L.T";
            return @__ctrl;
        }
        
        /// <summary>
        /// Header caption 'Allow In', split over two lines, followed by the select-all control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control98() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    <span>Allow\r\n                                                        <br />\r\n                                                        In</span><br />\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 27508, 256, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Select-all control in the Allow In header. The onclick 'chkAllAllowIn(this)' and a
        /// data-newfeature attribute are both added through the control's attribute collection.
        /// Text is empty, so TextAlign has no caption to place.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control99() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkInTimeAprAll";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-newfeature", "407_354_146");
            @__ctrl.Text = "";
            @__ctrl.TextAlign = global::System.Web.UI.WebControls.TextAlign.Left;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "chkAllAllowIn(this)");
            this.__PageInspector_SetTraceData(@__ctrl, null, 27764, 194, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace in the Allow In header.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control100() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 27958, 50, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control97(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control98();
            global::System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control99();
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control100();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Leading whitespace in each Allow In cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control102() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 28089, 54, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Allow In box in each row. An ASP.NET CheckBox puts its CssClass on a wrapping span, so
        /// scripts reach the input with the selector '.chkAllowIn :checkbox'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control103() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkInTimeApr";
            @__ctrl.CssClass = "chkAllowIn";
            this.__PageInspector_SetTraceData(@__ctrl, null, 28143, 71, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control104() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 28214, 50, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template for the Allow In column: whitespace, chkInTimeApr, then whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control101(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control102();
            global::System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control103();
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control104();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Allow In column, combining the select-all header template with a chkInTimeApr in each
        /// row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control96() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control97));
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control101), null);
            @__ctrl.HeaderText = "Allow In";
            return @__ctrl;
        }
        
        /// <summary>
        /// Header caption 'Allow Out', split over two lines.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control107() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    <span>Allow\r\n                                                        <br />\r\n                                                        Out</span><br />\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 28499, 257, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Select-all control in the Allow Out header, wired to chkAllAllowOut(this) the same way
        /// as the Allow In header.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control108() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkOutTimeAprAll";
            @__ctrl.Text = "";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-newfeature", "407_354_146");
            @__ctrl.TextAlign = global::System.Web.UI.WebControls.TextAlign.Left;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "chkAllAllowOut(this)");
            this.__PageInspector_SetTraceData(@__ctrl, null, 28756, 196, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control109() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 28952, 50, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template for the Allow Out column: caption, select-all control, then whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control106(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control107();
            global::System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control108();
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control109();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control111() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 29083, 54, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Allow Out box in each row. chkAllAllowOut selects on the chkAllowOut class of its
        /// wrapping span.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control112() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkOutTimeApr";
            @__ctrl.CssClass = "chkAllowOut";
            this.__PageInspector_SetTraceData(@__ctrl, null, 29137, 73, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control113() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 29210, 50, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template for the Allow Out column: whitespace, chkOutTimeApr, then whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control110(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control111();
            global::System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control112();
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control113();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Allow Out column, built the same way as Allow In.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control105() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control106));
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control110), null);
            @__ctrl.HeaderText = "Allow Out";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bound columns from here to Shift OutTime set only a header and no DataField. Those with
        /// Visible=false (In Time, Out Time, Shift InTime, Shift OutTime) render no cells, but they
        /// still hold positions in the Columns collection, so code that addresses columns by index
        /// must count them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control114() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "In Time";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control115() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "Out Time";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control116() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "Shift InTime";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control117() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "Shift OutTime";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Visible header-only column 'In/Out Time'. It names no DataField, so nothing from the
        /// data source is bound into it by this definition.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control118() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "In/Out Time";
            return @__ctrl;
        }
        
        /// <summary>
        /// Visible header-only column 'Shift In/Out Time', set up the same way as 'In/Out Time'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control119() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "Shift In/Out Time";
            return @__ctrl;
        }
        
        /// <summary>
        /// LateMark column, hidden like the first four time columns, so it renders no cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control120() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "LateMark";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Visible header-only column 'Total Hrs'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control121() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "Total Hrs";
            return @__ctrl;
        }
        
        /// <summary>
        /// Visible header-only column 'ShiftId'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control122() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "ShiftId";
            return @__ctrl;
        }
        
        /// <summary>
        /// Header caption 'Day Lock' over the select-all control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control125() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    <span>Day Lock</span><br />\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 30368, 135, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Select-all control in the Day Lock header. Its onclick 'chkAll(this)' targets the
        /// chkDayLock class used by the row boxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control126() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkDayLockAll";
            @__ctrl.Text = "";
            @__ctrl.TextAlign = global::System.Web.UI.WebControls.TextAlign.Left;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "chkAll(this)");
            this.__PageInspector_SetTraceData(@__ctrl, null, 30503, 155, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control127() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 30658, 50, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template for the Day Lock column: caption, select-all control, then whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control124(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control125();
            global::System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control126();
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control127();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control129() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 30789, 54, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Day Lock box in each row. checkDayLock finds it by cell position, while chkAll, SetType1
        /// and SetType2 find it through the chkDayLock class on its span. Each of them ignores
        /// boxes whose input is disabled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control130() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkDayLock";
            @__ctrl.CssClass = "chkDayLock";
            this.__PageInspector_SetTraceData(@__ctrl, null, 30843, 69, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control131() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 30912, 50, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template for the Day Lock column: whitespace, chkDayLock, then whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control128(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control129();
            global::System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control130();
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control131();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Day Lock column, combining the select-all header with a chkDayLock in each row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control123() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control124));
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control128), null);
            @__ctrl.HeaderText = "Day Lock";
            return @__ctrl;
        }
        
        /// <summary>
        /// Header caption 'Body Temperature' over the header text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control134() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    <span>Body Temperature</span>" +
                    "\r\n                                                    <br>\r\n             " +
                    "                                       ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 31272, 195, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Header temperature box, defaulting to '0.00', at most six characters (for example
        /// '100.25'). Key presses go through OnlyNumberWithDecimalGridview, and a false result from
        /// onkeypress blocks the key. On change it first calls RoundDcimalsGrid with 2, then
        /// FillAllBodyTemp copies the resulting value into the rows. Its class is GirdTextVal
        /// rather than GirdTextValChild, so the copy never writes back into the header box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control135() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1 GirdTextVal tdAlignRight";
            @__ctrl.ID = "txtBodyTempAll";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(70D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 6;
            @__ctrl.Text = "0.00";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onchange", "RoundDcimalsGrid(2,this); FillAllBodyTemp(this);");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return OnlyNumberWithDecimalGridview(this)");
            this.__PageInspector_SetTraceData(@__ctrl, null, 31467, 317, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control136() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 31784, 50, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template for the Body Temperature column: caption, txtBodyTempAll, then
        /// whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control133(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control134();
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control135();
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control136();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control138() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 31915, 54, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Temperature box in each row, with the same key filter and two-decimal rounding call as
        /// the header box. Its GirdTextValChild class is what FillAllBodyTemp writes to.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control139() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1 GirdTextValChild tdAlignRight";
            @__ctrl.ID = "txtBodyTemp";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(70D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 6;
            @__ctrl.Text = "0.00";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onchange", "RoundDcimalsGrid(2,this)");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return OnlyNumberWithDecimalGridview(this)");
            this.__PageInspector_SetTraceData(@__ctrl, null, 31969, 295, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control140() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 32264, 50, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template for the Body Temperature column: whitespace, txtBodyTemp, then whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control137(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control138();
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control139();
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control140();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Body Temperature column. Putting gdvbodyTemp on both ItemStyle and HeaderStyle gives
        /// every cell of the column that class, so ShowHideBodyTemp shows or hides the header and
        /// data cells together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control132() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control133));
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control137), null);
            @__ctrl.ItemStyle.CssClass = "gdvbodyTemp";
            @__ctrl.HeaderStyle.CssClass = "gdvbodyTemp";
            @__ctrl.HeaderText = "Body Temperature";
            return @__ctrl;
        }
        
        /// <summary>
        /// Night Shift column, hidden, so it renders no cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control141() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "Night Shift";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the grid's 24 columns, and the Add order fixes their indexes: 0 indicator, 1
        /// emp_code, 2 emp_name, 3 Employee Code, 4 Joining Dt, 5 Type1, 6 Part, 7 Type2, 8 O.T, 9
        /// L.T, 10 Allow In, 11 Allow Out, 12 to 15 hidden times, 16 In/Out Time, 17 Shift In/Out
        /// Time, 18 LateMark, 19 Total Hrs, 20 ShiftId, 21 Day Lock, 22 Body Temperature, 23 Night
        /// Shift. Hidden columns keep their index but render no cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control36(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control37();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.BoundField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control42();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.TemplateField @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control44();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.BoundField @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control49();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.BoundField @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control50();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.TemplateField @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control51();
            @__ctrl.Add(@__ctrl6);
            global::System.Web.UI.WebControls.TemplateField @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control60();
            @__ctrl.Add(@__ctrl7);
            global::System.Web.UI.WebControls.TemplateField @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control69();
            @__ctrl.Add(@__ctrl8);
            global::System.Web.UI.WebControls.TemplateField @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control78();
            @__ctrl.Add(@__ctrl9);
            global::System.Web.UI.WebControls.TemplateField @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control87();
            @__ctrl.Add(@__ctrl10);
            global::System.Web.UI.WebControls.TemplateField @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control96();
            @__ctrl.Add(@__ctrl11);
            global::System.Web.UI.WebControls.TemplateField @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control105();
            @__ctrl.Add(@__ctrl12);
            global::System.Web.UI.WebControls.BoundField @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control114();
            @__ctrl.Add(@__ctrl13);
            global::System.Web.UI.WebControls.BoundField @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control115();
            @__ctrl.Add(@__ctrl14);
            global::System.Web.UI.WebControls.BoundField @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control116();
            @__ctrl.Add(@__ctrl15);
            global::System.Web.UI.WebControls.BoundField @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control117();
            @__ctrl.Add(@__ctrl16);
            global::System.Web.UI.WebControls.BoundField @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control118();
            @__ctrl.Add(@__ctrl17);
            global::System.Web.UI.WebControls.BoundField @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control119();
            @__ctrl.Add(@__ctrl18);
            global::System.Web.UI.WebControls.BoundField @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control120();
            @__ctrl.Add(@__ctrl19);
            global::System.Web.UI.WebControls.BoundField @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control121();
            @__ctrl.Add(@__ctrl20);
            global::System.Web.UI.WebControls.BoundField @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control122();
            @__ctrl.Add(@__ctrl21);
            global::System.Web.UI.WebControls.TemplateField @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control123();
            @__ctrl.Add(@__ctrl22);
            global::System.Web.UI.WebControls.TemplateField @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control132();
            @__ctrl.Add(@__ctrl23);
            global::System.Web.UI.WebControls.BoundField @__ctrl24;
            @__ctrl24 = this.@__BuildControl__control141();
            @__ctrl.Add(@__ctrl24);
        }
        
        /// <summary>
        /// Edit-row background RGB(153, 153, 153).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control142(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = global::System.Drawing.Color.FromArgb(((int)(153)), ((int)(153)), ((int)(153)));
        }
        
        /// <summary>
        /// White background for data rows, set on the same RowStyle that already carries the
        /// 'tablerow' class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control143(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = global::System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Builds the main employee grid and stores it in GridView1. The grid's own properties are
        /// set first. Style objects are then filled one after another, then the 24 columns are
        /// added, and the edit-row style is set last.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.@GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GridView1";
            // With paging at 50 rows per page, 120 employees are shown on three pages: rows 1 to
            // 50, 51 to 100 and 101 to 120. On a postback, only the current page's rows exist as
            // controls, so code that walks the rows sees at most 50.
            @__ctrl.AllowPaging = true;
            // The grid uses only the columns defined in __BuildControl__control36, not the columns
            // of the data source.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CellPadding = 4;
            // emp_code is kept for each row in DataKeys, which persists in control state, so
            // server code can read any row's key on postback even though its column is read-only
            // text.
            @__ctrl.DataKeyNames = new string[] {
                    "emp_code"};
            // Binds through the SqlDataSource1 control, found by this ID, so that control must
            // keep the ID.
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.PageSize = 50;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(99D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(51)), ((int)(51)), ((int)(51)));
            @__ctrl.GridLines = global::System.Web.UI.WebControls.GridLines.None;
            // A 1 px height only sets a minimum for the rendered table; its rows make it as tall
            // as its content.
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(1D, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "overflow: auto; border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; white" +
                    "-space: nowrap; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid" +
                    "");
            // tblGrid is one of the two classes dataTableinit passes to applyDataTable, so the
            // client table plugin attaches to this grid.
            @__ctrl.CssClass = "tblGrid";
            this.@__BuildControl__control31(@__ctrl.PagerSettings);
            this.@__BuildControl__control32(@__ctrl.FooterStyle);
            this.@__BuildControl__control33(@__ctrl.RowStyle);
            // Second setting on RowStyle. It adds a white BackColor without clearing the class set
            // on the line before.
            this.@__BuildControl__control143(@__ctrl.RowStyle);
            this.@__BuildControl__control34(@__ctrl.PagerStyle);
            this.@__BuildControl__control35(@__ctrl.HeaderStyle);
            // Columns are added after all styles are set; the column builders do not depend on the
            // grid's styles.
            this.@__BuildControl__control36(@__ctrl.Columns);
            this.@__BuildControl__control142(@__ctrl.EditRowStyle);
            this.__PageInspector_SetTraceData(@__ctrl, null, 17762, 15319, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the three wrapper divs opened before the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control144() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </div>\r\n          " +
                    "              </div>\r\n                    ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 33081, 130, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel pnlGrid, class gridwidth1, holding the opening wrappers, GridView1 and the closing
        /// wrappers in that order. Hiding the panel therefore hides the whole grid block.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlGrid() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            global::System.Web.UI.LiteralControl @__ctrl1;
            global::System.Web.UI.WebControls.GridView @__ctrl2;
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.@pnlGrid = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlGrid";
            @__ctrl.CssClass = "gridwidth1";
            @__ctrl1 = this.@__BuildControl__control30();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl3 = this.@__BuildControl__control144();
            @__parser.AddParsedSubObject(@__ctrl3);
            this.__PageInspector_SetTraceData(@__ctrl, null, 17479, 15744, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the grid row, adds a spacer row with a line break, and opens the row for the
        /// lower summary and buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control145() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>" +
                    "\r\n                    <br />\r\n                </td>\r\n            </tr>\r\n     " +
                    "       <tr>\r\n                <td>\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 33223, 214, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Lower validation summary, 650 px wide, listing the same failures as ValidationSummary2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ValidationSummary @__BuildControlValidationSummary1() {
            global::System.Web.UI.WebControls.ValidationSummary @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ValidationSummary();
            this.@ValidationSummary1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ValidationSummary1";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(650D, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(@__ctrl, null, 33437, 78, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control146() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 33515, 22, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bottom Save button with the same text and class as btnSaveTop. CausesValidation keeps
        /// its default, so the grid validators run before it posts back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnSave() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.@btnSave = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "btnSave";
            @__ctrl.Text = "Save";
            this.__PageInspector_SetTraceData(@__ctrl, null, 33537, 72, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control147() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 33609, 22, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bottom Cancel button, stored in btnCancel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnCancel() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.@btnCancel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCancel";
            @__ctrl.Text = "Cancel";
            this.__PageInspector_SetTraceData(@__ctrl, null, 33631, 58, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control148() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 33689, 22, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bottom day-lock button, guarded by the same checkDayLock client check as btnDayLockTop;
        /// a false result stops the form from posting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnDayLock() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.@btnDayLock = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnDayLock";
            @__ctrl.OnClientClick = "return checkDayLock()";
            @__ctrl.Text = "Set day lock";
            this.__PageInspector_SetTraceData(@__ctrl, null, 33711, 128, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button row and opens the row that holds the data sources and hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control149() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>" +
                    "\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 33839, 104, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Data source for GridView1. Only its ID is assigned here, and GridView1 finds it by that
        /// ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.@SqlDataSource1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDataSource1";
            this.__PageInspector_SetTraceData(@__ctrl, null, 33943, 74, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control150() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 34017, 22, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Data source for the four type dropdowns. SqlDataSource2_Init is attached here and runs
        /// during the page's Init phase. The dropdowns bind through DataSourceID in PreRender, so
        /// whatever that handler sets on the data source is in place before their first select.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource2() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.@SqlDataSource2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDataSource2";
            @__ctrl.Init += new global::System.EventHandler(this.@SqlDataSource2_Init);
            this.__PageInspector_SetTraceData(@__ctrl, null, 34039, 103, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before the first hidden field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control151() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 34142, 22, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// hdnBackPageMnu is the first of five hidden fields. Their values round-trip through the
        /// form, so what server code writes comes back on the next postback unless script changes
        /// it in between.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnBackPageMnu() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@hdnBackPageMnu = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnBackPageMnu";
            this.__PageInspector_SetTraceData(@__ctrl, null, 34164, 54, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control152() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 34218, 22, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// hdnKeepOgInOutReg, another hidden field whose value round-trips with each postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnKeepOgInOutReg() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@hdnKeepOgInOutReg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnKeepOgInOutReg";
            this.__PageInspector_SetTraceData(@__ctrl, null, 34240, 57, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control153() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 34297, 22, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// hdnMaximumTemp, a hidden field placed with the temperature fields; its value round-trips
        /// with the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnMaximumTemp() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@hdnMaximumTemp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnMaximumTemp";
            this.__PageInspector_SetTraceData(@__ctrl, null, 34319, 54, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control154() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 34373, 22, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// hdnCaptureTemp. ShowHideBodyTemp reads it through getFullJQId('hdnCaptureTemp') and
        /// shows the Body Temperature column only for the exact value 'Y', so 'y' or 'Yes' hide it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnCaptureTemp() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@hdnCaptureTemp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCaptureTemp";
            this.__PageInspector_SetTraceData(@__ctrl, null, 34395, 54, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control155() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 34449, 22, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// hdnShowPopup, a hidden field whose value round-trips with each postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnShowPopup() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@hdnShowPopup = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnShowPopup";
            this.__PageInspector_SetTraceData(@__ctrl, null, 34471, 52, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the data-source row, adds a 20 px spacer row, and closes the main layout table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control156() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr style=\"height: 20p" +
                    "x\">\r\n                <td></td>\r\n            </tr>\r\n        </table>\r\n       " +
                    " ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 34523, 155, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before the popup panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control157() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 34723, 10, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the Bootstrap modal markup with id myModal and class custModalstyle, which the
        /// head CSS sizes and positions. lblCutOffTiming is inserted into its header next.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control158() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            <div class=""modal fade custModalstyle"" id=""myModal"" tabindex=""-1"" role=""dialog"" aria-labelledby=""myModalLabel""
                aria-hidden=""true"">
                <div class=""modal-dialog modal-lg"">
                    <div class=""modal-content"" style=""width: 92%"">
                        <div class=""modal-header SpineTDLight"">
                            <div class=""row modal-title"">
                                <div class=""col-md-10"">
                                    <div class=""custVerticalMiddle"">
                                        ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 34809, 575, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label in the modal header, stored in lblCutOffTiming and empty when built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblCutOffTiming() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblCutOffTiming = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCutOffTiming";
            @__ctrl.Text = "";
            this.__PageInspector_SetTraceData(@__ctrl, null, 35384, 67, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the header's title column and opens the right-aligned column for the close link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control159() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                </div>" +
                    "\r\n                                <div class=\"col-md-2 text-right\">\r\n                " +
                    "                    ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 35451, 189, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before the close link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control160() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 35837, 38, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Icon markup used as the content of the close link; the head CSS adds top margin to it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control161() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("<i style=\"color:White;\" class=\"glyphicon glyphicon-remove\"></i>");
            this.__PageInspector_SetTraceData(@__ctrl, null, 36058, 63, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Close link for the popup. OnClientClick 'hideModal();' hides the modal in the browser
        /// but does not return false. The LinkButton's postback therefore still follows, and
        /// btnPopClose_Click runs on the server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlbtnPopClose() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.@btnPopClose = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnPopClose";
            @__ctrl.OnClientClick = "hideModal();";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Close");
            @__ctrl.CssClass = "btnPopClose";
            @__ctrl1 = this.@__BuildControl__control161();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.Click += new global::System.EventHandler(this.@btnPopClose_Click);
            this.__PageInspector_SetTraceData(@__ctrl, null, 35875, 263, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the modal header and opens the modal body, which starts with the error area.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control162() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </div>\r\n   " +
                    "                     </div>\r\n                        <div class=\"modal-body\">\r\n " +
                    "                           ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 36138, 188, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before the popup error label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control163() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 36360, 34, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Red error label inside the popup, stored in PopUpErrLbl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlPopUpErrLbl() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@PopUpErrLbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PopUpErrLbl";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            this.__PageInspector_SetTraceData(@__ctrl, null, 36394, 71, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the popup error label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control164() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 36465, 30, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Server-side div around PopUpErrLbl, stored in TdPopErr, so server code can treat the
        /// whole error area as one element.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlTdPopErr() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            global::System.Web.UI.LiteralControl @__ctrl1;
            global::System.Web.UI.WebControls.Label @__ctrl2;
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.@TdPopErr = @__ctrl;
            @__ctrl.ID = "TdPopErr";
            @__ctrl1 = this.@__BuildControl__control163();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.@__BuildControlPopUpErrLbl();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl3 = this.@__BuildControl__control164();
            @__parser.AddParsedSubObject(@__ctrl3);
            this.__PageInspector_SetTraceData(@__ctrl, null, 36326, 175, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the error div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control165() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 36501, 30, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a table whose single cell holds the scrolling grid panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control166() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            <table>\r\n                                <tr>\r\n     " +
                    "                               <td>\r\n                                        ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 37451, 159, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside the scrolling panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control167() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 37693, 46, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the 700 px detail table with the 'Daily In Out Punch' heading, plus the wrapper
        /// divs around GridView2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control168() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                <table class=\"attenDayDetailTable\">\r\n                                                    <tr>\r\n                                                        <td class=\"attenDayDetailHeader\">Daily In Out Punch\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            <div class=\"container-table100\">\r\n                                                                <div class=\"wrap-table100\">\r\n                                                                    <div class=\"table100 ver1 m-b-110\">\r\n                                                                        ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 37784, 860, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer style for GridView2: RGB(186, 213, 237) background with bold white text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control169(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = global::System.Drawing.Color.FromArgb(((int)(186)), ((int)(213)), ((int)(237)));
            @__ctrl.ForeColor = global::System.Drawing.Color.White;
            @__ctrl.Font.Bold = true;
        }
        
        /// <summary>
        /// Row style class 'tablerow', shared with the main grid's rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control170(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// Style class for the selected row of GridView2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control171(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        /// <summary>
        /// Pager style for GridView2: RGB(40, 71, 117) background with centred white text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control172(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = global::System.Drawing.Color.FromArgb(((int)(40)), ((int)(71)), ((int)(117)));
            @__ctrl.ForeColor = global::System.Drawing.Color.White;
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Header style applied after the BackColor set in __BuildControlGridView2. It sets the
        /// class, bold white text, 25 px height and 150 px width but no BackColor, so RGB(0, 153,
        /// 153) stays.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control173(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = global::System.Drawing.Color.White;
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(25D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(150D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Builds the punch-detail grid in the popup and stores it in GridView2. It has no
        /// DataSourceID and no column definitions, so AutoGenerateColumns keeps its default of true
        /// and the columns follow whatever data is assigned to DataSource before DataBind.
        /// GridView2_RowDataBound runs for each row as it binds, and GridView2_DataBound runs once
        /// afterwards.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlGridView2() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.@GridView2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GridView2";
            @__ctrl.HeaderStyle.BackColor = global::System.Drawing.Color.FromArgb(((int)(0)), ((int)(153)), ((int)(153)));
            // tblGrid2 is the second class that dataTableinit hands to applyDataTable.
            @__ctrl.CssClass = "tblGrid2";
            this.@__BuildControl__control169(@__ctrl.FooterStyle);
            this.@__BuildControl__control170(@__ctrl.RowStyle);
            this.@__BuildControl__control171(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control172(@__ctrl.PagerStyle);
            this.@__BuildControl__control173(@__ctrl.HeaderStyle);
            @__ctrl.RowDataBound += new global::System.Web.UI.WebControls.GridViewRowEventHandler(this.@GridView2_RowDataBound);
            @__ctrl.DataBound += new global::System.EventHandler(this.@GridView2_DataBound);
            this.__PageInspector_SetTraceData(@__ctrl, null, 38644, 1141, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the wrapper divs around GridView2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control174() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    </div>\r\n                                                                </div>\r\n                                                            </div>\r\n                                                            ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 39785, 278, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label below the punch grid, stored in lblDailyInOut.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblDailyInOut() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblDailyInOut = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDailyInOut";
            this.__PageInspector_SetTraceData(@__ctrl, null, 40063, 57, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the detail table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control175() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                    " +
                    "                                </tr>\r\n                                            " +
                    "    </table>\r\n                                            ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 40120, 226, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel pnlDailyInOut, which holds the heading table start, GridView2, the closing
        /// wrappers, lblDailyInOut and the table end. Hiding it hides the whole punch section.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlDailyInOut() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            global::System.Web.UI.LiteralControl @__ctrl1;
            global::System.Web.UI.WebControls.GridView @__ctrl2;
            global::System.Web.UI.LiteralControl @__ctrl3;
            global::System.Web.UI.WebControls.Label @__ctrl4;
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.@pnlDailyInOut = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlDailyInOut";
            @__ctrl1 = this.@__BuildControl__control168();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.@__BuildControlGridView2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl3 = this.@__BuildControl__control174();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl4 = this.@__BuildControllblDailyInOut();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl5 = this.@__BuildControl__control175();
            @__parser.AddParsedSubObject(@__ctrl5);
            this.__PageInspector_SetTraceData(@__ctrl, null, 37739, 2619, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after pnlDailyInOut.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control176() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 40358, 46, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that closes the scrolling panel's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control177() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 40486, 42, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Scroll container for the punch section: 300 px high with a vertical scrollbar, so a long
        /// punch list scrolls inside the modal instead of stretching it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlGridPopUpPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            global::System.Web.UI.LiteralControl @__ctrl1;
            global::System.Web.UI.WebControls.Panel @__ctrl2;
            global::System.Web.UI.LiteralControl @__ctrl3;
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.@GridPopUpPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ScrollBars = global::System.Web.UI.WebControls.ScrollBars.Vertical;
            @__ctrl.ID = "GridPopUpPanel";
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl1 = this.@__BuildControl__control167();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.@__BuildControlpnlDailyInOut();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl3 = this.@__BuildControl__control176();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl4 = this.@__BuildControl__control177();
            @__parser.AddParsedSubObject(@__ctrl4);
            this.__PageInspector_SetTraceData(@__ctrl, null, 37610, 2930, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the popup's table, the modal body, the content and dialog wrappers, and the outer
        /// modal div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control178() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n " +
                    "                           </table>\r\n                        </div>\r\n                " +
                    "    </div>\r\n                </div>\r\n            </div>\r\n        ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 40540, 234, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds PnlPopUp with class PnlFloat, a fixed position with a high z-index in the head
        /// CSS. Children are added in markup order: modal start, cut-off label, close link, error
        /// div, then the scrolling grid panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlPnlPopUp() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            global::System.Web.UI.LiteralControl @__ctrl1;
            global::System.Web.UI.WebControls.Label @__ctrl3;
            global::System.Web.UI.LiteralControl @__ctrl4;
            global::System.Web.UI.LiteralControl @__ctrl5;
            global::System.Web.UI.WebControls.LinkButton @__ctrl6;
            global::System.Web.UI.LiteralControl @__ctrl7;
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl8;
            global::System.Web.UI.LiteralControl @__ctrl9;
            global::System.Web.UI.LiteralControl @__ctrl10;
            global::System.Web.UI.WebControls.Panel @__ctrl11;
            global::System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.@PnlPopUp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PnlPopUp";
            @__ctrl.CssClass = "PnlFloat";
            // A server Panel with Visible false renders nothing, so the myModal markup reaches the
            // browser only on requests where server code sets Visible to true.
            @__ctrl.Visible = false;
            @__ctrl1 = this.@__BuildControl__control158();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl3 = this.@__BuildControllblCutOffTiming();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl4 = this.@__BuildControl__control159();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl5 = this.@__BuildControl__control160();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl6 = this.@__BuildControlbtnPopClose();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__ctrl7 = this.@__BuildControl__control162();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__ctrl8 = this.@__BuildControlTdPopErr();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__ctrl9 = this.@__BuildControl__control165();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__ctrl10 = this.@__BuildControl__control166();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__ctrl11 = this.@__BuildControlGridPopUpPanel();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__ctrl12 = this.@__BuildControl__control178();
            @__parser.AddParsedSubObject(@__ctrl12);
            this.__PageInspector_SetTraceData(@__ctrl, null, 34733, 6053, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Final body literal, holding the modal script. On every document ready, ShowModal calls
        /// the Bootstrap modal 'show' on #myModal, which matches nothing while PnlPopUp is hidden,
        /// and then calls dataTableinit. The table plugin is therefore applied to both grid classes
        /// on every load, whether or not the popup is present. hideModal is the counterpart used by
        /// btnPopClose.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control179() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                    "    </div>\r\n" +
                    "    <!-- Added By Rohan 23-Jan-2019 (Tsk-Id 362) -->\r\n" +
                    "    <script type=\"text/javascript\">\r\n" +
                    "\r\n" +
                    "        //---- Added By Rohan 08-Nov-2019 (Tsk-Id DEV Findings )   \r\n" +
                    "        //Extra Call As modal is not Registering on first Call\r\n" +
                    "        $(document).ready(function () { ShowModal(); });\r\n" +
                    "\r\n" +
                    "        function ShowModal() {\r\n" +
                    "            $('#myModal').modal('show');\r\n" +
                    "            dataTableinit();\r\n" +
                    "        }\r\n" +
                    "        function hideModal() {\r\n" +
                    "            $('#myModal').modal('hide');\r\n" +
                    "        }\r\n" +
                    "    </script>\r\n");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 40786, 521, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the body content placeholder. Every builder runs first, in markup order, and only
        /// then are all 53 results appended in the same order. The rendered HTML thus runs from the
        /// alert box through the grid, buttons, data sources and hidden fields to the popup and
        /// closing script. Many literals open tags that later literals close, so changing the
        /// append order would break the markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblErrMsg2();
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control6();
            global::System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllblBodyTempMsg();
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control7();
            global::System.Web.UI.WebControls.Button @__ctrl6;
            @__ctrl6 = this.@__BuildControlbtnok();
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control8();
            global::System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.@__BuildControllblCaption();
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control9();
            global::System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.@__BuildControllblMsg();
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control10();
            global::System.Web.UI.WebControls.Label @__ctrl12;
            @__ctrl12 = this.@__BuildControllblErrMsg();
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control11();
            global::System.Web.UI.WebControls.Label @__ctrl14;
            @__ctrl14 = this.@__BuildControllblCount();
            global::System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control12();
            global::System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control13();
            global::System.Web.UI.WebControls.ValidationSummary @__ctrl17;
            @__ctrl17 = this.@__BuildControlValidationSummary2();
            global::System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control14();
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl19;
            @__ctrl19 = this.@__BuildControltblRowLock();
            global::System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control26();
            global::System.Web.UI.WebControls.Button @__ctrl21;
            @__ctrl21 = this.@__BuildControlbtnSaveTop();
            global::System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control27();
            global::System.Web.UI.WebControls.Button @__ctrl23;
            @__ctrl23 = this.@__BuildControlbtnCancelTop();
            global::System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.@__BuildControl__control28();
            global::System.Web.UI.WebControls.Button @__ctrl25;
            @__ctrl25 = this.@__BuildControlbtnDayLockTop();
            global::System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = this.@__BuildControl__control29();
            global::System.Web.UI.WebControls.Panel @__ctrl27;
            @__ctrl27 = this.@__BuildControlpnlGrid();
            global::System.Web.UI.LiteralControl @__ctrl28;
            @__ctrl28 = this.@__BuildControl__control145();
            global::System.Web.UI.WebControls.ValidationSummary @__ctrl29;
            @__ctrl29 = this.@__BuildControlValidationSummary1();
            global::System.Web.UI.LiteralControl @__ctrl30;
            @__ctrl30 = this.@__BuildControl__control146();
            global::System.Web.UI.WebControls.Button @__ctrl31;
            @__ctrl31 = this.@__BuildControlbtnSave();
            global::System.Web.UI.LiteralControl @__ctrl32;
            @__ctrl32 = this.@__BuildControl__control147();
            global::System.Web.UI.WebControls.Button @__ctrl33;
            @__ctrl33 = this.@__BuildControlbtnCancel();
            global::System.Web.UI.LiteralControl @__ctrl34;
            @__ctrl34 = this.@__BuildControl__control148();
            global::System.Web.UI.WebControls.Button @__ctrl35;
            @__ctrl35 = this.@__BuildControlbtnDayLock();
            global::System.Web.UI.LiteralControl @__ctrl36;
            @__ctrl36 = this.@__BuildControl__control149();
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl37;
            @__ctrl37 = this.@__BuildControlSqlDataSource1();
            global::System.Web.UI.LiteralControl @__ctrl38;
            @__ctrl38 = this.@__BuildControl__control150();
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl39;
            @__ctrl39 = this.@__BuildControlSqlDataSource2();
            global::System.Web.UI.LiteralControl @__ctrl40;
            @__ctrl40 = this.@__BuildControl__control151();
            global::System.Web.UI.WebControls.HiddenField @__ctrl41;
            @__ctrl41 = this.@__BuildControlhdnBackPageMnu();
            global::System.Web.UI.LiteralControl @__ctrl42;
            @__ctrl42 = this.@__BuildControl__control152();
            global::System.Web.UI.WebControls.HiddenField @__ctrl43;
            @__ctrl43 = this.@__BuildControlhdnKeepOgInOutReg();
            global::System.Web.UI.LiteralControl @__ctrl44;
            @__ctrl44 = this.@__BuildControl__control153();
            global::System.Web.UI.WebControls.HiddenField @__ctrl45;
            @__ctrl45 = this.@__BuildControlhdnMaximumTemp();
            global::System.Web.UI.LiteralControl @__ctrl46;
            @__ctrl46 = this.@__BuildControl__control154();
            global::System.Web.UI.WebControls.HiddenField @__ctrl47;
            @__ctrl47 = this.@__BuildControlhdnCaptureTemp();
            global::System.Web.UI.LiteralControl @__ctrl48;
            @__ctrl48 = this.@__BuildControl__control155();
            global::System.Web.UI.WebControls.HiddenField @__ctrl49;
            @__ctrl49 = this.@__BuildControlhdnShowPopup();
            global::System.Web.UI.LiteralControl @__ctrl50;
            @__ctrl50 = this.@__BuildControl__control156();
            global::System.Web.UI.LiteralControl @__ctrl51;
            @__ctrl51 = this.@__BuildControl__control157();
            global::System.Web.UI.WebControls.Panel @__ctrl52;
            @__ctrl52 = this.@__BuildControlPnlPopUp();
            global::System.Web.UI.LiteralControl @__ctrl53;
            @__ctrl53 = this.@__BuildControl__control179();
            // Each AddParsedSubObject call adds the child to the container's Controls collection,
            // just as parsed markup would.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(@__ctrl22);
            @__parser.AddParsedSubObject(@__ctrl23);
            @__parser.AddParsedSubObject(@__ctrl24);
            @__parser.AddParsedSubObject(@__ctrl25);
            @__parser.AddParsedSubObject(@__ctrl26);
            @__parser.AddParsedSubObject(@__ctrl27);
            @__parser.AddParsedSubObject(@__ctrl28);
            @__parser.AddParsedSubObject(@__ctrl29);
            @__parser.AddParsedSubObject(@__ctrl30);
            @__parser.AddParsedSubObject(@__ctrl31);
            @__parser.AddParsedSubObject(@__ctrl32);
            @__parser.AddParsedSubObject(@__ctrl33);
            @__parser.AddParsedSubObject(@__ctrl34);
            @__parser.AddParsedSubObject(@__ctrl35);
            @__parser.AddParsedSubObject(@__ctrl36);
            @__parser.AddParsedSubObject(@__ctrl37);
            @__parser.AddParsedSubObject(@__ctrl38);
            @__parser.AddParsedSubObject(@__ctrl39);
            @__parser.AddParsedSubObject(@__ctrl40);
            @__parser.AddParsedSubObject(@__ctrl41);
            @__parser.AddParsedSubObject(@__ctrl42);
            @__parser.AddParsedSubObject(@__ctrl43);
            @__parser.AddParsedSubObject(@__ctrl44);
            @__parser.AddParsedSubObject(@__ctrl45);
            @__parser.AddParsedSubObject(@__ctrl46);
            @__parser.AddParsedSubObject(@__ctrl47);
            @__parser.AddParsedSubObject(@__ctrl48);
            @__parser.AddParsedSubObject(@__ctrl49);
            @__parser.AddParsedSubObject(@__ctrl50);
            @__parser.AddParsedSubObject(@__ctrl51);
            @__parser.AddParsedSubObject(@__ctrl52);
            @__parser.AddParsedSubObject(@__ctrl53);
        }
        
        /// <summary>
        /// Sets page-level options and registers the two content templates. The names passed to
        /// AddContentTemplate must match ContentPlaceHolder IDs in MasterPg.master, which
        /// instantiates each template into its placeholder later in the lifecycle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(atten_dailyattenentry_aspx @__ctrl) {
            // Master page path. Setting it during tree building is early enough for the page to
            // accept it, since a master page may only be chosen up to PreInit.
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // View state is always encrypted, whether or not any control asks for it.
            @__ctrl.ViewStateEncryptionMode = global::System.Web.UI.ViewStateEncryptionMode.Always;
            // After a postback the browser restores the scroll position, so a user working halfway
            // down a 50-row page stays there.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Lets the page set culture and UI culture before any controls are built. That affects
            // the '{0:d}' date format and how the range validators read decimal input, such as
            // '0.50' against '0,50'.
            this.InitializeCulture();
            this.AddContentTemplate("HeadContentPlaceHolder", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace outside the Content regions becomes top-level literals; a page with a
            // master page allows only whitespace there.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
        }

        /// <summary>
        /// Builds the page before any lifecycle event runs, so handlers always see the complete
        /// tree. The base runs first, then the control tree is built, then the file dependencies
        /// are registered, and finally the request validation mode is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
            // Turns off ASP.NET request validation for this page, so posted values reach its
            // controls without the framework's check for markup-like input.
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }

        /// <summary>
        /// Returns a fixed number that identifies this page type; ASP.NET uses it when it checks
        /// posted view state against the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 495577985;
        }
        
        /// <summary>
        /// Passes the request straight to the base Page handling, which runs the whole lifecycle
        /// from FrameworkInitialize to rendering.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
