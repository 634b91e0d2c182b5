/*
 * Builds the server-side control tree for ~/PMS/norm.aspx on top of the norm base class. The tree
 * has header content made of inline CSS and client script, then body markup holding a
 * ScriptManager, message labels, a note panel, a read-only appraisal-period box with a search
 * link, and an auto-appraisal button. Each builder method creates one control, sets its ID and
 * properties, stores it in the matching page field, reports it to the trace hook and returns it. A
 * parent builder then adds the returned controls to its container in document order through
 * AddParsedSubObject. The constructor runs for every page instance: it fixes the virtual path,
 * fills the static dependency fields once, and raises the script timeout. Static fields are shared
 * by all instances of the type, while each request builds its own controls.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class pms_norm_aspx : global::norm, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the first constructor call has stored __fileDependencies. Later
        /// instances see true and skip rebuilding the list. Being static, it lasts as long as the
        /// loaded type, not one request.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the object returned by GetWrappedFileDependencies for the twelve paths listed in
        /// the constructor. It is written only while __initialized is false and is then reused by
        /// every later instance.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Method handle that __PageInspector_SetTraceData checks before calling. While it is null,
        /// every trace call in the builders does nothing, so building the page does not depend on
        /// the tracing helper.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod;
        
        /// <summary>
        /// Sets AppRelativeVirtualPath, records the page's file dependencies on the first instance
        /// only, and then sets the script timeout. The list covers the page, its master page and
        /// four user controls, each as markup plus its .cs file: 6 × 2 = 12 entries. The array is
        /// sized to exactly 12, so adding a path without raising the size throws
        /// IndexOutOfRangeException.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pms_norm_aspx() {
            string[] dependencies;
            // This path also appears as entry 6 of the dependency list below.
            this.AppRelativeVirtualPath = "~/PMS/norm.aspx";
            // Only an instance that finds the flag false builds the list. The flag is set last,
            // after the field is assigned. If GetWrappedFileDependencies throws, the flag stays
            // false and the next instance tries again.
            if ((global::ASP.pms_norm_aspx.@__initialized == false)) {
                dependencies = new string[12];
                dependencies[0] = "~/UserControls/ExtraGroupFilter.ascx";
                dependencies[1] = "~/MasterPg.master";
                dependencies[2] = "~/UserControls/ExtraGroupFilter.ascx.cs";
                dependencies[3] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[4] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[5] = "~/MasterPg.master.cs";
                dependencies[6] = "~/PMS/norm.aspx";
                dependencies[7] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[8] = "~/UserControls/UserAgreement.ascx";
                dependencies[9] = "~/PMS/norm.aspx.cs";
                dependencies[10] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[11] = "~/UserControls/Disclaimer.ascx";
                // Passes the app-relative paths to the base-class helper and caches the returned
                // object in the static field for all instances.
                global::ASP.pms_norm_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.pms_norm_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30,000,000 / 86,400 ≈ 347 days, far beyond
            // any normal request length. It is assigned on every instance, not only the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the first header literal: two page-transition meta tags and two style blocks.
        /// Some selectors target rendered client ids, such as
        /// ctl00_BodyContentPlaceHolder_GridView1 and ids starting with
        /// ctl00_BodyContentPlaceHolder_ddlOptions. They match only while the content placeholder
        /// and those controls keep those names. The .Rsmodal overlay starts hidden (display: none),
        /// fixed 61px from the top at z-index 1000.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <meta http-equiv=""Page-Enter"" content=""blendTrans(Duration=0.5)"" />
    <meta http-equiv=""Page-Exit"" content=""blendTrans(Duration=0.5)"" />
    <style type=""text/css"">
        #ctl00_BodyContentPlaceHolder_GridView1 th {
            line-height: 20px;
        }

        .reimSettFormula {
            border-collapse: collapse;
        }

            .reimSettFormula td {
                padding: 5px;
            }

                .reimSettFormula td:nth-child(even) {
                    padding-right: 10px !important;
                    border-right: 1px solid #E8E8E8;
                    border-top: 1px solid #E8E8E8;
                    border-bottom: 1px solid #E8E8E8;
                    background-color: #FAFFEE;
                }


                .reimSettFormula td:nth-child(odd) {
                    padding-left: 10px !important;
                    border-left: 1px solid #E8E8E8;
                    border-top: 1px solid #E8E8E8;
                    border-bottom: 1px solid #E8E8E8;
                }

            .reimSettFormula .formulaAbbr {
                font-weight: bold;
            }

        .pmsNormNoLeft {
            padding-left: 0px;
        }

        .pmsNormTextRight {
            text-align: right;
        }


        [id^=ctl00_BodyContentPlaceHolder_ddlOptions] ul {
            background-color: white !important;
            padding: 0;
        }
    </style>
    <style>
        .Rsmodal {
            display: none;
            position: fixed; /*absolute;*/
            top: 61px;
            left: 0;
            width: 100%;
            height: 100% !important;
            background: #696767e3;
            opacity: 1.0; /*90*/
            filter: alpha(opacity=80);
            z-index: 1000;
            overflow: hidden;
        }

        .modal-content {
            position: absolute;
            top: 20%;
            background: #fefefe;
            z-index: 100;
            box-shadow: 7px 12px 10px 0 #4A4A4A;
            border: 1px solid #858585;
            border-radius: 4px;
            overflow: visible !important;
        }

        .close {
            color: #aaa;
            float: right;
            font-size: 28px;
            font-weight: bold;
            opacity: 1;
        }

            .close:hover, .close:focus {
                color: Black;
                text-decoration: none;
                cursor: pointer;
            }
    </style>
    ");
            // Makes this page the literal's owning template before the literal is placed in the
            // tree.
            @__ctrl.TemplateControl = this;
            // Arguments for the trace hook: the control, a null, two fixed integers and a flag.
            // Their meaning belongs to the helper method being invoked.
            object[] parameters = new object[] {
                    @__ctrl,
                    null,
                    673,
                    2540,
                    true};
            // Does nothing unless the static trace method handle has been set.
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a public method by name on the tracing helper type. Type.GetType is called with
        /// throwOnError false, so an unresolvable assembly or type yields null instead of an
        /// exception, and this method then returns null. GetMethod also returns null when no public
        /// method has that name.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType;
            
            // The type is resolved by its full assembly-qualified name. If that assembly cannot be
            // loaded, helperType is null.
            helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false);
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Invokes the helper as a static method (null target) with the given array.
        /// MethodInfo.Invoke wraps any exception thrown inside the helper in a
        /// TargetInvocationException, so such a failure would propagate out of the builder that
        /// called this.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            // This guard keeps every builder working when the handle was never resolved.
            if ((null != global::ASP.pms_norm_aspx.__PageInspector_SetTraceDataMethod)) {
                global::ASP.pms_norm_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Builds the second header literal: three script includes and the page's client logic. The
        /// inline functions find elements by parntId plus a server control ID such as lPeriod,
        /// txtHRRatingFrom or txtCopyValue, so renaming a server control means changing the
        /// matching string here. The search helpers first write parntId + ref into the hidden field
        /// named by hdnfield. They then open GenericSerach.aspx or GenericMultiSearch.aspx with
        /// hdnQuery as CallFrom, in a 785x285 window named Search. Because the window name is
        /// shared, a second search reuses the same popup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            // validateData requires a non-empty lPeriod. Only when hdnCallFor holds PmsNormalize
            // does it also check the HR rating and normalization ranges: a filled box must be
            // numeric, and each From/To pair must be both filled or both empty. The test
            // (!Number(v)) && (Number(v) != '0') rejects text. For 'abc', Number gives NaN, both
            // parts are true, and the error shows. For '0', Number gives 0; !0 is true but 0 !=
            // '0' is false, so zero passes. The first failure shows one messageMgr toast and
            // returns false.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <script src=""../navbar_files/SpineLapp.js"" type=""text/javascript""></script>
    <script src=""../navbar_files/SpineTooltip.js"" type=""text/javascript""></script>
    <script src=""../navbar_files/DataTables/datatables.min.js"" type=""text/javascript""></script>
    <script type=""text/javascript"">
        function dataTableinit() {
            DataTableConfig.defaultNoSort = []; // optional - to stop sorting for columns
            DataTableConfig.defaultSortCol = 1; // optional - to provide default sort column
            DataTableConfig.defaultSortOrder = 'asc'; // optional - to provide sorting order

            $('.tblGrid').applyDataTable();
        }
    </script>
    <script type=""text/javascript"" language=""javascript"">

        function OpenSingleSearchWithFilter(ref, hdnfield, hdnQuery, hdnFilter) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            // Changed by arun on 19-Nov-2015 as no condition for FilterCond1.
            //var datepopup = window.open(""../GenericSerach.aspx?CallFrom="" + hdnQuery + ""&FilterCond1="" + document.getElementById(parntId + hdnFilter).value + ""&FilterCond2=noautoslfappr"", ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
            var datepopup = window.open(""../GenericSerach.aspx?CallFrom="" + hdnQuery + ""&FilterCond1=&FilterCond2=noautoslfappr"", ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }

        function IMG1_onclick() {

        }

        function openCategorySearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open(""../GenericSerach.aspx?CallFrom="" + hdnQuery, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");

        }

        function openSearch1(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&reqfor=HR"", ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&mStatus="" +
                document.getElementById(parntId + 'hdnEmpStatus').value + ""&FilterCond="" + document.getElementById(parntId + hdnFilter).value + ""&reqfor=HR"", ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }

        //---- Added By Arun K. 15-Sep-2020 , PMS TID:177   ----
        function openSearchSingle(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open(""../GenericSerach.aspx?CallFrom="" + hdnQuery, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }


        function validateCopyValue() {
            if ($('#' + parntId + 'txtCopyValue').val() != '') {
                if ((!Number(document.getElementById(parntId + 'txtCopyValue').value)) && (Number(document.getElementById(parntId + 'txtCopyValue').value) != '0')) {
                    //commented to add toaster on 05/11/2020 by Kiran for PMS Task 259
                    //$('#' + parntId + 'lblErrMsg').text(""* Copy HR rating Value should be numeric only"");
                    messageMgr.ShowError(""* Copy HR rating Value should be numeric only"");
                    return false;
                }
            }

            return true;
        }


        function validateData() {

            if ($('#' + parntId + 'lPeriod').val() == '') {
                //commented to add toaster on 05/11/2020 by Kiran for PMS Task 259
                // $('#' + parntId + 'lblErrMsg').text('* Select atleast one calendar period.');
                messageMgr.ShowError('Select Appraisal Period.');
                return false;
            }

            if ($('#' + parntId + 'hdnCallFor').val() == ""PmsNormalize"") {
                if ($('#' + parntId + 'txtHRRatingFrom').val() != '') {
                    if ((!Number(document.getElementById(parntId + 'txtHRRatingFrom').value)) && (Number(document.getElementById(parntId + 'txtHRRatingFrom').value) != '0')) {
                        //commented to add toaster on 05/11/2020 by Kiran for PMS Task 259
                        // $('#' + parntId + 'lblErrMsg').text(""* HR Rating From Value should be numeric only"");
                        messageMgr.ShowError(""* HR Rating From Value should be numeric only"");
                        return false;
                    }
                }

                if ($('#' + parntId + 'txtHRRatingTo').val() != '') {
                    if ((!Number(document.getElementById(parntId + 'txtHRRatingTo').value)) && (Number(document.getElementById(parntId + 'txtHRRatingTo').value) != '0')) {
                        //commented to add toaster on 05/11/2020 by Kiran for PMS Task 259
                        //$('#' + parntId + 'lblErrMsg').text(""* HR Rating To Value should be numeric only"");
                        messageMgr.ShowError(""* HR Rating To Value should be numeric only"");
                        return false;
                    }
                }

                if ($('#' + parntId + 'txtHRRatingFrom').val() != '' && $('#' + parntId + 'txtHRRatingTo').val() == '') {
                    //commented to add toaster on 05/11/2020 by Kiran for PMS Task 259
                    // $('#' + parntId + 'lblErrMsg').text(""* HR Rating To Value can not be blank"");
                    messageMgr.ShowError(""* HR Rating To Value can not be blank"");
                    return false;
                }

                if ($('#' + parntId + 'txtHRRatingFrom').val() == '' && $('#' + parntId + 'txtHRRatingTo').val() != '') {
                    //commented to add toaster on 05/11/2020 by Kiran for PMS Task 259
                    // $('#' + parntId + 'lblErrMsg').text(""* HR Rating From Value can not be blank"");
                    messageMgr.ShowError(""* HR Rating From Value can not be blank"");
                    return false;
                }

                //-------
                if ($('#' + parntId + 'txtNormValFrom').val() != '') {
                    if ((!Number(document.getElementById(parntId + 'txtNormValFrom').value)) && (Number(document.getElementById(parntId + 'txtNormValFrom').value) != '0')) {
                        //commented to add toaster on 05/11/2020 by Kiran for PMS Task 259
                        //$('#' + parntId + 'lblErrMsg').text(""* Normalization From Value should be numeric only"");
                        messageMgr.ShowError(""* Normalization From Value should be numeric only"");
                        return false;
                    }
                }

                if ($('#' + parntId + 'txtNormValTo').val() != '') {
                    if ((!Number(document.getElementById(parntId + 'txtNormValTo').value)) && (Number(document.getElementById(parntId + 'txtNormValTo').value) != '0')) {
                        //commented to add toaster on 05/11/2020 by Kiran for PMS Task 259
                        //$('#' + parntId + 'lblErrMsg').text(""* Normalization To Value should be numeric only"");
                        messageMgr.ShowError(""* Normalization To Value should be numeric only"");
                        return false;
                    }
                }

                if ($('#' + parntId + 'txtNormValFrom').val() != '' && $('#' + parntId + 'txtNormValTo').val() == '') {
                    //commented to add toaster on 05/11/2020 by Kiran for PMS Task 259
                    // $('#' + parntId + 'lblErrMsg').text(""* Normalization To Value can not be blank"");
                    messageMgr.ShowError(""* Normalization To Value can not be blank"");
                    return false;
                }

                if ($('#' + parntId + 'txtNormValFrom').val() == '' && $('#' + parntId + 'txtNormValTo').val() != '') {
                    //commented to add toaster on 05/11/2020 by Kiran for PMS Task 259
                    //$('#' + parntId + 'lblErrMsg').text(""* Normalization From Value can not be blank"");
                    messageMgr.ShowError(""* Normalization From Value can not be blank"");
                    return false;
                }

            }

            return true;
        }

        function validateDataForImport() {

            if ($('#' + parntId + 'lPeriod').val() == '') {
                messageMgr.ShowError('Select Appraisal Period.');
                return false;
            }

            return true;
        }
        $(""#btnx"").click(function () {
            $(""#dvModal"").hide();
        });

        // Added by arun on 16-Feb-2016
        $(document).ready(function () {

            try {
                //----  Commented and Changed By Mohan  13-Jun-2019 (Tsk-Id 656) 
                //                $('#' + parntId + 'txtHRRatingFrom').die().live('keydown', function (e) {
                //                    return CheckDecimalValueOnly(e, true);
                //                });

                //                $('#' + parntId + 'txtHRRatingTo').die().live('keydown', function (e) {
                //                    return CheckDecimalValueOnly(e, true);
                //                });

                //                $('#' + parntId + 'txtNormValFrom').die().live('keydown', function (e) {
                //                    return CheckDecimalValueOnly(e, true);
                //                });

                //                $('#' + parntId + 'txtNormValTo').die().live('keydown', function (e) {
                //                    return CheckDecimalValueOnly(e, true);
                //                });

                //                $('#' + parntId + 'txtCopyValue').die().live('keydown', function (e) {
                //                    return CheckDecimalValueOnly(e, true);
                //                });

                $('#' + parntId + 'txtHRRatingFrom').on('keydown', function (e) {
                    return CheckDecimalValueOnly(e, true);
                });

                $('#' + parntId + 'txtHRRatingTo').on('keydown', function (e) {
                    return CheckDecimalValueOnly(e, true);
                });

                $('#' + parntId + 'txtNormValFrom').on('keydown', function (e) {
                    return CheckDecimalValueOnly(e, true);
                });

                $('#' + parntId + 'txtNormValTo').on('keydown', function (e) {
                    return CheckDecimalValueOnly(e, true);
                });

                $('#' + parntId + 'txtCopyValue').on('keydown', function (e) {
                    return CheckDecimalValueOnly(e, true);
                });
            } catch (e) {

            }

        });

        function CheckDecimalValueOnly(e, allowneg) {
            var key = e.keyCode;
            if (allowneg) {
                if (key == 109 || key == 189) return true;
            }
            return ((key >= 48 && key <= 57) || (key >= 96 && key <= 105) || //0-9 and numpad 0-9
                key == 46 || //delete
                key == 8 || //backspace
                key == 37 || key == 39 || //left and right arrow
                key == 110 || key == 190 || key == 18 || //numpad . and . and (. key for laptop)
                key == 9 //tab 
            );
        }

        function showCFFormula() {
            
            $('#dvModal').show();

            var btnClose = document.getElementById('img1');
            
            btnClose.onclick = function () {
                 $(""#dvModal"").hide();
            }


            return false;
        }

    </script>
");
            // On document ready, CheckDecimalValueOnly is bound to keydown on the five numeric
            // boxes with allowneg true. It returns true for the minus keys 109 and 189 first, then
            // for digits, numpad digits, delete, backspace, the left and right arrows, the listed
            // dot keys and tab. A false return from the jQuery handler cancels the key. Input that
            // arrives without a keydown, such as a context-menu paste, still reaches validateData
            // and validateCopyValue, which test it again.
            @__ctrl.TemplateControl = this;
            // showCFFormula shows #dvModal, gives the element with id img1 a click handler that
            // hides it again, and returns false so its caller does not navigate or post back. The
            // #btnx click binding runs as soon as the script is parsed, outside document ready, so
            // it attaches only if #btnx already exists at that moment. validateDataForImport
            // checks only that a period is chosen.
            object[] parameters = new object[] {
                    @__ctrl,
                    null,
                    3299,
                    12143,
                    true};
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the header content container it is given: the style literal first, then the script
        /// literal, so the CSS comes before the scripts in the rendered output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            // The cast exposes AddParsedSubObject, which adds each child to the container in call
            // order, the same route parsed markup children take.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Emits only an opening &lt;div&gt; with no closing tag. The HTML nests correctly only if
        /// markup added later to the same container closes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <div>
        ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[] {
                    @__ctrl,
                    null,
                    15612,
                    21,
                    true};
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page's ScriptManager and stores it in the ScriptManager1 field so page code
        /// can reach it. ASP.NET AJAX throws if a page holds more than one ScriptManager, so no
        /// second one may be added anywhere in this tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            object[] parameters = new object[] {
                    @__ctrl,
                    null,
                    15633,
                    84,
                    false};
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the 750px-wide SpineTabBody table. Like the div, its closing tags must come from
        /// markup added after it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        <table cellpadding=""0"" cellspacing=""0"" class=""SpineTabBody"" width=""750px"">
            ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[] {
                    @__ctrl,
                    null,
                    15717,
                    98,
                    true};
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts the first row and its SpineTD cell, which receives Label1 next.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            <tr>
                <td class=""SpineTD"">
                    ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[] {
                    @__ctrl,
                    null,
                    17132,
                    78,
                    true};
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates Label1 with empty text and stores it in the page field. The skin is applied
        /// before ID and Text are set, so any value assigned here wins over a skin value for the
        /// same property.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "";
            object[] parameters = new object[] {
                    @__ctrl,
                    null,
                    17210,
                    58,
                    false};
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Label1 row and opens a 10px-high row whose cell receives the two message
        /// labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr style=""height: 10px"">
                <td>
                    ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[] {
                    @__ctrl,
                    null,
                    17268,
                    125,
                    true};
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the error label and stores it in lblErrMsg for page code to fill. ForeColor is
        /// fixed to red here, after the skin is applied, so a skin cannot change it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErrMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            object[] parameters = new object[] {
                    @__ctrl,
                    null,
                    17393,
                    69,
                    false};
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// A whitespace literal between the two labels in the same cell, kept so the rendered
        /// spacing follows the markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[] {
                    @__ctrl,
                    null,
                    17462,
                    22,
                    true};
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the informational label and stores it in lblMsg.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg";
            // FromArgb(0, 102, 153) is RGB #006699 (0→00, 102→66, 153→99), a blue that sets it
            // apart from the red error label beside it.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            object[] parameters = new object[] {
                    @__ctrl,
                    null,
                    17484,
                    70,
                    false};
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the message row, adds an empty 10px spacer row, and opens the row and cell that
        /// hold the note panel and the period controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr style=""height: 10px"">
                <td>
                </td>
            </tr>
            <tr>
                <td>
                    ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[] {
                    @__ctrl,
                    null,
                    17554,
                    207,
                    true};
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// An indentation literal placed before the note panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            object[] parameters = new object[] {
                    @__ctrl,
                    null,
                    17811,
                    26,
                    true};
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Static note text about the Auto Appraisal by HR button. It is the only child of
        /// divNoteForAutoAppraisalByHr, so hiding that div hides the whole note.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            <div class=""NoteHead"">
                                Note *
                            </div>
                            <div class=""NoteBody"">
                                By clicking on Auto Appraisal by HR button, Appraisal submitted by final Manager (i.e
                                last Manager defined in PMS workflow) and which are pending for HR to complete the process.
                                Those all records will be submitted finally.
                            </div>
                        ");
            object[] parameters = new object[] {
                    @__ctrl,
                    null,
                    17890,
                    564,
                    true};
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a server-side div and stores it in divNoteForAutoAppraisalByHr so page code can
        /// show or hide it. The note literal is created first and then parsed in as the div's
        /// single child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivNoteForAutoAppraisalByHr() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // The string argument sets the rendered tag name, so this control renders as <div
            // id=...>.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divNoteForAutoAppraisalByHr = @__ctrl;
            @__ctrl.ID = "divNoteForAutoAppraisalByHr";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            object[] parameters = new object[] {
                    @__ctrl,
                    null,
                    17837,
                    623,
                    false};
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a row with a col-sm-6 column and a table whose first cell is 120px wide, for the
        /// period caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        <div class=""row"">
                            <div class=""col-sm-6"">
                                <table>
                                    <tr>
                                        <td style=""width: 120px"">
                                            ");
            object[] parameters = new object[] {
                    @__ctrl,
                    null,
                    18460,
                    291,
                    true};
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the period box. The trailing asterisk marks the field that validateData and
        /// validateDataForImport both require.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel9() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label9 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label9";
            @__ctrl.Text = "Appraisal Period *";
            object[] parameters = new object[] {
                    @__ctrl,
                    null,
                    18751,
                    76,
                    false};
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the cell for the period text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            object[] parameters = new object[] {
                    @__ctrl,
                    null,
                    18827,
                    139,
                    true};
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a read-only text box, 315px wide, for the appraisal period. ReadOnly blocks
        /// typing in the browser. ASP.NET also does not load a posted value into Text for a
        /// ReadOnly TextBox, so text that script places in it is not read back on postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllPeriod() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lPeriod = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lPeriod";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(315);
            object[] parameters = new object[] {
                    @__ctrl,
                    null,
                    18966,
                    103,
                    false};
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the period search link. It calls OpenSingleSearchWithFilter with HdnPeriod as ref,
        /// txtHFld as the hidden field, AppraisalPeriodFltrCond as the query name and hdnFilterCond
        /// as the filter. That function does not put the filter value into the URL; it sends
        /// FilterCond1 empty and FilterCond2=noautoslfappr. The image's onclick calls IMG1_onclick,
        /// whose body is empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            <a href=""javascript:OpenSingleSearchWithFilter('HdnPeriod','txtHFld','AppraisalPeriodFltrCond','hdnFilterCond')"">
                                                <img id=""Img1"" align=""middle"" alt="""" border=""0"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif"" /></a>
                                            &nbsp;
                                        </td>
                                        <td>
                                            ");
            object[] parameters = new object[] {
                    @__ctrl,
                    null,
                    19069,
                    604,
                    true};
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Auto Appraisal by HR button and stores it in btnAutoAppraisal. Its Click is
        /// subscribed to btnAutoAppraisal_Click each time the button is built, so the handler fires
        /// on a postback raised by this button. No client-side check is attached to it here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnAutoAppraisal() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnAutoAppraisal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnAutoAppraisal";
            @__ctrl.CssClass = "input1";
            @__ctrl.Text = "Auto Appraisal by HR";
            @__ctrl.ToolTip = "This will auto approve the appraisal pending  from the HR ";
            @__ctrl.Click += new System.EventHandler(this.btnAutoAppraisal_Click);
            object[] parameters = new object[] {
                    @__ctrl,
                    null,
                    19673,
                    248,
                    false};
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the period row, the table and the first half-width column, then opens the second
        /// col-sm-6 column for the content that follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>


                                    </tr>
                                    <tr>
                                        <td colspan=""5""></td>
                                    </tr>
                                </table>
                            </div>
                            <div class=""col-sm-6"">
                                ");
            object[] parameters = new object[] {
                    @__ctrl,
                    null,
                    19921,
                    406,
                    true};
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
    }
}
