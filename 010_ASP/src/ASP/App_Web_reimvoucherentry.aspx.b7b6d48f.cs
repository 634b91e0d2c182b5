/*
 * Builds the server-side control tree for the reimbursement voucher entry page on top of the
 * ReimVoucherEntry base class. A header block of literal markup (transition meta tags, client
 * script, style sheets) is assembled by __BuildControlHeaderContent, and each body control has its
 * own builder method that returns one control. Most builders create the control, store it in the
 * matching page field, set the owning template, apply the theme skin and set the ID and
 * properties; the literal builders only set the owning template. Every builder ends by handing the
 * control to __PageInspector_SetTraceData, which does nothing while the static trace MethodInfo is
 * null. The constructor sets the page path and, on the first construction in the process, records
 * the files the page depends on.
 */
namespace ASP {
    using System;
    using System.Drawing;
    using System.Web;
    using System.Web.DynamicData;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    ///reim_reimvoucherentry_aspx
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class reim_reimvoucherentry_aspx : global::ReimVoucherEntry, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance of the page; it turns true once the first
        /// constructor has stored the dependency list, and later constructions skip rebuilding that
        /// list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the dependency list returned by GetWrappedFileDependencies; it is typed as object
        /// because the value is only passed back to the page framework and never inspected here.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Static handle to the trace helper's method; while it is null, every
        /// __PageInspector_SetTraceData call does nothing, so the page renders the same with or
        /// without tracing.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod;
        
        /// <summary>
        /// Sets the page's app-relative path on every construction, but builds the static
        /// dependency list only once, guarded by __initialized; it also raises the script timeout
        /// for this request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public reim_reimvoucherentry_aspx() {
            string[] dependencies;
            // Assigned before anything else so that framework code that resolves relative paths
            // for this page sees the page's own location; the file name passed with the trace data
            // is a separate label and does not depend on this path.
            this.AppRelativeVirtualPath = "~/Reim/ReimVoucherEntry.aspx";
            // The check and the assignment below are not locked, so two instances constructed at
            // the same moment may both build the list; each builds the same twelve entries, so the
            // stored result is the same either way.
            if ((global::ASP.reim_reimvoucherentry_aspx.@__initialized == false)) {
                // Twelve entries: the master page, the page itself, the three user controls and
                // the code files of each. Adding or removing a user control on the page means
                // resizing this array and adding its paths, or that file will not be listed as a
                // dependency.
                dependencies = new string[12];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/UserControls/QList.ascx.cs";
                dependencies[2] = "~/MasterPg.master.cs";
                dependencies[3] = "~/Reim/ReimVoucherEntry.aspx.cs";
                dependencies[4] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[5] = "~/UserControls/QList.ascx";
                dependencies[6] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[7] = "~/Reim/ReimVoucherEntry.aspx";
                dependencies[8] = "~/UserControls/UserAgreement.ascx";
                dependencies[9] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[10] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[11] = "~/UserControls/Disclaimer.ascx";
                // The list is stored before the flag is set, so no instance can see __initialized
                // as true while the dependency field is still unset.
                global::ASP.reim_reimvoucherentry_aspx.@__fileDependencies = global::ASP.reim_reimvoucherentry_aspx.GetWrappedFileDependencies(dependencies);
                global::ASP.reim_reimvoucherentry_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 gives about 347 days (30,000,000 /
            // 86,400 ≈ 347.2), which in practice means long-running requests on this page are not
            // cut off.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Returns the first header literal: two meta tags asking the browser for a half-second
        /// blend effect when entering and leaving the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // A LiteralControl renders its text exactly as given, so the doubled quotes in this
            // verbatim string come out as single quotes in the HTML.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    <meta http-equiv=""Page-Enter"" content=""blendTrans(Duration=0.5)"" />
    <meta http-equiv=""Page-Exit"" content=""blendTrans(Duration=0.5)"" />
    ");
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            // Makes the page the owning template of the literal, the same way as for the other
            // controls this page builds.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            // The five values are the control, a file name, two numbers and a flag; literal
            // builders in this class pass true as the flag and server-control builders pass false.
            // The array is forwarded unchanged to the helper method, so its length and order must
            // match that method's parameters.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "SubUser/ReimVoucherEntry.aspx",
                        874,
                        151,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a trace helper type by its assembly-qualified name and returns the named public
        /// method, or null when the type or the method cannot be found.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // Both false arguments mean a missing type or assembly yields null rather than an
            // exception, and the name is matched case-sensitively; on a machine without the
            // tracing assembly this just returns null.
            global::System.Type helperType = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Micros" +
                    "oft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, P" +
                    "ublicKeyToken=b03f5f7f11d50a3a", false, false);
            // Without this null check GetMethod would be called on null and throw while the page
            // is being built.
            if ((helperType != null)) {
                // GetMethod returns null when no public method has this name, so the caller must
                // handle null from either path.
                return helperType.GetMethod(helperName);
            }
            // A null result keeps tracing off: __PageInspector_SetTraceData tests the stored
            // MethodInfo before calling it.
            return null;
        }
        
        /// <summary>
        /// Forwards one control's trace data to the helper method when one is loaded; otherwise it
        /// returns without doing anything.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            // Guarding here means each builder can call this without its own check, and control
            // building never depends on whether tracing is available.
            if ((global::ASP.reim_reimvoucherentry_aspx.__PageInspector_SetTraceDataMethod != null)) {
                // Invoked with a null target, so the helper must be a static method; each array
                // element is passed as one positional argument.
                global::ASP.reim_reimvoucherentry_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Returns the header literal that carries the page's client script and its upload-panel
        /// and grid styles.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // The script uses the global parntId prefix to find server controls by client id, so
            // lblErrMsg, txtNarr, txtApprFeedback, hdnCallFrom, GridView1, btnSave, hdnDo_Upload,
            // FileUpload2, lblFileMsg, hdnTempIndexGird1, iframeReimNotes and lblFooterNote must
            // keep these IDs. ValidateForm stops at the first failing check (date format, then
            // narration or feedback, then each grid row's remark input, skipping the first and
            // last rows), writes the message into lblErrMsg and returns false; on success it greys
            // out and disables btnSave and posts back under the name
            // ctl00$BodyContentPlaceHolder$btnSave, which changes if the button or its content
            // placeholder is renamed. keyPressChk cuts text longer than 255 characters back to
            // 255.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    <script src=""../navbar_files/SpineLapp.js"" type=""text/javascript""></script>
    <script src=""../navbar_files/SpineTooltip.js"" type=""text/javascript""></script>
    <script type=""text/javascript"" language=""javascript"">

        //        function openCalendar(ref,hdnfield)
        //        {  
        //	        document.getElementById(hdnfield).value= ref ;
        //	        var datepopup = window.open(""../ShowCalender.aspx"",""Calender"",""left=5,top=140,height=233,width=250,titlebar=0"");
        //        }

        function openSearch(ref, hdnfield, hdnQuery) {
            //document.getElementById(ref).enable=true; top=140 or top=421
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open(""../GenericSerach.aspx?Query="" + document.getElementById(parntId + hdnQuery).value, ""Search"", ""left=5,top=140,height=300,width=785,scrollbars=1"");
        }

        function ValidateForm() {

            if (ValidateDate('txtFromDate') == false) {
                document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* From date should be in dd-MMM-yy format."";

                return false;
            }

            // Validation will pass if called from approver
            if (document.getElementById(parntId + 'hdnCallFrom').value != 'Approver') {
                if (validateSpecialCharsString(document.getElementById(parntId + 'txtNarr').value) == false) {
                    document.getElementById(parntId + 'lblErrMsg').innerHTML = ""* Special characters are not allowed in Narration."";
                    return false;
                }
            }

            if (document.getElementById(parntId + 'hdnCallFrom').value == 'Approver') {
                if (validateSpecialChars('txtApprFeedback') == false) {
                    //document.getElementById(parntId + 'lblErrMsg').innerHTML = ""* Special characters are not allowed in Approver feedback."";
                    document.getElementById(parntId + 'lblErrMsg').innerHTML = ""* Special characters are not allowed in Manager feedback."";
                    return false;
                }
            }

            if (document.getElementById(parntId + 'hdnCallFrom').value != 'Approver') {
                var gridv = document.getElementById(parntId + 'GridView1');

                var inputsRemark;

                for (i = 1; i < (gridv.rows.length - 1); i++) {

                    if (document.getElementById(parntId + 'hdnCallFrom').value == 'Approver') {
                        inputsRemark = gridv.rows[i].cells[4].getElementsByTagName('input');
                    }
                    else {
                        inputsRemark = gridv.rows[i].cells[2].getElementsByTagName('input');
                    }

                    if (validateSpecialCharsString(inputsRemark[0].value) == false) {
                        document.getElementById(parntId + 'lblErrMsg').innerHTML = ""* Special characters are not allowed in Remarks."";
                        return false;
                    }

                }
            }

            document.getElementById(parntId + ""btnSave"").style.backgroundColor = '#808080';
            document.getElementById(parntId + ""btnSave"").disabled = true;
            __doPostBack('ctl00$BodyContentPlaceHolder$btnSave', '');
            return true;
        }

        function keyPressChk(txtbox) {
            var keyId = event.keyCode;
            var txtVal = new String(document.getElementById(txtbox).value);

            if (txtVal.length > 255) {
                document.getElementById(txtbox).value = txtVal.substr(0, 255);
            }
        }

        function Button1_onclick() {
            document.getElementById('btnPrint').style.display = 'none';
            PrintContent(""Reimbursement Voucher"");
            document.getElementById('btnPrint').style.display = '';
        }

        //        function validateSpecialChars(SourceStr) {
        //            var expr = /^[a-zA-Z0-9\s\?\/\\_]+$/;

        //            if (SourceStr.length > 0 && !SourceStr.match(expr))
        //            { return false; }
        //            else
        //            { return true; }
        //        }

        function SaveDocument() {
            document.getElementById(parntId + 'hdnDo_Upload').value = '1';
            __doPostBack('', '');
        }

        // Added by jdoe on 08-Mar-2016
        function ShowUploadPanel(ctrlID, ctrl) {
            $('#' + parntId + 'lblFileMsg').text('');

            if (ctrl) {
                var upld1 = $(ctrl).parents('.ReimGridUploadStyle').find('a[data-num=1]');

                if (upld1.length > 0) { $('#' + parntId + 'FileUpload2').prop('disabled', true); }
            }

            $('#dvModalgvfiles').show();
            // $find('programmaticModalPopupBehavior').show();
            $('#' + parntId + 'hdnTempIndexGird1').val(ctrlID);

            return false;
        }

        function validateFileUpload() {
            if ($('#' + parntId + 'FileUpload2').val() == '') {
                $('#' + parntId + 'lblFileMsg').text('* Please select a file to Upload.');
                return false;
            }
        }

        function dataTableinit() {
            DataTableConfig.noDatatable = true;
            $('.tblGrid').applyDataTable();
        }

        ///Added by jdoe on 12-Nov-2020, PMS TID:317 
        $(document).ready(function () {
            iframeFun();
            iframeFunFooter();
        });
        function iframeFun() {
            setTimeout(function () {
                var Frame = document.getElementById(parntId + 'iframeReimNotes');
                $(getFullJQId('iframeReimNotes')).height(Frame.contentWindow.document.documentElement.scrollHeight);
            }, 300);
        }

        function iframeFunFooter() {
            setTimeout(function () {
                var Frame = document.getElementById(parntId + 'lblFooterNote');
                $(getFullJQId('lblFooterNote')).height(Frame.contentWindow.document.documentElement.scrollHeight);
            }, 300);
        }

    </script>
    <style type=""text/css"">
        .table100.ver1 tbody tr {
            border-bottom: none;
        }

        th {
            line-height: 20px !important;
        }

        .ReimUploadPnl {
            background-color: whitesmoke;
            border: 1px solid #7A7A7A;
        }

            .ReimUploadPnl table {
                margin: 10px;
            }

                .ReimUploadPnl table td {
                    color: Black !important;
                    font-size: 11px;
                }

            .ReimUploadPnl div {
                background-color: #528ED1;
                color: white;
                padding: 8px 10px;
                font-size: 10pt;
                font-weight: 300;
            }

            .ReimUploadPnl .errBlock {
                margin: 8px;
                display: block;
            }

        .ReimGridUploadStyle {
            border-collapse: collapse;
        }

            .ReimGridUploadStyle a:hover {
                font-weight: normal;
                color: rgb(13, 32, 255);
                text-decoration: underline;
            }

            .ReimGridUploadStyle a {
                text-decoration: none;
                font-weight: normal;
                color: rgb(34, 152, 255);
            }

            .ReimGridUploadStyle td {
                white-space: nowrap;
            }

        .ReimNote:not(:empty) {
            padding: 7px;
            border: 1px solid #ECECEC;
            background-color: #F8F8F8;
            display: block;
            margin-bottom: 10px;
        }
    </style>
    ");
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            // Makes the page the owning template of the script literal.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            // This literal is far longer than the others, so its trace entry covers the whole
            // script and style block as one control.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "SubUser/ReimVoucherEntry.aspx",
                        1111,
                        7931,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the last header literal: the styles for the modal overlay and its content box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // .Rsmodal starts with display: none, so any element using it stays hidden until
            // script changes its display; its z-index of 1000 against the content box's 100 keeps
            // the overlay layered as set here.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    <style type=""text/css"">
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

        /*changes done by asmith as per task id 1805 spine schl+*/
        /*.modal-content {*/
        .cust_modal-content {
            position: absolute;
            top: 20%;
            left: 23%;
            /*width: 75%;*/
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

        .modalHeader {
            padding: 12px 15px;
        }
    </style>
");
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "SubUser/ReimVoucherEntry.aspx",
                        9067,
                        1309,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the header content placeholder by adding the three header literals through
        /// IParserAccessor, in the order they should render.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(global::System.Web.UI.Control @__ctrl) {
            // The cast lets this method add children the same way the page parser does; a
            // container that does not implement IParserAccessor would make this cast throw.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            // Meta tags first, then script and page styles, then the modal styles; later style
            // rules can override earlier ones with the same specificity, so swapping these calls
            // can change how the page looks.
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Returns a whitespace-only literal that sits before the ScriptManager in the body.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "SubUser/ReimVoucherEntry.aspx",
                        10550,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page's ScriptManager; the CalendarExtender built further down is an AJAX
        /// control and needs a ScriptManager on the page to register its client script, and a page
        /// may hold only one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptManager();
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            // Stored in the page field before the ID is set, so code in the base class reaches
            // this instance through ScriptManager1.
            this.ScriptManager1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            // The ID is set after the field assignment and the template owner; it must be in place
            // before the control joins the tree, because client ids are built from it.
            @__ctrl.ID = "ScriptManager1";
            // Passes false as the flag, as for the other server-control builders in this class.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "SubUser/ReimVoucherEntry.aspx",
                        10556,
                        80,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace literal that follows the ScriptManager.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "SubUser/ReimVoucherEntry.aspx",
                        10636,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the 800-pixel outer table and its first cell; the closing tags come from
        /// __BuildControl__control10, so the controls in between must be added to the tree in this
        /// same order or the HTML nesting breaks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Emits an opening table, row and cell with no closing tags, so the next controls
            // render inside that cell.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            <table cellspacing=""0"" cellpadding=""0"" width=""800px"" class=""SpineTabBody"">
                <tr>
                    <td class=""SpineTD"">
                        ");
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "SubUser/ReimVoucherEntry.aspx",
                        10801,
                        178,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the title label shown at the top of the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            // Field assignment gives the base class typed access to this label.
            this.Label1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            // Applies the theme skin before the properties below, so the values set here override
            // any the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "Label1";
            // Adds a custom HTML attribute carried through to the rendered span exactly as
            // written; it is not a server-side property.
            @__ctrl.Attributes["data-newfeature"] = "407_481_181";
            // Text shown as the page heading.
            @__ctrl.Text = "Reimbursement Voucher Entry";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "SubUser/ReimVoucherEntry.aspx",
                        10979,
                        115,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the title row and opens the next row and cell, which will hold the note label and
        /// the notes iframe.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td>
                        ");
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "SubUser/ReimVoucherEntry.aspx",
                        11094,
                        124,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the note label; it has no Text set here, so it renders empty unless text is
        /// assigned later in the page lifecycle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblReimNote() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            this.lblReimNote = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "lblReimNote";
            // The note-header class is not defined in the styles this page adds, so its look comes
            // from style sheets loaded elsewhere.
            @__ctrl.CssClass = "note-header";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "SubUser/ReimVoucherEntry.aspx",
                        11218,
                        78,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace literal between the note label and the notes iframe.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "SubUser/ReimVoucherEntry.aspx",
                        11296,
                        26,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the notes iframe as a server control so its ID and attributes can be used by the
        /// base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlIframe @__BuildControliframeReimNotes() {
            global::System.Web.UI.HtmlControls.HtmlIframe @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlIframe();
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            this.iframeReimNotes = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ID = "iframeReimNotes";
            // Starts only 20 pixels tall; iframeFun in the page script waits 300 ms after document
            // ready, then sets the frame's height to its content's scroll height so the notes show
            // without an inner scrollbar.
            @__ctrl.Attributes["style"] = "border: none; width: 100%; height: 20px;";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "SubUser/ReimVoucherEntry.aspx",
                        11322,
                        102,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the notes row and opens the printable region divPrintContent1 with nested tables;
        /// the cell it opens receives lblMsg and lblErrMsg.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Leaves the div, tables, rows and cells open, so the controls built next render
            // inside the innermost cell.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td style=""padding-left: 0px"">
                        <div id=""divPrintContent1"">
                            <table border=""0"" width=""100%"">
                                <tr>
                                    <td style=""height: 40px"">
                                        <table width=""100%"">
                                            <tr>
                                                <td style=""padding-left: 0px"">
                                                    ");
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "SubUser/ReimVoucherEntry.aspx",
                        11424,
                        585,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace literal placed before lblMsg.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    ");
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "SubUser/ReimVoucherEntry.aspx",
                        12553,
                        54,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the status message label, which shows in a dark blue-green color.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            this.lblMsg = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "lblMsg";
            // Sets the color as RGB 0, 102, 153; each value is cast to byte and then to int, so
            // any value must stay within 0 to 255.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "SubUser/ReimVoucherEntry.aspx",
                        12607,
                        70,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    ");
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "SubUser/ReimVoucherEntry.aspx",
                        12677,
                        54,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the error label that both server code and the client script write to.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            this.lblErrMsg = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            // ValidateForm looks this label up as parntId + "lblErrMsg" and sets its innerHTML, so
            // renaming this ID breaks the client error messages.
            @__ctrl.ID = "lblErrMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "SubUser/ReimVoucherEntry.aspx",
                        12731,
                        69,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message cell and opens a right-aligned cell in the same row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td align=""right"">
                                                    ");
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "SubUser/ReimVoucherEntry.aspx",
                        12800,
                        177,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row and its inner table, then opens a new row and cell for the date
        /// fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                                <tr>
                                    <td style=""padding-left: 0px"">
                                        ");
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "SubUser/ReimVoucherEntry.aspx",
                        13098,
                        386,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace literal before the date table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        ");
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "SubUser/ReimVoucherEntry.aspx",
                        13605,
                        42,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a small table whose first cell, 113 pixels wide, holds the application date
        /// caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            <table>
                                                <tr>
                                                    <td style=""width: 113px"">
                                                        ");
            // Unlike most builders above, this one does not assign TemplateControl before passing
            // the literal on for tracing.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "SubUser/ReimVoucherEntry.aspx",
                        13685,
                        244,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the application date.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblLabelApply() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            this.lblLabelApply = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "lblLabelApply";
            // The text contains two spaces; in HTML they collapse to one when rendered.
            @__ctrl.Text = "Application  Date";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "SubUser/ReimVoucherEntry.aspx",
                        13929,
                        82,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the cell that shows the application date value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "SubUser/ReimVoucherEntry.aspx",
                        14011,
                        175,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the read-only label that shows the application date on a light grey background.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblAppDate() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            this.lblAppDate = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "lblAppDate";
            @__ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            // Fixed initial text that stays visible unless it is replaced later in the page
            // lifecycle.
            @__ctrl.Text = "010";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "SubUser/ReimVoucherEntry.aspx",
                        14186,
                        85,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a right-aligned cell holding a nested table for the voucher date caption, text box
        /// and calendar button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td align=""right"">
                                                        <table cellpadding=""0"" cellspacing=""0"">
                                                            <tr>
                                                                <td>
                                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "SubUser/ReimVoucherEntry.aspx",
                        14271,
                        434,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the voucher date caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            this.Label3 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "Label3";
            // The trailing asterisk marks the field as required; ValidateForm checks the value's
            // format before submitting.
            @__ctrl.Text = "Voucher Date *";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "SubUser/ReimVoucherEntry.aspx",
                        14705,
                        72,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the right-aligned cell for the voucher date input.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td align=""right"">
                                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "SubUser/ReimVoucherEntry.aspx",
                        14777,
                        225,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the voucher date text box, which is both the calendar's target and the field
        /// ValidateForm checks first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtFromDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            this.txtFromDate = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            // The class is set before the ID and size, right after the skin is applied, so it
            // replaces any class the skin gave.
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            @__ctrl.ID = "txtFromDate";
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            // A fixed 90-pixel width, enough for the nine-character date format.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(90D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            // MaxLength 9 matches the dd-MMM-yy format: 2 + 1 + 3 + 1 + 2 = 9 characters, so a
            // full four-digit year cannot be typed.
            @__ctrl.MaxLength = 9;
            
            #line default
            #line hidden
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            // With AutoPostBack, changing the text and leaving the field submits the form at once,
            // so txtFromDate_TextChanged runs before the user clicks Save.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            // txtFromDate_TextChanged is a member of the ReimVoucherEntry base class; renaming or
            // removing it there stops this page from building.
            @__ctrl.TextChanged += new System.EventHandler(this.txtFromDate_TextChanged);
            
            #line default
            #line hidden
            // Passes false as the flag, like the other server-control builders.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "SubUser/ReimVoucherEntry.aspx",
                        15002,
                        237,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace literal between the text box and its calendar extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "SubUser/ReimVoucherEntry.aspx",
                        15239,
                        70,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the popup calendar attached to the voucher date text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender @__BuildControltxtFromDate_CalendarExtender() {
            global::AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            this.txtFromDate_CalendarExtender = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "txtFromDate_CalendarExtender";
            @__ctrl.Enabled = true;
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            // The same dd-MMM-yy format the client-side check demands, so a date picked from the
            // calendar passes ValidateForm's date test.
            @__ctrl.Format = "dd-MMM-yy";
            
            #line default
            #line hidden
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            // Names the plain HTML image input written by __BuildControl__control23; that input is
            // not a server control, so its client id stays exactly imagebtn1.
            @__ctrl.PopupButtonID = "imagebtn1";
            
            #line default
            #line hidden
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            // Must equal the text box's ID, txtFromDate; if either changes without the other, the
            // calendar has no input to fill.
            @__ctrl.TargetControlID = "txtFromDate";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "SubUser/ReimVoucherEntry.aspx",
                        15309,
                        327,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the calendar button as plain markup, then closes the date tables and opens a cell
        /// for the voucher number caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // The image input carries no onclick handler here; clicking it opens the calendar only
            // because the extender uses it as its popup button.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                    <input id=""imagebtn1"" src=""../Images/dates.gif"" style=""border: 0; height: 15px; width: 18px""
                                                                        type=""image"" />
                                                                </td>
                                                            </tr>
                                                        </table>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "SubUser/ReimVoucherEntry.aspx",
                        15636,
                        739,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the voucher number caption, hidden at first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblTransLabel() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            this.lblTransLabel = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "lblTransLabel";
            @__ctrl.Text = "Voucher No";
            
            #line 1 "SubUser/ReimVoucherEntry.aspx"
            // A server control with Visible false is not rendered at all, so the browser gets no
            // element for it and script cannot find it until server code sets Visible back to
            // true.
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            // Last trace call in this class; like the others it is skipped when no trace method is
            // loaded.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "SubUser/ReimVoucherEntry.aspx",
                        16375,
                        91,
                        false});
            return @__ctrl;
        }
    }
}
#pragma warning restore 1591
