/*
 * Builds the server-side control tree for the leave application report page. Each private builder
 * method creates one literal, label or script manager, stores it in the page field that matches
 * its ID where there is one, ties it to this page and returns it. The constructor records the
 * page's virtual path. Once per application domain, it also records the markup, code-behind and
 * user-control files the page depends on, in a static field shared by every instance.
 * __BuildControlHeaderContent calls two literal builders in order to fill a header container.
 * Every builder hands its control and some fixed numbers to __PageInspector_SetTraceData, which
 * forwards them by reflection only when a tracing helper method was found, and otherwise does
 * nothing.
 */
namespace ASP {
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class leave_leaveappreport_aspx : global::LeaveAppReport, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by all instances of the page class; it flips to true after the first constructor
        /// run, so the dependency list below is built and wrapped only once rather than on every
        /// request.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the wrapped dependency list produced once by GetWrappedFileDependencies; it is
        /// static, so every later instance reuses the same object and never rebuilds it.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public leave_leaveappreport_aspx() {
            // Set on every instance, before the one-time block, so each page object knows its own
            // app-relative location regardless of whether the static initialization has already
            // happened.
            this.AppRelativeVirtualPath = "~/Leave/LeaveAppReport.aspx";
            // Only the first instance in the application domain enters this block; later instances
            // see the flag already set and skip straight to the timeout assignment.
            if ((global::ASP.leave_leaveappreport_aspx.@__initialized == false)) {
                // The array size must match the twelve indexes filled below; adding a dependency
                // means growing this count too, or the extra assignment throws
                // IndexOutOfRangeException.
                string[] fileDependencies = new string[12];
                fileDependencies[0] = "~/Leave/LeaveAppReport.aspx";
                fileDependencies[1] = "~/MasterPg.master";
                fileDependencies[2] = "~/Leave/LeaveAppReport.aspx.cs";
                fileDependencies[3] = "~/UserControls/ExtraGroupFilter.ascx";
                fileDependencies[4] = "~/UserControls/ExtraGroupFilter.ascx.cs";
                fileDependencies[5] = "~/UserControls/UserAgreement.ascx.cs";
                fileDependencies[6] = "~/MasterPg.master.cs";
                fileDependencies[7] = "~/UserControls/PrivacyPolicy.ascx";
                fileDependencies[8] = "~/UserControls/UserAgreement.ascx";
                fileDependencies[9] = "~/UserControls/Disclaimer.ascx.cs";
                fileDependencies[10] = "~/UserControls/PrivacyPolicy.ascx.cs";
                fileDependencies[11] = "~/UserControls/Disclaimer.ascx";
                // The raw paths are passed through the base TemplateControl helper, and only its
                // result is kept in the static field. The local string array is not stored.
                global::ASP.leave_leaveappreport_aspx.@__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                // The flag is set only after the field is assigned, so a run that throws while
                // building the list leaves the flag false and the next instance tries again.
                global::ASP.leave_leaveappreport_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30,000,000 seconds is about 347 days
            // (30,000,000 / 86,400 ≈ 347.2). It is set per instance, outside the one-time block,
            // so every request for this page gets it.
            this.Server.ScriptTimeout = 30000000;
        }
        
        #line hidden
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            // Head markup: two page transition meta tags and an include of the shared navbar
            // script, placed ahead of the inline script added by the next literal builder.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <meta http-equiv=""Page-Enter"" content=""blendTrans(Duration=0.5)"" />
    <meta http-equiv=""Page-Exit"" content=""blendTrans(Duration=0.5)"" />
    <script src=""../navbar_files/SpineLapp.js"" language=""javascript"" type=""text/javascript""></script>
    ");
            
            #line 13 "..\..\Leave\LeaveAppReport.aspx"
            // Makes this page the literal's template control, so the literal belongs to this page
            // rather than to a master page or user control.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            // Trace payload layout used by every builder here: index 0 is the control, index 1 is
            // left null, indexes 2 and 3 hold fixed numbers, and index 4 is a flag. The flag is
            // true in each literal builder and false in each label or script manager builder.
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 918;
            parameters[3] = 254;
            parameters[4] = true;
            // Reports the control to the tracing hook; when no helper method is available this
            // call returns without effect, and the control is returned unchanged either way.
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a public method by name on the tracing helper type named below, returning null
        /// when that type cannot be loaded. Type.GetMethod with a bare name throws
        /// AmbiguousMatchException if the type has more than one public overload with that name.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            // Both false arguments mean a missing assembly or type yields null instead of an
            // exception, and the name match is case-sensitive, so pages still run when the tracing
            // assembly is absent.
            System.Type type = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((type != null)) {
                // Returns null if the type exists but has no public method with this name, which
                // callers treat the same as a missing type.
                return type.GetMethod(helperName);
            }
            // No helper type, no method: callers see null and skip tracing.
            return null;
        }
        
        private void @__PageInspector_SetTraceData(object[] parameters) {
            // Guards every trace call, so the per-control calls in the builders are harmless when
            // the static method reference was never resolved.
            if ((global::ASP.leave_leaveappreport_aspx.@__PageInspector_SetTraceDataMethod != null)) {
                // The null target means the helper is invoked as a static method, and the
                // parameters array is passed as its argument list, so its five slots must match
                // that method's signature.
                global::ASP.leave_leaveappreport_aspx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        #line hidden
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            // Inline client script for the filter form. The search helpers store a
            // parntId-prefixed field reference in a hidden input and open a search popup. The
            // employee search sets the status field to "1" when the reference is "HdnEmp0". The
            // other search adds reqfor=HR when hdnCall is "HR". ValidateForm checks dates, days
            // and counts by report type and by the hdnUAEVersion flag, stopping at the first
            // failure with messageMgr.ShowError. When all checks pass, it greys and disables the
            // view button, disables reset, and posts back as btnViewReport.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <script language=""javascript"" type=""text/javascript"">
        function openSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            if (document.getElementById(parntId + 'hdnCall').value == 'HR') { datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&reqfor=HR"", ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1""); }
            else { datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1""); } // fullscreen=yes, resizable=no 

            //datepopup.resizeTo(200, 300);
        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter, hdnEmpStatus) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            //Added by Alex P. on 19-Nov-2020, PMS bug id :589
            // pass status blank when its call from manager
            if (ref == ""HdnEmp0"") {
                document.getElementById(parntId + hdnEmpStatus).value = ""1"";
            }


            //if (document.getElementById(parntId + 'hdnCall').value == 'HR') {
            //    datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery +
            //        ""&mStatus="" +
            //        document.getElementById(parntId + 'hdnEmpStatus').value + ""&reqfor=HR&FilterCond="" + document.getElementById(parntId + hdnFilter).value, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
            //}
            //else {
            //    datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&mStatus="" +
            //        document.getElementById(parntId + 'hdnEmpStatus').value +
            //        ""&FilterCond="" + document.getElementById(parntId + hdnFilter).value, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
            //}

            if (document.getElementById(parntId + 'hdnCall').value == 'HR') {
                datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery +
                    ""&mStatus="" + document.getElementById(parntId + hdnEmpStatus).value +
                    ""&reqfor=HR&FilterCond="" + document.getElementById(parntId + hdnFilter).value,
                    ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
            }
            else {
                datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery +
                    ""&mStatus="" + document.getElementById(parntId + hdnEmpStatus).value +
                    ""&FilterCond="" + document.getElementById(parntId + hdnFilter).value,
                    ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
            }
        }

        function openSearchSingle(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open(""../GenericSerach.aspx?CallFrom="" + hdnQuery, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }

        function IMG1_onclick() {

        }

        function ValidateForm() {
            //document.getElementById(parntId + ""lblErrMsg"").setAttribute(""class"", ""warning"");
            var Reqtype = document.getElementById(parntId + ""hdnRequestType"").value;

            if (Reqtype == ""O"") {
                Reqtype = ""OD"";
            }

            if (Reqtype == ""L"") {
                Reqtype = ""Leave"";
            }

            if (Reqtype == ""CO+"") {
                Reqtype = ""CO+"";
            }

            if ($('#' + parntId + 'drpReportType').val() == ""1"" || $('#' + parntId + 'drpReportType').val() == ""5"") {
                if (ValidateDateAllowBlank('txtFromDate') == false) {
                    //commented to add toaster on 07/11/2020 by Sam for PMS Task 258
                    //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Approve from date should be in dd-MMM-yy format."";
                    messageMgr.ShowError(""* Approve from date should be in dd-MMM-yy format."");
                    return false;
                }

                if (ValidateDateAllowBlank('txtToDate') == false) {
                    //commented to add toaster on 07/11/2020 by Sam for PMS Task 258
                    //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Approve to date should be in dd-MMM-yy format."";
                    messageMgr.ShowError(""* Approve to date should be in dd-MMM-yy format."");
                    return false;
                }

                if (ValidateDateAllowBlank('txtappFromDate') == false) {
                    //commented to add toaster on 07/11/2020 by Sam for PMS Task 258
                    //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Application from date should be in dd-MMM-yy format."";
                    messageMgr.ShowError(""* Application from date should be in dd-MMM-yy format."");
                    return false;
                }

                if (ValidateDateAllowBlank('txtappToDate') == false) {
                    //commented to add toaster on 07/11/2020 by Sam for PMS Task 258
                    //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Application to date should be in dd-MMM-yy format."";
                    messageMgr.ShowError(""* Application to date should be in dd-MMM-yy format."");
                    return false;
                }
                if (CompdareDate('txtFromDate', 'txtToDate') == false) {
                    //commented to add toaster on 07/11/2020 by Sam for PMS Task 258
                    //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Approve from date can not be greater than to date."";
                    messageMgr.ShowError(""* Approve from date can not be greater than to date."");
                    return false;
                }

                if (CompdareDate('txtappFromDate', 'txtappToDate') == false) {
                    //commented to add toaster on 07/11/2020 by Sam for PMS Task 258
                    // document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Application from date can not be greater than to date."";
                    messageMgr.ShowError(""* Application from date can not be greater than to date."");
                    return false;
                }
            }
            if ($('#' + parntId + 'drpReportType').val() == ""2"" || $('#' + parntId + 'drpReportType').val() == ""3"" || $('#' + parntId + 'drpReportType').val() == ""4""
                || $('#' + parntId + 'drpReportType').val() == ""10"") {
                if ($('#' + parntId + 'txtLeaveFromDate').val().trim() == """") {
                    //commented to add toaster on 07/11/2020 by Sam for PMS Task 258
                    //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* "" + $('#' + parntId + 'lblLeaveFromDt').text().replace('*', '') + "" can not be blank."";
                    messageMgr.ShowError(""* "" + $('#' + parntId + 'lblLeaveFromDt').text().replace('*', '') + "" can not be blank."");
                    return false;
                }

                if ($('#' + parntId + 'txtLeaveToDate').val().trim() == """") {
                    //commented to add toaster on 07/11/2020 by Sam for PMS Task 258
                    // document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* "" + $('#' + parntId + 'lblLeaveToDt').text().replace('*', '') + "" can not be blank."";
                    messageMgr.ShowError(""* "" + $('#' + parntId + 'lblLeaveToDt').text().replace('*', '') + "" can not be blank."");
                    return false;
                }

            }

            //Added by Alex P. on 27-Aug-2021, PMS TID: 1157
            if ($('#' + parntId + 'drpReportType').val() == ""11"") {

                if ($('#' + parntId + 'txtCOFromDate').val() != """" && ValidateDateAllowBlank('txtCOFromDate') == false) {
                    messageMgr.ShowError(""* CO+ From Date should be in dd-MMM-yy format."");
                    return false;
                }
                else if ($('#' + parntId + 'txtCoToDate').val() != """" && ValidateDateAllowBlank('txtCoToDate') == false) {
                    messageMgr.ShowError(""* CO+ To Date should be in dd-MMM-yy format."");
                    return false;
                }

                if ($('#' + parntId + 'txtCOFromDate').val() != """" && $('#' + parntId + 'txtCoToDate').val() != """") {
                    if (CompdareDate('txtCOFromDate', 'txtCoToDate') == false) {
                        messageMgr.ShowError(""* CO+ From Date can not be greater than To Date."");
                        return false;
                    }
                }
            }

            //Edited by Jordan on 14-july-16
            if (ValidateDateAllowBlank('txtLeaveFromDate') == false) {
                //commented to add toaster on 07/11/2020 by Sam for PMS Task 258
                //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* "" + $('#' + parntId + 'lblLeaveFromDt').text().replace('*', '') + "" should be in dd-MMM-yy format."";
                messageMgr.ShowError(""* "" + $('#' + parntId + 'lblLeaveFromDt').text().replace('*', '') + "" should be in dd-MMM-yy format."");
                return false;
            }

            if (ValidateDateAllowBlank('txtLeaveToDate') == false) {
                //commented to add toaster on 07/11/2020 by Sam for PMS Task 258
                //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* "" + $('#' + parntId + 'lblLeaveToDt').text().replace('*', '') + ""  should be in dd-MMM-yy format."";
                messageMgr.ShowError(""* "" + $('#' + parntId + 'lblLeaveToDt').text().replace('*', '') + ""  should be in dd-MMM-yy format."");
                return false;
            }

            if (CompdareDate('txtLeaveFromDate', 'txtLeaveToDate') == false) {
                //commented to add toaster on 07/11/2020 by Sam for PMS Task 258
                //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Leave from date can not be greater than to date."";
                //messageMgr.ShowError(""* Leave from date can not be greater than to date."");
                messageMgr.ShowError(""* "" + $('#' + parntId + 'lblLeaveFromDt').text().replace('*', '') + "" can not be greater than "" + $('#' + parntId + 'lblLeaveToDt').text().replace('*', '') + ""."");
                return false;
            }

            if ($('#' + parntId + 'hdnUAEVersion').val() == ""Y"") {

                if ($('#' + parntId + 'txtLastWrkingFromDt').val().trim() == """" && $('#' + parntId + 'txtLastWrkingToDt').val().trim() != """") {
                    //commented to add toaster on 07/11/2020 by Sam for PMS Task 258
                    //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Last Working From Date can not be blank."";
                    messageMgr.ShowError(""* Last Working From Date can not be blank."");
                    return false;
                }

                if ($('#' + parntId + 'txtLastWrkingFromDt').val().trim() != """" && $('#' + parntId + 'txtLastWrkingToDt').val().trim() == """") {
                    //commented to add toaster on 07/11/2020 by Sam for PMS Task 258
                    // document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Last Working To Date can not be blank."";
                    messageMgr.ShowError(""* Last Working To Date can not be blank."");
                    return false;
                }

                if (ValidateDateAllowBlank('txtLastWrkingFromDt') == false) {
                    //commented to add toaster on 07/11/2020 by Sam for PMS Task 258
                    //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Last Working From Date should be in dd-MMM-yy format."";
                    messageMgr.ShowError(""* Last Working From Date should be in dd-MMM-yy format."");
                    return false;
                }

                if (ValidateDateAllowBlank('txtLastWrkingToDt') == false) {
                    //commented to add toaster on 07/11/2020 by Sam for PMS Task 258
                    // document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Last Working To Date should be in dd-MMM-yy format."";
                    messageMgr.ShowError(""* Last Working To Date should be in dd-MMM-yy format."");
                    return false;
                }

                if (CompdareDate('txtLastWrkingFromDt', 'txtLastWrkingToDt') == false) {
                    //commented to add toaster on 07/11/2020 by Sam for PMS Task 258
                    // document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Last Working from date can not be greater than to date."";
                    messageMgr.ShowError(""* Last Working from date can not be greater than to date."");
                    return false;
                }

                if ($('#' + parntId + 'txtResumptionFromDt').val().trim() == """" && $('#' + parntId + 'txtResumptionToDt').val().trim() != """") {
                    //commented to add toaster on 07/11/2020 by Sam for PMS Task 258
                    //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Resumption From Date can not be blank."";
                    messageMgr.ShowError(""* Resumption From Date can not be blank."");
                    return false;
                }

                if ($('#' + parntId + 'txtResumptionFromDt').val().trim() != """" && $('#' + parntId + 'txtResumptionToDt').val().trim() == """") {
                    //commented to add toaster on 07/11/2020 by Sam for PMS Task 258
                    //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Resumption To Date can not be blank."";
                    messageMgr.ShowError(""* Resumption To Date can not be blank."");
                    return false;
                }

                if (ValidateDateAllowBlank('txtResumptionFromDt') == false) {
                    //commented to add toaster on 07/11/2020 by Sam for PMS Task 258
                    // document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Resumption From Date should be in dd-MMM-yy format."";
                    messageMgr.ShowError(""* Resumption From Date should be in dd-MMM-yy format."");
                    return false;
                }

                if (ValidateDateAllowBlank('txtResumptionToDt') == false) {
                    //commented to add toaster on 07/11/2020 by Sam for PMS Task 258
                    //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Resumption To Date should be in dd-MMM-yy format."";
                    messageMgr.ShowError(""* Resumption To Date should be in dd-MMM-yy format."");
                    return false;
                }

                if (CompdareDate('txtResumptionFromDt', 'txtResumptionToDt') == false) {
                    //commented to add toaster on 07/11/2020 by Sam for PMS Task 258
                    //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Resumption from date can not be greater than to date."";
                    messageMgr.ShowError(""* Resumption from date can not be greater than to date."");
                    return false;
                }

            }



            if (document.getElementById(parntId + 'txtAppToDays').value.trim() != """") {
                if (document.getElementById(parntId + 'txtAppFromDays').value.trim() == """") {
                    //commented to add toaster on 07/11/2020 by Sam for PMS Task 258
                    //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* "" + Reqtype + "" From Day(s) can not blank."";
                    messageMgr.ShowError(""* "" + Reqtype + "" From Day(s) can not blank."");
                    return false;
                }

                if (CompareValue('txtAppFromDays', 'txtAppToDays') == false) {
                    //commented to add toaster on 07/11/2020 by Sam for PMS Task 258
                    //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* "" + Reqtype + "" From Day(s) can not be greater than "" + Reqtype + "" To Day(s)."";
                    messageMgr.ShowError(""* "" + Reqtype + "" From Day(s) can not be greater than "" + Reqtype + "" To Day(s)."");
                    return false;
                }
            }

            if (document.getElementById(parntId + 'txtAppCountTo').value.trim() != """") {
                if (document.getElementById(parntId + 'txtAppCountFrom').value.trim() == """") {
                    //commented to add toaster on 07/11/2020 by Sam for PMS Task 258
                    //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* "" + Reqtype + "" Instance count from can not be blank."";
                    messageMgr.ShowError(""* "" + Reqtype + "" Instance count from can not be blank."");
                    return false;
                }

                if (CompareValue('txtAppCountFrom', 'txtAppCountTo') == false) {
                    //commented to add toaster on 07/11/2020 by Sam for PMS Task 258
                    //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* "" + Reqtype + "" Instance count from can not be greater than "" + Reqtype + "" Instance count to."";
                    messageMgr.ShowError(""* "" + Reqtype + "" Instance count from can not be greater than "" + Reqtype + "" Instance count to."");
                    return false;
                }
            }

            if ($('#' + parntId + 'drpReportType').val() == ""11"") {

                if ($('#' + parntId + 'txtCOFromDate').val() != """" && ValidateDateAllowBlank('txtCOFromDate') == false) {
                    messageMgr.ShowError(""* CO+ From Date should be in dd-MMM-yy format."");
                    return false;
                }
                else if ($('#' + parntId + 'txtCoToDate').val() != """" && ValidateDateAllowBlank('txtCoToDate') == false) {
                    messageMgr.ShowError(""* CO+ To Date should be in dd-MMM-yy format."");
                    return false;
                }

                if ($('#' + parntId + 'txtCOFromDate').val() != """" && $('#' + parntId + 'txtCoToDate').val() != """") {
                    if (CompdareDate('txtCOFromDate', 'txtCoToDate') == false) {
                        messageMgr.ShowError(""* CO+ From date can not be greater than to date."");
                        return false;
                    }
                }
            }

            if (document.getElementById(parntId + ""lblErrMsg"").innerHTML == """") {
                document.getElementById(parntId + ""lblErrMsg"").setAttribute(""class"", """");
            }
            document.getElementById(parntId + ""btnViewReport"").style.backgroundColor = '#808080';
            document.getElementById(parntId + ""btnViewReport"").disabled = true;
            document.getElementById(parntId + ""btnReset"").disabled = true;
            __doPostBack('ctl00$BodyContentPlaceHolder$btnViewReport', '');
            return true;
        }
    </script>
    <style type=""text/css"">
        .style1 {
            height: 26px;
        }

        .style2 {
            height: 600px;
        }

        .chkShowLeavesApplied_AfterLeaveStyle {
            padding-top: 10px;
            padding-bottom: 10px;
        }
    </style>
");
            
            #line 25 "..\..\Leave\LeaveAppReport.aspx"
            // Same ownership link as the other literals, so the script block belongs to this
            // page's control tree.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            // Same trace payload layout as the other literals; only the two fixed numbers differ
            // between builders.
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 1259;
            parameters[3] = 19739;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        #line hidden
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            // The container is used through IParserAccessor so children are added the same way
            // parsed markup would add them, rather than by a direct Controls.Add.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 13 "..\..\Leave\LeaveAppReport.aspx"
            // Added first, so the meta tags and the navbar script include come before the inline
            // script in the rendered header.
            @__parser.AddParsedSubObject(this.@__BuildControl__control2());
            
            #line default
            #line hidden
            
            #line 25 "..\..\Leave\LeaveAppReport.aspx"
            // Added second. Its inline ValidateForm relies on the shared functions
            // ValidateDateAllowBlank, CompdareDate, CompareValue and messageMgr, so it must stay
            // after the script include added just above.
            @__parser.AddParsedSubObject(this.@__BuildControl__control3());
            
            #line default
            #line hidden
        }
        
        #line hidden
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens a div in the body markup; the markup that follows is built by the later
            // builders in this class.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <div>
        ");
            
            #line 16 "..\..\UserControls\ExtraGroupFilter.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 21168;
            parameters[3] = 21;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        #line hidden
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            // The ScriptManager is created here and assigned to the ScriptManager1 field, so page
            // code can reach it through that field.
            @__ctrl = new System.Web.UI.ScriptManager();
            
            #line 18 "..\..\UserControls\ExtraGroupFilter.ascx"
            // Storing the instance in the page field is what lets code-behind refer to
            // ScriptManager1; each call to this builder replaces whatever the field held before.
            this.ScriptManager1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 18 "..\..\UserControls\ExtraGroupFilter.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 18 "..\..\UserControls\ExtraGroupFilter.ascx"
            // The ID is set after the field assignment but before the control is returned, so it
            // is in place when the caller adds the control to the tree.
            @__ctrl.ID = "ScriptManager1";
            
            #line default
            #line hidden
            
            #line 18 "..\..\UserControls\ExtraGroupFilter.ascx"
            // Release mode makes the script manager serve the release forms of its scripts rather
            // than the debug forms.
            @__ctrl.ScriptMode = System.Web.UI.ScriptMode.Release;
            
            #line default
            #line hidden
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 21189;
            parameters[3] = 105;
            // False here matches the other server-control builders; only literal builders pass
            // true in this slot.
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        #line hidden
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            // A whitespace-only literal between controls; it keeps the markup layout but renders
            // nothing visible.
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            
            #line 19 "..\..\UserControls\ExtraGroupFilter.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 21294;
            parameters[3] = 10;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        #line hidden
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            // Another whitespace-only literal, kept in the tree to preserve the text between the
            // tags it sits between.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
            
            #line 21 "..\..\UserControls\ExtraGroupFilter.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 21684;
            parameters[3] = 18;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        #line hidden
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens the outer layout table with a fixed 750px width and its first cell, into which
            // Label2 is placed next. Unlike the other literals, this builder does not assign a
            // template control.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    <table border=""0"" cellpadding=""0"" cellspacing=""0"" class=""SpineTabBody"" width=""750px"">
                        <tr>
                            <td class=""SpineTD"">
                                ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 21747;
            parameters[3] = 221;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        #line hidden
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            // Label2 receives no text in this builder, so whatever it shows must come from
            // elsewhere on the page.
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 27 "..\..\UserControls\ExtraGroupFilter.ascx"
            this.Label2 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 27 "..\..\UserControls\ExtraGroupFilter.ascx"
            // Applies this page's stylesheet theme skin to the label, before the ID and other
            // properties are set here, so those explicit assignments win over skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 27 "..\..\UserControls\ExtraGroupFilter.ascx"
            @__ctrl.ID = "Label2";
            
            #line default
            #line hidden
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 21968;
            parameters[3] = 50;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        #line hidden
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the first row and opens the second, whose cell holds the message and error
            // labels built by the next builders.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                        <tr>
                            <td class=""padBotm10 tdNoLeft padTop10"">
                                ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 22018;
            parameters[3] = 200;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        #line hidden
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            // lblMsg is assigned to the page field so code-behind can set informational text on
            // it.
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 31 "..\..\UserControls\ExtraGroupFilter.ascx"
            this.lblMsg = @__ctrl;
            
            #line default
            #line hidden
            
            #line 31 "..\..\UserControls\ExtraGroupFilter.ascx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 31 "..\..\UserControls\ExtraGroupFilter.ascx"
            @__ctrl.ID = "lblMsg";
            
            #line default
            #line hidden
            
            #line 31 "..\..\UserControls\ExtraGroupFilter.ascx"
            // Explicit non-bold font, set after the skin is applied so it overrides any bold
            // setting the skin may carry.
            @__ctrl.Font.Bold = false;
            
            #line default
            #line hidden
            
            #line 31 "..\..\UserControls\ExtraGroupFilter.ascx"
            // Plain RGB components, red 0, green 102, blue 153, which is #006699 in hex, used for
            // the informational message colour.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            
            #line default
            #line hidden
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 22218;
            parameters[3] = 88;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        #line hidden
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace literal separating lblMsg from lblErrMsg in the same table cell.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 22330;
            parameters[3] = 34;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        #line hidden
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            // lblErrMsg is the label the client script reads by its parntId-prefixed ID; when its
            // HTML is empty, ValidateForm clears its class attribute before posting back.
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 33 "..\..\UserControls\ExtraGroupFilter.ascx"
            this.lblErrMsg = @__ctrl;
            
            #line default
            #line hidden
            
            #line 33 "..\..\UserControls\ExtraGroupFilter.ascx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 33 "..\..\UserControls\ExtraGroupFilter.ascx"
            @__ctrl.ID = "lblErrMsg";
            
            #line default
            #line hidden
            
            #line 33 "..\..\UserControls\ExtraGroupFilter.ascx"
            @__ctrl.Font.Bold = false;
            
            #line default
            #line hidden
            
            #line 33 "..\..\UserControls\ExtraGroupFilter.ascx"
            // Error text shows in red, unlike the blue informational label beside it.
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 22364;
            parameters[3] = 87;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        #line hidden
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the message row and opens a nested table whose first cell holds the report
            // type label.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <table>
                                    <tr>
                                        <td>
                                            ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 22451;
            parameters[3] = 305;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        #line hidden
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblReportType() {
            System.Web.UI.WebControls.Label @__ctrl;
            // lblReportType is assigned to its page field and given fixed text below.
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 36 "..\..\UserControls\ExtraGroupFilter.ascx"
            this.lblReportType = @__ctrl;
            
            #line default
            #line hidden
            
            #line 36 "..\..\UserControls\ExtraGroupFilter.ascx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 36 "..\..\UserControls\ExtraGroupFilter.ascx"
            @__ctrl.ID = "lblReportType";
            
            #line default
            #line hidden
            
            #line 36 "..\..\UserControls\ExtraGroupFilter.ascx"
            // Fixed caption; unlike Label2, this label has its text set directly in the builder.
            @__ctrl.Text = "Report Type";
            
            #line default
            #line hidden
            // Same payload layout as the other label builders, with false in the last slot.
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 22756;
            parameters[3] = 76;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
    }
}
#pragma warning restore 1591
