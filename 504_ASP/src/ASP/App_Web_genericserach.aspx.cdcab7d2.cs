/*
 * Builds the server control tree for a search window and wires its controls to handlers that
 * GenericSerach, the class it extends, must provide. FrameworkInitialize calls __BuildControlTree,
 * which adds the document start, the head, the opening body markup and a form. The form holds a
 * ScriptManager, four UpdatePanels whose contents are built only when each panel instantiates its
 * template, an UpdateProgress, a message label, a data source and hidden fields. Every named
 * builder stores its control in the matching inherited field, so the search, sort, paging and
 * apply logic outside this class reaches the controls through those fields. Script in the head
 * copies the chosen value from txtStr into a field of the opener window's form, submits that form
 * and closes this window.
 */
#pragma warning disable 1591

namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    using System.Drawing;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    
    using System.Web.Profile;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Linq;
    using BrasaRo;
    using SynoDor;
    using SpineAttendance;
    using HRLeave;
    using BridaFen;
    using CyleZa;
    using RenlaFen;
    using SpineCommon;
    using SpineWorkFlow;
    
    /// <summary>
    /// The class that serves requests for the markup path set in the constructor. It adds only
    /// control construction and event wiring. Handlers it attaches, such as btnSearch_Click,
    /// cboFields_SelectedIndexChanged, GridView1_RowDataBound1 and Page_Changed, are not declared
    /// here, so they must come from GenericSerach or a class above it.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class genericserach_aspx : global::GenericSerach {
        
        /// <summary>
        /// Static flag, set by the first instance constructed once the dependency list exists.
        /// Later constructions in the same application domain see true and reuse the shared list
        /// instead of rebuilding it.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Shared, wrapped list of the markup file and its code file. It is filled once in the
        /// constructor and registered with each instance in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// Resolved once, when the class is first used. It stays null when the tracing helper type
        /// or its SetTraceData method cannot be found, and then every trace call in the builders
        /// does nothing.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public genericserach_aspx() {
            // Records which app-relative markup path this instance serves. Relative URLs built
            // below, such as the image paths that start with a tilde, resolve against it.
            this.AppRelativeVirtualPath = "~/GenericSerach.aspx";
            // Only the first construction builds the dependency array. Later instances skip
            // straight to the timeout setting, because the flag is static and outlives single
            // requests.
            if ((genericserach_aspx.__initialized == false)) {
                string[] fileDependencies = new string[] {
                        "~/GenericSerach.aspx",
                        "~/GenericSerach.aspx.vb"};
                // GetWrappedFileDependencies turns the two virtual paths into the object form that
                // AddWrappedFileDependencies accepts in FrameworkInitialize. The result is kept in
                // the static field for reuse.
                genericserach_aspx.__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                // The flag is set only after the list is stored, so an instance that sees true
                // also finds the list filled in.
                genericserach_aspx.__initialized = true;
            }
            // Sets the server script timeout for each request to this page.
            // HttpServerUtility.ScriptTimeout is measured in seconds, so the value lets very long
            // requests keep running before the server gives up on them.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Returning false stops the framework from binding methods such as Page_Load by their
        /// names. Handlers therefore have to be attached explicitly, as the builders below do for
        /// control events with +=.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            // Raw text for the doctype and the opening html element. A LiteralControl writes its
            // text unchanged, so this string opens the response body. The closing tags come from
            // the last literal, added at the end of __BuildControlTree.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.o" +
                    "rg/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/" +
                    "xhtml\">\r\n");
            // Reports the new control to the tracing hook. The argument array holds the control, a
            // null slot, two integers and a flag, and it is passed through unchanged. When the
            // hook is absent, this call costs one null check.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        107,
                        172,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up the helper type by its assembly-qualified name with throwOnError set to false,
        /// so a missing assembly yields null instead of an exception. Only then does it ask for the
        /// named public method.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helper = System.Type.GetType(@"Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            // If the type loads but has no public method by that name, GetMethod returns null.
            // SetTraceData treats that case exactly like a missing type.
            if ((helper != null)) {
                return helper.GetMethod(helperName);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Calls the cached helper with a null target, so the helper is invoked as a static method.
        /// Each builder passes a fresh five-element array.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            // This guard keeps tracing optional. Without the helper, building the control tree
            // goes ahead with no extra work.
            if ((genericserach_aspx.__PageInspector_SetTraceDataMethod != null)) {
                genericserach_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            // The page title text. The title builder below wraps it in an HtmlTitle as a parsed
            // child.
            @__ctrl = new System.Web.UI.LiteralControl("Search Data");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        313,
                        11,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control5();
            // Children are added through IParserAccessor.AddParsedSubObject, the same path the
            // markup parser uses. The title then renders the literal as its inner text.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        306,
                        26,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            // Meta element with http-equiv X-UA-Compatible. Its Content asks the browser for its
            // most recent document mode.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "X-UA-Compatible");
            @__ctrl.Content = "IE=edge,chrome=1";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        415,
                        64,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            // Page-Enter transition meta. Its Content asks for a blend transition of half a second
            // when the page is shown. Browsers that do not know this header ignore it.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "Page-Enter");
            @__ctrl.Content = "blendTrans(Duration=0.5)";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        485,
                        67,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            // The matching Page-Exit meta, with the same half-second blend when the user leaves
            // the page.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "Page-Exit");
            @__ctrl.Content = "blendTrans(Duration=0.5)";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        558,
                        66,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            // The version query string on the stylesheet URL changes its cache key. Raising the
            // number makes browsers fetch the stylesheet again instead of using a cached copy.
            @__ctrl.Href = "navbar_files/BaseTheme/BaseStyles.css?v=602";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        630,
                        76,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            // Second stylesheet link, for fonts. It has no version query, so browsers may keep
            // serving a cached copy after the file changes.
            @__ctrl.Href = "navbar_files/BaseTheme/font.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        712,
                        64,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal for the rest of the head. It holds three script references, the inline functions
        /// that hand the result back to the opener window, and the styles for pager buttons,
        /// buttons and the full-screen loading overlay that UpdateProgress1 shows. The inline
        /// script needs the jQuery file and its cookie plug-in, loaded just before it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control11() {
            // btnApply_onclick reads a hidden field in the opener form that holds the name of
            // another opener field, then evals a path to that field. If the first hidden field is
            // absent, the access throws, and the catch tries a second hidden field instead. The
            // function then writes txtStr's value there, adding "_$_" and drpEmpStatus's value
            // whenever hdnStatus is not "NO". With txtStr "E01" and status "2", the opener
            // receives "E01_$_2". Last, it submits the opener form and closes this window.
            // btnCancel_onclick does the same with an empty string.
            System.Web.UI.LiteralControl @__ctrl;
            // setHeightWidth resizes the window to 850 pixels wide and (rows in GridView1 + 5) ×
            // 32 pixels high, capped at 645. For example, 8 rows give 13 × 32 = 416, while 16 rows
            // give 21 × 32 = 672, so the cap of 645 is used. Any error, such as no element having
            // the id GridView1, is swallowed. It runs on window load and from txtSearch's
            // onchange.
            @__ctrl = new System.Web.UI.LiteralControl(@"

    <script src=""navbar_files/SpineLapp.js"" type=""text/javascript""></script>
    <script src=""navbar_files/jquery-1.4.2.js"" type=""text/javascript""></script>
    <!-- Added By Ravi 07-Feb-2019 (Tsk-Id 415) -->
    <script src=""navbar_files/external/jquery.cookie.js"" type=""text/javascript""></script>
    <script language=""javascript"" type=""text/javascript"">
        // <!CDATA[

        window.onload = setHeightWidth;

        function maxWindow() {
            //window.moveTo(0, 0);

            if (document.all) {
                top.window.resizeTo(760, 500);
            }
        }

        function btnApply_onclick() {
            //Commented And Changed  on 01-Aug-2024 For PMS TASK ID: 4964
            //var xx = eval(""opener.document.forms[0]."" + opener.document.forms[0].ctl00_BodyContentPlaceHolder_txtHFld.value)
            try {
                var xx = eval(""opener.document.forms[0]."" + opener.document.forms[0].ctl00_BodyContentPlaceHolder_txtHFld.value)
            }
            catch (excep) {
                xx = eval(""opener.document.forms[0]."" + opener.document.forms[0].ctl00_BodyContentPlaceHolder_Pay99MasterFilter1_txtHFld.value)
            }
            //End PMS TASK ID: 4964
            //xx.value = document.getElementById(""txtStr"").value
            //---- Commented and Changed By Ravi 24-Nov-2020 (Tsk-Id 245)  
            //xx.value = document.getElementById('txtStr').value
            var strSelectedValue = document.getElementById('txtStr').value;

            if ($('#hdnStatus').val() != ""NO"") {
                strSelectedValue = strSelectedValue.toString() + ""_$_"" + $('#drpEmpStatus').val();
            }

            xx.value = strSelectedValue;
            //Added By Ravi  07-Feb-2019 (Tsk-Id 416) 
            var callFrom = $('#hdnCallFrm').val();
            if (IsCallFrom(callFrom)) { $.cookie('cook_EmpSearch', $('#cboFields').val(), { expires: 365 }); }
            opener.document.forms[0].submit()
            window.close()

        }

        function btnCancel_onclick() {

             //Commented And Changed  on 01-Aug-2024 For PMS TASK ID: 4964
            //var xx = eval(""opener.document.forms[0]."" + opener.document.forms[0].ctl00_BodyContentPlaceHolder_txtHFld.value)
            try {
                var xx = eval(""opener.document.forms[0]."" + opener.document.forms[0].ctl00_BodyContentPlaceHolder_txtHFld.value)
            }
            catch (excep) {
                xx = eval(""opener.document.forms[0]."" + opener.document.forms[0].ctl00_BodyContentPlaceHolder_Pay99MasterFilter1_txtHFld.value)
            }
            //End PMS TASK ID: 4964
            xx.value = """"
            opener.document.forms[0].submit()
            window.close()
        }

        function setHeightWidth() {
            try {
                var sHeight = (document.getElementById('GridView1').rows.length + 5) * 32;

                if (sHeight > 645) { window.resizeTo(850, 645); }
                else { window.resizeTo(850, sHeight); }
            }
            catch (ex) { }
        }

        // Added by Anil on 29-Feb-2016
        $(document).ready(function () {

            // Add to maintain sort
            if ($('#hdnDo_post').val() == ""1"") {
                $('#hdnDo_post').val('0');
                $('#btnSearch').trigger('click');
            }

            $('body').keydown(function (e) {
                if (e.keyCode == 13) {
                    $('#btnApply0').trigger('click');
                }
            });
            //Added By Ravi  07-Feb-2019 (Tsk-Id 416) 
            var callFrom = $('#hdnCallFrm').val();
            if (IsCallFrom(callFrom)) {
                if ($.cookie(""cook_EmpSearch"") != null) {
                    var cookValue = $.cookie(""cook_EmpSearch"");
                    $(""#cboFields"").val(cookValue);
                    __doPostBack('cboFields', 0)
                }
            }
        });

        function IsCallFrom(Callfrom) {
            var arrCallFrom = ['Employee', 'SwipeRequestEmployee', 'SWIPE_HODEmployeeList', 'Timesheet_Employee',
                'OTRequestEmployee', 'AttendanceEmployee', 'TEEmployee', 'PMS_HODEmployeeList', 'AppraisalTargetEmployee',
                'HeadAppraisal', 'HRAppraisal', 'PMSScoreCardEmployee', 'PMSApprReportHOD', 'TrainingEmployee', 'AttenBasketEmployee',
                'EmpStatus', 'Employee_Users', 'HREmployeeList', 'QASEmployeeList', 'AllModules', 'EmployeeWithStatusFilter', 'EmployeeContactList'
                , 'LeaveEmployee', 'LeaveEnCashEmployee', 'ATTEN_APR', 'OTEntryRequestEmployee', 'RequestDeskEmp', 'BookingHODList', 'HODList','HODShortLeave'];
            if (jQuery.inArray(Callfrom, arrCallFrom) != -1) { return true }
            else { return false; }
        }

        // ]]>
    </script>

    <style type=""text/css"">
        .page_enabled, .page_disabled {
            margin: 2px;
            padding: 5px 12px;
            border: 1px solid;
        }

        .page_disabled {
            background: #dddddd !important;
            color: #5f5f5f;
            font-weight: bold;
        }

            .page_disabled:hover {
                color: #5f5f5f !important;
            }

        .btn-default {
            color: #333;
            background-color: #fff;
            border-color: #ccc;
        }

        .btn {
            display: inline-block;
            padding: 6px 12px;
            margin-bottom: 0;
            font-size: 14px;
            font-weight: 400;
            line-height: 1.42857143;
            text-align: center;
            border-radius: 4px;
        }

        .Cust-Pager table {
            width: max-content;
            border: none;
        }


            .Cust-Pager table tr td {
                padding: 0;
            }

                .Cust-Pager table tr td > span {
                    background: #cacacadd;
                    color: black;
                    padding: 2px 4px;
                    font-weight: bold;
                    width: 16px;
                    display: block;
                    text-align: center;
                }

                .Cust-Pager table tr td a {
                    display: block;
                    padding: 2px 4px;
                    width: 16px;
                    text-align: center;
                }

        table#GridView1 tbody tr td {
            vertical-align: top;
        }
        /*LOADER*/
        .loading, .custloading {
            position: fixed;
            z-index: 999;
            height: 4em;
            width: 4em;
            overflow: visible;
            margin: auto;
            top: 0;
            left: 0;
            bottom: 0;
            right: 0;
        }

            /* Transparent Overlay */
            .loading:before, .custloading:before {
                content: '';
                display: block;
                position: fixed;
                top: 0;
                left: 0;
                width: 100%;
                height: 100%;
                background-color: rgba(0,0,0,0.3);
            }

            /* :not(:required) hides these rules from IE9 and below */
            .loading:not(:required), .custloading:not(:required) {
                /* hide ""loading..."" text */
                font: 0/0 a;
                color: transparent;
                text-shadow: none;
                background-color: transparent;
                border: 0;
            }

                .loading:not(:required):after, .custloading:not(:required):after {
                    content: '';
                    display: block;
                    font-size: 10px;
                    width: 1em;
                    height: 1em;
                    margin-top: -0.5em;
                    -webkit-animation: spinner 1500ms infinite linear;
                    -moz-animation: spinner 1500ms infinite linear;
                    -ms-animation: spinner 1500ms infinite linear;
                    -o-animation: spinner 1500ms infinite linear;
                    animation: spinner 1500ms infinite linear;
                    border-radius: 0.5em;
                    -webkit-box-shadow: rgba(0, 0, 0, 0.75) 1.5em 0 0 0, rgba(0, 0, 0, 0.75) 1.1em 1.1em 0 0, rgba(0, 0, 0, 0.75) 0 1.5em 0 0, rgba(0, 0, 0, 0.75) -1.1em 1.1em 0 0, rgba(0, 0, 0, 0.5) -1.5em 0 0 0, rgba(0, 0, 0, 0.5) -1.1em -1.1em 0 0, rgba(0, 0, 0, 0.75) 0 -1.5em 0 0, rgba(0, 0, 0, 0.75) 1.1em -1.1em 0 0;
                    box-shadow: rgba(0, 0, 0, 0.75) 1.5em 0 0 0, rgba(0, 0, 0, 0.75) 1.1em 1.1em 0 0, rgba(0, 0, 0, 0.75) 0 1.5em 0 0, rgba(0, 0, 0, 0.75) -1.1em 1.1em 0 0, rgba(0, 0, 0, 0.75) -1.5em 0 0 0, rgba(0, 0, 0, 0.75) -1.1em -1.1em 0 0, rgba(0, 0, 0, 0.75) 0 -1.5em 0 0, rgba(0, 0, 0, 0.75) 1.1em -1.1em 0 0;
                }
        /* Animation */

        @-webkit-keyframes spinner {
            0% {
                -webkit-transform: rotate(0deg);
                -moz-transform: rotate(0deg);
                -ms-transform: rotate(0deg);
                -o-transform: rotate(0deg);
                transform: rotate(0deg);
            }

            100% {
                -webkit-transform: rotate(360deg);
                -moz-transform: rotate(360deg);
                -ms-transform: rotate(360deg);
                -o-transform: rotate(360deg);
                transform: rotate(360deg);
            }
        }

        @-moz-keyframes spinner {
            0% {
                -webkit-transform: rotate(0deg);
                -moz-transform: rotate(0deg);
                -ms-transform: rotate(0deg);
                -o-transform: rotate(0deg);
                transform: rotate(0deg);
            }

            100% {
                -webkit-transform: rotate(360deg);
                -moz-transform: rotate(360deg);
                -ms-transform: rotate(360deg);
                -o-transform: rotate(360deg);
                transform: rotate(360deg);
            }
        }

        @-o-keyframes spinner {
            0% {
                -webkit-transform: rotate(0deg);
                -moz-transform: rotate(0deg);
                -ms-transform: rotate(0deg);
                -o-transform: rotate(0deg);
                transform: rotate(0deg);
            }

            100% {
                -webkit-transform: rotate(360deg);
                -moz-transform: rotate(360deg);
                -ms-transform: rotate(360deg);
                -o-transform: rotate(360deg);
                transform: rotate(360deg);
            }
        }

        @keyframes spinner {
            0% {
                -webkit-transform: rotate(0deg);
                -moz-transform: rotate(0deg);
                -ms-transform: rotate(0deg);
                -o-transform: rotate(0deg);
                transform: rotate(0deg);
            }

            100% {
                -webkit-transform: rotate(360deg);
                -moz-transform: rotate(360deg);
                -ms-transform: rotate(360deg);
                -o-transform: rotate(360deg);
                transform: rotate(360deg);
            }
        }
    </style>
");
            // In the script above, document ready first checks hdnDo_post. When it holds "1", the
            // script sets it to "0" and clicks btnSearch, so the server can request one extra
            // search after a load, and the reset keeps it from repeating. Pressing Enter anywhere
            // in the body clicks btnApply0. For callers accepted by IsCallFrom, a saved
            // cook_EmpSearch cookie restores cboFields and posts back through __doPostBack, so the
            // server receives the restored selection.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        776,
                        11403,
                        true});
            // In the script above, IsCallFrom is true only when hdnCallFrm's value appears
            // exactly, with matching case, in its fixed list. Only then does Apply store
            // cboFields' value in the cook_EmpSearch cookie for 365 days, and only then does the
            // ready handler read it back. The script finds server controls by plain ids such as
            // txtStr, cboFields, drpEmpStatus, hdnStatus, hdnCallFrm, hdnDo_post, btnSearch and
            // GridView1. Renaming any of those IDs breaks it without an error on the server.
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The head control, built with the tag name "head". Children render in the order of
            // the AddParsedSubObject calls below: the title, three meta elements, two stylesheet
            // links, and then the script and style literal.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            __ctrl1 = this.__BuildControl__control4();
            System.Web.UI.HtmlControls.HtmlMeta __ctrl2;
            System.Web.UI.HtmlControls.HtmlMeta __ctrl3;
            System.Web.UI.HtmlControls.HtmlMeta __ctrl4;
            System.Web.UI.HtmlControls.HtmlLink __ctrl5;
            System.Web.UI.HtmlControls.HtmlLink __ctrl6;
            System.Web.UI.LiteralControl __ctrl7;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControl__control6();
            @__parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control7();
            @__parser.AddParsedSubObject(__ctrl3);
            __ctrl4 = this.__BuildControl__control8();
            @__parser.AddParsedSubObject(__ctrl4);
            __ctrl5 = this.__BuildControl__control9();
            @__parser.AddParsedSubObject(__ctrl5);
            __ctrl6 = this.__BuildControl__control10();
            @__parser.AddParsedSubObject(__ctrl6);
            // The script literal is added last, after the stylesheet links. In the head it
            // therefore follows the styles, and its functions are defined before any body element
            // refers to them.
            __ctrl7 = this.__BuildControl__control11();
            @__parser.AddParsedSubObject(__ctrl7);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        279,
                        11907,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            // The opening body tag and its margins are plain text, so the body is not a server
            // control and cannot be changed from code.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n<body topmargin=\"5\" leftmargin=\"5\">\r\n    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12186,
                        43,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12261,
                        10,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            // The single ScriptManager of the page. The UpdatePanels and the UpdateProgress built
            // below depend on it for partial-page updates, and it is added to the form ahead of
            // them.
            @__ctrl = new System.Web.UI.ScriptManager();
            // Every named builder first stores its control in the inherited field. That way code
            // elsewhere refers to the very instance placed in the tree.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12271,
                        84,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens the layout table and the header cell that UpdatePanel3 fills. The literal
            // added after that panel closes the cell and row.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"99%\">\r\n            <tr>" +
                    "\r\n                <td style=\"vertical-align: middle; color: #638618; font-famil" +
                    "y: \'SEGOEUIL\' !important; padding-bottom: 8px; border-bottom: 1px solid #DEDEDE" +
                    "; padding-left: 10px;\">\r\n                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12355,
                        303,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            // Controls built inside a template get the page as TemplateControl. They then resolve
            // relative paths and event handler targets against this page, not against the panel
            // that hosts them.
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12751,
                        30,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12864,
                        30,
                        true});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens the inner table of the header row. Its first cell, 20% wide, holds the sort
            // checkbox.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            <table border=\"0\" cellpadding=\"0\" cellspacing=\"0\" width=\"100%\">" +
                    "\r\n                                <tr>\r\n                                    <td style=\"width: 20%\">" +
                    "\r\n                                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13045,
                        234,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSortDesc() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            // chkSortDesc lives inside UpdatePanel3, so this field is only set once that panel
            // builds its template.
            this.chkSortDesc = @__ctrl;
            @__ctrl.TemplateControl = this;
            // ApplyStyleSheetSkin applies any stylesheet-theme skin before the properties below
            // are set. The inline values therefore win over the skin, which is why it is called
            // first.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "font-size: 15px; color: Black;");
            // AutoPostBack makes each tick or untick post back at once. Because the checkbox sits
            // inside an UpdatePanel, which treats its children as triggers by default, that
            // postback is asynchronous.
            @__ctrl.AutoPostBack = true;
            @__ctrl.Text = "Sort Descending";
            @__ctrl.ID = "chkSortDesc";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13279,
                        175,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the sort cell and opens a 12% justified cell for the record count label.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td style=\"" +
                    "width: 12%\" align=\"justify\">\r\n                                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13454,
                        162,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCount() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // lblCount starts with the bare caption "Total records :". Any number shown after it
            // has to be written by code outside this class.
            this.lblCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCount";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "font-size: 15px;");
            @__ctrl.Text = "Total records :";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13616,
                        100,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the count cell and opens a right-aligned 20% cell that holds the search-by
            // caption and the status list.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td style=\"" +
                    "width: 20%\" align=\"right\">\r\n                                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13716,
                        160,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel11() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Label11 shows the fixed caption "Search by : " in front of drpEmpStatus.
            this.Label11 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label11";
            @__ctrl.Text = "Search by : ";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "font-size: 15px;");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13876,
                        96,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13972,
                        42,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpEmpStatus() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            // drpEmpStatus starts with no items, so something outside this class must fill it.
            // btnApply_onclick appends its selected value to the result whenever hdnStatus is not
            // "NO".
            this.drpEmpStatus = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "drpEmpStatus";
            // Each change of status posts back asynchronously through UpdatePanel3, the same way
            // the sort checkbox does.
            @__ctrl.AutoPostBack = true;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14014,
                        132,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the inner table of UpdatePanel3's content and returns to the outer header
            // cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>" +
                    "\r\n                            </table>\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14146,
                        146,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills UpdatePanel3's template container. The locals are declared in one order, but the
        /// AddParsedSubObject calls set the render order: sort checkbox, count label, search-by
        /// caption, and then drpEmpStatus, even though its local is __ctrl2. To move a control on
        /// the page, move its Add call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control15(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control16();
            System.Web.UI.WebControls.DropDownList __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            System.Web.UI.LiteralControl __ctrl4;
            System.Web.UI.LiteralControl __ctrl5;
            System.Web.UI.WebControls.CheckBox __ctrl6;
            System.Web.UI.LiteralControl __ctrl7;
            System.Web.UI.WebControls.Label __ctrl8;
            System.Web.UI.LiteralControl __ctrl9;
            System.Web.UI.WebControls.Label __ctrl10;
            System.Web.UI.LiteralControl __ctrl11;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            __ctrl4 = this.__BuildControl__control17();
            @__parser.AddParsedSubObject(__ctrl4);
            __ctrl5 = this.__BuildControl__control18();
            @__parser.AddParsedSubObject(__ctrl5);
            __ctrl6 = this.__BuildControlchkSortDesc();
            @__parser.AddParsedSubObject(__ctrl6);
            __ctrl7 = this.__BuildControl__control19();
            @__parser.AddParsedSubObject(__ctrl7);
            __ctrl8 = this.__BuildControllblCount();
            @__parser.AddParsedSubObject(__ctrl8);
            __ctrl9 = this.__BuildControl__control20();
            @__parser.AddParsedSubObject(__ctrl9);
            __ctrl10 = this.__BuildControlLabel11();
            @__parser.AddParsedSubObject(__ctrl10);
            __ctrl11 = this.__BuildControl__control21();
            @__parser.AddParsedSubObject(__ctrl11);
            __ctrl2 = this.__BuildControldrpEmpStatus();
            @__parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control22();
            @__parser.AddParsedSubObject(__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel3() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel3 = @__ctrl;
            // The content template wraps a delegate to the builder above. The controls inside, and
            // the fields they set, exist only once the panel instantiates the template, so those
            // fields stay null before that point.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control15));
            @__ctrl.ID = "UpdatePanel3";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12658,
                        1692,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the header row and opens the next row, whose cell holds UpdatePanel2 with the
            // search controls.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                   " +
                    " ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14350,
                        104,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens the search-row table. The first cell is fixed at 73 pixels and does not wrap,
            // and it holds the "Search for : " caption.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            <table cellpadding=\"0\" width=\"100%\">\r\n                  " +
                    "              <tr>\r\n                                    <td style=\"white-spac" +
                    "e: nowrap; margin-right: -50px; width: 73px;\">\r\n                               " +
                    "         ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14547,
                        251,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Label1 is a fixed caption with a smaller font than the header labels.
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Search for : ";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "font-size: 13px;");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14798,
                        96,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td style=\"" +
                    "width: 100px;\">\r\n                                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14894,
                        149,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlcboFields() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            // cboFields chooses the field to search on. The head script also reads its value to
            // save in the cook_EmpSearch cookie, and writes the saved value back.
            this.cboFields = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cboFields";
            // AutoPostBack posts back on every change, and the server raises
            // cboFields_SelectedIndexChanged when the posted value differs from the previous one.
            // The script's __doPostBack after restoring the cookie relies on this to apply the
            // remembered field.
            @__ctrl.AutoPostBack = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "font-size: 13px; width: 160px;");
            // The only handler attached to this list. It runs during the postback event phase,
            // after posted data has been loaded into all controls.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cboFields_SelectedIndexChanged);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15043,
                        269,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n       " +
                    "                                 ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15312,
                        127,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15449,
                        42,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpOperator() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            // drpOperator has no AutoPostBack, so a new choice reaches the server only with the
            // next postback caused by another control, such as txtSearch or btnSearch.
            this.drpOperator = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "drpOperator";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 70px;");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15491,
                        132,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15623,
                        42,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpDataType() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            // drpDataType is built but hidden.
            this.drpDataType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "drpDataType";
            // With Visible set to false, it renders no markup at all, so the browser never posts a
            // value for it. Its items and selection can still be kept in view state and used by
            // server code.
            @__ctrl.Visible = false;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15665,
                        127,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the operator cell, adds an empty cell, and opens a cell that does not wrap,
            // for the search box and button.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td></" +
                    "td>\r\n                                    <td align=\"left\" style=\"white-space" +
                    ": nowrap\">\r\n                                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15792,
                        215,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16116,
                        42,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSearch() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // txtSearch holds the text to search for. It sits in UpdatePanel2, so its postback is
            // asynchronous.
            this.txtSearch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtSearch";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onChange", "setHeightWidth()");
            // With AutoPostBack on, the TextBox adds its postback script after the onChange
            // attribute set here. A change therefore first resizes the window through
            // setHeightWidth and then posts back. The change event fires only when the box loses
            // focus or Enter is pressed.
            @__ctrl.AutoPostBack = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 200px; margin-left: 0px;");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16158,
                        190,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16348,
                        42,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16687,
                        42,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16746,
                        42,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnSearch() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            // btnSearch posts back with the click position and raises btnSearch_Click. The head
            // script also clicks it after a load when hdnDo_post holds "1", so that handler serves
            // both the user's click and the automatic search.
            this.btnSearch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The tilde path resolves against the app root through the page set as TemplateControl
            // above.
            @__ctrl.ImageUrl = "~/images/viewReportnew.gif";
            @__ctrl.ID = "btnSearch";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnSearch_Click);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16788,
                        158,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16946,
                        42,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            // A second pair of Apply and Cancel buttons next to the search box. They are plain
            // HTML inputs, not server controls, so they never post this page back. They only call
            // the head functions. btnApply0 is also the button that the Enter key handler clicks.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <input id=\"btnApply0\" class=\"input1\" type=\"button\" value=\"Apply\" onclick=\"return btnApply_onclick()\"" +
                    "\r\n                                            style=\"margin-left: 10px;\" />" +
                    "\r\n                                        <input id=\"btnCancel0\" class=\"input1\" type=\"button\" value=\"Cancel\" onclick=\"return btnCancel_onclick()\" />" +
                    "\r\n                                    </td>" +
                    "\r\n                                    <td align=\"right\" width=\"150\"></td>" +
                    "\r\n                                    <td>" +
                    "\r\n                                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        17142,
                        565,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control38() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            // An item with empty text and value, added first, so a new drpSubmit starts on a blank
            // choice and a fresh page posts an empty selected value.
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control39() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            // The values "1" and "0" are what server code sees as SelectedValue. The texts are
            // only what the user reads.
            @__ctrl.Value = "1";
            @__ctrl.Text = "Submitted";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control40() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = "Non Submitted";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the three items to drpSubmit's item collection in display order: blank, "1", then
        /// "0".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control37(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control38();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control39();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.ListItem __ctrl3;
            __ctrl3 = this.__BuildControl__control40();
            @__ctrl.Add(__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpSubmit() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpSubmit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "drpSubmit";
            // Each change posts back asynchronously through UpdatePanel2. No handler is attached
            // here, so any reaction relies on code outside this class reading the list during the
            // postback.
            @__ctrl.AutoPostBack = true;
            // The static items are added while the list is built. Code that clears or rebinds
            // Items later replaces them.
            this.__BuildControl__control37(@__ctrl.Items);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        17707,
                        396,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the search-row table. The hidden fields that follow are still inside
            // UpdatePanel2, so server changes to them reach the browser on its asynchronous
            // refreshes.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n   " +
                    "                         </table>\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18103,
                        150,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnSortField() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            // hdnSortField starts empty. A HiddenField posts its value back with the form, so
            // server code can keep a value in it from one request to the next.
            this.hdnSortField = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnSortField";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18253,
                        52,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18305,
                        30,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnSortOrder() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            // hdnSortOrder behaves the same: empty at first, and round-tripped with each postback.
            this.hdnSortOrder = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnSortOrder";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18335,
                        52,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18387,
                        30,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnDo_post() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            // hdnDo_post is read by the head script. Only the exact value "1" triggers the
            // automatic search click, and the script sets it to "0" before clicking.
            this.hdnDo_post = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnDo_post";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18417,
                        50,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18467,
                        30,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnCallFrm() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            // hdnCallFrm's value is compared by IsCallFrom against the fixed list. An empty or
            // unlisted value turns off saving and restoring the search field cookie.
            this.hdnCallFrm = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCallFrm";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18497,
                        50,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18547,
                        30,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnShowTourOnTravelReq() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            // Starts empty and round-trips with each postback. Neither the head script nor this
            // class reads it.
            this.hdnShowTourOnTravelReq = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnShowTourOnTravelReq";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18577,
                        62,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18639,
                        30,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnMakeTravelLocationOptional() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            // Another hidden field that starts empty. Like the others in UpdatePanel2, server code
            // can only change it on a full postback or when UpdatePanel2 refreshes.
            this.hdnMakeTravelLocationOptional = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnMakeTravelLocationOptional";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18669,
                        69,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18738,
                        26,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills UpdatePanel2's template. Some locals are reused: __ctrl11 holds cboFields, then
        /// drpOperator, then drpSubmit, and __ctrl3 holds several literals. This works because each
        /// control is added before its local is overwritten. Render order again follows the Add
        /// calls: caption, field list, operator, hidden data type, search box, button, Apply and
        /// Cancel inputs, drpSubmit, then six hidden fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control24(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control25();
            System.Web.UI.LiteralControl __ctrl3;
            System.Web.UI.WebControls.TextBox __ctrl4;
            System.Web.UI.LiteralControl __ctrl5;
            System.Web.UI.LiteralControl __ctrl6;
            System.Web.UI.LiteralControl __ctrl7;
            System.Web.UI.WebControls.ImageButton __ctrl8;
            System.Web.UI.LiteralControl __ctrl9;
            System.Web.UI.LiteralControl __ctrl10;
            System.Web.UI.WebControls.DropDownList __ctrl11;
            System.Web.UI.WebControls.Label __ctrl12;
            System.Web.UI.LiteralControl __ctrl13;
            System.Web.UI.WebControls.HiddenField __ctrl14;
            System.Web.UI.WebControls.HiddenField __ctrl16;
            System.Web.UI.LiteralControl __ctrl17;
            System.Web.UI.WebControls.HiddenField __ctrl18;
            System.Web.UI.LiteralControl __ctrl19;
            System.Web.UI.WebControls.HiddenField __ctrl20;
            System.Web.UI.LiteralControl __ctrl21;
            System.Web.UI.WebControls.HiddenField __ctrl22;
            System.Web.UI.LiteralControl __ctrl23;
            System.Web.UI.WebControls.HiddenField __ctrl24;
            System.Web.UI.LiteralControl __ctrl25;
            System.Web.UI.WebControls.DropDownList __ctrl29;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            __ctrl12 = this.__BuildControlLabel1();
            @__parser.AddParsedSubObject(__ctrl12);
            __ctrl13 = this.__BuildControl__control26();
            @__parser.AddParsedSubObject(__ctrl13);
            __ctrl11 = this.__BuildControlcboFields();
            @__parser.AddParsedSubObject(__ctrl11);
            __ctrl10 = this.__BuildControl__control27();
            @__parser.AddParsedSubObject(__ctrl10);
            __ctrl3 = this.__BuildControl__control28();
            @__parser.AddParsedSubObject(__ctrl3);
            __ctrl11 = this.__BuildControldrpOperator();
            @__parser.AddParsedSubObject(__ctrl11);
            __ctrl7 = this.__BuildControl__control29();
            @__parser.AddParsedSubObject(__ctrl7);
            // drpDataType is added between the operator and the search cell. Although it renders
            // nothing, it takes part in view state and in the postback events of the panel.
            __ctrl29 = this.__BuildControldrpDataType();
            @__parser.AddParsedSubObject(__ctrl29);
            __ctrl6 = this.__BuildControl__control30();
            @__parser.AddParsedSubObject(__ctrl6);
            __ctrl5 = this.__BuildControl__control31();
            @__parser.AddParsedSubObject(__ctrl5);
            __ctrl4 = this.__BuildControltxtSearch();
            @__parser.AddParsedSubObject(__ctrl4);
            __ctrl3 = this.__BuildControl__control32();
            @__parser.AddParsedSubObject(__ctrl3);
            __ctrl3 = this.__BuildControl__control33();
            @__parser.AddParsedSubObject(__ctrl3);
            __ctrl3 = this.__BuildControl__control34();
            @__parser.AddParsedSubObject(__ctrl3);
            __ctrl8 = this.__BuildControlbtnSearch();
            @__parser.AddParsedSubObject(__ctrl8);
            __ctrl9 = this.__BuildControl__control35();
            @__parser.AddParsedSubObject(__ctrl9);
            __ctrl10 = this.__BuildControl__control36();
            @__parser.AddParsedSubObject(__ctrl10);
            __ctrl11 = this.__BuildControldrpSubmit();
            @__parser.AddParsedSubObject(__ctrl11);
            __ctrl6 = this.__BuildControl__control41();
            @__parser.AddParsedSubObject(__ctrl6);
            __ctrl14 = this.__BuildControlhdnSortField();
            @__parser.AddParsedSubObject(__ctrl14);
            __ctrl5 = this.__BuildControl__control42();
            @__parser.AddParsedSubObject(__ctrl5);
            __ctrl16 = this.__BuildControlhdnSortOrder();
            @__parser.AddParsedSubObject(__ctrl16);
            __ctrl17 = this.__BuildControl__control43();
            @__parser.AddParsedSubObject(__ctrl17);
            __ctrl18 = this.__BuildControlhdnDo_post();
            @__parser.AddParsedSubObject(__ctrl18);
            __ctrl19 = this.__BuildControl__control44();
            @__parser.AddParsedSubObject(__ctrl19);
            __ctrl20 = this.__BuildControlhdnCallFrm();
            @__parser.AddParsedSubObject(__ctrl20);
            __ctrl21 = this.__BuildControl__control45();
            @__parser.AddParsedSubObject(__ctrl21);
            __ctrl22 = this.__BuildControlhdnShowTourOnTravelReq();
            @__parser.AddParsedSubObject(__ctrl22);
            __ctrl23 = this.__BuildControl__control46();
            @__parser.AddParsedSubObject(__ctrl23);
            __ctrl24 = this.__BuildControlhdnMakeTravelLocationOptional();
            @__parser.AddParsedSubObject(__ctrl24);
            __ctrl25 = this.__BuildControl__control47();
            @__parser.AddParsedSubObject(__ctrl25);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel2() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel2 = @__ctrl;
            // Wraps the builder above as UpdatePanel2's content template. Fields such as
            // cboFields, txtSearch, btnSearch and hdnCallFrm are set only once the panel
            // instantiates it.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control24));
            @__ctrl.ID = "UpdatePanel2";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14454,
                        4368,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the search row and opens the row for the results grid and pager, with a small
            // right padding.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td s" +
                    "tyle=\"padding-right: 3px\">\r\n                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18822,
                        131,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        19046,
                        30,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    &nbsp;\r\n    " +
                    "                            ");
            // Content of the grid's empty-data template. The non-breaking space keeps a visible
            // cell when the grid has no rows to show.
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        19671,
                        78,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control51(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control52();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control53(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Footer style for GridView1: the SpineTDLight class with bold white text. Each style
            // builder receives one of the grid's existing style objects and only sets properties
            // on it.
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control54(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Rows use the tablerow class. Every other row gets the alternating style set further
            // down.
            @__ctrl.CssClass = "tablerow";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control55(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Rows in edit mode get a mid grey background, with red, green and blue all 153.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(153)), ((int)(153)), ((int)(153)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control56(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // The row picked through the select image gets the SpineSelectorRowstyle class.
            @__ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control57(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // The built-in pager row carries the Cust-Pager class. The head styles make its table
            // only as wide as its content, draw the current page number as a grey bold block, and
            // draw the links as 16-pixel blocks.
            @__ctrl.CssClass = "SpineTDLight Cust-Pager";
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control58(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.WhiteSmoke;
            // Header cells are bold, almost white text on SpineTDLight, left-aligned and 25 pixels
            // high.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control59(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Alternate rows get a white background, which overrides any background the tablerow
            // class sets for those rows.
            @__ctrl.BackColor = System.Drawing.Color.White;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control60(System.Web.UI.WebControls.PagerSettings @__ctrl) {
            @__ctrl.FirstPageText = "First";
            @__ctrl.LastPageText = "Last";
            // NumericFirstLast shows numbered page links plus First and Last links, with the texts
            // set above.
            @__ctrl.Mode = System.Web.UI.WebControls.PagerButtons.NumericFirstLast;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control63(System.Web.UI.WebControls.Style @__ctrl) {
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(18D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control64(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CommandField __BuildControl__control62() {
            System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CommandField();
            // The select column renders an image button. Clicking it marks the row as selected and
            // posts back through the grid.
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            @__ctrl.ControlStyle.Height = new System.Web.UI.WebControls.Unit(18D, System.Web.UI.WebControls.UnitType.Pixel);
            // With an image button, this text becomes the image's alternate text, shown when the
            // image cannot load.
            @__ctrl.SelectText = " ... ";
            @__ctrl.ShowSelectButton = true;
            @__ctrl.SelectImageUrl = "~/Images/download.gif";
            // The control style fixes the image at 18 pixels high, and the item style keeps the
            // column 20 pixels wide.
            this.__BuildControl__control63(@__ctrl.ControlStyle);
            this.__BuildControl__control64(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control61(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.CommandField __ctrl1;
            __ctrl1 = this.__BuildControl__control62();
            @__ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            // GridView1 is the results grid. The head script counts its rows to size the window,
            // so its ID must stay "GridView1".
            this.GridView1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The empty-data template is shown instead of data rows when the bound source has no
            // rows.
            @__ctrl.EmptyDataTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control51));
            @__ctrl.ID = "GridView1";
            // When the grid pages the data it is given, a page shows six rows. For example, 14
            // rows give pages of 6, 6 and 2, with the pager row added below them.
            @__ctrl.AllowPaging = true;
            @__ctrl.CellPadding = 3;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(51)), ((int)(51)), ((int)(51)));
            @__ctrl.PageSize = 6;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border: 1px solid #cccccc; text-align: left;");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99D, System.Web.UI.WebControls.UnitType.Percentage);
            // A one-pixel height acts only as a minimum, because a table grows to fit its rows.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control53(@__ctrl.FooterStyle);
            this.__BuildControl__control54(@__ctrl.RowStyle);
            this.__BuildControl__control55(@__ctrl.EditRowStyle);
            this.__BuildControl__control56(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control57(@__ctrl.PagerStyle);
            this.__BuildControl__control58(@__ctrl.HeaderStyle);
            this.__BuildControl__control59(@__ctrl.AlternatingRowStyle);
            this.__BuildControl__control60(@__ctrl.PagerSettings);
            this.__BuildControl__control61(@__ctrl.Columns);
            // GridView1_RowDataBound1 runs once for every row the grid creates during binding,
            // including header, footer and pager rows. The handler has to check the row type
            // before it touches data cells.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound1);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        19076,
                        1930,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control65() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        21006,
                        30,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control67() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        21127,
                        38,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// The link inside each pager repeater item. All items share the ID "lnkPage", which is
        /// valid because each RepeaterItem is a naming container, so the rendered ids stay unique.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control68() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkPage";
            // The binding handler sets the link's text, argument, class and client script from the
            // current data item whenever the repeater binds.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control68);
            // Every page link raises Page_Changed. The sender's CommandArgument carries the Value
            // field of the item it was bound to.
            @__ctrl.Click += new System.EventHandler(this.Page_Changed);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        21165,
                        453,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads the fields Text, Value and Enabled of the repeater's current data item through
        /// Eval. A ListItem, for instance, has all three. If a field is missing, Eval throws during
        /// binding.
        /// </summary>
        public void __DataBinding__control68(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.RepeaterItem Container;
            System.Web.UI.WebControls.LinkButton @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("Text"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("Value"), System.Globalization.CultureInfo.CurrentCulture);
            // IIf evaluates both branches, which is harmless here because both are constants. An
            // enabled item gets "page_enabled btn btn-default", and any other item gets
            // "page_disabled btn btn-default", which the head styles draw grey and bold.
            @__ctrl.CssClass = System.Convert.ToString(Microsoft.VisualBasic.Interaction.IIf(System.Convert.ToBoolean(this.Eval("Enabled")), "page_enabled btn btn-default", "page_disabled btn btn-default"), System.Globalization.CultureInfo.CurrentCulture);
            // For a disabled item, OnClientClick is "return false;", so clicking it never posts
            // back. For example, the item for the page already shown can be bound with Enabled
            // false to make it inert. Enabled items get an empty script and post back normally.
            @__ctrl.OnClientClick = System.Convert.ToString(Microsoft.VisualBasic.Interaction.IIf(!System.Convert.ToBoolean(this.Eval("Enabled")), "return false;", ""), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control69() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        21618,
                        34,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control66(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control67();
            System.Web.UI.WebControls.LinkButton __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControl__control68();
            @__parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control69();
            @__parser.AddParsedSubObject(__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater __BuildControlrptPager() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rptPager = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The item template builds a literal, the link and a closing literal for each bound
            // item. Nothing renders until code outside this class sets the repeater's data source
            // and binds it.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control66));
            @__ctrl.ID = "rptPager";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        21036,
                        676,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control70() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        21712,
                        30,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnTotalRecords() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            // hdnTotalRecords starts empty and round-trips with each postback of UpdatePanel5.
            this.hdnTotalRecords = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnTotalRecords";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        21742,
                        55,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control71() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        21797,
                        30,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnPageIndex() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            // hdnPageIndex behaves the same. Together with the total, it lets server code rebuild
            // the pager after a postback without recounting.
            this.hdnPageIndex = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnPageIndex";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        21827,
                        52,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control72() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        21879,
                        26,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills UpdatePanel5's template in render order: the grid, the pager repeater, then the
        /// two hidden fields. Because all of them are in one panel, a page change or a row
        /// selection refreshes them together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control49(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control50();
            System.Web.UI.WebControls.GridView __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            System.Web.UI.WebControls.Repeater __ctrl4;
            System.Web.UI.LiteralControl __ctrl5;
            System.Web.UI.WebControls.HiddenField __ctrl6;
            System.Web.UI.LiteralControl __ctrl7;
            System.Web.UI.WebControls.HiddenField __ctrl8;
            System.Web.UI.LiteralControl __ctrl9;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControlGridView1();
            @__parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control65();
            @__parser.AddParsedSubObject(__ctrl3);
            __ctrl4 = this.__BuildControlrptPager();
            @__parser.AddParsedSubObject(__ctrl4);
            __ctrl5 = this.__BuildControl__control70();
            @__parser.AddParsedSubObject(__ctrl5);
            __ctrl6 = this.__BuildControlhdnTotalRecords();
            @__parser.AddParsedSubObject(__ctrl6);
            __ctrl7 = this.__BuildControl__control71();
            @__parser.AddParsedSubObject(__ctrl7);
            __ctrl8 = this.__BuildControlhdnPageIndex();
            @__parser.AddParsedSubObject(__ctrl8);
            __ctrl9 = this.__BuildControl__control72();
            @__parser.AddParsedSubObject(__ctrl9);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel5() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel5 = @__ctrl;
            // Wraps the builder above as UpdatePanel5's content. GridView1, rptPager,
            // hdnTotalRecords and hdnPageIndex are set only once that template runs.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control49));
            @__ctrl.ID = "UpdatePanel5";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18953,
                        3010,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control73() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        21963,
                        22,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control75() {
            System.Web.UI.LiteralControl @__ctrl;
            // The overlay shown while waiting. The custloading class in the head covers the window
            // with a translucent layer and a spinning dot ring, and it hides this text in browsers
            // that support the :not(:required) rule.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            <div class=\"custloading\">" +
                    "\r\n                                Loading&#8230;" +
                    "\r\n                            </div>\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        22143,
                        165,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control74(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control75();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdateProgress __BuildControlUpdateProgress1() {
            System.Web.UI.UpdateProgress @__ctrl;
            @__ctrl = new System.Web.UI.UpdateProgress();
            this.UpdateProgress1 = @__ctrl;
            // The progress template builds the overlay literal only when the UpdateProgress
            // instantiates it.
            @__ctrl.ProgressTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control74));
            @__ctrl.ID = "UpdateProgress1";
            // Tied to UpdatePanel5. The overlay appears only for asynchronous postbacks started
            // from inside that panel, such as a pager link or the select image, and not for
            // postbacks from the search controls in UpdatePanel2.
            @__ctrl.AssociatedUpdatePanelID = "UpdatePanel5";
            // The delay is in milliseconds. A response that arrives within 200 ms shows no
            // overlay, which avoids a flash on fast requests.
            @__ctrl.DisplayAfter = 200;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        21985,
                        385,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control76() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        22370,
                        22,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // lblMsg sits directly in the form, outside every UpdatePanel. Changes made to it
            // during an asynchronous postback do not reach the browser; they appear only after a
            // full postback.
            this.lblMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg";
            // The default text and blue-ish color show until code outside this class changes or
            // hides the label.
            @__ctrl.Text = "No records found !";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(102)), ((int)(153)));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        22392,
                        96,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control77() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the results row and opens the row for UpdatePanel1, which holds the selected
            // value box.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td " +
                    "style=\"padding-right: 4px\">\r\n                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        22488,
                        131,
                        true});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control79() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        22712,
                        30,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtStr() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // txtStr holds the value that btnApply_onclick sends to the opener. It is the single
            // channel between the server's selection and the result passed back.
            this.txtStr = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtStr";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(98D, System.Web.UI.WebControls.UnitType.Percentage);
            // Disabled, so the user cannot type in it, and browsers leave disabled fields out of
            // the form post. Server code must set its Text. The script still reads the value from
            // the element directly.
            @__ctrl.Enabled = false;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        22742,
                        100,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control80() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        22842,
                        26,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control78(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control79();
            System.Web.UI.WebControls.TextBox __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControltxtStr();
            @__parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control80();
            @__parser.AddParsedSubObject(__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            // UpdatePanel1 uses the default update mode, so it refreshes on every asynchronous
            // postback of the page. That lets txtStr's new text appear after any partial update.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control78));
            @__ctrl.ID = "UpdatePanel1";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        22619,
                        307,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control81() {
            System.Web.UI.LiteralControl @__ctrl;
            // The main Apply and Cancel buttons under the selected value. Like the pair near the
            // search box, they are plain inputs that only call the head script.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>" +
                    "\r\n                    <input id=\"btnApply\" class=\"input1\" type=\"button\" value=\"Apply\" onclick=\"return btnApply_onclick()\" />" +
                    "\r\n                    <input id=\"btnCancel\" class=\"input1\" type=\"button\" value=\"Cancel\" onclick=\"return btnCancel_onclick()\" />" +
                    "\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>" +
                    "\r\n                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        22926,
                        437,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            // Only the ID is set on SqlDataSource1. No connection string, command or parameters
            // are given here, and no control in this tree names it as its data source.
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        23363,
                        74,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control82() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        23437,
                        70,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnStatus() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            // hdnStatus is outside every UpdatePanel, so a server change to it reaches the browser
            // only on a full postback.
            this.hdnStatus = @__ctrl;
            @__ctrl.ID = "hdnStatus";
            // The default "NO" tells btnApply_onclick to send txtStr's value alone. Any other
            // value makes it append "_$_" and the status.
            @__ctrl.Value = "NO";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        23507,
                        60,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control83() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        23567,
                        6,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            // The page's single server form. Every postback control above lives inside it, so its
            // child order is also the order of the rendered page body.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control13();
            System.Web.UI.ScriptManager __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            System.Web.UI.UpdatePanel __ctrl4;
            System.Web.UI.LiteralControl __ctrl5;
            System.Web.UI.UpdatePanel __ctrl6;
            System.Web.UI.LiteralControl __ctrl7;
            System.Web.UI.UpdatePanel __ctrl8;
            System.Web.UI.LiteralControl __ctrl9;
            System.Web.UI.UpdateProgress __ctrl10;
            System.Web.UI.LiteralControl __ctrl11;
            System.Web.UI.WebControls.Label __ctrl12;
            System.Web.UI.LiteralControl __ctrl13;
            System.Web.UI.UpdatePanel __ctrl14;
            System.Web.UI.LiteralControl __ctrl15;
            System.Web.UI.WebControls.SqlDataSource __ctrl16;
            System.Web.UI.LiteralControl __ctrl17;
            System.Web.UI.WebControls.HiddenField __ctrl18;
            System.Web.UI.LiteralControl __ctrl19;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            // The ScriptManager is the first child after a whitespace literal. It stays ahead of
            // every UpdatePanel and the UpdateProgress.
            __ctrl2 = this.__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control14();
            @__parser.AddParsedSubObject(__ctrl3);
            __ctrl4 = this.__BuildControlUpdatePanel3();
            @__parser.AddParsedSubObject(__ctrl4);
            __ctrl5 = this.__BuildControl__control23();
            @__parser.AddParsedSubObject(__ctrl5);
            __ctrl6 = this.__BuildControlUpdatePanel2();
            @__parser.AddParsedSubObject(__ctrl6);
            __ctrl7 = this.__BuildControl__control48();
            @__parser.AddParsedSubObject(__ctrl7);
            __ctrl8 = this.__BuildControlUpdatePanel5();
            @__parser.AddParsedSubObject(__ctrl8);
            __ctrl9 = this.__BuildControl__control73();
            @__parser.AddParsedSubObject(__ctrl9);
            __ctrl10 = this.__BuildControlUpdateProgress1();
            @__parser.AddParsedSubObject(__ctrl10);
            __ctrl11 = this.__BuildControl__control76();
            @__parser.AddParsedSubObject(__ctrl11);
            __ctrl12 = this.__BuildControllblMsg();
            @__parser.AddParsedSubObject(__ctrl12);
            __ctrl13 = this.__BuildControl__control77();
            @__parser.AddParsedSubObject(__ctrl13);
            __ctrl14 = this.__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(__ctrl14);
            __ctrl15 = this.__BuildControl__control81();
            @__parser.AddParsedSubObject(__ctrl15);
            // The data source renders no markup. It is added here only so it is part of the page's
            // control tree.
            __ctrl16 = this.__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(__ctrl16);
            __ctrl17 = this.__BuildControl__control82();
            @__parser.AddParsedSubObject(__ctrl17);
            __ctrl18 = this.__BuildControlhdnStatus();
            @__parser.AddParsedSubObject(__ctrl18);
            __ctrl19 = this.__BuildControl__control83();
            @__parser.AddParsedSubObject(__ctrl19);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12229,
                        11351,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control84() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        23580,
                        20,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(genericserach_aspx @__ctrl) {
            // View state is always encrypted, whatever individual controls request. Code that
            // reads view state on the client cannot see its contents.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // After a full postback, the page returns to the scroll position the user had.
            // Asynchronous updates keep the scroll position by themselves.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // The culture hook runs before any control is created, so culture-sensitive values set
            // later are handled in the culture it picks.
            this.InitializeCulture();
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            System.Web.UI.HtmlControls.HtmlHead __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            System.Web.UI.HtmlControls.HtmlForm __ctrl4;
            System.Web.UI.LiteralControl __ctrl5;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Top-level children in order: doctype literal, head, opening body literal, form, and
            // closing literal. Reordering these calls reorders the document.
            @__parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControl__control3();
            @__parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control12();
            @__parser.AddParsedSubObject(__ctrl3);
            __ctrl4 = this.__BuildControlform1();
            @__parser.AddParsedSubObject(__ctrl4);
            __ctrl5 = this.__BuildControl__control84();
            @__parser.AddParsedSubObject(__ctrl5);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, then the tree is built. Controls are in place
            // before later page stages such as Init load their state.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Registers the shared dependency list that the first constructor computed. Because
            // the list is static, every instance registers the same object.
            this.AddWrappedFileDependencies(genericserach_aspx.__fileDependencies);
            // Turns request validation off for this page and, by inheritance, for its controls.
            // Posted values reach the handlers without the framework's check for markup.
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed hash that the framework uses to identify this page type. Each
            // instance returns the same value.
            return 1178456532;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Hands the request to the base page pipeline without changes.
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
