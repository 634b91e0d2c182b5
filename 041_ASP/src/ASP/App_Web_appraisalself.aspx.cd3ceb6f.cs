/*
 * Builds the server-side control tree and the final HTML for a self-appraisal page that runs under
 * a master page. Builder methods each create one control (a literal markup chunk, a label, a text
 * box, an image button or the script manager), link it to the page and report it to an optional
 * trace helper. __BuildControlHeaderContent adds the head-area literals in order: meta tags,
 * script includes, and an inline script and style block. The constructor records the page's file
 * dependencies once per type in shared static fields. Render buffers the whole page output and
 * rewrites one id attribute before sending it to the client.
 */
namespace ASP {
    using System;
    using System.Security.Cryptography;
    using System.Globalization;
    using System.Resources;
    using System.IO;
    using System.Web;
    using System.Web.Configuration;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Reflection;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class pms_appraisalself_aspx : global::AppraisalSelf, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of the page; false until the first constructor call has stored
        /// the dependency list, after which the constructor skips that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list built from the ten virtual paths in the constructor;
        /// assigned once, then shared by all instances.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Renders the page into an in-memory buffer rather than straight to the response, so the
        /// full markup can be edited as one string before any of it reaches the client.
        /// </summary>
        protected override void Render(global::System.Web.UI.HtmlTextWriter writer) {
            // The whole page is held in memory here, so output size grows this buffer until the
            // rewritten string is written out in one call.
            System.IO.StringWriter @__stringWriter = new System.IO.StringWriter();
            global::System.Web.UI.HtmlTextWriter @__htmlWriter = new global::System.Web.UI.HtmlTextWriter(@__stringWriter);
            // The base class renders the complete control tree, including master page and user
            // controls, into the buffer instead of the real writer.
            base.Render(@__htmlWriter);
            // Replaces every exact, case-sensitive occurrence of the unquoted text
            // id=ctl00_BodyContentPlaceHolder_txtHFld with name=txtHFld; for example
            // "…id=ctl00_BodyContentPlaceHolder_txtHFld…" becomes "…name=txtHFld…". When the text
            // does not occur, the output is passed through unchanged.
            writer.Write(@__stringWriter.ToString().Replace("id=ctl00_BodyContentPlaceHolder_txtHFld", "name=txtHFld"));
        }
        
        /// <summary>
        /// Sets the page's virtual path, records its file dependencies the first time any instance
        /// is built, and raises the server script timeout for every request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pms_appraisalself_aspx() {
            // Fixes the app-relative path this page class answers to; it matches the first
            // dependency entry below.
            this.@AppRelativeVirtualPath = "~/PMS/AppraisalSelf.aspx";
            // Only the first construction fills the shared dependency list; later instances find
            // the flag set and reuse the stored value.
            if ((global::ASP.pms_appraisalself_aspx.@__initialized == false)) {
                // Ten entries: the page markup and its code file, the master page and its code
                // file, and three user controls, each with its code file.
                string[] __fileDependencies = new string[10];
                __fileDependencies[0] = "~/PMS/AppraisalSelf.aspx";
                __fileDependencies[1] = "~/UserControls/UserAgreement.ascx.cs";
                __fileDependencies[2] = "~/MasterPg.master.cs";
                __fileDependencies[3] = "~/PMS/AppraisalSelf.aspx.cs";
                __fileDependencies[4] = "~/MasterPg.master";
                __fileDependencies[5] = "~/UserControls/PrivacyPolicy.ascx";
                __fileDependencies[6] = "~/UserControls/UserAgreement.ascx";
                __fileDependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                __fileDependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                __fileDependencies[9] = "~/UserControls/Disclaimer.ascx";
                // GetWrappedFileDependencies turns the plain path array into the object the base
                // page keeps for change tracking; the result goes into the static field, not into
                // an instance field.
                global::ASP.pms_appraisalself_aspx.@__fileDependencies = this.@GetWrappedFileDependencies(__fileDependencies);
                // Set only after the list has been stored, so the flag never reads true while the
                // shared field is still empty.
                global::ASP.pms_appraisalself_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 allows a request to run for
            // roughly 347 days before the server stops it.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Creates the first head-area literal: two meta tags that request a half-second blend
        /// transition on page entry and exit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <me" +
                    "ta http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    ");
            @__ctrl.TemplateControl = this;
            // Slot 1 of the five-slot trace array is left null; only the control, two integers and
            // a flag are filled before it is passed on.
            object[] __trackedControl = new object[5];
            __trackedControl[0] = @__ctrl;
            __trackedControl[2] = 900;
            __trackedControl[3] = 151;
            __trackedControl[4] = true;
            // Reports the new control to the trace helper; when no helper method was found, the
            // call does nothing and the literal is returned unchanged.
            this.@__PageInspector_SetTraceData(__trackedControl);
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a tracing helper type by its full assembly-qualified name and returns the named
        /// public method, or null when the type cannot be loaded.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // The two false arguments mean a missing type yields null instead of an exception and
            // the name is matched case-sensitively, so pages still run where the helper assembly
            // is absent.
            System.Type helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualSt" +
                    "udio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken" +
                    "=b03f5f7f11d50a3a", false, false);
            // Without the type there is no method to return, so null signals that tracing is off.
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Every builder method funnels its trace data through here, so the null check lives in one
        /// place.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters) {
            // The helper is static, hence the null target in Invoke; when the stored method
            // reference is null, the trace data is dropped silently.
            if ((global::ASP.pms_appraisalself_aspx.@__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.pms_appraisalself_aspx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Emits the external script includes: a site script, jQuery and a jQuery textarea plug-in;
        /// the inline script added later uses jQuery's $ calls, so these tags must come first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Relative paths start with ../, so they resolve against the page's folder one level
            // below the site root.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    <script src=""../navbar_files/SpineLapp.js"" type=""text/javascript""></script>
    <script src=""../navbar_files/jquery.js"" type=""text/javascript"" charset=""utf-8""></script>
    <script src=""../navbar_files/jquery.elastic.source.js"" type=""text/javascript"" charset=""utf-8""></script>
    ");
            @__ctrl.TemplateControl = this;
            object[] __trackedControl = new object[5];
            __trackedControl[0] = @__ctrl;
            __trackedControl[2] = 1123;
            __trackedControl[3] = 290;
            __trackedControl[4] = true;
            this.@__PageInspector_SetTraceData(__trackedControl);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds one more external script include for tooltips, placed after the jQuery includes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <script src=\"../navbar_files/SpineTooltip.js\" type=\"text/javascript\"></script" +
                    ">\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] __trackedControl = new object[5];
            __trackedControl[0] = @__ctrl;
            __trackedControl[2] = 1499;
            __trackedControl[3] = 90;
            __trackedControl[4] = true;
            this.@__PageInspector_SetTraceData(__trackedControl);
            return @__ctrl;
        }
        
        /// <summary>
        /// Emits the inline script and style block that drive the page's popups, grid checkboxes
        /// and score totals in the browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            // Every element lookup in the script prefixes the id with parntId, so the ids used
            // here are suffixes of the rendered client ids. OpenSingleSearchWithFilter checks
            // hdnFilterCond only when hdnQuery is not AppraisalPeriodFltrCond. For the calendar
            // query it picks FilterCond2 from hdnAppraisalFor: 'self' gives empappr; 'head' with
            // chkCalendarHOD unchecked gives hod_noautoslfappr; anything else gives noautoslfappr.
            // For other queries it passes the filter field value and hdnMaxwStage, adding
            // reqfor=HR when hdnAppraisalFor is 'hr'.
            global::System.Web.UI.LiteralControl @__ctrl;
            // The keyPress helpers cut text once it exceeds 1000, 255 or 100 characters, so a
            // 1001-character value is trimmed to 1000. The chkAll helpers skip header row 0, touch
            // only rows whose first cell has colSpan 1, change only enabled checkboxes and swallow
            // errors. calculateAmt sums column colIndex over rows with more than one cell,
            // counting blanks and non-numbers as 0: "2.5", "", "abc", "4" gives 6.50. With a
            // gridCtl other than '1' or '3' the loop throws, the error is caught and no total is
            // written.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    <script type=""text/javascript"" language=""javascript"">


        function OpenSingleSearchWithFilter(ref, hdnfield, hdnQuery, hdnFilter) {
            //document.getElementById(ref).enable=true; top=140 or top=421

            if (document.getElementById(parntId + ""hdnFilterCond"").value == """" && hdnQuery != 'AppraisalPeriodFltrCond') {
                alert(""Please select calendar, to get the employee list."");
                return false;
            }
            else {
                document.getElementById(parntId + hdnfield).value = parntId + ref;
                if (hdnQuery == 'AppraisalPeriodFltrCond') {
                    //--------- Allow only active appraisal period only
                    var datepopup;

                    if (document.getElementById(parntId + 'hdnAppraisalFor').value == 'self') {

                        // FilterCond2=empappr Added by kiran on 18-Jan-2016 to filter calendar for this employee only.

                        datepopup = window.open(""../GenericSerach.aspx?CallFrom="" + hdnQuery + ""&FilterCond1=1&FilterCond2=empappr"", ""Search"", ""left=5,top=140,height=300,width=785,scrollbars=1""); 
                    
                    }
                    else {
                        // Added by kiran on 07-Jul-2014.
                        // Added Filter condition for Approver(HOD) to show calendar
                        if (document.getElementById(parntId + 'hdnAppraisalFor').value == 'head' && $('#' + parntId + 'chkCalendarHOD').is(':checked') == false) {
                            datepopup = window.open(""../GenericSerach.aspx?CallFrom="" + hdnQuery + ""&FilterCond1=1&FilterCond2=hod_noautoslfappr"", ""Search"", ""left=5,top=140,height=300,width=785,scrollbars=1"");
                        }
                        else {
                            datepopup = window.open(""../GenericSerach.aspx?CallFrom="" + hdnQuery + ""&FilterCond1=1&FilterCond2=noautoslfappr"", ""Search"", ""left=5,top=140,height=300,width=785,scrollbars=1"");
                        }
                    }
                }
                else {

                    var datepopup;

                    if (document.getElementById(parntId + 'hdnAppraisalFor').value == 'hr')
                    { datepopup = window.open(""../GenericSerach.aspx?CallFrom="" + hdnQuery + ""&FilterCond="" + document.getElementById(parntId + hdnFilter).value + ""&MaxStage="" + document.getElementById(parntId + 'hdnMaxwStage').value + ""&addPrefix="" + parntId + ""&reqfor=HR"", ""Search"", ""left=5,top=140,height=300,width=785,scrollbars=1""); }
                    else
                    { datepopup = window.open(""../GenericSerach.aspx?CallFrom="" + hdnQuery + ""&FilterCond="" + document.getElementById(parntId + hdnFilter).value + ""&MaxStage="" + document.getElementById(parntId + 'hdnMaxwStage').value + ""&addPrefix="" + parntId, ""Search"", ""left=5,top=140,height=300,width=785,scrollbars=1""); }
                }
            }
        }

        function openSearch(ref, hdnfield, hdnQuery) {
            //if(document.getElementById(""hdnEmpType"").value != ""self"")
            //{    
            document.getElementById(parntId + hdnfield).value = ref;
            var datepopup = window.open(""../GenericSerach.aspx?CallFrom="" + hdnQuery, ""Search"", ""left=5,top=140,height=300,width=785,scrollbars=1"");
            // }
        }

        function IMG1_onclick() {

        }

        function ValidateClick() {
            if (document.getElementById(parntId + ""HdnPeriod"").value == """") {
                alert(""Please Select Calendar"");
                return false;
            }
            else if (document.getElementById(parntId + ""hdnEmp"").value == """") {
                alert(""Please Select Employee Name"");
                return false;
            }
        }

        function chkPeriod() {
            if (document.getElementById(parntId + ""HdnPeriod"").value == """") {
                alert(""Please Select Calendar"");
                return false;
            }
            else
            { return true; }
        }

        // desc max. length can ne 1000 char.
        function keyPressSql(txtbox) {
            var keyId = event.keyCode;
            var txtVal = new String(document.getElementById(txtbox).value);

            if (txtVal.length > 1000) {
                document.getElementById(txtbox).value = txtVal.substr(0, 1000);
            }

        }
        function keyPressAccess(txtbox) {
            var keyId = event.keyCode;
            var txtVal = new String(document.getElementById(txtbox).value);

            if (txtVal.length > 255) {
                document.getElementById(txtbox).value = txtVal.substr(0, 255);
            }

        }

        function keyPressChk(txtbox) {
            var keyId = event.keyCode;
            var txtVal = new String(document.getElementById(txtbox).value);

            if (txtVal.length > 100) {
                document.getElementById(txtbox).value = txtVal.substr(0, 100);
            }
        }

        function chkAll(chk) {
            try {
                var grid = document.getElementById(parntId + ""TabContainer1_tabPanel2_GridView1"");

                //TabContainer1_tabPanel2_GridView1
                //grid.getElementsByTagName('TD').style.vertical-align='top';
                for (i = 1; i < grid.rows.length; i++) {
                    if (grid.rows[i].cells[0].colSpan == 1) {
                        if (grid.rows[i].cells[0].getElementsByTagName('input')[0].disabled == false) {
                            grid.rows[i].cells[0].getElementsByTagName('input')[0].checked = chk.checked;
                        }
                    }
                }
            }
            catch (ex)
            { }
        }

        function chkAll2(chk) {
            try {

                var grid2 = document.getElementById(parntId + ""TabContainer1_tabPanel1_GridView2"");

                for (j = 1; j < grid2.rows.length; j++) {
                    if (grid2.rows[j].cells[0].colSpan == 1) {
                        if (grid2.rows[j].cells[0].getElementsByTagName('input')[0].disabled == false) {
                            grid2.rows[j].cells[0].getElementsByTagName('input')[0].checked = chk.checked;
                        }
                    }
                }
            }
            catch (ex)
         { }
        }


        function chkAll3(chk) {
            try {

                var grid3 = document.getElementById(parntId + ""TabContainer1_tabPanel4_GridView3"");

                for (j = 1; j < grid3.rows.length; j++) {
                    if (grid3.rows[j].cells[0].colSpan == 1) {
                        if (grid3.rows[j].cells[0].getElementsByTagName('input')[0].disabled == false) {
                            grid3.rows[j].cells[0].getElementsByTagName('input')[0].checked = chk.checked;
                        }
                    }
                }
            }
            catch (ex)
         { }
        }

        function MoveNext() {
            var tabCont = $get(parntId + 'TabContainer1');
            tabCont.control.set_activeTabIndex(1);
        }


        function OpenGoalAchieveList(GoalId) {
            try {
                var reqCode = GoalId;
                if (reqCode == """")
                { alert('Please select a Goal'); }
                else
                { window.open(""../PMS/ShowGoalAchieveList.aspx?req="" + reqCode, ""Search"", ""left=5,top=140,height=400,width=800,scrollbars=1""); }
            }
            catch (ex)
             { }
        }

        function OpenEmployeeDetails() {
            try {
                var filter = document.getElementById(parntId + 'hdnFilter_Emp').value;
                if (filter == """")
                { alert('Please select a Employee'); return; }

                if ($('#' + parntId + 'hdnAppraisalFor').val() == 'hr')
                { window.open(""../MISHR/ManagerDesk.aspx?filter="" + filter + '&req=hr', ""EmployeeDetails"", ""left=10,top=10,height=600,width=800,scrollbar=yes,resizable=yes""); }
                else
                { window.open(""../MISHR/ManagerDesk.aspx?filter="" + filter + '&req=hod', ""EmployeeDetails"", ""left=10,top=10,height=600,width=800,scrollbar=yes,resizable=yes""); }
            }
            catch (ex)
        { }
        }

        function OpenAddTrainingRequest() {
            try {
                var filter = document.getElementById(parntId + 'hdnAddTrainingReqFilterCond').value;
                //pmsatr (PMS Add Training Request)
                if (filter != """") {
                    window.open(""../Training/TrainingReqList.aspx?req=pmsatr&paralist="" + filter, ""TrainingRequest"", ""left=10,top=10,height=600,width=770,scrollbar=yes,resizable=yes"");
                }
            }
            catch (ex)
        { }
        }

        function selectchk(chkCtl) {
            try {
                document.getElementById(chkCtl).checked = true;
            } catch (e) {

            }
        }

        function calculateAmt(gridCtl, txtVal, txtTotVal, colIndex, chkCtl) {
            try {
                var mGrid;
                var mVal = 0, mTot = 0;

                if (gridCtl == '1')
                { mGrid = document.getElementById(parntId + ""TabContainer1_tabPanel2_GridView1""); }
                else if (gridCtl == '3')
                { mGrid = document.getElementById(parntId + ""TabContainer1_tabPanel4_GridView3""); }

                document.getElementById(chkCtl).checked = true;

                for (var i = 1; i < mGrid.rows.length; i++) {
                    if (mGrid.rows[i].cells.length > 1) {

                        mVal = (mGrid.rows[i].cells[colIndex].getElementsByTagName('input'))[0].value;

                        if (mVal == '') { mVal = 0; }
                        else if (isNaN(mVal)) { mVal = 0; }

                        mTot = parseFloat(mTot) + parseFloat(mVal);
                    }
                }

                if (txtVal.value != '' && !(isNaN(txtVal.value))) {
                    if (document.getElementById(parntId + 'hdnScoreWithoutDesi').value != '1')
                    { txtVal.value = Number(txtVal.value).toFixed(2); }
                }

                document.getElementById(txtTotVal).value = Number(mTot).toFixed(2);
            }
            catch (ex)
            { }
        }

        // Added by kiran on 29-Jun-2015
        function selectAllRecords() {
            try {
                var isvalid = true;
                isvalid = Page_ClientValidate('grpSave');

                if (isvalid == false) {
                    return false;
                }

                var grid = document.getElementById(parntId + ""TabContainer1_tabPanel2_GridView1"");

                for (i = 1; i < grid.rows.length; i++) {
                    if (grid.rows[i].cells[0].colSpan == 1) {
                        if (grid.rows[i].cells[0].getElementsByTagName('input')[0].disabled == false) {
                            grid.rows[i].cells[0].getElementsByTagName('input')[0].checked = true;
                        }
                    }
                }
            }
            catch (ex)
            { }

            try {

                var grid2 = document.getElementById(parntId + ""TabContainer1_tabPanel1_GridView2"");

                for (j = 1; j < grid2.rows.length; j++) {
                    if (grid2.rows[j].cells[0].colSpan == 1) {
                        if (grid2.rows[j].cells[0].getElementsByTagName('input')[0].disabled == false) {
                            grid2.rows[j].cells[0].getElementsByTagName('input')[0].checked = true;
                        }
                    }
                }
            }
            catch (ex)
         { }

            try {

                var grid3 = document.getElementById(parntId + ""TabContainer1_tabPanel4_GridView3"");

                for (j = 1; j < grid3.rows.length; j++) {
                    if (grid3.rows[j].cells[0].colSpan == 1) {
                        if (grid3.rows[j].cells[0].getElementsByTagName('input')[0].disabled == false) {
                            grid3.rows[j].cells[0].getElementsByTagName('input')[0].checked = true;
                        }
                    }
                }
            }
            catch (ex)
         { }

            return true;
        }

    </script>
    <style type=""text/css"">
        .style1
        {
            background-color: #85AD99;
        }
        .style2
        {
            background-color: #CBDACD;
        }
        .collapsePanel
        {
            overflow: hidden;
            background-color: white;
            margin-bottom: 0px;
        }
        .input1
        {
        }
        
        .PMSPromoDisp
        {
            line-height: 15px;
            word-spacing: 2px;
        }
    </style>
");
            // The script block is the last head literal; selectAllRecords returns false only when
            // Page_ClientValidate('grpSave') fails, otherwise it ticks all enabled rows in the
            // three grids and returns true.
            @__ctrl.TemplateControl = this;
            object[] __trackedControl = new object[5];
            __trackedControl[0] = @__ctrl;
            __trackedControl[2] = 1824;
            __trackedControl[3] = 13141;
            __trackedControl[4] = true;
            this.@__PageInspector_SetTraceData(__trackedControl);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the head content container passed in by adding the four head literals, so their
        /// order here is their order in the rendered markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control2();
            // The container is used through IParserAccessor so each literal is added the same way
            // markup children are added while a page is parsed.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Meta tags go first; each later AddParsedSubObject call appends after the previous
            // one.
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl3);
            // The inline script is added last, after the external includes it calls into.
            global::System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl4);
        }
        
        /// <summary>
        /// Opens the wrapping div for the body content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <div>\r\n        ");
            @__ctrl.TemplateControl = this;
            object[] __trackedControl = new object[5];
            __trackedControl[0] = @__ctrl;
            __trackedControl[2] = 15135;
            __trackedControl[3] = 21;
            __trackedControl[4] = true;
            this.@__PageInspector_SetTraceData(__trackedControl);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page's ScriptManager and keeps it in the ScriptManager1 field; the $get call
        /// in the inline script relies on the client library a ScriptManager emits.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptManager();
            // Assigning the field before returning lets page code reach the manager through
            // ScriptManager1 as soon as this builder has run.
            this.@ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            object[] __trackedControl = new object[5];
            __trackedControl[0] = @__ctrl;
            __trackedControl[2] = 15156;
            __trackedControl[3] = 84;
            __trackedControl[4] = false;
            this.@__PageInspector_SetTraceData(__trackedControl);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a 750-pixel table styled SpineTabBody and its first row and cell, leaving the cell
        /// open for the next control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        <table cellpadding=""0"" cellspacing=""0"" class=""SpineTabBody"" width=""750px"">
            <tr>
                <td class=""SpineTD"">
                    ");
            @__ctrl.TemplateControl = this;
            object[] __trackedControl = new object[5];
            __trackedControl[0] = @__ctrl;
            __trackedControl[2] = 15240;
            __trackedControl[3] = 162;
            __trackedControl[4] = true;
            this.@__PageInspector_SetTraceData(__trackedControl);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page caption label, stores it in lblCaption and gives it a fixed default
        /// text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblCaption() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblCaption = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Skin properties from the page's style sheet theme are applied first, so the ID and
            // Text set below replace any values the skin gave.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCaption";
            // This default text stays unless page code changes lblCaption.Text later in the
            // request.
            @__ctrl.Text = "Appraisal Valuation";
            object[] __trackedControl = new object[5];
            __trackedControl[0] = @__ctrl;
            __trackedControl[2] = 15402;
            __trackedControl[3] = 81;
            __trackedControl[4] = false;
            this.@__PageInspector_SetTraceData(__trackedControl);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and row and opens a 40-pixel-high cell, left open for the
        /// message labels that follow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td style=""height: 40px"">
                    ");
            @__ctrl.TemplateControl = this;
            object[] __trackedControl = new object[5];
            __trackedControl[0] = @__ctrl;
            __trackedControl[2] = 15483;
            __trackedControl[3] = 125;
            __trackedControl[4] = true;
            this.@__PageInspector_SetTraceData(__trackedControl);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates an empty label stored in lblHod, styled non-bold in the RGB colour 0, 102, 153;
        /// it has no text until page code sets some.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblHod() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblHod = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblHod";
            @__ctrl.Font.Bold = false;
            // The three-argument FromArgb takes red, green and blue and sets alpha to 255, so the
            // colour is fully opaque.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            object[] __trackedControl = new object[5];
            __trackedControl[0] = @__ctrl;
            __trackedControl[2] = 15608;
            __trackedControl[3] = 88;
            __trackedControl[4] = false;
            this.@__PageInspector_SetTraceData(__trackedControl);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal that keeps a line break and indentation between neighbouring
        /// controls in the rendered markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] __trackedControl = new object[5];
            __trackedControl[0] = @__ctrl;
            __trackedControl[2] = 15696;
            __trackedControl[3] = 22;
            __trackedControl[4] = true;
            this.@__PageInspector_SetTraceData(__trackedControl);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates an empty label stored in lblHr with the same non-bold blue styling as lblHod and
        /// lblMsg.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblHr() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblHr = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblHr";
            @__ctrl.Font.Bold = false;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            object[] __trackedControl = new object[5];
            __trackedControl[0] = @__ctrl;
            __trackedControl[2] = 15718;
            __trackedControl[3] = 87;
            __trackedControl[4] = false;
            this.@__PageInspector_SetTraceData(__trackedControl);
            return @__ctrl;
        }
        
        /// <summary>
        /// Another whitespace-only separator literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] __trackedControl = new object[5];
            __trackedControl[0] = @__ctrl;
            __trackedControl[2] = 15805;
            __trackedControl[3] = 22;
            __trackedControl[4] = true;
            this.@__PageInspector_SetTraceData(__trackedControl);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the error message label stored in lblErrMsg; unlike the other message labels its
        /// text colour is red.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrMsg";
            // Colour and weight are set after ApplyStyleSheetSkin, so they hold even if the skin
            // defines different ones.
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Font.Bold = false;
            object[] __trackedControl = new object[5];
            __trackedControl[0] = @__ctrl;
            __trackedControl[2] = 15827;
            __trackedControl[3] = 87;
            __trackedControl[4] = false;
            this.@__PageInspector_SetTraceData(__trackedControl);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only separator literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] __trackedControl = new object[5];
            __trackedControl[0] = @__ctrl;
            __trackedControl[2] = 15914;
            __trackedControl[3] = 22;
            __trackedControl[4] = true;
            this.@__PageInspector_SetTraceData(__trackedControl);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the general message label stored in lblMsg, styled like lblHod and lblHr so
        /// status text and error text differ only by colour.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMsg";
            @__ctrl.Font.Bold = false;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            object[] __trackedControl = new object[5];
            __trackedControl[0] = @__ctrl;
            __trackedControl[2] = 15936;
            __trackedControl[3] = 88;
            __trackedControl[4] = false;
            this.@__PageInspector_SetTraceData(__trackedControl);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message cell and row, opens a new row containing a nested table, and leaves
        /// its first cell (no left padding) open for the calendar caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <" +
                    "td>\r\n                    <table>\r\n                        <tr>\r\n             " +
                    "               <td style=\"padding-left: 0px\">\r\n                                " +
                    "");
            @__ctrl.TemplateControl = this;
            object[] __trackedControl = new object[5];
            __trackedControl[0] = @__ctrl;
            __trackedControl[2] = 16024;
            __trackedControl[3] = 235;
            __trackedControl[4] = true;
            this.@__PageInspector_SetTraceData(__trackedControl);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Label9 caption reading "Calendar *"; the asterisk marks the calendar as
        /// required, matching chkPeriod and ValidateClick, which stop when HdnPeriod is empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel9() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@Label9 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label9";
            @__ctrl.Text = "Calendar *";
            object[] __trackedControl = new object[5];
            __trackedControl[0] = @__ctrl;
            __trackedControl[2] = 16259;
            __trackedControl[3] = 68;
            __trackedControl[4] = false;
            this.@__PageInspector_SetTraceData(__trackedControl);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the next cell for the calendar text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n   " +
                    "                             ");
            @__ctrl.TemplateControl = this;
            object[] __trackedControl = new object[5];
            __trackedControl[0] = @__ctrl;
            __trackedControl[2] = 16327;
            __trackedControl[3] = 103;
            __trackedControl[4] = true;
            this.@__PageInspector_SetTraceData(__trackedControl);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the 208-pixel read-only text box stored in lAppraisalPeriod that shows the
        /// chosen calendar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControllAppraisalPeriod() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.@lAppraisalPeriod = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            // The ID is assigned after the skin is applied; the rendered client id adds
            // naming-container prefixes to it, which is why the inline script prepends parntId.
            @__ctrl.ID = "lAppraisalPeriod";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(208, System.Web.UI.WebControls.UnitType.Pixel);
            // A read-only TextBox ignores the posted value on postback, so its text comes only
            // from server code and view state, not from what the browser sends.
            @__ctrl.ReadOnly = true;
            object[] __trackedControl = new object[5];
            __trackedControl[0] = @__ctrl;
            __trackedControl[2] = 16430;
            __trackedControl[3] = 149;
            __trackedControl[4] = false;
            this.@__PageInspector_SetTraceData(__trackedControl);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the text box cell and opens a cell with class tdNoLeft for the calendar picker
        /// button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class" +
                    "=\"tdNoLeft\">\r\n                                ");
            @__ctrl.TemplateControl = this;
            object[] __trackedControl = new object[5];
            __trackedControl[0] = @__ctrl;
            __trackedControl[2] = 16579;
            __trackedControl[3] = 120;
            __trackedControl[4] = true;
            this.@__PageInspector_SetTraceData(__trackedControl);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the calendar picker image button stored in Img2; clicking it opens the calendar
        /// search popup in the browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlImg2() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.@Img2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Img2";
            @__ctrl.ImageUrl = "~/Images/dates.gif";
            // Calls the popup script with HdnPeriod as the target, txtHFld as the field that
            // receives parntId + 'HdnPeriod', and AppraisalPeriodFltrCond as the query, which
            // skips the hdnFilterCond check. The handler does not return the function's result, so
            // the button's form submit still runs after the popup opens.
            @__ctrl.OnClientClick = "OpenSingleSearchWithFilter(\'HdnPeriod\',\'txtHFld\',\'AppraisalPeriodFltrCond\',\'hdnFilterCond\');";
            @__ctrl.AlternateText = "Click here to select calendar.";
            // The 16 by 18 pixel size is set in code, so it holds even if the skin applied above
            // gives a different size.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(16, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(18, System.Web.UI.WebControls.UnitType.Pixel);
            object[] __trackedControl = new object[5];
            __trackedControl[0] = @__ctrl;
            __trackedControl[2] = 16699;
            __trackedControl[3] = 294;
            __trackedControl[4] = false;
            this.@__PageInspector_SetTraceData(__trackedControl);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the picker button cell and opens another cell in the same row, left open for
        /// whatever control is placed next.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n   " +
                    "                             ");
            @__ctrl.TemplateControl = this;
            object[] __trackedControl = new object[5];
            __trackedControl[0] = @__ctrl;
            __trackedControl[2] = 16993;
            __trackedControl[3] = 103;
            __trackedControl[4] = true;
            this.@__PageInspector_SetTraceData(__trackedControl);
            return @__ctrl;
        }
    }
}
