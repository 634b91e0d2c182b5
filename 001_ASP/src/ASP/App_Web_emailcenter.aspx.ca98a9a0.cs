/*
 * Builds the Email/SMS Centre page at ~/ADM/EmailCenter.aspx for each request, on top of the
 * ADM_EmailCenter base class. That base class holds the control fields and event handlers that the
 * builders here fill and wire. FrameworkInitialize calls __BuildControlTree, which sets page-level
 * options and registers two content templates. When the master page later creates its
 * placeholders, those templates run __BuildControlHeaderContent and __BuildControlBodyContent.
 * Each of these calls small builder methods that create one control or literal, set its properties
 * and return it, so the parent can append it in markup order. The constructor fills a static list
 * of files the page depends on once per application domain, and most builders report their control
 * to a tracing helper found by reflection, which does nothing when that helper cannot be loaded.
 */
namespace ASP {
    using System;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.Services;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using AjaxControlToolkit;
    
    
    /// <summary>
    /// The handler type for the page. Every control field (lblHeader, txtSms, HdnGrade and the
    /// rest) and every handler (ddlMsgType_SelectedIndexChanged, buttonSave_Click and the others)
    /// used here comes from ADM_EmailCenter or its bases, because none is declared in this class.
    /// IRequiresSessionState makes ASP.NET load session state with read-write access before the
    /// page runs. IHttpHandler lets the runtime hand requests to ProcessRequest.
    /// DebuggerNonUserCode on the members below makes the debugger step over them by default.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class adm_emailcenter_aspx : ADM_EmailCenter, IHttpHandler, System.Web.SessionState.IRequiresSessionState {
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain. It becomes true
        /// once the first constructor has stored __fileDependencies, and later constructors then
        /// skip rebuilding the list.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the wrapped form of the twelve dependency paths returned by
        /// GetWrappedFileDependencies. It is written by the first constructor and read by
        /// FrameworkInitialize on every instance. That works because each instance is constructed,
        /// and so passes the initialization check, before it handles a request.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// Resolved once, when the type is first used. It holds the helper's SetTraceData method,
        /// or null when the helper type or the method cannot be found. __PageInspector_SetTraceData
        /// checks for null, so on a server without the helper every trace call in the builders does
        /// nothing.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = ASP.adm_emailcenter_aspx.__PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Runs for every request, because ASP.NET creates a fresh page instance per request. It
        /// fixes the page's app-relative path, which the framework uses to resolve relative URLs
        /// such as ../Images/emp1.gif against ~/ADM. It also builds the shared dependency list on
        /// first use and raises the script timeout for this instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public adm_emailcenter_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/ADM/EmailCenter.aspx";
            // The list is made only of constant strings, so building it once per application
            // domain is enough; later instances reuse the stored value.
            if ((ASP.adm_emailcenter_aspx.__initialized == false)) {
                dependencies = new string[12];
                dependencies[0] = "~/UserControls/ExtraGroupFilter.ascx";
                dependencies[1] = "~/MasterPg.master";
                dependencies[2] = "~/UserControls/ExtraGroupFilter.ascx.cs";
                dependencies[3] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[4] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[5] = "~/MasterPg.master.cs";
                dependencies[6] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[7] = "~/ADM/EmailCenter.aspx";
                dependencies[8] = "~/UserControls/UserAgreement.ascx";
                dependencies[9] = "~/ADM/EmailCenter.aspx.cs";
                dependencies[10] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[11] = "~/UserControls/Disclaimer.ascx";
                // Converts the twelve app-relative paths into the form AddWrappedFileDependencies
                // takes. The count is the page and its .cs file (2), the master page and its .cs
                // file (2), and four user controls each with an .ascx and a .cs file (8), so 2 + 2
                // + 8 = 12 entries.
                ASP.adm_emailcenter_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.adm_emailcenter_aspx.__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 lets one request run for about 347
            // days (30000000 / 86400 ≈ 347.2), which in practice removes the per-request time
            // limit.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Returns the first item of the head content, a fixed HTML comment. The browser receives
        /// it, but it has no effect on layout or behaviour.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
    <!-- Commented and  Changed By Alex 13-Feb-2019 (Tsk-Id 402) -->
    ");
            __ctrl.TemplateControl = this;
            // Each trace call passes the new control and four fixed arguments to the helper. With
            // no helper loaded the call returns at once, so removing or keeping these calls
            // changes no rendered output.
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 605, 80, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Looks up a named public method on the tracing helper type by its assembly-qualified
        /// name. When the type cannot be found it returns null rather than throwing, and the static
        /// field above caches that null for the life of the application domain.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType;
            // The second argument turns off throwing when the type is not found, and the third
            // keeps the type-name match case-sensitive.
            helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.Visual" +
                    "Studio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyTo" +
                    "ken=b03f5f7f11d50a3a", false, false);
            // Without the helper type there is nothing to call, so null flows back to the static
            // field and all later trace calls skip the helper.
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Forwards one trace record to the cached helper method. The array becomes the helper's
        /// argument list, so its element count and types must match that method's parameters. Every
        /// call in this class passes five values: the control, null, two integers and a flag.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((ASP.adm_emailcenter_aspx.__PageInspector_SetTraceDataMethod != null)) {
                // The null target means the helper method is called as a static method, with no
                // instance.
                ASP.adm_emailcenter_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Adds the jQuery UI base theme stylesheet to the head. The path is relative to the page's
        /// URL, so from ~/ADM/EmailCenter.aspx it points at ~/navbar_files.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
    <link href=""../navbar_files/themes/base/jquery.ui.all.css"" rel=""stylesheet"" type=""text/css"" />
    ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 772, 106, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Line-break literal between head items. It keeps the rendered head readable but has no
        /// functional effect; the same holds for the matching literal after it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
    ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 979, 6, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control5() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
    ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 1038, 6, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Loads the jQuery UI script from the same folder. The inline block that follows has no
        /// active datepicker setup, so date entry on this page goes through the CalendarExtender
        /// controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control6() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
    <script src=""../navbar_files/jquery-ui.js?v=607"" type=""text/javascript""></script>
    ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 1127, 93, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Returns the largest head literal. It holds a script reference, the inline script with
        /// the page's client-side helpers (CheckUnCheck, ValidateInput, TriggerOn, openSearch,
        /// openEmployeeSearch, limitChar) and the page's CSS classes, Width750 among them. Several
        /// element IDs in the script are written out as full client IDs, so renaming a control they
        /// name, or moving it into another naming container, breaks those lookups silently.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control7() {
            System.Web.UI.LiteralControl __ctrl;
            // ValidateInput runs from btnSend's client click. When btnSend's value is 'Send Email'
            // it requires a non-blank subject. When the value is 'Send SMS' it requires non-blank
            // SMS text of at most 150 characters, so 150 passes and 151 fails. Each failure
            // reports through messageMgr.ShowError, scrolls to the top where shown, and returns
            // false, which cancels the postback. After the checks pass it opens exampleModalCenter
            // and returns true.
            __ctrl = new System.Web.UI.LiteralControl(@"
    <script src=""../navbar_files/SpineLapp.js"" type=""text/javascript""></script>
    <script type=""text/javascript"">
        //Added By Alex  13-Feb-2019 (Tsk-Id 402)
        //        $(document).ready(function load() {
        //            $("".datepicker"").datepicker(
        //            {
        //                changeMonth: true,
        //                changeYear: true,
        //                yearRange: '1900:' + new Date().getFullYear(),
        //                dateFormat: 'dd-M-y'
        //            })
        //        });

        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').click(); }
            else { $('.chkSelectChild :checkbox').attr('checked', false); }
        }

        function ValidateInput() {

            //Added By Alex  13-Feb-2019 (Tsk-Id 402) 
            var FromDateVal = $('#ctl00_BodyContentPlaceHolder_TabContainer1_pnlGeneralfilter_txtFromDate').val();
            var ToDateVal = $('#ctl00_BodyContentPlaceHolder_TabContainer1_pnlGeneralfilter_txtToDate').val();
            if (document.getElementById(""ctl00_BodyContentPlaceHolder_btnSend"").value == ""Send Email"") {
                //Commented and Changed By Alex  13-Feb-2019
                //if ($('#' + parntId + 'txtEmailSubject').val().trim() == '') {
                if ($('#ctl00_BodyContentPlaceHolder_TabContainer1_pnlMsgtype_txtEmailSubject').val().trim() == '') {
                    //commented to add toaster on 10/11/2020 by Sam for PMS Task 258
                    //$('#' + parntId + 'lblErrMsg').text(""Email Subject can not be blank."");
                    messageMgr.ShowError(""* Email Subject can not be blank."");
                    window.scroll(0, 0);
                    return false;
                }
            }
            //else if (document.getElementById(""ctl00_BodyContentPlaceHolder_btnSend"").value == ""Send SMS"") {
            else if ($('#' + parntId + 'btnSend').val() == ""Send SMS"") {
                //Commented and Changed By Alex  13-Feb-2019
                //if ($('#' + parntId + 'txtSms').val().trim() == '') {
                //if ($('ctl00_BodyContentPlaceHolder_TabContainer1_pnlMsgtype_txtSms').val().trim() == '') {
                if ($('#' + parntId + 'TabContainer1_pnlMsgtype_txtSms').val().trim() == '') {
                    //commented to add toaster on 10/11/2020 by Sam for PMS Task 258
                    // $('#' + parntId + 'lblErrMsg').text(""SMS Message can not be blank."");
                    messageMgr.ShowError(""* SMS Message can not be blank."");
                    window.scroll(0, 0);
                    return false;
                }
                if ($('#' + parntId + 'TabContainer1_pnlMsgtype_txtSms').val().length != 0 && $('#' + parntId + 'TabContainer1_pnlMsgtype_txtSms').val().length > 150) {
                    //commented to add toaster on 10/11/2020 by Sam for PMS Task 258
                    // $('#' + parntId + 'lblErrMsg').text(""SMS Message can not more than 150 characters."");
                    messageMgr.ShowError(""* SMS Message can not more than 150 characters."");
                    window.scroll(0, 0);
                    return false;
                }
            }

            //Added By Alex  13-Feb-2019 (Tsk-Id 402) 
            else if (FromDateVal != """" || ToDateVal != """") {
                if (FromDateVal == """") {
                    //commented to add toaster on 10/11/2020 by Sam for PMS Task 258
                    //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* From date should be not be Blank."";
                    messageMgr.ShowError(""* From date should be not be Blank."");
                    return false;
                }

                if (ToDateVal == """") {
                    //commented to add toaster on 10/11/2020 by Sam for PMS Task 258
                    //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* To date should be not be Blank."";
                    messageMgr.ShowError(""* To date should be not be Blank."");
                    return false;
                }

                if (isDate(FromDateVal) == false) {
                    //commented to add toaster on 10/11/2020 by Sam for PMS Task 258
                    //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* From date should be in dd-MMM-yy format."";
                    messageMgr.ShowError(""* From date should be in dd-MMM-yy format."");
                    return false;
                }
                if (isDate(ToDateVal) == false) {
                    //commented to add toaster on 10/11/2020 by Sam for PMS Task 258
                    // document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* To date should be in dd-MMM-yy format."";
                    messageMgr.ShowError(""* To date should be in dd-MMM-yy format."");
                    return false;
                }
                if (getDate(FromDateVal) > getDate(ToDateVal)) {
                    //commented to add toaster on 10/11/2020 by Sam for PMS Task 258
                    //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* From Date Should be less then To Date."";
                    messageMgr.ShowError(""* From Date Should be less then To Date."");
                    return false;
                }
            }

            $('#exampleModalCenter').modal('show');

            //            document.getElementById(parntId + ""btnSave"").style.backgroundColor = '#808080';
            //            document.getElementById(parntId + ""btnSave"").disabled = true;
            //            __doPostBack('ctl00_BodyContentPlaceHolder_btnSend', '');
            return true;
        }

        function TriggerOn() {
            if ($('#ctl00_BodyContentPlaceHolder_rdbTriggerOn :checked').attr('value') == ""2"") {
                $('#ctl00_BodyContentPlaceHolder_pnlDay').attr('style', 'display:block;');
            }
            else {
                $('#ctl00_BodyContentPlaceHolder_pnlDay').attr('style', 'display:none;');
            }
            return false;
        }


        function openSearch(ref, hdnfield, hdnQuery) {

            //document.getElementById(ref).enable=true; top=140 or top=421
            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup;
            //---- Commented and Changed By Alex 28-Nov-2020 (Bug-Id 578)  
            //datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&mStatus="" + document.getElementById(parntId + 'HdnEmp').value + ""&FilterCond="" + document.getElementById(parntId + hdnFilter).value, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
            datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery +
                ""&mStatus="" + document.getElementById(parntId + 'hdnEmpStatus').value +
                ""&FilterCond="" + document.getElementById(parntId + hdnFilter).value,
                ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }

        function IMG1_onclick() {


        }

        function limitChar() {
            var limit = 150;
            var txt = document.getElementById(parntId + 'txtSms');
            $(txt).keyup(function () {
                var len = $(this).val().length;
                if (len > limit) { txt.value = this.value.substring(0, limit); }
                $(""#chrcount"").text(limit - len + "" Characters Left"");
            });
        }

    </script>
    <style type=""text/css"">
        .datepicker {
            width: 85px;
        }

        .tempMenuClass1 {
            background-color: #6A64AD !important;
            border-color: #6A64AD !important;
            color: #fff !important;
            padding: 12px !important;
            font-size: 15px !important;
            border-radius: 0px !important;
            cursor: pointer !important;
            height: 44px; /* line-height: 90px; */
            margin-top: 5px;
        }

        .tempMenuClass2 {
            background-color: #4496D6 !important;
            border-color: #4496D6 !important;
            color: #fff !important;
            padding: 12px !important;
            font-size: 15px !important;
            border-radius: 0px !important;
            cursor: pointer !important;
            height: 44px; /* line-height: 90px; */
            margin-top: 5px;
        }

        #exampleModalCenter {
            border: none;
            box-shadow: none;
        }

        .Width750 {
            width: 750px;
        }
    </style>
");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 1248, 9161, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the head placeholder. AddParsedSubObject appends, so the call order here is the
        /// order in which the comment, the stylesheet, two line breaks, the jQuery UI script and
        /// the inline script block render in the head.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlHeaderContent(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control3();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control5();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control6();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control7();
            __parser.AddParsedSubObject(__ctrl6);
        }
        
        /// <summary>
        /// Line break at the start of the body content, ahead of ScriptManager1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control8() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
    ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 10516, 6, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the page's ScriptManager, which the update panels and the toolkit tab, editor
        /// and calendar controls need on the page. A page may hold only one ScriptManager, so no
        /// other copy may be added by the master page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            System.Web.UI.ScriptManager __ctrl;
            __ctrl = new System.Web.UI.ScriptManager();
            // Assigning the inherited field is what lets code-behind reach the control by name.
            // The same assignment appears in every builder that stores a control in a field.
            this.ScriptManager1 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "ScriptManager1";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 10522, 56, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Line break between ScriptManager1 and UpdatePanel1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control9() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
    ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 10578, 6, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Opens the outer layout table and the cell for lblHeader. The closing tags come from
        /// __BuildControl__control12 and __BuildControl__control134, so these literals must change
        /// together or the markup becomes unbalanced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control11() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
            <table class=""SpineTabBody"">
                <tr>
                    <td class=""SpineTD"">
                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 10661, 132, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Page heading label. The text set here is its initial caption, and any later change must
        /// come through the lblHeader field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblHeader() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblHeader = __ctrl;
            __ctrl.TemplateControl = this;
            // Applies the style sheet theme's skin before the property assignments that follow, so
            // those assignments win over skin values. Moving the call below them would let a skin
            // overwrite Text or colours; every other skinned control in this class keeps the same
            // order.
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "lblHeader";
            __ctrl.Text = "Email/SMS Centre";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 10793, 67, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the heading row and opens a 40-pixel-high row whose cell holds both message
        /// labels, lblMsg first and lblErrMsg second.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control12() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr style=""height: 40px"">
                    <td class=""padTop10 padBotm10"">
                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 10860, 172, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Status label for ordinary messages, drawn in RGB 0, 102, 153 (hex 006699). It gets no
        /// text here, so it renders as an empty span until code-behind fills it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblMsg() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "lblMsg";
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(102)), ((int)(153)));
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 11032, 70, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace that separates the two message labels in the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control13() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 11102, 26, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Error label in red. The inline script reports its checks through messageMgr.ShowError,
        /// not through this label, so it shows only what server code writes into it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "lblErrMsg";
            __ctrl.ForeColor = System.Drawing.Color.Red;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 11128, 69, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Ends the message row and opens the cell, with no left padding, that holds Multiview1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control14() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td style=""padding-left: 0px"">
                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 11197, 150, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace passed to Multiview1 ahead of View1. A MultiView keeps only View children and
        /// drops literal controls, so this text is not rendered. This builder and a few others also
        /// skip setting TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control15() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 11393, 30, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Opens two nested tables for the message-type row, up to the caption cell.
        /// __BuildControl__control23 closes both tables, so the two literals must stay paired.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control16() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                <table width=""100%"">
                                    <tr>
                                        <td>
                                            <table border=""0"" cellpadding=""0"" cellspacing=""0"">
                                                <tr>
                                                    <td class=""tdNoleft tdBottom"">
                                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 11459, 434, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Caption for ddlMsgType. It has no ID and no field, so code-behind cannot reach it by
        /// name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control17() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.Text = "Message Type: ";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 11893, 50, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the cell that holds ddlMsgType.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control18() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 11943, 175, true });
            return __ctrl;
        }
        
        /// <summary>
        /// First choice, posting the value "0". Text and value are separate, so relabelling the
        /// item does not change what the server receives.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control20() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Text = "Email";
            __ctrl.Value = "0";
            return __ctrl;
        }
        
        /// <summary>
        /// Second choice, posting the value "1".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control21() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Text = "Sms";
            __ctrl.Value = "1";
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the items in display order, Email then Sms. No item is marked selected, so on first
        /// load the list shows its first item, Email.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control19(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control20();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control21();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Chooses between composing an email and an SMS. AutoPostBack posts back as soon as the
        /// choice changes. Because the list sits inside UpdatePanel1, that postback is asynchronous
        /// and only the update panels are redrawn.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlMsgType() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlMsgType = __ctrl;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "ddlMsgType";
            // Without AutoPostBack, a change would reach the server only with the next button
            // click.
            __ctrl.AutoPostBack = true;
            this.__BuildControl__control19(__ctrl.Items);
            // SelectedIndexChanged is raised only when the posted choice differs from the one kept
            // in view state, so choosing the item that is already selected runs nothing.
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlMsgType_SelectedIndexChanged);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 12118, 464, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the selector's cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control22() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 12582, 113, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the selector row and both tables opened in __BuildControl__control16; the tab
        /// container follows directly after this markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control23() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                </table>
                                ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 13233, 275, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace passed to TabContainer1 ahead of its first panel. The container accepts
        /// literal whitespace around its TabPanel children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control24() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                    ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 13655, 38, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace at the start of the Compose tab's template, before tblEmail.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control26() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 13818, 46, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control31() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 14054, 58, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Subject caption. The asterisk marks the field that ValidateInput requires when btnSend
        /// reads 'Send Email'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblsubject() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblsubject = __ctrl;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "lblsubject";
            __ctrl.Text = "Email Subject *";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 14112, 67, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control32() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 14179, 54, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Server-side table cell spanning two columns. Its three children render inside the td in
        /// the order they are appended: indent, caption, indent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control30() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.ColSpan = 2;
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control31();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblsubject();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control32();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 14023, 215, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the caption row's cells. An HtmlTableRow accepts only HtmlTableCell children, so
        /// cells go through the Cells collection rather than AddParsedSubObject.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control29(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control30();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Row 1 of tblEmail: the subject caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control28() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control29(__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 13950, 343, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control36() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 14466, 58, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Single-line subject box. CssClass Width750 is defined in the head style block as 750
        /// pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtEmailSubject() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtEmailSubject = __ctrl;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "txtEmailSubject";
            __ctrl.CssClass = "Width750";
            // MaxLength becomes the input's maxlength attribute, so typing stops at 200 characters
            // in the browser. It does not check the value the server receives.
            __ctrl.MaxLength = 200;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 14524, 87, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control37() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 14611, 54, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Row 2's cell holding the subject box. It spans two columns, like the caption above it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control35() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Attributes["class"] = "tdAligntop";
            __ctrl.ColSpan = 2;
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control36();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtEmailSubject();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control37();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 14416, 254, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control34(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control35();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Row 2 of tblEmail: the subject input. ValidateInput reads it through the full client ID
        /// ending TabContainer1_pnlMsgtype_txtEmailSubject.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control33() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control34(__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 14343, 382, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control41() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 14905, 58, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Caption above the HTML editor; the asterisk marks it as a required part of an email.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblEmailMsg() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblEmailMsg = __ctrl;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "lblEmailMsg";
            __ctrl.Text = "Email Message *";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 14963, 68, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control42() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 15031, 54, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Cell holding the message caption, top-aligned through the tdAlignTop class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control40() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Attributes["class"] = "tdAlignTop";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control41();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblEmailMsg();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control42();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 14867, 223, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control39(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control40();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Row 3 of tblEmail: the message caption. The row carries the top-alignment class as well
        /// as its cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control38() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            __ctrl.Attributes["class"] = "tdAlignTop";
            this.__BuildControl__control39(__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 14775, 370, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Opens a nested table whose first cell holds UpdatePanel2 with the editor.
        /// __BuildControl__control50 and __BuildControl__control51 switch to the cells for ddlMacro
        /// and the add-macro button, and __BuildControl__control52 closes the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control46() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                        <table>
                                                            <tr>
                                                                <td>
                                                                    ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 15325, 271, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace at the start of UpdatePanel2's template, before the editor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control48() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                            ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 15737, 78, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Rich-text editor for the email body, 750 x 120 pixels. Its posted value is HTML markup,
        /// which is why the request-validation note in FrameworkInitialize matters for this page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.HTMLEditor.Editor __BuildControltxtEmailBody() {
            AjaxControlToolkit.HTMLEditor.Editor __ctrl;
            __ctrl = new AjaxControlToolkit.HTMLEditor.Editor();
            this.txtEmailBody = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "txtEmailBody";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(750D, System.Web.UI.WebControls.UnitType.Pixel);
            // AutoFocus false keeps the editor from taking the cursor when the page or panel
            // loads.
            __ctrl.AutoFocus = false;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 15815, 105, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control49() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 15920, 74, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Content template for UpdatePanel2. It runs when the panel instantiates its template, not
        /// when UpdatePanel2 itself is built, so the txtEmailBody field is assigned only at that
        /// later point.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control47(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control48();
            __parser.AddParsedSubObject(__ctrl1);
            AjaxControlToolkit.HTMLEditor.Editor __ctrl2;
            __ctrl2 = this.__BuildControltxtEmailBody();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control49();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Inner update panel around the HTML editor, nested in UpdatePanel1. Its update mode is
        /// left at the default, so it is redrawn on every asynchronous postback of the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel2() {
            System.Web.UI.UpdatePanel __ctrl;
            __ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel2 = __ctrl;
            // The delegate wraps __BuildControl__control47 as the panel's ContentTemplate; the
            // panel calls it to create the editor inside its own content container.
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control47));
            __ctrl.ID = "UpdatePanel2";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 15596, 504, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the editor cell and opens the cell for ddlMacro.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control50() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td class=""tdAlignTop"">
                                                                    ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 16100, 230, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Macro picker for the email body. It gets no items and no AutoPostBack here, so any list
        /// must be filled by code-behind, and its choice reaches the server only with the next
        /// postback, such as a click on ImgBtnAddUpdateField.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlMacro() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlMacro = __ctrl;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "ddlMacro";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 16330, 257, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the macro picker's cell and opens the cell for the add-macro button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control51() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td class=""tdAlignTop"">
                                                                    ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 16587, 230, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Add-macro button for the email body. A click posts back asynchronously, since the button
        /// sits inside UpdatePanel1, and runs ImgBtnAddUpdateField_Click. ddlMacro's posted
        /// selection is available to that handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImgBtnAddUpdateField() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImgBtnAddUpdateField = __ctrl;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "ImgBtnAddUpdateField";
            // The ~ prefix is resolved against the application root. The filter buttons instead
            // use ../Images paths, which are resolved against the page's own folder.
            __ctrl.ImageUrl = "~/images/new.gif";
            __ctrl.ToolTip = "Add Macro";
            __ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ImgBtnAddUpdateField_Click);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 16817, 218, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the last cell and the nested table opened in __BuildControl__control46.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control52() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                            </tr>
                                                        </table>
                                                    ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 17035, 258, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Row 4's single cell. The literals between the controls carry the td boundaries of the
        /// nested table, so reordering these calls would put the editor, ddlMacro or the button
        /// into the wrong cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control45() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Attributes["class"] = "tdAlignTop";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control46();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.UpdatePanel __ctrl2;
            __ctrl2 = this.__BuildControlUpdatePanel2();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control50();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.DropDownList __ctrl4;
            __ctrl4 = this.__BuildControlddlMacro();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control51();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.ImageButton __ctrl6;
            __ctrl6 = this.__BuildControlImgBtnAddUpdateField();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control52();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl7);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 15287, 2011, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the single cell of the editor row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control44(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control45();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Row 4 of tblEmail: the editor together with the macro tools.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control43() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            __ctrl.Attributes["class"] = "tdAlignTop";
            this.__BuildControl__control44(__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 15195, 2158, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Adds tblEmail's four rows in display order: subject caption, subject box, message
        /// caption, then editor with macros.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control27(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control28();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            __ctrl2 = this.__BuildControl__control33();
            __ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl3;
            __ctrl3 = this.__BuildControl__control38();
            __ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl4;
            __ctrl4 = this.__BuildControl__control43();
            __ctrl.Add(__ctrl4);
        }
        
        /// <summary>
        /// Email composition table. It is visible by default while tblSms starts hidden, so a fresh
        /// page shows the email layout, matching ddlMsgType's first item, Email.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblEmail() {
            System.Web.UI.HtmlControls.HtmlTable __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblEmail = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "tblEmail";
            this.__BuildControl__control27(__ctrl.Rows);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 13864, 3543, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two composition tables.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control53() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 17407, 46, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control58() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 17664, 58, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Caption for the SMS text. Like the message-type caption, it has no ID or field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control59() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.Text = "SMS Message *";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 17722, 49, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control60() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 17771, 54, true });
            return __ctrl;
        }
        
        /// <summary>
        /// The single caption cell of the SMS table. The row below has four cells, so the caption
        /// sits above the first of them only.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control57() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Attributes["class"] = "tdAlignTop";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control58();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControl__control59();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control60();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 17626, 204, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell to the first SMS row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control56(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control57();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Row 1 of tblSms: the caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control55() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control56(__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 17553, 332, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control64() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 18046, 58, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Multi-line SMS box, 500 x 120 pixels. No MaxLength is set, so the 150-character cap
        /// comes from the limitChar handler and from ValidateInput's length check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSms() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSms = __ctrl;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            __ctrl.Height = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(500D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ID = "txtSms";
            // Returning false for key code 13 cancels the Enter key, so the message stays on one
            // line even though the box is multi-line.
            __ctrl.Attributes["onkeyDown"] = "return(event.keyCode!=13);";
            // Paste, cut, copy, drag and drop are cancelled by the attributes that start here.
            // That leaves typed keys as the only way to change the text, which is the path
            // limitChar watches.
            __ctrl.Attributes["onpaste"] = "return false";
            __ctrl.Attributes["oncut"] = "return false";
            __ctrl.Attributes["oncopy"] = "return false";
            __ctrl.Attributes["ondrag"] = "return false";
            __ctrl.Attributes["ondrop"] = "return false";
            // limitChar attaches a keyup handler that trims the text to its first 150 characters
            // and writes 150 minus the length into the chrcount span; with 120 characters the span
            // reads '30 Characters Left'.
            __ctrl.Attributes["onkeyUp"] = "limitChar()";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 18104, 385, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the textarea's cell content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control65() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 18489, 54, true });
            return __ctrl;
        }
        
        /// <summary>
        /// First cell of the SMS input row, holding txtSms.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control63() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Attributes["class"] = "tdAlignTop";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control64();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtSms();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control65();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 18008, 540, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Indent inside the second cell, before the SMS macro picker.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control67() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 18625, 58, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Macro picker for SMS text, the counterpart of ddlMacro. No items are added here, and it
        /// has no AutoPostBack.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpAddMicros() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpAddMicros = __ctrl;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "drpAddMicros";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 18683, 238, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control68() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 18921, 54, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Second cell of the SMS input row: the macro picker.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control66() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Attributes["class"] = "tdAlignTop";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control67();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.DropDownList __ctrl2;
            __ctrl2 = this.__BuildControldrpAddMicros();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control68();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 18602, 378, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Indent inside the third cell, before the SMS add-macro button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control70() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 19057, 58, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Add-macro button for SMS text. A click posts back and runs
        /// ImgBtnAddUpdateFieldSMS_Click, which can read drpAddMicros' posted selection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImgBtnAddUpdateFieldSMS() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImgBtnAddUpdateFieldSMS = __ctrl;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "ImgBtnAddUpdateFieldSMS";
            __ctrl.ImageUrl = "~/images/new.gif";
            __ctrl.ToolTip = "Add Macro";
            // It uses the same image and tooltip as the email add-macro button, but a separate
            // handler, so the two compose modes can be changed independently.
            __ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ImgBtnAddUpdateFieldSMS_Click);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 19115, 212, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control71() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 19327, 54, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Third cell of the SMS input row: the add-macro button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control69() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Attributes["class"] = "tdAlignTop";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control70();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.ImageButton __ctrl2;
            __ctrl2 = this.__BuildControlImgBtnAddUpdateFieldSMS();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control71();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 19034, 352, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Empty span that limitChar fills with the characters-left text. The script finds it by
        /// the plain id chrcount; a server control there would get a prefixed client ID and the
        /// lookup would miss it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control73() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                        <span id=""chrcount""></span>
                                                    ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 19459, 139, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Fourth cell, holding the character counter. Unlike the three before it, it has no
        /// alignment class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control72() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control73();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 19440, 163, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the four cells left to right: textarea, macro picker, add button, counter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control62(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control63();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control66();
            __ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control69();
            __ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control72();
            __ctrl.Add(__ctrl4);
        }
        
        /// <summary>
        /// Row 2 of tblSms: the SMS input with its tools.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control61() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control62(__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 17935, 1723, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Adds tblSms's two rows, caption first and inputs second.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control54(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control55();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            __ctrl2 = this.__BuildControl__control61();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// SMS composition table, built next to tblEmail inside the Compose tab.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblSms() {
            System.Web.UI.HtmlControls.HtmlTable __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblSms = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "tblSms";
            // With Visible false, neither the table nor any control in it renders, so txtSms and
            // chrcount are absent from the HTML until Visible is set to true. The controls still
            // exist on the server and keep their view state while hidden.
            __ctrl.Visible = false;
            this.__BuildControl__control54(__ctrl.Rows);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 17453, 2259, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace at the end of the Compose tab's template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control74() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 19712, 42, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Template for the Compose tab: tblEmail and tblSms one after the other, of which only the
        /// visible one is rendered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control25(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control26();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTable __ctrl2;
            __ctrl2 = this.__BuildControltblEmail();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control53();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTable __ctrl4;
            __ctrl4 = this.__BuildControltblSms();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control74();
            __parser.AddParsedSubObject(__ctrl5);
        }
        
        /// <summary>
        /// Compose tab of TabContainer1. Its ID is part of the client IDs of the controls inside
        /// it, for example the ID ending TabContainer1_pnlMsgtype_txtEmailSubject that
        /// ValidateInput reads, so renaming it breaks those lookups.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel __BuildControlpnlMsgtype() {
            AjaxControlToolkit.TabPanel __ctrl;
            __ctrl = new AjaxControlToolkit.TabPanel();
            this.pnlMsgtype = __ctrl;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            // The tab builds its content from __BuildControl__control25 when it instantiates the
            // template, so the Compose controls' fields are assigned only at that point.
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control25));
            __ctrl.ID = "pnlMsgtype";
            __ctrl.HeaderText = "Compose";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 13693, 6132, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two tab panels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control75() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                    ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 19825, 38, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Opens the filter table and the first cell of the Grade row. Each filter row follows the
        /// pattern caption label, read-only text box, then search button, with literals supplying
        /// the cell boundaries.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control77() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                            <table>
                                                <tr>
                                                    <td>
                                                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 20004, 223, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Grade caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblGrade() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblGrade = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "lblGrade";
            __ctrl.Text = "Grade";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 20227, 65, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the cell for the Grade display box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control78() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 20292, 175, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Read-only display of the chosen grade. ASP.NET ignores the posted value of a read-only
        /// TextBox, so script changes to its text never reach the server; its text lasts only
        /// through view state or server code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllGrade() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGrade = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.CssClass = "input350";
            __ctrl.ID = "lGrade";
            __ctrl.ReadOnly = true;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 20467, 90, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the display cell and opens the cell for the Grade search button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control79() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 20557, 175, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Opens the Grade search popup. openSearch('HdnGrade','txtHFld','Grade') stores parntId +
        /// 'HdnGrade' in the element parntId + 'txtHFld', then opens
        /// ../GenericMultiSearch.aspx?CallFrom=Grade in a 785 x 285 window named Search at left 5,
        /// top 140. The window name is fixed, so a second search reuses the same window.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton2() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton2 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "ImageButton2";
            __ctrl.ImageUrl = "../Images/emp1.gif";
            // The first argument names the hidden field paired with this row, and the third picks
            // the lookup list through CallFrom.
            __ctrl.OnClientClick = "openSearch(\'HdnGrade\',\'txtHFld\',\'Grade\')";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 20732, 139, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the Grade row and opens the Branch row's caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control80() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 20871, 284, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Branch caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblBranch() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblBranch = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "lblBranch";
            __ctrl.Text = "Branch";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 21155, 67, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control81() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 21222, 175, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Read-only display of the chosen branch; as with lGrade, posted changes are ignored.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllBranch() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.lBranch = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.CssClass = "input350";
            __ctrl.ID = "lBranch";
            __ctrl.ReadOnly = true;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 21397, 91, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control82() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 21488, 175, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Branch search button. It stores parntId + 'HdnBranch' in txtHFld and opens the shared
        /// search window with CallFrom=Branch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton3() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton3 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "ImageButton3";
            __ctrl.ImageUrl = "../Images/emp1.gif";
            __ctrl.OnClientClick = "openSearch(\'HdnBranch\',\'txtHFld\',\'Branch\')";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 21663, 141, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the Branch row and opens the Department row's caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control83() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 21804, 284, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Department caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblDepartment() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblDepartment = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "lblDepartment";
            __ctrl.Text = "Department";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 22088, 75, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control84() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 22163, 175, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Read-only display of the chosen department; it is filled only by server code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllDept() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDept = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.CssClass = "input350";
            __ctrl.ID = "lDept";
            __ctrl.ReadOnly = true;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 22338, 89, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control85() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 22427, 175, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Department search button. The hidden field is HdnDept while the lookup name is
        /// Department, so the two arguments are not the same word.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton4() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton4 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "ImageButton4";
            __ctrl.ImageUrl = "../Images/emp1.gif";
            // The resulting URL is ../GenericMultiSearch.aspx?CallFrom=Department, and txtHFld
            // receives parntId + 'HdnDept'.
            __ctrl.OnClientClick = "openSearch(\'HdnDept\',\'txtHFld\',\'Department\')";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 22602, 143, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the Department row and opens the Division row's caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control86() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 22745, 284, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Division caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblDivision() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblDivision = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "lblDivision";
            __ctrl.Text = "Division";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 23029, 71, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control87() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 23100, 175, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Read-only display of the chosen division.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllDivision() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDivision = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.CssClass = "input350";
            __ctrl.ID = "lDivision";
            __ctrl.ReadOnly = true;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 23275, 93, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control88() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 23368, 175, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Division search button. It targets HdnDivision and opens the search with
        /// CallFrom=Division.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton5() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton5 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "ImageButton5";
            __ctrl.ImageUrl = "../Images/emp1.gif";
            __ctrl.OnClientClick = "openSearch(\'HdnDivision\',\'txtHFld\',\'Division\')";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 23543, 145, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the Division row and opens the Unit row's caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control89() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 23688, 284, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Unit caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblUnit() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblUnit = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "lblUnit";
            __ctrl.Text = "Unit";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 23972, 63, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control90() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 24035, 175, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Read-only display of the chosen unit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllUnit() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.lUnit = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.CssClass = "input350";
            __ctrl.ID = "lUnit";
            __ctrl.ReadOnly = true;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 24210, 89, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control91() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 24299, 175, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Unit search button. It targets HdnUnit and opens the search with CallFrom=Unit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton6() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton6 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "ImageButton6";
            __ctrl.ImageUrl = "../Images/emp1.gif";
            __ctrl.OnClientClick = "openSearch(\'HdnUnit\',\'txtHFld\',\'Unit\')";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 24474, 137, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the Unit row and opens the Category row's caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control92() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 24611, 284, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Category caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblCategory() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblCategory = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "lblCategory";
            __ctrl.Text = "Category";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 24895, 71, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control93() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 24966, 175, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Read-only display of the chosen category.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllCategory() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.lCategory = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.CssClass = "input350";
            __ctrl.ID = "lCategory";
            __ctrl.ReadOnly = true;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 25141, 93, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control94() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 25234, 175, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Category search button. It targets HdnCategory and opens the search with
        /// CallFrom=Category.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton7() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton7 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "ImageButton7";
            __ctrl.ImageUrl = "../Images/emp1.gif";
            __ctrl.OnClientClick = "openSearch(\'HdnCategory\',\'txtHFld\',\'Category\')";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 25409, 145, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the Category row and opens the Group row's caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control95() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 25554, 284, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Group caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblGroup() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblGroup = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "lblGroup";
            __ctrl.Text = "Group";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 25838, 65, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control96() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 25903, 175, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Read-only display of the chosen group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllGroup() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGroup = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.CssClass = "input350";
            __ctrl.ID = "lGroup";
            __ctrl.ReadOnly = true;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 26078, 90, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control97() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 26168, 175, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Group search button. It targets HdnGroup and opens the search with CallFrom=Group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton8() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton8 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "ImageButton8";
            __ctrl.ImageUrl = "../Images/emp1.gif";
            __ctrl.OnClientClick = "openSearch(\'HdnGroup\',\'txtHFld\',\'Group\')";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 26343, 139, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the Group row and opens the Status row: a plain 'Status' caption cell and a
        /// two-column cell for rdoEmp, so this row has no search button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control98() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td class=""tdwidth cStatusHeight"">Status
                                                    </td>
                                                    <td colspan=""2"">
                                                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 26482, 449, true });
            return __ctrl;
        }
        
        /// <summary>
        /// 'All' posts an empty string, so choosing All gives SelectedValue "" rather than a
        /// numeric code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control100() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Text = "All";
            __ctrl.Value = "";
            return __ctrl;
        }
        
        /// <summary>
        /// 'Current' posts "1".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control101() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Text = "Current";
            __ctrl.Value = "1";
            return __ctrl;
        }
        
        /// <summary>
        /// 'Left' posts "2".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control102() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Text = "Left";
            __ctrl.Value = "2";
            return __ctrl;
        }
        
        /// <summary>
        /// 'Web Active' posts "3".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control103() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Text = "Web Active";
            __ctrl.Value = "3";
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the status choices in order: All (""), Current ("1"), Left ("2"), Web Active ("3").
        /// None is preselected, so no button is checked on first load, and SelectedValue then reads
        /// "" exactly as it does for All.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control99(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control100();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control101();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.ListItem __ctrl3;
            __ctrl3 = this.__BuildControl__control102();
            __ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.ListItem __ctrl4;
            __ctrl4 = this.__BuildControl__control103();
            __ctrl.Add(__ctrl4);
        }
        
        /// <summary>
        /// Employee status filter, laid out horizontally with no cell padding or spacing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrdoEmp() {
            System.Web.UI.WebControls.RadioButtonList __ctrl;
            __ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rdoEmp = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "rdoEmp";
            __ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            __ctrl.CellPadding = 0;
            __ctrl.CellSpacing = 0;
            // AutoPostBack posts back on every change of choice. Inside UpdatePanel1 that postback
            // is asynchronous.
            __ctrl.AutoPostBack = true;
            this.__BuildControl__control99(__ctrl.Items);
            // rdoEmp_SelectedIndexChanged runs only when the posted choice differs from the
            // previous one.
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.rdoEmp_SelectedIndexChanged);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 26931, 782, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the Status row and opens the Employee row's caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control104() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 27713, 284, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Employee caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel14() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label14 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "Label14";
            __ctrl.Text = "Employee";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 27997, 67, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the cell for the employee display box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control105() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 28064, 175, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Read-only display of the chosen employees; posted changes are ignored, as with the other
        /// read-only boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllEmp() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.lEmp = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.CssClass = "input350";
            __ctrl.ID = "lEmp";
            __ctrl.ReadOnly = true;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 28239, 88, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the display cell and opens the cell for the employee search button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control106() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 28327, 175, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Employee search button. Unlike the other rows, it calls openEmployeeSearch, which also
        /// passes the current filter state to the popup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton9() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton9 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "ImageButton9";
            __ctrl.ImageUrl = "../Images/emp1.gif";
            // openEmployeeSearch stores parntId + 'HdnEmp' in txtHFld and opens
            // GenericMultiSearch.aspx with CallFrom=Employee, mStatus taken from hdnEmpStatus and
            // FilterCond taken from hdnFilterCond. With both hidden fields empty, the URL ends
            // '?CallFrom=Employee&mStatus=&FilterCond='.
            __ctrl.OnClientClick = "openEmployeeSearch(\'HdnEmp\',\'txtHFld\',\'Employee\',\'hdnFilterCond\')";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 28502, 164, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the Employee row and opens a three-column row holding a fieldset for the employee
        /// creation date range, up to the From Date input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control107() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td colspan=""3"" style=""padding-left: 0"">
                                                        <fieldset>
                                                            <legend>Employee Created On</legend>
                                                            <table>
                                                                <tr>
                                                                    <td>From Date
                                                                    </td>
                                                                    <td>
                                                                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 28666, 873, true });
            return __ctrl;
        }
        
        /// <summary>
        /// From-date box. ValidateInput reads it through the full client ID ending
        /// TabContainer1_pnlGeneralfilter_txtFromDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtFromDate() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtFromDate = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "txtFromDate";
            // Nine characters fit the dd-MMM-yy format exactly: '05-Mar-21' is 2 + 1 + 3 + 1 + 2 =
            // 9 characters.
            __ctrl.MaxLength = 9;
            __ctrl.CssClass = "input85";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 29539, 92, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace between the From-date box and its calendar extender.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control108() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 29631, 74, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Calendar popup for txtFromDate. TargetControlID refers to the box by its server ID, so
        /// it must match txtFromDate's ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.CalendarExtender __BuildControltxtFromDate_CalendarExtender() {
            AjaxControlToolkit.CalendarExtender __ctrl;
            __ctrl = new AjaxControlToolkit.CalendarExtender();
            this.txtFromDate_CalendarExtender = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "txtFromDate_CalendarExtender";
            __ctrl.Enabled = true;
            // A picked date is written as dd-MMM-yy, the same format the script's date messages
            // ask for and the 9-character limit allows.
            __ctrl.Format = "dd-MMM-yy";
            // PopupButtonID names the plain input with id imagebtn2 written in
            // __BuildControl__control109, so the two IDs must stay the same.
            __ctrl.PopupButtonID = "imagebtn2";
            __ctrl.TargetControlID = "txtFromDate";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 29705, 335, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Writes the From-date calendar image input, then closes the cell and opens the To Date
        /// caption and input cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control109() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                        <input id=""imagebtn2"" src=""../Images/dates.gif"" style=""border: 0; height: 15px; width: 18px""
                                                                            type=""image"" />
                                                                    </td>
                                                                    <td>To Date
                                                                    </td>
                                                                    <td>
                                                                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 30040, 638, true });
            return __ctrl;
        }
        
        /// <summary>
        /// To-date box, with the same 9-character limit and class as txtFromDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtToDate() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtToDate = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "txtToDate";
            __ctrl.MaxLength = 9;
            __ctrl.CssClass = "input85";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 30678, 90, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace between the To-date box and its calendar extender.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control110() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 30768, 74, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Calendar popup for txtToDate, using the same dd-MMM-yy format.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.CalendarExtender __BuildControltxtToDate_CalendarExtender() {
            AjaxControlToolkit.CalendarExtender __ctrl;
            __ctrl = new AjaxControlToolkit.CalendarExtender();
            this.txtToDate_CalendarExtender = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "txtToDate_CalendarExtender";
            __ctrl.Enabled = true;
            __ctrl.Format = "dd-MMM-yy";
            // Names the plain input with id image1 written in __BuildControl__control111; that ID
            // must match it.
            __ctrl.PopupButtonID = "image1";
            __ctrl.TargetControlID = "txtToDate";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 30842, 328, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Writes the To-date calendar image, closes the date table, fieldset, cell and row, and
        /// opens a four-column cell for UpdatePanel3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control111() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                        <input id=""image1"" src=""../Images/dates.gif"" style=""border: 0; height: 15px; width: 18px""
                                                                            type=""image"" />
                                                                    </td>
                                                                </tr>
                                                            </table>
                                                        </fieldset>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td colspan=""4"">
                                                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 31170, 837, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace at the start of UpdatePanel3's template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control113() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 32136, 66, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the ExtraGroupFilter user control. InitializeAsUserControl must run before the
        /// control is added to the tree: it ties the control to this page and builds the control's
        /// own children, which the constructor alone does not do.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrols_extragroupfilter_ascx __BuildControlExtraGroupFilter1() {
            usercontrols_extragroupfilter_ascx __ctrl;
            __ctrl = new usercontrols_extragroupfilter_ascx();
            this.ExtraGroupFilter1 = __ctrl;
            // Called before ID is set; no skin or trace call is made for this control.
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "ExtraGroupFilter1";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control114() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 32264, 62, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Template for UpdatePanel3: whitespace, the user control, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control112(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control113();
            __parser.AddParsedSubObject(__ctrl1);
            usercontrols_extragroupfilter_ascx __ctrl2;
            __ctrl2 = this.__BuildControlExtraGroupFilter1();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control114();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Update panel around ExtraGroupFilter1, nested in UpdatePanel1. With default settings it
        /// is redrawn on every asynchronous postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel3() {
            System.Web.UI.UpdatePanel __ctrl;
            __ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel3 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control112));
            __ctrl.ID = "UpdatePanel3";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 32007, 413, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the last cell and row and the filter table opened in __BuildControl__control77.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control115() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                            </table>
                                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 32420, 210, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Template for the Filter Condition tab. It appends the filter table's pieces strictly in
        /// markup order, alternating literals and controls. Because the literals carry the row and
        /// cell tags, a new control must go between the right pair of literals to land in the
        /// intended cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control76(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control77();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblGrade();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control78();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.TextBox __ctrl4;
            __ctrl4 = this.__BuildControllGrade();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control79();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.ImageButton __ctrl6;
            __ctrl6 = this.__BuildControlImageButton2();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control80();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.Label __ctrl8;
            __ctrl8 = this.__BuildControllblBranch();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control81();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.TextBox __ctrl10;
            __ctrl10 = this.__BuildControllBranch();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control82();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.WebControls.ImageButton __ctrl12;
            __ctrl12 = this.__BuildControlImageButton3();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control83();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.WebControls.Label __ctrl14;
            __ctrl14 = this.__BuildControllblDepartment();
            __parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control84();
            __parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.WebControls.TextBox __ctrl16;
            __ctrl16 = this.__BuildControllDept();
            __parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control85();
            __parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.WebControls.ImageButton __ctrl18;
            __ctrl18 = this.__BuildControlImageButton4();
            __parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control86();
            __parser.AddParsedSubObject(__ctrl19);
            System.Web.UI.WebControls.Label __ctrl20;
            __ctrl20 = this.__BuildControllblDivision();
            __parser.AddParsedSubObject(__ctrl20);
            System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control87();
            __parser.AddParsedSubObject(__ctrl21);
            System.Web.UI.WebControls.TextBox __ctrl22;
            __ctrl22 = this.__BuildControllDivision();
            __parser.AddParsedSubObject(__ctrl22);
            System.Web.UI.LiteralControl __ctrl23;
            __ctrl23 = this.__BuildControl__control88();
            __parser.AddParsedSubObject(__ctrl23);
            System.Web.UI.WebControls.ImageButton __ctrl24;
            __ctrl24 = this.__BuildControlImageButton5();
            __parser.AddParsedSubObject(__ctrl24);
            System.Web.UI.LiteralControl __ctrl25;
            __ctrl25 = this.__BuildControl__control89();
            __parser.AddParsedSubObject(__ctrl25);
            System.Web.UI.WebControls.Label __ctrl26;
            __ctrl26 = this.__BuildControllblUnit();
            __parser.AddParsedSubObject(__ctrl26);
            System.Web.UI.LiteralControl __ctrl27;
            __ctrl27 = this.__BuildControl__control90();
            __parser.AddParsedSubObject(__ctrl27);
            System.Web.UI.WebControls.TextBox __ctrl28;
            __ctrl28 = this.__BuildControllUnit();
            __parser.AddParsedSubObject(__ctrl28);
            System.Web.UI.LiteralControl __ctrl29;
            __ctrl29 = this.__BuildControl__control91();
            __parser.AddParsedSubObject(__ctrl29);
            System.Web.UI.WebControls.ImageButton __ctrl30;
            __ctrl30 = this.__BuildControlImageButton6();
            __parser.AddParsedSubObject(__ctrl30);
            System.Web.UI.LiteralControl __ctrl31;
            __ctrl31 = this.__BuildControl__control92();
            __parser.AddParsedSubObject(__ctrl31);
            System.Web.UI.WebControls.Label __ctrl32;
            __ctrl32 = this.__BuildControllblCategory();
            __parser.AddParsedSubObject(__ctrl32);
            System.Web.UI.LiteralControl __ctrl33;
            __ctrl33 = this.__BuildControl__control93();
            __parser.AddParsedSubObject(__ctrl33);
            System.Web.UI.WebControls.TextBox __ctrl34;
            __ctrl34 = this.__BuildControllCategory();
            __parser.AddParsedSubObject(__ctrl34);
            System.Web.UI.LiteralControl __ctrl35;
            __ctrl35 = this.__BuildControl__control94();
            __parser.AddParsedSubObject(__ctrl35);
            System.Web.UI.WebControls.ImageButton __ctrl36;
            __ctrl36 = this.__BuildControlImageButton7();
            __parser.AddParsedSubObject(__ctrl36);
            System.Web.UI.LiteralControl __ctrl37;
            __ctrl37 = this.__BuildControl__control95();
            __parser.AddParsedSubObject(__ctrl37);
            System.Web.UI.WebControls.Label __ctrl38;
            __ctrl38 = this.__BuildControllblGroup();
            __parser.AddParsedSubObject(__ctrl38);
            System.Web.UI.LiteralControl __ctrl39;
            __ctrl39 = this.__BuildControl__control96();
            __parser.AddParsedSubObject(__ctrl39);
            System.Web.UI.WebControls.TextBox __ctrl40;
            __ctrl40 = this.__BuildControllGroup();
            __parser.AddParsedSubObject(__ctrl40);
            System.Web.UI.LiteralControl __ctrl41;
            __ctrl41 = this.__BuildControl__control97();
            __parser.AddParsedSubObject(__ctrl41);
            System.Web.UI.WebControls.ImageButton __ctrl42;
            __ctrl42 = this.__BuildControlImageButton8();
            __parser.AddParsedSubObject(__ctrl42);
            System.Web.UI.LiteralControl __ctrl43;
            __ctrl43 = this.__BuildControl__control98();
            __parser.AddParsedSubObject(__ctrl43);
            System.Web.UI.WebControls.RadioButtonList __ctrl44;
            __ctrl44 = this.__BuildControlrdoEmp();
            __parser.AddParsedSubObject(__ctrl44);
            System.Web.UI.LiteralControl __ctrl45;
            __ctrl45 = this.__BuildControl__control104();
            __parser.AddParsedSubObject(__ctrl45);
            System.Web.UI.WebControls.Label __ctrl46;
            __ctrl46 = this.__BuildControlLabel14();
            __parser.AddParsedSubObject(__ctrl46);
            System.Web.UI.LiteralControl __ctrl47;
            __ctrl47 = this.__BuildControl__control105();
            __parser.AddParsedSubObject(__ctrl47);
            System.Web.UI.WebControls.TextBox __ctrl48;
            __ctrl48 = this.__BuildControllEmp();
            __parser.AddParsedSubObject(__ctrl48);
            System.Web.UI.LiteralControl __ctrl49;
            __ctrl49 = this.__BuildControl__control106();
            __parser.AddParsedSubObject(__ctrl49);
            System.Web.UI.WebControls.ImageButton __ctrl50;
            __ctrl50 = this.__BuildControlImageButton9();
            __parser.AddParsedSubObject(__ctrl50);
            System.Web.UI.LiteralControl __ctrl51;
            __ctrl51 = this.__BuildControl__control107();
            __parser.AddParsedSubObject(__ctrl51);
            System.Web.UI.WebControls.TextBox __ctrl52;
            __ctrl52 = this.__BuildControltxtFromDate();
            __parser.AddParsedSubObject(__ctrl52);
            System.Web.UI.LiteralControl __ctrl53;
            __ctrl53 = this.__BuildControl__control108();
            __parser.AddParsedSubObject(__ctrl53);
            AjaxControlToolkit.CalendarExtender __ctrl54;
            __ctrl54 = this.__BuildControltxtFromDate_CalendarExtender();
            __parser.AddParsedSubObject(__ctrl54);
            System.Web.UI.LiteralControl __ctrl55;
            __ctrl55 = this.__BuildControl__control109();
            __parser.AddParsedSubObject(__ctrl55);
            System.Web.UI.WebControls.TextBox __ctrl56;
            __ctrl56 = this.__BuildControltxtToDate();
            __parser.AddParsedSubObject(__ctrl56);
            System.Web.UI.LiteralControl __ctrl57;
            __ctrl57 = this.__BuildControl__control110();
            __parser.AddParsedSubObject(__ctrl57);
            AjaxControlToolkit.CalendarExtender __ctrl58;
            __ctrl58 = this.__BuildControltxtToDate_CalendarExtender();
            __parser.AddParsedSubObject(__ctrl58);
            System.Web.UI.LiteralControl __ctrl59;
            __ctrl59 = this.__BuildControl__control111();
            __parser.AddParsedSubObject(__ctrl59);
            System.Web.UI.UpdatePanel __ctrl60;
            __ctrl60 = this.__BuildControlUpdatePanel3();
            __parser.AddParsedSubObject(__ctrl60);
            System.Web.UI.LiteralControl __ctrl61;
            __ctrl61 = this.__BuildControl__control115();
            __parser.AddParsedSubObject(__ctrl61);
        }
        
        /// <summary>
        /// Filter Condition tab. Its ID is part of the client IDs that txtFromDate and txtToDate
        /// receive, ending TabContainer1_pnlGeneralfilter_txtFromDate and
        /// TabContainer1_pnlGeneralfilter_txtToDate, which the inline script reads directly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel __BuildControlpnlGeneralfilter() {
            AjaxControlToolkit.TabPanel __ctrl;
            __ctrl = new AjaxControlToolkit.TabPanel();
            this.pnlGeneralfilter = __ctrl;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            // The tab builds its content from __BuildControl__control76 when it instantiates the
            // template, so the filter fields are assigned only then.
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control76));
            __ctrl.ID = "pnlGeneralfilter";
            __ctrl.HeaderText = " Filter Condition";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 19863, 12838, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace after the last tab panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control116() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 32701, 34, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Full-width tab container holding Compose and Filter Condition. It prefixes the client
        /// IDs of controls inside a tab with its own ID and the tab's ID, as the script's
        /// written-out IDs show.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabContainer __BuildControlTabContainer1() {
            AjaxControlToolkit.TabContainer __ctrl;
            __ctrl = new AjaxControlToolkit.TabContainer();
            this.TabContainer1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "TabContainer1";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            // Index 0 makes Compose the tab shown on first load.
            __ctrl.ActiveTabIndex = 0;
            __ctrl.Attributes["Style"] = "margin-top: 15px;";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control24();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            AjaxControlToolkit.TabPanel __ctrl2;
            __ctrl2 = this.__BuildControlpnlMsgtype();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control75();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            AjaxControlToolkit.TabPanel __ctrl4;
            __ctrl4 = this.__BuildControlpnlGeneralfilter();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control116();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl5);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 13508, 19246, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Writes a note about macro replacement and opens the cell that holds btnSend and
        /// btnCancle; __BuildControl__control120 closes that cell and table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control117() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                <table border=""0"" cellpadding=""0"" cellspacing=""0"" style=""margin-top: 15px;"">
                                    <tr>
                                        <td></td>
                                        <td>
                                            <b>Note *</b> Macro will be replaced by List Value based on macro used.
                                        </td>
                                    </tr>
                                    <tr class=""tdAlignTop"">
                                        <td></td>
                                        <td>
                                            ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 32754, 660, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control118() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 33601, 46, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Send button. It gets no Text here, yet ValidateInput branches on its rendered value,
        /// 'Send Email' or 'Send SMS', so whatever sets the caption decides which checks run. No
        /// server Click handler is attached in this class; the dialog's tbnSave is the control
        /// wired to buttonSave_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSend() {
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            this.btnSend = __ctrl;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "btnSend";
            // Returning ValidateInput's result lets a false result cancel the click; a true result
            // lets it proceed after the dialog has been opened.
            __ctrl.OnClientClick = "return ValidateInput()";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 33647, 81, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control119() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 33728, 46, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Reset button. A click posts back and runs btnCancle_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnCancle() {
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            this.btnCancle = __ctrl;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.Text = "Reset";
            __ctrl.ID = "btnCancle";
            // The type attribute is written into the rendered tag as given, next to the attributes
            // the Button renders itself.
            __ctrl.Attributes["type"] = "Reset";
            __ctrl.Click += new System.EventHandler(this.btnCancle_Click);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 33774, 145, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the button cell and the note table; the hidden fields follow outside that table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control120() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                </table>
                                ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 33919, 166, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Hidden field that openSearch and openEmployeeSearch fill with the client ID of the
        /// hidden field the current search targets, such as parntId + 'HdnGrade'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControltxtHFld() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.txtHFld = __ctrl;
            __ctrl.ID = "txtHFld";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 34085, 47, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control121() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 34132, 34, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Value sent as FilterCond in the employee search URL. Nothing in this class writes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnFilterCond() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnFilterCond = __ctrl;
            __ctrl.ID = "hdnFilterCond";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 34166, 53, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control122() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 34219, 34, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Carries the Grade selection to the server. ValueChanged is raised on a postback whose
        /// posted value differs from the value kept in view state, which runs
        /// HdnGrade_ValueChanged; an unchanged value raises nothing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnGrade() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGrade = __ctrl;
            __ctrl.ID = "HdnGrade";
            __ctrl.ValueChanged += new System.EventHandler(this.HdnGrade_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 34253, 87, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control123() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 34340, 34, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Branch counterpart of HdnGrade, handled by HdnBranch_ValueChanged under the same
        /// changed-value rule.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnBranch() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnBranch = __ctrl;
            __ctrl.ID = "HdnBranch";
            __ctrl.ValueChanged += new System.EventHandler(this.HdnBranch_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 34374, 89, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control124() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 34463, 34, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Department counterpart, handled by HdnDept_ValueChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnDept() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnDept = __ctrl;
            __ctrl.ID = "HdnDept";
            __ctrl.ValueChanged += new System.EventHandler(this.HdnDept_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 34497, 85, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control125() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 34582, 34, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Division counterpart, handled by HdnDivision_ValueChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnDivision() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnDivision = __ctrl;
            __ctrl.ID = "HdnDivision";
            __ctrl.ValueChanged += new System.EventHandler(this.HdnDivision_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 34616, 93, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control126() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 34709, 34, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Unit counterpart, handled by HdnUnit_ValueChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnUnit() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnUnit = __ctrl;
            __ctrl.ID = "HdnUnit";
            __ctrl.ValueChanged += new System.EventHandler(this.HdnUnit_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 34743, 85, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control127() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 34828, 34, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Category counterpart, handled by HdnCategory_ValueChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnCategory() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnCategory = __ctrl;
            __ctrl.ID = "HdnCategory";
            __ctrl.ValueChanged += new System.EventHandler(this.HdnCategory_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 34862, 93, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control128() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 34955, 34, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Group counterpart, handled by HdnGroup_ValueChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnGroup() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGroup = __ctrl;
            __ctrl.ID = "HdnGroup";
            __ctrl.ValueChanged += new System.EventHandler(this.HdnGroup_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 34989, 87, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control129() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 35076, 34, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Employee counterpart, targeted by openEmployeeSearch and handled by HdnEmp_ValueChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnEmp() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnEmp = __ctrl;
            __ctrl.ID = "HdnEmp";
            __ctrl.ValueChanged += new System.EventHandler(this.HdnEmp_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 35110, 83, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control130() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 35193, 34, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Hidden field with no handler and no initial value; nothing in this class reads or writes
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnCall() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCall = __ctrl;
            __ctrl.ID = "hdnCall";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 35227, 47, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control131() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 35274, 34, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Employee-status value passed as mStatus in openEmployeeSearch's URL. It starts empty, so
        /// the parameter is blank until something sets it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnEmpStatus() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnEmpStatus = __ctrl;
            __ctrl.ID = "hdnEmpStatus";
            __ctrl.Value = "";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 35308, 61, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control132() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 35369, 30, true });
            return __ctrl;
        }
        
        /// <summary>
        /// The single View of Multiview1. It holds the whole editing surface: the message-type row,
        /// the tab container, the note with the send and reset buttons, and the hidden fields used
        /// by the search popups.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View __BuildControlView1() {
            System.Web.UI.WebControls.View __ctrl;
            __ctrl = new System.Web.UI.WebControls.View();
            this.View1 = __ctrl;
            __ctrl.ID = "View1";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control16();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControl__control17();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control18();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.DropDownList __ctrl4;
            __ctrl4 = this.__BuildControlddlMsgType();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control22();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control23();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl6);
            AjaxControlToolkit.TabContainer __ctrl7;
            __ctrl7 = this.__BuildControlTabContainer1();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl7);
            System.Web.UI.LiteralControl __ctrl8;
            __ctrl8 = this.__BuildControl__control117();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control118();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.Button __ctrl10;
            __ctrl10 = this.__BuildControlbtnSend();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control119();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl11);
            System.Web.UI.WebControls.Button __ctrl12;
            __ctrl12 = this.__BuildControlbtnCancle();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control120();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl13);
            System.Web.UI.WebControls.HiddenField __ctrl14;
            __ctrl14 = this.__BuildControltxtHFld();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control121();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl15);
            System.Web.UI.WebControls.HiddenField __ctrl16;
            __ctrl16 = this.__BuildControlhdnFilterCond();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl16);
            System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control122();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl17);
            System.Web.UI.WebControls.HiddenField __ctrl18;
            __ctrl18 = this.__BuildControlHdnGrade();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl18);
            System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control123();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl19);
            System.Web.UI.WebControls.HiddenField __ctrl20;
            __ctrl20 = this.__BuildControlHdnBranch();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl20);
            System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control124();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl21);
            System.Web.UI.WebControls.HiddenField __ctrl22;
            __ctrl22 = this.__BuildControlHdnDept();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl22);
            System.Web.UI.LiteralControl __ctrl23;
            __ctrl23 = this.__BuildControl__control125();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl23);
            System.Web.UI.WebControls.HiddenField __ctrl24;
            __ctrl24 = this.__BuildControlHdnDivision();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl24);
            System.Web.UI.LiteralControl __ctrl25;
            __ctrl25 = this.__BuildControl__control126();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl25);
            System.Web.UI.WebControls.HiddenField __ctrl26;
            __ctrl26 = this.__BuildControlHdnUnit();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl26);
            System.Web.UI.LiteralControl __ctrl27;
            __ctrl27 = this.__BuildControl__control127();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl27);
            System.Web.UI.WebControls.HiddenField __ctrl28;
            __ctrl28 = this.__BuildControlHdnCategory();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl28);
            System.Web.UI.LiteralControl __ctrl29;
            __ctrl29 = this.__BuildControl__control128();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl29);
            System.Web.UI.WebControls.HiddenField __ctrl30;
            __ctrl30 = this.__BuildControlHdnGroup();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl30);
            System.Web.UI.LiteralControl __ctrl31;
            __ctrl31 = this.__BuildControl__control129();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl31);
            System.Web.UI.WebControls.HiddenField __ctrl32;
            __ctrl32 = this.__BuildControlHdnEmp();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl32);
            System.Web.UI.LiteralControl __ctrl33;
            __ctrl33 = this.__BuildControl__control130();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl33);
            System.Web.UI.WebControls.HiddenField __ctrl34;
            __ctrl34 = this.__BuildControlhdnCall();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl34);
            System.Web.UI.LiteralControl __ctrl35;
            __ctrl35 = this.__BuildControl__control131();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl35);
            System.Web.UI.WebControls.HiddenField __ctrl36;
            __ctrl36 = this.__BuildControlhdnEmpStatus();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl36);
            System.Web.UI.LiteralControl __ctrl37;
            __ctrl37 = this.__BuildControl__control132();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl37);
            // The trace record for View1 is sent only after all of its children have been
            // appended.
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 11423, 23987, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace after View1; like the literal before it, MultiView drops it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control133() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 35410, 26, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Wraps View1. A MultiView renders only the View at ActiveViewIndex, which defaults to -1,
        /// so nothing inside View1 appears unless ActiveViewIndex is set to 0 or SetActiveView is
        /// called.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MultiView __BuildControlMultiview1() {
            System.Web.UI.WebControls.MultiView __ctrl;
            __ctrl = new System.Web.UI.WebControls.MultiView();
            this.Multiview1 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "Multiview1";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control15();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.View __ctrl2;
            __ctrl2 = this.__BuildControlView1();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control133();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 11347, 24105, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the outer layout table opened in __BuildControl__control11.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control134() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
            </table>
        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 35452, 82, true });
            return __ctrl;
        }
        
        /// <summary>
        /// UpdatePanel1's template: the layout table with the heading, the two message labels and
        /// Multiview1, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control11();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblHeader();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control12();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControllblMsg();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control13();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControllblErrMsg();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control14();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.MultiView __ctrl8;
            __ctrl8 = this.__BuildControlMultiview1();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control134();
            __parser.AddParsedSubObject(__ctrl9);
        }
        
        /// <summary>
        /// Outer update panel around nearly all of the page's content. Postbacks from controls
        /// inside it, such as ddlMsgType, rdoEmp and the add-macro buttons, run asynchronously and
        /// redraw only the update panels instead of the whole page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel __ctrl;
            __ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = __ctrl;
            __ctrl.TemplateControl = this;
            // The panel builds its content from __BuildControl__control10 when it instantiates the
            // template, so fields such as lblMsg and Multiview1 are assigned only then.
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control10));
            __ctrl.ID = "UpdatePanel1";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 10584, 24992, false });
            return __ctrl;
        }
        
        /// <summary>
        /// HTML comment placed before the confirmation dialog.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control135() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
    <!-- Button trigger modal -->
    ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 35576, 41, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Opens the confirmation dialog that ValidateInput shows with
        /// $('#exampleModalCenter').modal('show'). It sits outside UpdatePanel1, so asynchronous
        /// redraws of the panel neither replace nor reset it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control136() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
    <!-- Modal -->
    <div class=""modal fade"" id=""exampleModalCenter"" tabindex=""-1"" role=""dialog"" aria-labelledby=""exampleModalCenterTitle""
        aria-hidden=""true"">
        <div class=""modal-dialog modal-dialog-centered"" role=""document"">
            <div class=""modal-content"">
                <div class=""modal-header"">
                    <h5 class=""modal-title"" id=""exampleModalLongTitle"">Alert</h5>
                    <button type=""button"" class=""close"" data-dismiss=""modal"" aria-label=""Close"">
                        <span aria-hidden=""true"">&times;</span>
                    </button>
                </div>
                <div class=""modal-body"" style=""font-size: large;"">
                    Are you sure you want to send mail/sms ?
                </div>
                <div style=""text-align: left; padding: 10px 15px 16px 218px;"">
                    ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 35768, 888, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Caption text inside the Yes button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control137() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                        Yes");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 36822, 29, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Yes button of the confirmation dialog. It is a server-side HtmlButton wired to
        /// buttonSave_Click, so confirming the dialog is the step that reaches that handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlButton __BuildControltbnSave() {
            System.Web.UI.HtmlControls.HtmlButton __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlButton();
            this.tbnSave = __ctrl;
            __ctrl.TemplateControl = this;
            // type=button stops the browser from submitting the form on its own; the postback
            // comes from the click script that HtmlButton renders because ServerClick has a
            // handler.
            __ctrl.Attributes["type"] = "button";
            __ctrl.Attributes["style"] = "width: 70px; height: auto";
            __ctrl.Attributes["class"] = "btn btn-primary";
            __ctrl.ID = "tbnSave";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control137();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            // ServerClick is raised when a postback names this button as its event target.
            __ctrl.ServerClick += new System.EventHandler(this.buttonSave_Click);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 36656, 204, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Writes the No button and closes the dialog's markup. No only closes the dialog through
        /// data-dismiss and sends nothing to the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control138() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                    <button type=""button"" style=""width: 70px; height: auto"" class=""btn btn-danger"" data-dismiss=""modal"">
                        No</button>
                </div>
            </div>
        </div>
    </div>
    ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 36860, 237, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Line break between the dialog and the trailing scripts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control139() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
    ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 37199, 6, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Scripts loaded at the end of the body content. ValidateInput's .modal call runs only on
        /// a click, after these files have loaded with the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control140() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
    <script src=""../navbar_files/Wizard/js/jquery.bootstrap.js"" type=""text/javascript""></script>
    <script src=""../navbar_files/Wizard/js/material-bootstrap-wizard.js"" type=""text/javascript""></script>
    <script src=""../navbar_files/Wizard/js/jquery.validate.min.js"" type=""text/javascript""></script>
    <script src=""../navbar_files/Wizard/js/jquery.doubleScroll.js"" type=""text/javascript""></script>
");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 37303, 409, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the body placeholder in order: ScriptManager1, UpdatePanel1, the dialog with its
        /// Yes button, then the trailing scripts. ScriptManager1 stays ahead of UpdatePanel1
        /// because the update panels and toolkit controls look for it while they initialize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlBodyContent(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control8();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.ScriptManager __ctrl2;
            __ctrl2 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control9();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.UpdatePanel __ctrl4;
            __ctrl4 = this.__BuildControlUpdatePanel1();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control135();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control136();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.HtmlControls.HtmlButton __ctrl7;
            __ctrl7 = this.__BuildControltbnSave();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.LiteralControl __ctrl8;
            __ctrl8 = this.__BuildControl__control138();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control139();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.LiteralControl __ctrl10;
            __ctrl10 = this.__BuildControl__control140();
            __parser.AddParsedSubObject(__ctrl10);
        }
        
        /// <summary>
        /// Sets page-level options and registers the two content templates. Nothing is created here
        /// yet; the templates run when the master page builds its placeholders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(adm_emailcenter_aspx __ctrl) {
            // An empty Title leaves the page title to whatever else sets it.
            __ctrl.Title = "";
            // The master page path must be set no later than PreInit, and this call runs earlier,
            // during FrameworkInitialize.
            __ctrl.MasterPageFile = "~/MasterPg.master";
            // Makes the browser return to its scroll position after each postback.
            __ctrl.MaintainScrollPositionOnPostBack = true;
            // Encrypts view state on every response, not only when a control asks for encryption.
            __ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // Runs the culture hook before the content templates are registered, so an override
            // that sets the thread culture applies before any control text is produced.
            this.InitializeCulture();
            // The name must match a ContentPlaceHolder ID in MasterPg.master; ASP.NET rejects a
            // content template whose name the master does not define.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlBodyContent)));
            // The page's only direct children are two line-break literals, because a page with a
            // master page may hold only content templates and whitespace at its top level.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
        }
        
        /// <summary>
        /// Called by the framework before the page lifecycle starts. It builds the control tree and
        /// attaches the dependency list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Passing this same instance as the target is what lets the tree builder set page
            // options such as MasterPageFile on it.
            this.__BuildControlTree(this);
            // Reads the static list stored by the constructor, so it attaches the twelve files
            // named there to the current response.
            this.AddWrappedFileDependencies(ASP.adm_emailcenter_aspx.__fileDependencies);
            // Request validation is off for the page so the HTML produced by txtEmailBody can post
            // back. Without this, any markup in the email body would make ASP.NET reject the
            // postback.
            // this.ValidateRequestMode = Disabled: not in Mono's System.Web; <pages validateRequest="false"> in Web.config turns request validation off.
        }
        
        /// <summary>
        /// Returns a fixed integer for this page type; nothing here derives it at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1127318795;
        }
        
        /// <summary>
        /// Delegates directly to the base implementation, which calls FrameworkInitialize and runs
        /// the full page lifecycle for the request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
