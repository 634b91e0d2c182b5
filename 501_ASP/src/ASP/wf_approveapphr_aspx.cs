#pragma warning disable 1591

namespace ASP
{
    
    
    /// <summary>
    /// wf_approveapphr_aspx
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class wf_approveapphr_aspx : global::WF_ApproveAppHR, global::System.Web.IHttpHandler {
        
        #region Fields
        
        /// <summary>
        /// Static flag shared by every instance. The first constructor to run sets it, so the
        /// dependency list is built once per application domain and not once per request.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list that every instance shares. It is filled once inside
        /// the __initialized check and later constructors do not rebuild it.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Static MethodInfo read by __PageInspector_SetTraceData. While it is null, every trace
        /// call made by the builders does nothing, so the controls they return are the same with or
        /// without it.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod;
        #endregion
        
        #region Constructors

        /// <summary>
        /// Runs for each page instance. It fixes the virtual path, fills the shared dependency list
        /// on first use only, and raises the script timeout before any builder is called.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public wf_approveapphr_aspx() {
            // Records which markup file this instance stands for, as an app-relative path under
            // the WF folder.
            this.AppRelativeVirtualPath = "~/WF/ApproveAppHR.aspx";
            // Only an instance that finds the flag still false enters this block. Once it is true,
            // constructors go straight to the timeout setting.
            if ((ASP.wf_approveapphr_aspx.@__initialized == false)) {
                // The ten paths are five files, each paired with its code file: the master page,
                // this page, and the privacy-policy, user-agreement and disclaimer user controls.
                // GetWrappedFileDependencies turns the array into the form the page keeps, so
                // adding a user control to the markup means adding both of its paths here.
                ASP.wf_approveapphr_aspx.@__fileDependencies = this.GetWrappedFileDependencies(
                    new string[] {
                        "~/MasterPg.master",
                        "~/WF/ApproveAppHR.aspx.cs",
                        "~/UserControls/PrivacyPolicy.ascx",
                        "~/UserControls/UserAgreement.ascx.cs",
                        "~/MasterPg.master.cs",
                        "~/WF/ApproveAppHR.aspx",
                        "~/UserControls/UserAgreement.ascx",
                        "~/UserControls/Disclaimer.ascx.cs",
                        "~/UserControls/PrivacyPolicy.ascx.cs",
                        "~/UserControls/Disclaimer.ascx",
                });
                // Set only after the list is stored, so a constructor that reads true can rely on
                // __fileDependencies already holding it.
                ASP.wf_approveapphr_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 lets a request run about 347 days (30000000
            // / 86400 ≈ 347.2). Long requests, such as processing many selected applications at
            // once, are therefore not stopped by the timeout. It is set on every instance, not
            // only the first.
            this.Server.ScriptTimeout = 30000000;
        }
        #endregion

        #region Control Tree Construction
        
        /// <summary>
        /// Creates the first header literal: a script tag that loads SpineLapp.js from the
        /// navbar_files folder one level above this page, wrapped in line breaks and indentation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 5 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
             // The surrounding line breaks and spaces belong to the literal and are rendered
             // exactly as written around the script tag.
             @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\" src=\"../navbar_files/SpineLapp.js\" langu" +
                    "age=\"javascript\"></script>\r\n    ");

            #line default
            #line hidden
            
            #line 5 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            
            // Associates the literal with this page as the template it came from, before the trace
            // call and the return.
            @__ctrl.TemplateControl = this;

#line default
#line hidden
            
            // Packs the control, a null, two fixed integers and a flag into the argument array for
            // the trace method. The order must match that method's parameters because the array is
            // passed straight to MethodInfo.Invoke.
            global::System.Object[] @__ctrlObjInfo = new object[] {
            @__ctrl,
            null,
            377,
            109,
            true};
            // With no trace method loaded this returns at once, so the literal goes back to the
            // caller unchanged.
            @__PageInspector_SetTraceData(@__ctrlObjInfo);
            // The builder does not attach the literal anywhere. __BuildControlHeaderContent adds
            // it to the header container.
            return @__ctrl;
        }

        /// <summary>
        /// Looks up a named public method on the Page Inspector trace-helper type. It returns null
        /// when that type's assembly cannot be loaded or when no method has that name, so callers
        /// must check for null.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            // Passing throwOnError: false makes Type.GetType return null instead of throwing when
            // the assembly-qualified name cannot be resolved, for example when the tracing
            // assembly is not installed.
            global::System.Type helperType = global::System.Type.GetType(
            "Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false, ignoreCase: false);
            // Only a resolved type is searched. If the type is missing, the helper reports that by
            // returning null rather than throwing.
            if (helperType != null) {
                // GetMethod with just a name looks for a public method and throws
                // AmbiguousMatchException if more than one public overload has that name.
                return helperType.GetMethod(helperName);
            } else return null;
        }

        /// <summary>
        /// Passes one builder's control-info array to the trace method as its arguments. Every
        /// builder here calls it just before returning its control.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters) {
            // This null check is the only guard. With no method loaded, tracing is skipped
            // silently and the builders behave as though it were not there.
            if ((@__PageInspector_SetTraceDataMethod != null)) {
                // The target is null, so the trace method has to be static. The array is spread as
                // its parameters, and any exception the method throws reaches the caller wrapped
                // in a TargetInvocationException.
                @__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Creates the second header literal, which holds the DataTables include, the page's inline
        /// client functions and its style rules. showAppDetails adds or removes a detail row under
        /// a grid row and flips its data-displayed attribute between 'N' and 'Y'. ExpandCollaspeApp
        /// only relabels its checkbox and clicks every .wfApp_detailsLink, so each row simply
        /// toggles. With three rows where one is already open, checking the box opens two rows and
        /// closes the open one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 48 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
             // The client functions reach server controls by joining the global parntId prefix to
             // server IDs, so renaming a server control or changing its container needs matching
             // edits in these strings. ValidateData requires a module, checks both date pairs for
             // format and order, then disables View and Clear and posts back as btnView. ChkSelect
             // requires a checked box in the first cell of some GridView1 row, then disables Save
             // and Back and posts back as btnSave. Both disable their buttons before calling
             // __doPostBack so the buttons cannot be clicked again while the request runs.
             @__ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                    "    <script src=\"../navbar_files/DataTables/datatables.min.js\" type=\"text/javascript\"></script>\r\n" +
                    "    <script type=\"text/javascript\">\r\n" +
                    "        function dataTableinit() {\r\n" +
                    "            $('.tblGrid').applyDataTable();\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function CheckUnCheck(ctrl) {\r\n" +
                    "            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }\r\n" +
                    "            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter, hdnEmpStatus) {\r\n" +
                    "\r\n" +
                    "            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n" +
                    "            var datepopup;\r\n" +
                    "\r\n" +
                    "            //Added by Alex T. on 19-Nov-2020, PMS bug id :589\r\n" +
                    "            // pass status blank when its call from manager\r\n" +
                    "            if (ref == \"HdnEmp0\") {\r\n" +
                    "                document.getElementById(parntId + hdnEmpStatus).value = \"1\";\r\n" +
                    "            }\r\n" +
                    "\r\n" +
                    "            // Added by alex on 24-Jul-2015\r\n" +
                    "            //---- Commented and Changed By Jordan 27-Oct-2020 (Tsk-Id 245)     \r\n" +
                    "            //if ($('#' + parntId + 'hdnCallFrm').val() == 'hr') { datepopup = window.open(\"../GenericMultiSearch.aspx?CallFrom=\" + hdnQuery + \"&reqfor=HR&FilterCond=\" + document.getElementById(parntId + hdnFilter).value + \"&mStatus=\" + document.getElementById(parntId + 'hdnEmpStatus').value, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\"); }\r\n" +
                    "            //else { datepopup = window.open(\"../GenericMultiSearch.aspx?CallFrom=\" + hdnQuery + \"&FilterCond=\" + document.getElementById(parntId + hdnFilter).value + \"&mStatus=\" + document.getElementById(parntId + 'hdnEmpStatus').value, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\"); }\r\n" +
                    "\r\n" +
                    "            if ($('#' + parntId + 'hdnCallFrm').val() == 'hr') {\r\n" +
                    "                datepopup = window.open(\"../GenericMultiSearch.aspx?CallFrom=\" + hdnQuery +\r\n" +
                    "                    \"&reqfor=HR&FilterCond=\" + document.getElementById(parntId + hdnFilter).value +\r\n" +
                    "                    \"&mStatus=\" + document.getElementById(parntId + hdnEmpStatus).value,\r\n" +
                    "                    \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n" +
                    "            }\r\n" +
                    "            else {\r\n" +
                    "                datepopup = window.open(\"../GenericMultiSearch.aspx?CallFrom=\" + hdnQuery +\r\n" +
                    "                    \"&FilterCond=\" + document.getElementById(parntId + hdnFilter).value +\r\n" +
                    "                    \"&mStatus=\" + document.getElementById(parntId + hdnEmpStatus).value,\r\n" +
                    "                    \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n" +
                    "            }\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function pageLoad(sender, args) {\r\n" +
                    "            $('.tdContent').on('click', '.chkSelectAll :checkbox', function () {\r\n" +
                    "                if ($('.chkSelectAll :checkbox').is(':checked')) { $('.chkSelectChild :checkbox').click(); }\r\n" +
                    "                else { $('.chkSelectChild :checkbox').attr('checked', false); }\r\n" +
                    "            });\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function ValidateData() {\r\n" +
                    "\r\n" +
                    "            if ($('#' + parntId + 'drpWFModule').val() == '') {\r\n" +
                    "                //commented to add toaster on 10/11/2020 by Sam for PMS Task 258\r\n" +
                    "                // $('#' + parntId + 'lblErrMsg').text('* Please select a Module');\r\n" +
                    "                messageMgr.ShowError('* Please select a Module');\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n" +
                    "\r\n" +
                    "            if (ValidateDateAllowBlank('txtFromDate') == false) {\r\n" +
                    "                //commented to add toaster on 10/11/2020 by Sam for PMS Task 258\r\n" +
                    "                //document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* From date should be in dd-MMM-yy format.\";\r\n" +
                    "                messageMgr.ShowError(\"* From date should be in dd-MMM-yy format.\");\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n" +
                    "\r\n" +
                    "            if (ValidateDateAllowBlank('txtToDate') == false) {\r\n" +
                    "                //commented to add toaster on 10/11/2020 by Sam for PMS Task 258\r\n" +
                    "                //document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* To date should be in dd-MMM-yy format.\";\r\n" +
                    "                messageMgr.ShowError(\"* To date should be in dd-MMM-yy format.\");\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n" +
                    "\r\n" +
                    "            if (CompdareDate('txtFromDate', 'txtToDate') == false) {\r\n" +
                    "                //commented to add toaster on 10/11/2020 by Sam for PMS Task 258\r\n" +
                    "                // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* From date can not be greater than To date.\";\r\n" +
                    "                messageMgr.ShowError(\"* From date can not be greater than To date.\");\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n" +
                    "\r\n" +
                    "            //----------- Added by alex on 13-Apr-2017\r\n" +
                    "            if (ValidateDateAllowBlank('txtAppFromDate') == false) {\r\n" +
                    "                //commented to add toaster on 10/11/2020 by Sam for PMS Task 258\r\n" +
                    "                //document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* App. From date should be in dd-MMM-yy format.\";\r\n" +
                    "                messageMgr.ShowError(\"* App. From date should be in dd-MMM-yy format.\");\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n" +
                    "\r\n" +
                    "            if (ValidateDateAllowBlank('txtAppToDate') == false) {\r\n" +
                    "                //commented to add toaster on 10/11/2020 by Sam for PMS Task 258\r\n" +
                    "                //document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* App. To date should be in dd-MMM-yy format.\";\r\n" +
                    "                messageMgr.ShowError(\"* App. To date should be in dd-MMM-yy format.\");\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n" +
                    "\r\n" +
                    "            if (CompdareDate('txtAppFromDate', 'txtAppToDate') == false) {\r\n" +
                    "                //commented to add toaster on 10/11/2020 by Sam for PMS Task 258\r\n" +
                    "                // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* App. From date can not be greater than App. To date.\";\r\n" +
                    "                messageMgr.ShowError(\"* App. From date can not be greater than App. To date.\");\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n" +
                    "\r\n" +
                    "            document.getElementById(parntId + \"btnView\").style.backgroundColor = '#808080';\r\n" +
                    "            document.getElementById(parntId + \"btnView\").disabled = true;\r\n" +
                    "            document.getElementById(parntId + \"btnClear\").disabled = true;\r\n" +
                    "            __doPostBack('ctl00$BodyContentPlaceHolder$btnView', '');\r\n" +
                    "\r\n" +
                    "            return true;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function ChkSelect() {\r\n" +
                    "            var isChecked = false;\r\n" +
                    "\r\n" +
                    "            document.getElementById(parntId + 'lblMsg').innerHTML = '';\r\n" +
                    "\r\n" +
                    "            var mgrid = document.getElementById(parntId + 'GridView1');\r\n" +
                    "\r\n" +
                    "            for (i = 0; i < mgrid.rows.length; i++) {\r\n" +
                    "                if (mgrid.rows[i].cells[0].getElementsByTagName('input')[0]) {\r\n" +
                    "                    if (mgrid.rows[i].cells[0].getElementsByTagName('input')[0].checked) {\r\n" +
                    "                        isChecked = true;\r\n" +
                    "                        break;\r\n" +
                    "                    }\r\n" +
                    "                }\r\n" +
                    "            }\r\n" +
                    "\r\n" +
                    "            if (isChecked == false) {\r\n" +
                    "                //commented to add toaster on 10/11/2020 by Sam for PMS Task 258\r\n" +
                    "                //document.getElementById(parntId + 'lblErrMsg').innerHTML = \"* Please select a record.\";\r\n" +
                    "                messageMgr.ShowInfo(\"Please select a record.\");\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n" +
                    "\r\n" +
                    "            document.getElementById(parntId + \"btnSave\").style.backgroundColor = '#808080';\r\n" +
                    "            document.getElementById(parntId + \"btnSave\").disabled = true;\r\n" +
                    "            document.getElementById(parntId + \"btnBack\").disabled = true;\r\n" +
                    "            __doPostBack('ctl00$BodyContentPlaceHolder$btnSave', '');\r\n" +
                    "\r\n" +
                    "            return true;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function IMG1_onclick() {\r\n" +
                    "\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        // Added by alex on 27-Mar-2017\r\n" +
                    "        function showAppDetails(ctrl) {\r\n" +
                    "            try {\r\n" +
                    "                if ($(ctrl).attr('data-displayed') == 'N') {\r\n" +
                    "                    $(ctrl).parent().parent().after('<tr class=\"wfApp_details\"><td style=\"background-color: #efefef;padding-bottom:10px;\" colspan=\"9\">' + $(ctrl).attr('data-appdetails') + '</td></tr>');\r\n" +
                    "                    $(ctrl).attr('data-displayed', 'Y');\r\n" +
                    "                } else {\r\n" +
                    "                    $(ctrl).parent().parent().next().remove();\r\n" +
                    "                    $(ctrl).attr('data-displayed', 'N');\r\n" +
                    "                }\r\n" +
                    "            } catch (e) {\r\n" +
                    "\r\n" +
                    "            }\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function ExpandCollaspeApp() {\r\n" +
                    "            try {\r\n" +
                    "                if ($('#' + parntId + 'chkApp_Details').is(':checked')) {\r\n" +
                    "                    $('#' + parntId + 'chkApp_Details').next().text('Collapse All Application Details');\r\n" +
                    "                }\r\n" +
                    "                else {\r\n" +
                    "                    $('#' + parntId + 'chkApp_Details').next().text('Expand All Application Details');\r\n" +
                    "                }\r\n" +
                    "\r\n" +
                    "                $('.wfApp_detailsLink').trigger('click');\r\n" +
                    "            } catch (e) {\r\n" +
                    "\r\n" +
                    "            }\r\n" +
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
                    "        //Added by Chris lee on 04/10/2023 for pms task 3881\r\n" +
                    "        function openSearchSingle(ref, hdnfield, hdnQuery) {\r\n" +
                    "            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n" +
                    "            var datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n" +
                    "        }\r\n" +
                    "        function openSearch(ref, hdnfield, hdnQuery) {\r\n" +
                    "\r\n" +
                    "            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n" +
                    "\r\n" +
                    "            var datepopup;\r\n" +
                    "\r\n" +
                    "            if (document.getElementById(parntId + 'hdnCall').value == 'hr') { datepopup = window.open(\"../GenericMultiSearch.aspx?CallFrom=\" + hdnQuery + \"&reqfor=HR\", \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\"); }\r\n" +
                    "            else {\r\n" +
                    "                datepopup = window.open(\"../GenericMultiSearch.aspx?CallFrom=\" + hdnQuery, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n" +
                    "            }\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "    </script>\r\n" +
                    "    <style type=\"text/css\">\r\n" +
                    "        .wfApprHRBorderTop {\r\n" +
                    "            border-top: 1px solid #E0E0E0;\r\n" +
                    "            padding-top: 8px;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .wfApprHRTotalRec {\r\n" +
                    "            font-size: 13px;\r\n" +
                    "            font-weight: 300;\r\n" +
                    "            color: rgb(36, 128, 189);\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .wfApp_detailsLink {\r\n" +
                    "            color: #006699;\r\n" +
                    "            cursor: pointer;\r\n" +
                    "            text-decoration: underline;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .wfApp_details table {\r\n" +
                    "            width: 100%;\r\n" +
                    "            border-collapse: collapse;\r\n" +
                    "            background-color: #fffce9;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "            .wfApp_details table td {\r\n" +
                    "                border: 1px solid #dddddd;\r\n" +
                    "                padding: 6px;\r\n" +
                    "            }\r\n" +
                    "\r\n" +
                    "            .wfApp_details table th {\r\n" +
                    "                padding: 4px;\r\n" +
                    "                border: solid 1px #929292;\r\n" +
                    "            }\r\n" +
                    "\r\n" +
                    "        #dwnOptions {\r\n" +
                    "            list-style-type: none;\r\n" +
                    "            margin: 0;\r\n" +
                    "            padding: 0;\r\n" +
                    "            display: none;\r\n" +
                    "            width: 116px;\r\n" +
                    "            position: absolute;\r\n" +
                    "            text-align: left;\r\n" +
                    "            box-shadow: 2px 2px 5px 0 #ccc;\r\n" +
                    "            z-index: 1;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        #dwnPanel div, #dwnPanel li {\r\n" +
                    "            padding: 4px;\r\n" +
                    "            border: 1px #ECECEC solid;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        #dwnPanel {\r\n" +
                    "            width: 105px;\r\n" +
                    "            text-align: center; /*box-shadow: 0px 0px 3px 0 #ccc;*/\r\n" +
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
                    "        .captionLegend {\r\n" +
                    "            /*font-size: 14px;*/\r\n" +
                    "            text-align: right;\r\n" +
                    "            float: left;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .colorLegend {\r\n" +
                    "            height: 14px;\r\n" +
                    "            width: 14px;\r\n" +
                    "            float: left;\r\n" +
                    "            border-radius: 20px;\r\n" +
                    "            margin: 5px 2px 0px 0px;\r\n" +
                    "        }\r\n" +
                    "    </style>\r\n");

            #line default
            #line hidden
            
            #line 48 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            
            // The search helpers in this literal (openEmployeeSearch, openSearch and
            // openSearchSingle) first write parntId plus ref into the named hidden field and then
            // open a fixed-size window named Search. openEmployeeSearch adds reqfor=HR when
            // hdnCallFrm holds 'hr' and sets the status field to '1' when ref is HdnEmp0, while
            // openSearch makes the same HR choice from hdnCall.
            @__ctrl.TemplateControl = this;

#line default
#line hidden
            
            // Every builder in this class passes an array of this shape: the control, null, two
            // integers, then a flag. The flag is true in every literal builder and false in the
            // builders for the ScriptManager, labels, button and drop-down.
            global::System.Object[] @__ctrlObjInfo = new object[] {
            @__ctrl,
            null,
            661,
            12755,
            true};
            // As with the first literal, nothing changes here unless a trace method has been
            // loaded.
            @__PageInspector_SetTraceData(@__ctrlObjInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills a header container supplied by the caller. It builds the SpineLapp.js literal,
        /// then the literal holding DataTables and the inline script, and adds them in that order,
        /// which is also the order they render in.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(global::System.Web.UI.Control @__ctrl) {
            // Every Control implements IParserAccessor, so this cast always succeeds for the
            // Control passed in. It exposes AddParsedSubObject, which adds children as though they
            // had been parsed from markup.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            // Built and added first, so the SpineLapp.js script tag comes before the DataTables
            // include in the rendered header.
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            // Added second. Swapping these two calls would swap the order of the script tags in
            // the output.
            global::System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Builds a literal holding only a line break and indentation, which keeps the rendered
        /// markup laid out between neighbouring controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 546 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
             @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");

            #line default
            #line hidden
            
            #line 546 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            
            // Bound to this page before the trace call, like the other literal builders.
            @__ctrl.TemplateControl = this;

#line default
#line hidden
            
            // Uses the same trace array shape as the header literals, with true as its last
            // element.
            global::System.Object[] @__ctrlObjInfo = new object[] {
            @__ctrl,
            null,
            13523,
            6,
            true};
            @__PageInspector_SetTraceData(@__ctrlObjInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page's ScriptManager, stores it in the ScriptManager1 field and gives it its
        /// server ID. The pageLoad function in the header follows the ASP.NET AJAX client
        /// convention, so the client framework this control emits calls it after each full or
        /// partial load.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            
            #line 547 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            // Created with default settings. No partial-rendering or script options are changed in
            // this builder.
            @__ctrl = new global::System.Web.UI.ScriptManager();

#line default
#line hidden

            #line 547 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            
            // Stored in the field before its template and ID are set, so the field refers to the
            // same instance this builder goes on to configure and return.
            this.ScriptManager1 = @__ctrl;

#line default
#line hidden
            
            #line 547 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            
            @__ctrl.TemplateControl = this;

#line default
#line hidden

            #line 547 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            
            // The server ID is the base of the client ID that script sees, and it matches the
            // field name ScriptManager1.
            @__ctrl.ID = "ScriptManager1";

#line default
#line hidden
            
            // Passes false as the last element, where the literal builders pass true.
            global::System.Object[] @__ctrlObjInfo = new object[] {
            @__ctrl,
            null,
            13529,
            80,
            false};
            @__PageInspector_SetTraceData(@__ctrlObjInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds another literal of a line break and indentation, with the same text as the one
        /// from control4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 549 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
             @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");

            #line default
            #line hidden
            
            #line 549 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            
            @__ctrl.TemplateControl = this;

#line default
#line hidden
            
            global::System.Object[] @__ctrlObjInfo = new object[] {
            @__ctrl,
            null,
            13609,
            6,
            true};
            @__PageInspector_SetTraceData(@__ctrlObjInfo);
            return @__ctrl;
        }

        /// <summary>
        /// Opens the body-temperature alert modal: a custBodyTemp wrapper, dvModal with class
        /// Rsmodal, a header reading 'Body temperature Alert', and a table whose first cell is left
        /// open for lblErrMsg2. The closing tags come only in control10, so these literals form
        /// valid HTML only when rendered in sequence with the controls between them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 551 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
             // ShowRestorePopup in the header finds this modal by the id dvModal and fades it in
             // or out, and btnNo further down fades it back out, so the id must stay dvModal.
             @__ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                    "            <div class=\"custBodyTemp\">\r\n" +
                    "                <div id=\"dvModal\" class=\"Rsmodal\">\r\n" +
                    "                    <div class=\"modal-dialog custdialog\">\r\n" +
                    "                        <div class=\"modal-content\">\r\n" +
                    "                            <div class=\"modalHeader themeColor\">\r\n" +
                    "                                <div style=\"font-size: 16px\">\r\n" +
                    "                                    Body temperature Alert                            \r\n" +
                    "                                </div>\r\n" +
                    "                            </div>\r\n" +
                    "                            <div class=\"modal-body CustModal-body\">\r\n" +
                    "                                <table class=\"full-width\">\r\n" +
                    "                                    <tr>\r\n" +
                    "                                        <td>\r\n" +
                    "                                            ");

            #line default
            #line hidden
            
            #line 551 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            
            // Bound to this page before tracing, the same as every other markup literal in the
            // modal.
            @__ctrl.TemplateControl = this;

#line default
#line hidden
            
            global::System.Object[] @__ctrlObjInfo = new object[] {
            @__ctrl,
            null,
            13692,
            760,
            true};
            @__PageInspector_SetTraceData(@__ctrlObjInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the first label inside the modal and keeps it in lblErrMsg2 so code-behind can
        /// write into the alert. No text is given here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblErrMsg2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            #line 567 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();

#line default
#line hidden

            #line 567 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            
            // The field is assigned right after construction, so every property set below can be
            // reached through lblErrMsg2.
            this.lblErrMsg2 = @__ctrl;

#line default
#line hidden
            
            #line 567 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            
            @__ctrl.TemplateControl = this;

#line default
#line hidden

            #line 567 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            // Applies the page's stylesheet skin before the ID and other properties are set, so
            // values assigned afterwards override what the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden

            #line 567 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            
            // The header script reaches lblErrMsg and lblMsg through parntId but never this label,
            // so only server code addresses it.
            @__ctrl.ID = "lblErrMsg2";

#line default
#line hidden
            
            global::System.Object[] @__ctrlObjInfo = new object[] {
            @__ctrl,
            null,
            14452,
            44,
            false};
            @__PageInspector_SetTraceData(@__ctrlObjInfo);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the modal's first cell and row and opens a NoteBody div in a new row for
        /// lblBodyTempMsg. Like control7, it leaves an element open for the next control to fill.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 570 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
             @__ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                    "                                        </td>\r\n" +
                    "                                    </tr>\r\n" +
                    "                                    <tr>\r\n" +
                    "                                        <td>\r\n" +
                    "                                            <div class=\"NoteBody CustModal-body\">\r\n" +
                    "                                                ");

            #line default
            #line hidden
            
            #line 570 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            
            @__ctrl.TemplateControl = this;

#line default
#line hidden
            
            global::System.Object[] @__ctrlObjInfo = new object[] {
            @__ctrl,
            null,
            14496,
            311,
            true};
            @__PageInspector_SetTraceData(@__ctrlObjInfo);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the label in the modal's note area and keeps it in lblBodyTempMsg so code-behind
        /// can set the text shown in the modal body.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblBodyTempMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            #line 573 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();

#line default
#line hidden

            #line 573 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            
            // Assigned before any property is set, matching the other label builders.
            this.lblBodyTempMsg = @__ctrl;

#line default
#line hidden
            
            #line 573 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            
            @__ctrl.TemplateControl = this;

#line default
#line hidden

            #line 573 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            // The skin is applied before the ID, so a skin cannot replace the ID set below.
            @__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden

            #line 573 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            
            @__ctrl.ID = "lblBodyTempMsg";

#line default
#line hidden
            
            global::System.Object[] @__ctrlObjInfo = new object[] {
            @__ctrl,
            null,
            14807,
            48,
            false};
            @__PageInspector_SetTraceData(@__ctrlObjInfo);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the note div, cell and row, then adds the client-side btnNo input labelled Ok.
        /// ShowRestorePopup makes this button fade the modal out, and because it is plain HTML,
        /// clicking it causes no postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 576 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
             @__ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                    "                                            </div>\r\n" +
                    "                                        </td>\r\n" +
                    "                                    </tr>\r\n" +
                    "                                    <tr>\r\n" +
                    "                                        <td>\r\n" +
                    "                                            <input type=\"button\" id=\"btnNo\" class=\"btn btn-info\" value=\"Ok\" />\r\n" +
                    "                                            ");

            #line default
            #line hidden
            
            #line 576 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            
            @__ctrl.TemplateControl = this;

#line default
#line hidden
            
            global::System.Object[] @__ctrlObjInfo = new object[] {
            @__ctrl,
            null,
            14855,
            388,
            true};
            @__PageInspector_SetTraceData(@__ctrlObjInfo);
            return @__ctrl;
        }

        /// <summary>
        /// Creates a server-side Ok button kept in btnok. Its CssClass includes 'hidden', so it
        /// sits next to the visible btnNo without showing, and this builder attaches no Click
        /// handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnok() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            
            #line 579 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Button();

#line default
#line hidden

            #line 579 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            
            this.btnok = @__ctrl;

#line default
#line hidden
            
            #line 579 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            
            @__ctrl.TemplateControl = this;

#line default
#line hidden

            #line 579 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            // The skin is applied before Text and CssClass, so both values set below take
            // precedence over it.
            @__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden

            #line 579 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            // Text matches the value of the client btnNo button, so both Ok buttons carry the same
            // label.
            @__ctrl.Text = "Ok";

#line default
#line hidden

            #line 579 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            
            @__ctrl.ID = "btnok";

#line default
#line hidden

            #line 579 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            // Assigned after the skin and so replaces any CssClass the skin set. Removing 'hidden'
            // would show two Ok buttons side by side.
            @__ctrl.CssClass = "btn btn-info hidden";

#line default
#line hidden
            
            global::System.Object[] @__ctrlObjInfo = new object[] {
            @__ctrl,
            null,
            15243,
            81,
            false};
            @__PageInspector_SetTraceData(@__ctrlObjInfo);
            return @__ctrl;
        }

        /// <summary>
        /// Closes every element that control7 through control9 left open: the cell, row, table,
        /// modal-body, modal-content, modal-dialog, dvModal and custBodyTemp. It then opens the
        /// 750px SpineTabBody table and its first SpineTD cell for Label1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 582 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
             // The whole modal sits in front of SpineTabBody in the markup, and its visibility is
             // left to ShowRestorePopup and the Rsmodal stylesheet rules.
             @__ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                    "                                        </td>\r\n" +
                    "                                    </tr>\r\n" +
                    "                                </table>\r\n" +
                    "                            </div>\r\n" +
                    "                        </div>\r\n" +
                    "                    </div>\r\n" +
                    "                </div>\r\n" +
                    "            </div>\r\n" +
                    "            <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"750px\">\r\n" +
                    "                <tr>\r\n" +
                    "                    <td class=\"SpineTD\">\r\n" +
                    "                        ");

            #line default
            #line hidden
            
            #line 582 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            
            @__ctrl.TemplateControl = this;

#line default
#line hidden
            
            global::System.Object[] @__ctrlObjInfo = new object[] {
            @__ctrl,
            null,
            15324,
            450,
            true};
            @__PageInspector_SetTraceData(@__ctrlObjInfo);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the page heading label, kept in Label1, with the text 'Update Pending
        /// Applications'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            #line 594 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();

#line default
#line hidden

            #line 594 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            
            this.Label1 = @__ctrl;

#line default
#line hidden
            
            #line 594 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            
            @__ctrl.TemplateControl = this;

#line default
#line hidden

            #line 594 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden

            #line 594 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            
            @__ctrl.ID = "Label1";

#line default
#line hidden

            #line 594 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            // Set after the skin is applied, so this heading text overrides any text the skin
            // supplies.
            @__ctrl.Text = "Update Pending Applications";

#line default
#line hidden
            
            global::System.Object[] @__ctrlObjInfo = new object[] {
            @__ctrl,
            null,
            15774,
            85,
            false};
            @__PageInspector_SetTraceData(@__ctrlObjInfo);
            return @__ctrl;
        }

        /// <summary>
        /// Emits the fixed note block. It says email and SMS follow the settings, shift-change
        /// requests use the Swipe Request module and leave adjustment uses Leave Encashment, and
        /// Exit, PMS and Timesheet are not available. A light-gray dot marks day-lock entries and
        /// locked training is left out of the list. It ends by opening a 40px-high cell for lblMsg.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 596 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
             // The colorLegend and captionLegend classes used here are defined in the header's
             // style block, where colorLegend draws a 14px round swatch.
             @__ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                    "                    </td>\r\n" +
                    "                </tr>\r\n" +
                    "                <tr>\r\n" +
                    "                    <td style=\"padding-left: 0px;\">\r\n" +
                    "                        <div class=\"NoteHead\">\r\n" +
                    "                            Note *\r\n" +
                    "                        </div>\r\n" +
                    "                        <div class=\"NoteBody\">\r\n" +
                    "                            Email and SMS will be sent as per settings.\r\n" +
                    "                            <br />\r\n" +
                    "                            For Shift Change request select Swipe Request module as they are having common workflow.\r\n" +
                    "                            <br />\r\n" +
                    "                            For Leave Adjustment select Leave Encashment module as they are having common workflow.\r\n" +
                    "                            <br />\r\n" +
                    "                            Following modules are not available\r\n" +
                    "                            <br />\r\n" +
                    "                            Exit, PMS, Timesheet.\r\n" +
                    "                            <br />\r\n" +
                    "                            Application process time may vary depending upon number of application(s) selected, Process few application for better results.\r\n" +
                    "                            <br />\r\n" +
                    "                            <div>\r\n" +
                    "                                <div class='colorLegend' style=\"background-color: lightgray\"></div>\r\n" +
                    "                                <div class='captionLegend'>\r\n" +
                    "                                    Day Lock Entries (Leave / Swipe / OT module).                                   \r\n" +
                    "                                </div>\r\n" +
                    "                                <br /> \r\n" +
                    "                                Locked training will not be displayed in the list (Training Module).\r\n" +
                    "                            </div>\r\n" +
                    "\r\n" +
                    "                        </div>\r\n" +
                    "                    </td>\r\n" +
                    "                </tr>\r\n" +
                    "                <tr>\r\n" +
                    "                    <td style=\"height: 40px\">\r\n" +
                    "                        ");

            #line default
            #line hidden
            
            #line 596 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            
            @__ctrl.TemplateControl = this;

#line default
#line hidden
            
            global::System.Object[] @__ctrlObjInfo = new object[] {
            @__ctrl,
            null,
            15859,
            1799,
            true};
            @__PageInspector_SetTraceData(@__ctrlObjInfo);
            return @__ctrl;
        }

        /// <summary>
        /// Creates lblMsg, the informational message label. ChkSelect in the header clears it
        /// through parntId + 'lblMsg' before checking the grid, so its ID must stay lblMsg.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            #line 638 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();

#line default
#line hidden

            #line 638 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            
            // Kept in the field so code-behind can write result messages into it after a postback.
            this.lblMsg = @__ctrl;

#line default
#line hidden
            
            #line 638 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            
            @__ctrl.TemplateControl = this;

#line default
#line hidden

            #line 638 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden

            #line 638 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            
            @__ctrl.ID = "lblMsg";

#line default
#line hidden

            #line 638 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            // RGB 0, 102, 153 is hex #006699, the same blue the header stylesheet uses for
            // .wfApp_detailsLink and #dwnPanel li.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);

#line default
#line hidden
            
            global::System.Object[] @__ctrlObjInfo = new object[] {
            @__ctrl,
            null,
            17658,
            70,
            false};
            @__PageInspector_SetTraceData(@__ctrlObjInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Line break and indentation between lblMsg and lblErrMsg, which share the same 40px cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 640 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
             @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");

            #line default
            #line hidden
            
            #line 640 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            
            @__ctrl.TemplateControl = this;

#line default
#line hidden
            
            global::System.Object[] @__ctrlObjInfo = new object[] {
            @__ctrl,
            null,
            17728,
            26,
            true};
            @__PageInspector_SetTraceData(@__ctrlObjInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lblErrMsg, the red error label next to lblMsg. The active header validation
        /// reports errors through messageMgr rather than through this label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            #line 642 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();

#line default
#line hidden

            #line 642 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            
            // Kept in the field before properties are set, the same order as the other labels.
            this.lblErrMsg = @__ctrl;

#line default
#line hidden
            
            #line 642 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            
            @__ctrl.TemplateControl = this;

#line default
#line hidden

            #line 642 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden

            #line 642 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            
            @__ctrl.ID = "lblErrMsg";

#line default
#line hidden

            #line 642 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            // Color.Red is the named color with ARGB 255, 255, 0, 0. It is set after the skin, so
            // it overrides any color the skin gives.
            @__ctrl.ForeColor = System.Drawing.Color.Red;

#line default
#line hidden
            
            global::System.Object[] @__ctrlObjInfo = new object[] {
            @__ctrl,
            null,
            17754,
            69,
            false};
            @__PageInspector_SetTraceData(@__ctrlObjInfo);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the message cell and row, then opens a new row with an unpadded cell for the
        /// filter section that follows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 644 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
             @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <" +
                    "tr>\r\n                    <td style=\"padding-left: 0px;\">\r\n                    " +
                    "    ");

            #line default
            #line hidden
            
            #line 644 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            
            @__ctrl.TemplateControl = this;

#line default
#line hidden
            
            global::System.Object[] @__ctrlObjInfo = new object[] {
            @__ctrl,
            null,
            17823,
            151,
            true};
            @__PageInspector_SetTraceData(@__ctrlObjInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the line break and indentation that come just before the filter table's markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 696 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
             @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");

            #line default
            #line hidden
            
            // Traced with the same shape as the other literals, with true as the last element.
            global::System.Object[] @__ctrlObjInfo = new object[] {
            @__ctrl,
            null,
            18020,
            30,
            true};
            @__PageInspector_SetTraceData(@__ctrlObjInfo);
            return @__ctrl;
        }

        /// <summary>
        /// Opens a nested table whose first cell, 110px wide, holds the Module caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 698 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
             @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                <table>\r\n                              " +
                    "      <tr>\r\n                                        <td style=\"width: 110px" +
                    "\">\r\n                                            ");

            #line default
            #line hidden
            
            global::System.Object[] @__ctrlObjInfo = new object[] {
            @__ctrl,
            null,
            18091,
            196,
            true};
            @__PageInspector_SetTraceData(@__ctrlObjInfo);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the 'Module *' caption kept in Label2. The asterisk matches ValidateData, which
        /// rejects an empty module.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            #line 702 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();

#line default
#line hidden

            #line 702 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            
            this.Label2 = @__ctrl;

#line default
#line hidden
            
            #line 702 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            // Skin applied before the ID and text, so the caption set below overrides any skin
            // text.
            @__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden

            #line 702 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            
            @__ctrl.ID = "Label2";

#line default
#line hidden

            #line 702 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            // Caption text shown beside the module drop-down.
            @__ctrl.Text = "Module *";

#line default
#line hidden
            
            global::System.Object[] @__ctrlObjInfo = new object[] {
            @__ctrl,
            null,
            18287,
            66,
            false};
            @__PageInspector_SetTraceData(@__ctrlObjInfo);
            return @__ctrl;
        }

        /// <summary>
        /// Ends the caption cell and opens a cell spanning two columns for the module drop-down.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 704 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
             @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                " +
                    "                        <td colspan=\"2\">\r\n                                      " +
                    "      ");

            #line default
            #line hidden
            
            global::System.Object[] @__ctrlObjInfo = new object[] {
            @__ctrl,
            null,
            18353,
            151,
            true};
            @__PageInspector_SetTraceData(@__ctrlObjInfo);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the module drop-down and keeps it in drpWFModule. ValidateData in the header
        /// rejects an empty value with 'Please select a Module', and each change of selection posts
        /// back to drpWFModule_SelectedIndexChanged on the base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControldrpWFModule() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            
            #line 706 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();

#line default
#line hidden

            #line 706 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            
            // Assigned to the field before the handler is wired, so the base-class handler can
            // read the same instance.
            this.drpWFModule = @__ctrl;

#line default
#line hidden
            
            #line 706 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            // Skin applied before ID, AutoPostBack and Width, so these later settings win over the
            // skin.
            @__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden

            #line 706 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            
            @__ctrl.ID = "drpWFModule";

#line default
#line hidden
            
            #line 706 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            
            // AutoPostBack submits the form as soon as the selection changes, without waiting for
            // btnView. Without it, SelectedIndexChanged would fire only on the next postback.
            @__ctrl.AutoPostBack = true;

#line default
#line hidden

            #line 706 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            // Fixed width of 300 pixels, set after the skin so it overrides any width the skin
            // gives.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden

            #line 706 "Z:\Workspace\Spine_dev_feb2024\HRMS_DEV\SpineWorkFlow\WF\ApproveAppHR.aspx"
            // Subscribed while the control is being built, before posted values are processed, so
            // the change event raised later in the same request reaches the handler.
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.drpWFModule_SelectedIndexChanged);

#line default
#line hidden
            
            // Ends with false like the other server-control builders, then the drop-down goes back
            // to the caller with its handler already attached.
            global::System.Object[] @__ctrlObjInfo = new object[] {
            @__ctrl,
            null,
            18504,
            256,
            false};
            @__PageInspector_SetTraceData(@__ctrlObjInfo);
            return @__ctrl;
        }
        
        #endregion
    }
}

#pragma warning restore 1591
