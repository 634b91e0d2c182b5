/*
 * Builds the server-side control tree for a page that extends the QueryToHR base class: the head
 * content (transition meta tags, script includes, an inline client script and a stylesheet), then
 * a ScriptManager, a label, a one-item horizontal menu and two buttons laid out in nested tables.
 * The constructor sets the page's virtual path and, on the first construction in the app domain,
 * stores a wrapped list of ten dependency files in static fields shared by every instance. Each
 * builder creates one control, assigns it to the matching base-class field, wires base-class event
 * handlers, and hands the control to __PageInspector_SetTraceData. That hook only calls a tracing
 * method when one is held in a static field. Parents add their children in a fixed order, and that
 * order is the order in which the markup renders.
 */
#pragma warning disable 1591

namespace ASP {
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Ties this page to QueryToHR. The fields it fills (ScriptManager1, Label10, Menu1,
    /// btnFilterData, tdfilBtn, btnCloseAllQuery) and the handlers it subscribes
    /// (Menu1_MenuItemClick, btnFilterData_Click, btnCloseAllQuery_Click) are not declared in this
    /// non-partial class, so they come from that base. Renaming any of them on either side breaks
    /// the build.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class querytohrnew_aspx : global::QueryToHR, System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        private static object @__fileDependencies;
        
        /// <summary>
        /// Holds the tracing method to invoke. While it is null, every __PageInspector_SetTraceData
        /// call returns without doing anything, so page building never depends on tracing being
        /// present.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod;
        
        /// <summary>
        /// Runs for every request that creates this page. Only the dependency registration is
        /// guarded by the static flag; the virtual path and the script timeout are set on each
        /// instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public querytohrnew_aspx() {
            string[] dependencies;
            // Set before anything else on each new instance, unlike the dependency list, which is
            // instance-independent and built once.
            this.AppRelativeVirtualPath = "~/QueryToHRNew.aspx";
            // Only the first construction that observes false builds the array. Every later
            // instance skips straight to the timeout assignment.
            if ((global::ASP.querytohrnew_aspx.@__initialized == false)) {
                // The size of 10 matches indexes 0 through 9 below. Adding a dependency means
                // growing this array as well as adding an assignment.
                dependencies = new string[10];
                // The entries come in pairs, each markup file alongside its code file: the master
                // page, this page, and three user controls. That gives five pairs, ten entries in
                // total.
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/MasterPg.master.cs";
                dependencies[2] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[3] = "~/QueryToHRNew.aspx.cs";
                dependencies[4] = "~/QueryToHRNew.aspx";
                dependencies[5] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // Wrapped once through the Page helper and kept in the static field. The flag is
                // flipped only on the next line, after the field holds a value.
                global::ASP.querytohrnew_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.querytohrnew_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds: 30,000,000 / 86,400 is about 347 days. It is assigned
            // on every instance, not just the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Produces the first piece of head content: two meta tags that ask for a 0.5-second blend
        /// transition when the page is entered and left.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
    <meta http-equiv=""Page-Enter"" content=""blendTrans(Duration=0.5)"" />
    <meta http-equiv=""Page-Exit"" content=""blendTrans(Duration=0.5)"" />
    ");
            // Points the literal back at this page as its owning template, as the other literal
            // builders here do before returning.
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            // Hands the new control, a null, two numbers and true to the tracing hook. The call
            // has no effect unless a tracing method was stored.
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        902,
                        151,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Resolves a helper type from its assembly-qualified name. Type.GetType(string) returns
        /// null when the type can't be found, and then this method returns null as well, leaving
        /// tracing off.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpe" +
                    "rs, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture" +
                    "=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            if ((helperType != null)) {
                // GetMethod looks the method up by name only. It gives null when no public method
                // has that name, and it throws if more than one overload matches.
                return helperType.GetMethod(helperName);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Forwards the parameter array unchanged. Every builder goes through here, so the null
        /// check is the single place that decides whether tracing happens at all.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((ASP.querytohrnew_aspx.__PageInspector_SetTraceDataMethod != null)) {
                // The null target means the stored method has to be static; invoking an instance
                // method this way would throw.
                ASP.querytohrnew_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
    <script src=""navbar_files/SpineLapp.js"" type=""text/javascript""></script>
    <script src=""navbar_files/SpineTooltip.js"" type=""text/javascript""></script>
    ");
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1136,
                        165,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// A whitespace-only literal that keeps the line break and indentation between the script
        /// includes and the inline script.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
    ");
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1309,
                        6,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Opens the inline script element. It holds popup launchers for the search pages, a
        /// 255-character cap on a textbox, form validators that show errors through
        /// messageMgr.ShowError, helpers that set hidden fields and post back, and a Bootstrap
        /// modal show/hide pair. The literal ends inside the script, and control6 closes it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl __ctrl;
            // Every id lookup prefixes parntId, so the functions depend on that variable holding
            // the prefix that server controls receive in their client ids. keyPress trims a
            // 300-character value to its first 255. validateData greys and disables btnSave and
            // then posts back through __doPostBack with the 'ctl00$BodyContentPlaceHolder$btnSave'
            // unique id, so renaming or moving that button breaks the submit. ValidateFltrData
            // checks both dates for blanks first, then the dd-MMM-yy format, then that From is not
            // after To.
            __ctrl = new System.Web.UI.LiteralControl(@"
    <script type=""text/javascript"" language=""javascript"">


        function openSearch(ref, hdnfield, hdnQuery) {

            //document.getElementById(ref).enable=true; top=140 or top=421
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open(""GenericMultiSearch.aspx?CallFrom="" + hdnQuery, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");

        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {

            //document.getElementById(ref).enable=true; top=140 or top=421
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open(""GenericMultiSearch.aspx?CallFrom="" + hdnQuery +
                ""&mStatus="" + document.getElementById(parntId + 'hdnEmpStatus').value +
                ""&FilterCond="" + document.getElementById(parntId + hdnFilter).value, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }

        function openSearchSingle(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open(""GenericSerach.aspx?CallFrom="" + hdnQuery, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");

        }

        // desc max. length can ne 255 char.
        function keyPress(txtbox) {
            var keyId = event.keyCode;
            var txtVal = new String(document.getElementById(txtbox).value);

            if (txtVal.length > 255) {
                document.getElementById(txtbox).value = txtVal.substr(0, 255);
            }
        }
        function IMG1_onclick() {


        }

        function validateData() {

            if (document.getElementById(parntId + 'txtSubject').value.trim() == '') {
                //commented to add toaster on 26/10/2020 by Alex for PMS Task 259
                // document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Subject can not be blank.';
                messageMgr.ShowError('* Subject can not be blank.');
                return false;
            }
            else if (validateSpecialCharsString(document.getElementById(parntId + 'txtSubject').value) == false) {
                //commented to add toaster on 26/10/2020 by Alex for PMS Task 259
                // document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Special characters are not allowed in Subject.';
                messageMgr.ShowError('* Special characters are not allowed in Subject.');
                return false;
            }

            document.getElementById(parntId + ""btnSave"").style.backgroundColor = '#808080';
            document.getElementById(parntId + ""btnSave"").disabled = true;
            __doPostBack('ctl00$BodyContentPlaceHolder$btnSave', '');

            return true;
        }

        // Document Upload
        function SaveDocument() {
            document.getElementById(parntId + 'hdnDo_Upload').value = '1';
            __doPostBack('', '');
        }

        // Query Reply or Delete
        function giveReply(mId, mAttachment, mAction) {
            document.getElementById(parntId + 'hdnSelectedHRQueryId').value = mId;
            document.getElementById(parntId + 'hdnSelectedQueAttachFile').value = mAttachment;
            document.getElementById(parntId + 'hdnAction').value = mAction;
            __doPostBack('ctl00$BodyContentPlaceHolder$btnReply_Delete', '');
        }

        function ValidateFltrData() {

            if (getValById('txtfltrFromDate') == '') {
                //commented to add toaster on 26/10/2020 by Alex for PMS Task 259
                // setTextById('lblErrMsg', 'Query From Date can not be blank.');
                messageMgr.ShowError('*  Query From Date can not be blank.');
                return false;
            }

            if (getValById('txtfltrToDate') == '') {
                //commented to add toaster on 26/10/2020 by Alex for PMS Task 259
                //setTextById('lblErrMsg', 'Query To Date can not be blank.');
                messageMgr.ShowError('*  Query To Date can not be blank.');
                return false;
            }

            if (ValidateDateAllowBlank('txtfltrFromDate') == false) {
                //commented to add toaster on 26/10/2020 by Alex for PMS Task 259
                // document.getElementById(parntId + 'lblErrMsg').innerHTML = '* From date should be in dd-MMM-yy format.';
                messageMgr.ShowError('*  From Date should be in dd-MMM-yy format.');
                return false;
            }
            else if (ValidateDateAllowBlank('txtfltrToDate') == false) {
                //commented to add toaster on 26/10/2020 by Alex for PMS Task 259
                // document.getElementById(parntId + 'lblErrMsg').innerHTML = '* To date should be in dd-MMM-yy format.';
                messageMgr.ShowError('*  To Date should be in dd-MMM-yy format.');
                return false;
            }

            if (document.getElementById(parntId + 'txtfltrFromDate').value != '' && document.getElementById(parntId + 'txtfltrToDate').value != '') {
                if (CompdareDate('txtfltrFromDate', 'txtfltrToDate') == false) {
                    //commented to add toaster on 26/10/2020 by Alex for PMS Task 259
                    // document.getElementById(parntId + 'lblErrMsg').innerHTML = '* From date can not be greater than to date.';
                    messageMgr.ShowError('*  From Date can not be greater than To Date.');

                    return false;
                }
            }

            return true;
        }

        function validateCloseQueryData() {

            if (document.getElementById(parntId + 'txtCloseQueryRemark').value.trim() == '') {
                //commented to add toaster on 26/10/2020 by Alex for PMS Task 259
                // document.getElementById(parntId + 'lblCloseQueryErrMsg').innerHTML = '* Remark can not be blank.';
                messageMgr.ShowError('* Remark can not be blank.');
                return false;
            }
            else if (validateSpecialCharsString(document.getElementById(parntId + 'txtCloseQueryRemark').value.trim()) == false) {
                //commented to add toaster on 26/10/2020 by Alex for PMS Task 259
                // document.getElementById(parntId + 'lblCloseQueryErrMsg').innerHTML = '* Special characters are not allowed in Remark.';
                messageMgr.ShowError('* Special characters are not allowed in Remark.');
                return false;
            }

            return true;
        }

        function validateselection() {
            document.getElementById(parntId + 'lblMsg').innerHTML = '';
            document.getElementById(parntId + 'lblMsg1').innerHTML = '';

            if (document.getElementById('tdRepeater1') == null) {
                return false;
            }

            var inputs = document.getElementById('tdRepeater1').getElementsByTagName('input');
            var isChecked = false;

            if (inputs != null) {

                for (i = 0; i < inputs.length; i++) {

                    if (inputs[i].type == 'checkbox') {
                        if (inputs[i].checked) { isChecked = true; break; }
                    }
                }
            }

            if (isChecked == false) {
                //commented to add toaster on 26/10/2020 by Alex for PMS Task 259
                // document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Please select a Query.';
                messageMgr.ShowError('* Please select a Query.');
                return false;
            }
            else { return true; }
        }

        $(document).ready(function () {
            try {
                var ctr = $get(parntId + 'txtrQuery_ctl03_ctl01');
                ctr.style.visibility = 'hidden';
            }
            catch (e) { }

        });
        function ShowModal1() {
            try {
                $('#myModalQ').modal('show');
            }
            catch (e) {
                alert(e);
            }
        }
        function hideModal1() {
            $('#myModalQ').modal('hide');
            $("".modal-backdrop"").remove();
            //$(""div#page-content-wrapper"").css(""height: 800px"");
            $('body').removeClass('modal-open');

        }

");
            // The script element opened in this literal is still open here. control6 must follow
            // this literal directly, because it carries the rest of the script and the closing
            // tag.
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            // validateselection clears lblMsg and lblMsg1, then returns false silently when
            // tdRepeater1 is absent. Otherwise it stops at the first checked checkbox. The ready
            // handler hides txtrQuery_ctl03_ctl01 and swallows the error when that element doesn't
            // exist.
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1484,
                        8549,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Finishes the script element begun in control5 with ShowFilterPopup, closes it, and adds
        /// the page stylesheet. That stylesheet covers the accordion classes, the DocLink and
        /// hrStyle rules, and the QHRpagination/QHRpage paging look.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl __ctrl;
            // ShowFilterPopup looks up imgClosePopup without the parntId prefix, unlike the other
            // functions. It assigns onclick rather than adding a listener, so repeated calls
            // replace the close handler instead of stacking toggles.
            __ctrl = new System.Web.UI.LiteralControl(@"

        function ShowFilterPopup() {

            var btnClose = document.getElementById('imgClosePopup');

            $('.modal-content').show();

            $('#dvModalFilter').fadeToggle(""slow"", ""linear"");
            btnClose.onclick = function () {

                $('#dvModalFilter').fadeToggle(""slow"", ""linear"");
            }
        }


</script>
    <style type=""text/css"">
        .accordionHeader {
            border-top: 1px solid #E0E0E0;
            border-bottom: 1px solid #E0E0E0;
            background-color: #F5F3EE;
            color: #404040;
            font-size: 11px;
            padding-left: 2px;
            padding-top: 4px;
            padding-bottom: 4px;
            margin-top: 5px;
            cursor: pointer;
        }

        .accordionContent {
            background-color: #FFFFFF;
            border-bottom: 1px solid #E0E0E0;
            border-top: none;
            padding: 4px;
            padding-left: 1px;
            padding-top: 2px;
        }

        .accordionHeaderSelected {
            border: 1px solid #E0E0E0;
            color: white;
            background-color: #FAF9F5;
            font-size: 12px;
            font-weight: bold;
            padding: 5px;
            margin-top: 5px;
            cursor: pointer;
        }

        .DocLink {
            font-weight: normal;
            color: #006666;
            text-decoration: underline;
        }

        .hrStyle {
            border: none;
            height: 1px;
            background-color: #CFCFCF;
            color: #CFCFCF;
        }

        /*Pagination Style START*/

        .QHRpagination {
            background: #f8f8f8;
            padding: 10px 30px 10px 15px;
        }

            .QHRpagination td {
                padding-left: 0px;
            }

            .QHRpagination span {
                padding-right: 10px;
            }

        .QHRpage {
            display: inline-block !important;
            padding: 5px !important;
            margin-right: 3px !important;
            border-radius: 3px !important;
            border: solid 1px #c0c0c0 !important;
            background: #e9e9e9;
            box-shadow: inset 0px 1px 0px rgba(255,255,255, .8), 0px 1px 3px rgba(0,0,0, .1);
            font-size: .875em !important;
            font-weight: bold !important;
            text-decoration: none !important;
            color: #717171 !important;
            text-shadow: 0px 1px 0px rgba(255,255,255, 1);
        }

            .QHRpage:hover, .QHRpage.gradient:hover {
                background: #fefefe !important;
                background: -webkit-gradient(linear, 0% 0%, 0% 100%, from(#FEFEFE), to(#f0f0f0));
                background: -moz-linear-gradient(0% 0% 270deg,#FEFEFE, #f0f0f0);
            }

            .QHRpage.active {
                padding: 6px !important;
                background: #4199A5 !important;
                box-shadow: inset 0px 0px 8px rgba(0,0,0, .5), 0px 1px 0px rgba(255, 255, 255, .8);
                color: #f0f0f0 !important;
                text-shadow: 0px 0px 3px rgba(0,0,0, .5);
            }

            .QHRpage.gradient {
                background: -webkit-gradient(linear, 0% 0%, 0% 100%, from(#f8f8f8), to(#e9e9e9));
                background: -moz-linear-gradient(0% 0% 270deg, #f8f8f8, #e9e9e9);
            }

        /*Pagination Style END*/

        #ctl00_BodyContentPlaceHolder_Menu1 A[title*='Add New'] {
            width: 140px;
        }

        
    </style>

");
            // The last rule selects by ctl00_BodyContentPlaceHolder_Menu1, the client id Menu1
            // renders with here. Changing Menu1's ID or moving it into another container stops the
            // 140px width from applying to its item.
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        10302,
                        3636,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the head content container passed in. It adds the five literals through
        /// IParserAccessor in a fixed sequence: meta tags, script includes, whitespace, the opening
        /// part of the inline script, then its end with the styles.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl__control2 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl__control2);
            System.Web.UI.LiteralControl @__ctrl__control3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl__control3);
            System.Web.UI.LiteralControl @__ctrl__control4 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl__control4);
            // control5 and control6 together form one script element, so nothing may be added
            // between these two calls, and their order must not change.
            System.Web.UI.LiteralControl @__ctrl__control5 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl__control5);
            System.Web.UI.LiteralControl @__ctrl__control6 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl__control6);
        }
        
        /// <summary>
        /// Opens the div that wraps the body content. The ScriptManager is the next thing placed
        /// inside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
    <div>
        ");
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        14108,
                        21,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the ScriptManager and stores it in the base-class field before setting its ID.
        /// The $get call in the inline script's ready handler relies on the client library that a
        /// ScriptManager brings into the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14129,
                        84,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation literal placed after the ScriptManager inside the opening div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
        ");
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        14213,
                        10,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Opens a 750px table styled SpineTabBody. Its first cell holds Label10, which control11
        /// then closes along with the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                <table cellpadding=""0"" cellspacing=""0"" width=""750px"" class=""SpineTabBody"">
                    <tr>
                        <td class=""SpineTD"">
                            ");
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        14481,
                        194,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// The stylesheet-theme skin is applied before ID and the attribute are set, so those
        /// explicit values win over anything the skin supplies.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel10() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label10 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label10";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-newfeature", "raiseQueryPaging");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14675,
                        86,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell and row that hold Label10 and leaves the table open for the next row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    ");
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        14761,
                        80,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Starts the next row of the SpineTabBody table. Its cell uses the padTop10 and padBotm10
        /// classes with no left padding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                    <tr>
                        <td style=""padding-left: 0px"" class=""padTop10 padBotm10"">
                            ");
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        15343,
                        139,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Indentation literal that comes before the nested tables built in control14.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        15548,
                        34,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Opens two full-width nested tables and a left-aligned, nowrap cell. That cell is where
        /// Menu1 renders, so the menu item stays on one line.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                    <table width=""100%"">
                                        <tr>
                                            <td style=""padding-left: 0px"">
                                                <table width=""100%"" cellpadding=""0"" cellspacing=""0"" border=""0"">
                                                    <tr>
                                                        <td align=""left"" style=""white-space: nowrap"">
                                                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        15621,
                        516,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the menu's only item. Its ToolTip renders as the link's title, which the
        /// stylesheet's [title*='Add New'] selector matches to set a 140px width. Value is the
        /// string the click handler receives on Item.Value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItem @__BuildControl__control16() {
            System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            @__ctrl.ImageUrl = "Images/add.gif";
            @__ctrl.Text = " Add New Query";
            @__ctrl.ToolTip = "Add New Query";
            @__ctrl.Value = "Add New Query";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the item to the collection passed in, which is Menu1's Items, so the item sits at
        /// the menu's top level.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(System.Web.UI.WebControls.MenuItemCollection @__ctrl) {
            System.Web.UI.WebControls.MenuItem @__ctrl__control16 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl__control16);
        }
        
        /// <summary>
        /// A level style whose only setting is the AddPanelStyle CSS class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItemStyle @__BuildControl__control18() {
            System.Web.UI.WebControls.MenuItemStyle @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItemStyle();
            @__ctrl.CssClass = "AddPanelStyle";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the style as the first entry of LevelMenuItemStyles. The first entry applies to
        /// level-0 items, which here is only the Add New Query item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(System.Web.UI.WebControls.MenuItemStyleCollection @__ctrl) {
            System.Web.UI.WebControls.MenuItemStyle @__ctrl__control18 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl__control18);
        }
        
        /// <summary>
        /// Builds a horizontal menu with a 16px submenu indent. The item is filled in first, then
        /// the level styles. Clicking the item posts back and raises Menu1_MenuItemClick on the
        /// base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Menu @__BuildControlMenu1() {
            System.Web.UI.WebControls.Menu @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Menu();
            this.Menu1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Menu1";
            @__ctrl.Font.Bold = false;
            @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
            @__ctrl.StaticSubMenuIndent = System.Web.UI.WebControls.Unit.Parse("16px");
            this.@__BuildControl__control15(@__ctrl.Items);
            this.@__BuildControl__control17(@__ctrl.LevelMenuItemStyles);
            @__ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16137,
                        986,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation literal placed after Menu1 in its nowrap cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        17123,
                        62,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Opens a borderless table whose first row holds the server-side cells for the filter and
        /// close buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                <table border=""0"" cellpadding=""0"" cellspacing=""0"">

                                                                    <tr>
                                                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        17228,
                        266,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside tdfilBtn, before btnFilterData.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        17553,
                        78,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Skin first, then explicit settings. Click is wired to btnFilterData_Click. No
        /// OnClientClick is set here, so the postback does not go through any of the header
        /// script's validators first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnFilterData() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnFilterData = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnFilterData";
            @__ctrl.Text = "Filter Data";
            @__ctrl.Visible = true;
            @__ctrl.Click += new System.EventHandler(this.btnFilterData_Click);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        17631,
                        112,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after btnFilterData inside tdfilBtn.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        17743,
                        78,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Closing indentation added as the last child of tdfilBtn.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        17933,
                        74,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// A server-side td with zero left padding that owns the filter button and its surrounding
        /// whitespace. Because the cell is a server control, setting its Visible hides the button
        /// along with it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdfilBtn() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdfilBtn = @__ctrl;
            @__ctrl.Attributes["style"] = "padding-left: 0px";
            @__ctrl.ID = "tdfilBtn";
            // Children are added in order: whitespace, the button, then two whitespace literals.
            // The cell renders them in that sequence.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl__control21 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl__control21);
            System.Web.UI.WebControls.Button @__ctrl__btnFilterData = this.@__BuildControlbtnFilterData();
            @__parser.AddParsedSubObject(@__ctrl__btnFilterData);
            System.Web.UI.LiteralControl @__ctrl__control22 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl__control22);
            System.Web.UI.LiteralControl @__ctrl__control23 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl__control23);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        17494,
                        518,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that separates the filter cell from the close-queries cell in the same row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        18012,
                        74,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Leading whitespace before btnCloseAllQuery in its cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        18121,
                        78,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the button that closes the selected queries, with its click wired to the
        /// base-class handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnCloseAllQuery() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCloseAllQuery = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnCloseAllQuery";
            // The browser cancels the click when validateselection returns false, for example when
            // no checkbox under tdRepeater1 is ticked or that element is missing. In those cases
            // no postback is sent and btnCloseAllQuery_Click is not raised.
            @__ctrl.OnClientClick = "return validateselection()";
            @__ctrl.Text = "Close Queries";
            @__ctrl.Click += new System.EventHandler(this.btnCloseAllQuery_Click);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18199,
                        229,
                        false});
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
