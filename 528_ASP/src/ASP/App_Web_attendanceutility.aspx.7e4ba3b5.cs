/*
 * Builds the control tree and inline client code for the Atten/AttendanceUtility page. The
 * constructor records the page path and, once per type, its file dependencies. Each builder method
 * creates one control or literal, sets its ID and properties, stores it in the matching inherited
 * field and returns it to its parent builder. Parents attach children with
 * IParserAccessor.AddParsedSubObject or a collection's Add, so the call order inside a builder is
 * the order of the output markup. Every built control is also passed to
 * __PageInspector_SetTraceData, which does nothing while its MethodInfo field is null. Warning
 * 1591, missing XML comments, is off until the matching restore at the end.
 */
#pragma warning disable 1591

namespace ASP {
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class atten_attendanceutility_aspx : global::Atten_AttendanceUtility, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of the page because it is static. It turns true after the first
        /// constructor has stored the dependency list, and later instances then skip rebuilding
        /// that list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list returned by GetWrappedFileDependencies, shared by all
        /// instances. It stays null until the first constructor reaches the once-only block.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Reflected trace method used by __PageInspector_SetTraceData. While it is null, every
        /// trace call returns at once, so building the page never depends on the helper being
        /// present.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod;

        [System.Diagnostics.DebuggerNonUserCode()]
        public atten_attendanceutility_aspx() {
            string[] dependencies;
            // Set on every instance, before the once-only block, so each page object knows its own
            // .aspx location even when the static setup is skipped.
            this.AppRelativeVirtualPath = "~/Atten/AttendanceUtility.aspx";
            // Only an instance that sees the flag still false builds the list. Every later
            // construction goes straight to the timeout setting.
            if ((ASP.atten_attendanceutility_aspx.@__initialized == false)) {
                // Twelve entries naming the page, its code-behind, the master page and four user
                // controls, each listed together with its .cs file. The array length must match
                // the highest index used below, or the last assignment throws.
                dependencies = new string[12];
                dependencies[0] = "~/UserControls/ExtraGroupFilter.ascx";
                dependencies[1] = "~/MasterPg.master";
                dependencies[2] = "~/UserControls/ExtraGroupFilter.ascx.cs";
                dependencies[3] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[4] = "~/MasterPg.master.cs";
                dependencies[5] = "~/Atten/AttendanceUtility.aspx";
                dependencies[6] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[7] = "~/Atten/AttendanceUtility.aspx.cs";
                dependencies[8] = "~/UserControls/UserAgreement.ascx";
                dependencies[9] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[10] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[11] = "~/UserControls/Disclaimer.ascx";
                // GetWrappedFileDependencies, from the page base classes, turns the string array
                // into the object form kept in the static field for all later instances.
                ASP.atten_attendanceutility_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after the field has been assigned, so a true flag means the
                // list is already stored.
                ASP.atten_attendanceutility_aspx.@__initialized = true;
            }
            // HttpServerUtility.ScriptTimeout is in seconds, so 30000000 allows a request about
            // 347 days (30000000 / 86400). It is set per instance, outside the once-only block,
            // because it applies to the current request rather than to static state.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            // Literal for the head content: two Page-Enter/Page-Exit blend transitions and the
            // SpineLapp.js script. The script path starts with ../, so it resolves correctly only
            // while the page stays one folder below the navbar_files folder.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <" +
                    "meta http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    <script" +
                    " src=\"../navbar_files/SpineLapp.js\" language=\"javascript\" type=\"text/javascript" +
                    "\"></script>\r\n    ");
            // Links the literal to this page as its owning template control before it is returned
            // to the content builder.
            @__ctrl.TemplateControl = this;
            // Hands the new control and fixed arguments to the trace helper. When no helper method
            // is loaded, this call returns without touching the control, so it never changes the
            // output.
            this.@__PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                464,
                254,
                true});
            return @__ctrl;
        }

        /// <summary>
        /// Looks up a public static method by name on a type resolved from its assembly-qualified
        /// name. Type.GetType is called with throwOnError and ignoreCase both false, so a missing
        /// assembly or type gives null instead of an exception, and this method then returns null.
        /// GetMethod also returns null when the type exists but has no public method with that
        /// name.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            System.Type loaderType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualS" +
                    "tudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyTok" +
                    "en=b03f5f7f11d50a3a", false, false);
            if ((loaderType != null)) {
                return loaderType.GetMethod(helperName);
            }
            return null;
        }

        /// <summary>
        /// Invokes the stored method with a null target, as a static call, passing the argument
        /// array unchanged. The null check keeps each builder's trace call harmless when the method
        /// is absent.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters) {
            if ((ASP.atten_attendanceutility_aspx.@__PageInspector_SetTraceDataMethod != null)) {
                ASP.atten_attendanceutility_aspx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Builds the main inline block: the tooltip script, page CSS and client functions. The CSS
        /// selector #ctl00_BodyContentPlaceHolder_Menu2 and the postback target
        /// ctl00$BodyContentPlaceHolder$btnOk spell out full client and unique IDs. Renaming Menu2,
        /// btnOk or the containers they sit in would stop those rules applying and break the
        /// postback. All element lookups in the scripts prefix IDs with parntId for the same
        /// reason.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            // openSearch and openEmployeeSearch first write parntId plus ref into the hidden field
            // named by hdnfield. They then open GenericMultiSearch.aspx in a popup named Search,
            // with CallFrom set to hdnQuery, adding reqfor=HR when the hidden hdnCall holds 'hr'.
            // openEmployeeSearch also sends mStatus from hdnEmpStatus and the filter text as
            // FilterCond. It shows an error and opens nothing when the filter is longer than
            // maxFilterCondnLength. openSearchSingle opens GenericSerach.aspx with only CallFrom.
            System.Web.UI.LiteralControl @__ctrl;
            // ValidateForm stops at the first failing check, shows it through messageMgr.ShowError
            // and returns false. Checks run in order: both dates valid, From not after To, Upto
            // value present, formula present when chkShowFormula is ticked, and adjustment value
            // present otherwise. txtAdjValue is first normalised through parseFloat. For fields
            // listed in hdnIntTypeCols, 3.0 passes but 3.5 fails. For other fields the fraction is
            // read as minutes padded to two digits: 1.75 gives 75 and fails, while 1.5 gives 50
            // and passes. On success it disables btnOk and btnClear and posts back by btnOk's
            // name.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <script src=\"../navbar_files/SpineTooltip.js\" type=\"text/javascript\"></script>\r\n    <style type=\"text/css\">\r\n        .chkList {\r\n            border: 1px solid #CCC;\r\n            padding: 0px 5px 0px 5px;\r\n            margin-top: 5px;\r\n        }\r\n\r\n        .alignRight {\r\n            text-align: right;\r\n        }\r\n\r\n" +
                    "        #ctl00_BodyContentPlaceHolder_Menu2 {\r\n            float: none !important;\r\n            height: 30px !important;\r\n            /*background-color: #6196B4 !important;*/\r\n        }\r\n\r\n            #ctl00_BodyContentPlaceHolder_Menu2 a.static.highlighted {\r\n                font-weight: bold;\r\n            }\r\n\r\n" +
                    "            #ctl00_BodyContentPlaceHolder_Menu2 a.popout {\r\n                /*background-color: #6196B4;*/\r\n                color: White;\r\n            }\r\n\r\n        #tbSettings {\r\n            width: 100%;\r\n        }\r\n\r\n            #tbSettings td:first-child {\r\n                width: 178px;\r\n            }\r\n\r\n" +
                    "            #tbSettings td {\r\n                border: 1px solid #CCC;\r\n                padding: 5px;\r\n            }\r\n\r\n        #ctl00_BodyContentPlaceHolder_Menu2 a.dynamic {\r\n            background: #817878 !important;\r\n        }\r\n    </style>\r\n    <script type=\"text/javascript\">\r\n" +
                    "        function openSearch(ref, hdnfield, hdnQuery) {\r\n\r\n            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n\r\n            var datepopup;\r\n\r\n" +
                    "            if (document.getElementById(parntId + 'hdnCall').value == 'hr') { datepopup = window.open(\"../GenericMultiSearch.aspx?CallFrom=\" + hdnQuery + \"&reqfor=HR\", \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\"); }\r\n" +
                    "            else {\r\n                datepopup = window.open(\"../GenericMultiSearch.aspx?CallFrom=\" + hdnQuery, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n            }\r\n        }\r\n\r\n" +
                    "        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {\r\n\r\n            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n\r\n" +
                    "            //Added below if block by Alex on 28-Sep-2015\r\n            if (document.getElementById(parntId + hdnFilter).value.length > maxFilterCondnLength) {\r\n" +
                    "                //commented to add toaster on 03/11/2020 by Sam for PMS Task 259\r\n                //document.getElementById(parntId + \"lblErrMsg\").innerHTML = maxFilterCondnLengthExceedMsg;\r\n" +
                    "                messageMgr.ShowError(maxFilterCondnLengthExceedMsg);\r\n                return;\r\n            }\r\n\r\n            var datepopup;\r\n\r\n" +
                    "            if (document.getElementById(parntId + 'hdnCall').value == 'hr') {\r\n                datepopup = window.open(\"../GenericMultiSearch.aspx?CallFrom=\" + hdnQuery +\r\n" +
                    "                    \"&mStatus=\" + document.getElementById(parntId + 'hdnEmpStatus').value +\r\n" +
                    "                    \"&reqfor=HR&FilterCond=\" + document.getElementById(parntId + hdnFilter).value, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n            }\r\n" +
                    "            else {\r\n                datepopup = window.open(\"../GenericMultiSearch.aspx?CallFrom=\" + hdnQuery +\r\n" +
                    "                    \"&mStatus=\" + document.getElementById(parntId + 'hdnEmpStatus').value +\r\n" +
                    "                    \"&FilterCond=\" + document.getElementById(parntId + hdnFilter).value, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n            }\r\n        }\r\n\r\n" +
                    "        function IMG1_onclick() {\r\n\r\n        }\r\n        function ValidateForm() {\r\n            $('#' + parntId + 'lblInfoMsg').text('');\r\n\r\n" +
                    "            var IntTypeCols = $('#' + parntId + 'hdnIntTypeCols').val(); //Added by Chris on 02-Feb-2017\r\n\r\n" +
                    "            if (ValidateDate('txtFromDate') == false) {\r\n                //commented to add toaster on 03/11/2020 by Sam for PMS Task 259\r\n" +
                    "                //document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* From date should be in dd-MMM-yy format.\";\r\n" +
                    "                messageMgr.ShowError(\"* From date should be in dd-MMM-yy format.\");\r\n                return false;\r\n            }\r\n\r\n" +
                    "            if (ValidateDate('txtToDate') == false) {\r\n                //commented to add toaster on 03/11/2020 by Sam for PMS Task 259\r\n" +
                    "                //document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* To date should be in dd-MMM-yy format.\";\r\n" +
                    "                messageMgr.ShowError(\"* To date should be in dd-MMM-yy format.\");\r\n                return false;\r\n            }\r\n\r\n" +
                    "            if (CompdareDate('txtFromDate', 'txtToDate') == false) {\r\n                //commented to add toaster on 03/11/2020 by Sam for PMS Task 259\r\n" +
                    "                //document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* From date can not be greater than To date.\";\r\n" +
                    "                messageMgr.ShowError(\"* From date can not be greater than To date.\");\r\n                return false;\r\n            }\r\n\r\n" +
                    "            //            if ($('#' + parntId + 'chkAttenTypes').find(':checkbox:checked').length == 0) {\r\n" +
                    "            //                $('#' + parntId + 'lblErrMsg').text('Please select atleast Atten Type');\r\n" +
                    "            //                $('body').scrollTop(0);\r\n            //                return false;\r\n            //            }\r\n\r\n" +
                    "            if ($('#' + parntId + 'ddlAdjOperation').val() == \"Upto\") {\r\n                if ($('#' + parntId + 'txtUptoValue').val() == '') {\r\n" +
                    "                    //commented to add toaster on 03/11/2020 by Sam for PMS Task 259\r\n                    // $('#' + parntId + 'lblErrMsg').text('* Upto Value cannot be empty');\r\n" +
                    "                    messageMgr.ShowError('* Upto Value cannot be empty');\r\n                    return false;\r\n                }\r\n" +
                    "                else if (parseInt($('#' + parntId + 'txtUptoValue').val()) == '') {\r\n" +
                    "                    //commented to add toaster on 03/11/2020 by Sam for PMS Task 259\r\n                    // $('#' + parntId + 'lblErrMsg').text('* Upto Value cannot be zero');\r\n" +
                    "                    messageMgr.ShowError('* Upto Value cannot be zero');\r\n                    return false;\r\n                }\r\n            }\r\n\r\n" +
                    "            //Added by Chris on 25-Feb-2017\r\n            if ($('#' + parntId + 'chkShowFormula').is(':checked') == true && $('#' + parntId + 'txtFormula').val().trim() == '') {\r\n" +
                    "                //commented to add toaster on 03/11/2020 by Sam for PMS Task 259\r\n                // $('#' + parntId + 'lblErrMsg').text('* Formula cannot be empty');\r\n" +
                    "                messageMgr.ShowError('* Formula cannot be empty');\r\n                return false;\r\n            }\r\n\r\n" +
                    "            if ($('#' + parntId + 'txtAdjValue').val() != '') {\r\n                $('#' + parntId + 'txtAdjValue').val(parseFloat($('#' + parntId + 'txtAdjValue').val()));\r\n            }\r\n\r\n" +
                    "            if ($('#' + parntId + 'txtAdjValue').val() == '' && $('#' + parntId + 'chkShowFormula').is(':checked') == false) {\r\n" +
                    "                //commented to add toaster on 03/11/2020 by Sam for PMS Task 259\r\n                //$('#' + parntId + 'lblErrMsg').text('* Value cannot be empty');\r\n" +
                    "                messageMgr.ShowError('* Value cannot be empty');\r\n                return false;\r\n            }\r\n" +
                    "            //Added by Chris on 02-Feb-2017\r\n            else if (IntTypeCols.search(new String($('#' + parntId + 'ddlAdjField').val())) != -1) {\r\n" +
                    "                if ($('#' + parntId + 'txtAdjValue').val().split('.')[1] != undefined) {\r\n" +
                    "                    if (parseInt(($('#' + parntId + 'txtAdjValue').val().split('.')[1])) > 0) {\r\n" +
                    "                        //commented to add toaster on 03/11/2020 by Sam for PMS Task 259\r\n" +
                    "                        // $('#' + parntId + 'lblErrMsg').text('* Decimal value is not allowed for ' + $('#' + parntId + 'ddlAdjField option:selected').text() + '.');\r\n" +
                    "                        messageMgr.ShowError('* Decimal value is not allowed for ' + $('#' + parntId + 'ddlAdjField option:selected').text() + '.');\r\n" +
                    "                        return false;\r\n                    }\r\n                }\r\n" +
                    "                if ($('#' + parntId + 'ddlAdjOperation').val() == \"Upto\" && $('#' + parntId + 'txtUptoValue').val().split('.')[1] != undefined) {\r\n" +
                    "                    if (parseInt(($('#' + parntId + 'txtUptoValue').val().split('.')[1])) > 0) {\r\n" +
                    "                        //commented to add toaster on 03/11/2020 by Sam for PMS Task 259\r\n" +
                    "                        // $('#' + parntId + 'lblErrMsg').text('* Decimal value is not allowed in Upto value for ' + $('#' + parntId + 'ddlAdjField option:selected').text() + '.');\r\n" +
                    "                        messageMgr.ShowError('* Decimal value is not allowed in Upto value for ' + $('#' + parntId + 'ddlAdjField option:selected').text() + '.');\r\n" +
                    "                        return false;\r\n                    }\r\n                }\r\n            }\r\n" +
                    "            else if ($('#' + parntId + 'txtAdjValue').val().split('.')[1] != undefined) {\r\n" +
                    "                if (parseInt(($('#' + parntId + 'txtAdjValue').val().split('.')[1] + '00').slice(0, 2)) > 59) {\r\n" +
                    "                    //commented to add toaster on 03/11/2020 by Sam for PMS Task 259\r\n" +
                    "                    // $('#' + parntId + 'lblErrMsg').text('* Maximum Minutes in Value field can be less than or equal to 59.');\r\n" +
                    "                    messageMgr.ShowError('* Maximum Minutes in Value field can be less than or equal to 59.');\r\n                    return false;\r\n                }\r\n            }\r\n" +
                    "            //            else if (parseInt($('#' + parntId + 'txtAdjValue').val()) == '') {\r\n" +
                    "            //                $('#' + parntId + 'lblErrMsg').text('Value cannot be zero');\r\n" +
                    "            //                $('body').scrollTop(0);\r\n            //                return false;\r\n            //            }\r\n\r\n\r\n" +
                    "            if (document.getElementById(parntId + \"lblErrMsg\").innerHTML == \"\") {\r\n                document.getElementById(parntId + \"lblErrMsg\").setAttribute(\"class\", \"\");\r\n            }\r\n" +
                    "            document.getElementById(parntId + \"btnOk\").style.backgroundColor = '#808080';\r\n            document.getElementById(parntId + \"btnOk\").disabled = true;\r\n" +
                    "            document.getElementById(parntId + \"btnClear\").disabled = true;\r\n            __doPostBack('ctl00$BodyContentPlaceHolder$btnOk', '');\r\n            return true;\r\n        }\r\n" +
                    "        //----  Commented and Changed By Jordan  13-Jun-2019 (Tsk-Id 656) \r\n        //        $(document).ready(function () {\r\n" +
                    "        //            $('#' + parntId + 'txtAdjValue, ' + '#' + parntId + 'txtUptoValue, ' + '#' + parntId + 'txtValue, '\r\n" +
                    "        //            + '#' + parntId + 'txtAdjValueFrom, ' + '#' + parntId + 'txtAdjValueTo, '\r\n" +
                    "        //            + '#' + parntId + 'txtTotHrsFrom, ' + '#' + parntId + 'txtTotHrsTo').die().live('keydown', function (e) {\r\n" +
                    "        //                return AllowDecimalOnly(e);\r\n        //            });\r\n        $(document).ready(function () {\r\n" +
                    "            $('#' + parntId + 'txtAdjValue, ' + '#' + parntId + 'txtUptoValue, ' + '#' + parntId + 'txtValue, '\r\n" +
                    "                + '#' + parntId + 'txtAdjValueFrom, ' + '#' + parntId + 'txtAdjValueTo, '\r\n" +
                    "                + '#' + parntId + 'txtTotHrsFrom, ' + '#' + parntId + 'txtTotHrsTo').on('keydown', function (e) {\r\n" +
                    "                    return AllowDecimalOnly(e);\r\n                });\r\n\r\n" +
                    "            //----  Commented and Changed By Jordan  13-Jun-2019 (Tsk-Id 656) \r\n" +
                    "            //$('#' + parntId + 'chkAttenTypeSelectAll').die().live('click', function () {\r\n" +
                    "            $('#' + parntId + 'chkAttenTypeSelectAll').on('click', function () {\r\n                if ($(this).is(':checked'))\r\n" +
                    "                    $('#' + parntId + 'chkAttenTypes').find(':checkbox').attr('checked', true);\r\n                else\r\n" +
                    "                    $('#' + parntId + 'chkAttenTypes').find(':checkbox').attr('checked', false);\r\n            });\r\n        });\r\n\r\n" +
                    "         //---- //Added By Taylor on 14-May-2024 For PMS Task ID:4594\r\n        function openSearchSingle(ref, hdnfield, hdnQuery) {\r\n" +
                    "            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n" +
                    "            var datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n        }\r\n\r\n    </script>\r\n");
            // The same block's document-ready handler binds AllowDecimalOnly to keydown on seven
            // numeric text boxes. It also makes chkAttenTypeSelectAll tick or clear every checkbox
            // inside chkAttenTypes. These handlers attach directly to elements present when the
            // document is ready, so elements that replace them later are not covered.
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                804,
                12052,
                true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            // Fills the content region it is given: the head literal first, then the style and
            // script literal. The order of the two AddParsedSubObject calls is their order in the
            // rendered output.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace-only literal that keeps the line break and indent between neighbouring
            // controls in the output.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                12960,
                6,
                true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            // The page's ScriptManager, stored in the ScriptManager1 field. ASP.NET AJAX allows
            // only one per page, so adding another anywhere in the same page would fail when the
            // page runs.
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            this.@__PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                12966,
                80,
                false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                13046,
                6,
                true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens the 750px SpineTabBody table and its first row and cell. The matching close
            // tags come from __BuildControl__control8, so these two literals must stay paired
            // around lblFormHeader.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody" +
                    "\" width=\"750px\">\r\n                <tr>\r\n                    <td class=\"Spine" +
                    "TD\">\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                13129,
                178,
                true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblFormHeader() {
            System.Web.UI.WebControls.Label @__ctrl;
            // Header label stored in lblFormHeader. ApplyStyleSheetSkin runs before ID and Text
            // are assigned, so the explicit Text value Utility takes precedence over anything the
            // theme's skin sets.
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblFormHeader = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblFormHeader";
            // The data-newfeature attribute set next goes through IAttributeAccessor, so it is
            // written as-is onto the label's rendered element rather than being treated as a Label
            // property.
            @__ctrl.Text = "Utility";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-newfeature", "attenUtility");
            this.@__PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                13307,
                103,
                false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the header cell and row opened by __BuildControl__control7 and leaves
            // indentation before the note row.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                13410,
                68,
                true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            // Heading markup placed at the top of the note cell, ahead of divNote. It is plain
            // text inside a literal, so it has no server-side ID.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        <div class=\"NoteHead\">\r\n                      " +
                    "      Note *\r\n                        </div>\r\n                        ");
            this.@__PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                13564,
                142,
                true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            this.@__PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                13756,
                26,
                true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivNote() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // Server-side div with class NoteBody, stored in the divNote field. Its only child
            // here is a whitespace literal, so any note content has to come from code that uses
            // this field.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divNote = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "NoteBody");
            @__ctrl.ID = "divNote";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                13706,
                82,
                false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            this.@__PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                13788,
                22,
                true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // Top-aligned cell of the note row. Its children are added in this order: heading
            // literal, divNote, trailing whitespace.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "vertical-align: top;");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControldivNote();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                13531,
                284,
                false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control9(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            // Adds the single note cell through the row's Cells collection rather than through
            // AddParsedSubObject.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrNote() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            // Server-side table row with ID trNote, stored in the trNote field. Its one cell is
            // supplied by __BuildControl__control9.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trNote = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trNote";
            this.@__BuildControl__control9(@__ctrl.Cells);
            this.@__PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                13478,
                360,
                false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens the next row, a nested full-width table, a two-column cell and a div. Their
            // closing tags are written by later literals, so the markup stays balanced only when
            // those literals are kept in order.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                <tr>\r\n                    <td>\r\n                        <table w" +
                    "idth=\"100%\">\r\n                            <tr>\r\n                                <t" +
                    "d colspan=\"2\">\r\n                                    <div>\r\n                          " +
                    "              ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                13838,
                263,
                true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control15(System.Web.UI.WebControls.MenuItemStyle @__ctrl) {
            @__ctrl.CssClass = "themeColor";
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control16(System.Web.UI.WebControls.MenuItemStyle @__ctrl) {
            // Gives each static menu item 5px of padding on every side. UnitType.Pixel makes the
            // values absolute pixels.
            @__ctrl.HorizontalPadding = new System.Web.UI.WebControls.Unit(5D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.VerticalPadding = new System.Web.UI.WebControls.Unit(5D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control17(System.Web.UI.WebControls.Style @__ctrl) {
            // Hover style for dynamic items: themeColor class, white text and bold font.
            @__ctrl.CssClass = "themeColor";
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.Font.Bold = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control18(System.Web.UI.WebControls.SubMenuStyle @__ctrl) {
            @__ctrl.CssClass = "themeColor";
            // Border colour from three RGB byte components, drawn as a solid 1px line around each
            // dynamic submenu.
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control19(System.Web.UI.WebControls.MenuItemStyle @__ctrl) {
            @__ctrl.CssClass = "themeColor";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control20(System.Web.UI.WebControls.MenuItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            // Dynamic submenu items get a white background, two CSS classes (MenuItemDisplay and
            // themeColor), 5px horizontal padding and 2px vertical padding.
            @__ctrl.CssClass = "MenuItemDisplay themeColor";
            @__ctrl.HorizontalPadding = new System.Web.UI.WebControls.Unit(5D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.VerticalPadding = new System.Web.UI.WebControls.Unit(2D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control21(System.Web.UI.WebControls.Style @__ctrl) {
            @__ctrl.CssClass = "themeColor";
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MenuItem @__BuildControl__control25() {
            System.Web.UI.WebControls.MenuItem @__ctrl;
            // Leaf item under Settings File. As with its three siblings, Value equals Text, so the
            // click handler sees the same string whichever of the two it reads.
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            @__ctrl.Text = "New";
            @__ctrl.Value = "New";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MenuItem @__BuildControl__control26() {
            System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            @__ctrl.Text = "Open";
            @__ctrl.Value = "Open";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MenuItem @__BuildControl__control27() {
            System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            @__ctrl.Text = "Save";
            @__ctrl.Value = "Save";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MenuItem @__BuildControl__control28() {
            System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            @__ctrl.Text = "Save As";
            @__ctrl.Value = "Save As";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control24(System.Web.UI.WebControls.MenuItemCollection @__ctrl) {
            // Adds New, Open, Save and Save As in that order, which is the order they appear in
            // the Settings File pop-out.
            System.Web.UI.WebControls.MenuItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.MenuItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.MenuItem @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.MenuItem @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MenuItem @__BuildControl__control23() {
            System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            // Marks Settings File as the menu's selected item when the page is built. Its Value is
            // File, not its display text, so code reading the clicked item's Value gets File for
            // this item.
            @__ctrl.Selected = true;
            @__ctrl.Text = "Settings File";
            @__ctrl.Value = "File";
            this.@__BuildControl__control24(@__ctrl.ChildItems);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control22(System.Web.UI.WebControls.MenuItemCollection @__ctrl) {
            // The menu has exactly one top-level item; every file action is a child of it.
            System.Web.UI.WebControls.MenuItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Menu @__BuildControlMenu2() {
            System.Web.UI.WebControls.Menu @__ctrl;
            // Vertical menu stored in Menu2. The 10px Height set below is overridden in the
            // browser by the page CSS for #ctl00_BodyContentPlaceHolder_Menu2, which forces height
            // 30px and float none with !important.
            @__ctrl = new System.Web.UI.WebControls.Menu();
            this.Menu2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The skin is applied before the explicit properties, so the values assigned here take
            // precedence over the theme's values for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Menu2";
            @__ctrl.CssClass = "themeColor";
            // DynamicHorizontalOffset shifts each pop-out submenu 2px horizontally relative to its
            // parent item.
            @__ctrl.DynamicHorizontalOffset = 2;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Vertical;
            @__ctrl.StaticSubMenuIndent = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Pixel);
            // The seven style builders receive the menu's own style objects and change them in
            // place, returning nothing. control15 styles the selected static item, control16 pads
            // static items, control17 bolds dynamic hover, control18 borders dynamic menus,
            // control19 styles the dynamic selected item, control20 styles dynamic items and
            // control21 styles static hover.
            this.@__BuildControl__control15(@__ctrl.StaticSelectedStyle);
            this.@__BuildControl__control16(@__ctrl.StaticMenuItemStyle);
            this.@__BuildControl__control17(@__ctrl.DynamicHoverStyle);
            this.@__BuildControl__control18(@__ctrl.DynamicMenuStyle);
            this.@__BuildControl__control19(@__ctrl.DynamicSelectedStyle);
            this.@__BuildControl__control20(@__ctrl.DynamicMenuItemStyle);
            this.@__BuildControl__control21(@__ctrl.StaticHoverStyle);
            // Items are added after the styles. Each MenuItem built by control23 through control28
            // is new per call, so every page instance gets its own item objects.
            this.@__BuildControl__control22(@__ctrl.Items);
            // Clicking any item, including the four file actions, posts back to
            // Menu2_MenuItemClick from the Atten_AttendanceUtility base class. Without this
            // subscription the menu still renders, but clicks reach no server handler.
            @__ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu2_MenuItemClick);
            this.@__PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                14101,
                1988,
                false});
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
