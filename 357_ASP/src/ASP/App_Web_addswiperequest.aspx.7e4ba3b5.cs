/*
 * Builds the control tree for the Atten/AddSwipeRequest.aspx page on top of the AddSwipeRequest
 * base class. The constructor sets the page's virtual path and, once per application domain, the
 * list of files the page depends on. Each builder method creates one control, stores it in the
 * matching page field where there is one, links it to the page and reports it to an optional trace
 * helper. The header builder adds the style and script literals in a fixed order. The body
 * builders emit a body-temperature alert modal followed by the swipe request form. The script's
 * element lookups depend on the IDs set here.
 */
#pragma warning disable 1591

namespace ASP {
    using System;
    
    
    /// <summary>
    /// atten_addswiperequest_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class atten_addswiperequest_aspx : global::AddSwipeRequest, System.Web.IHttpHandler {
        /// <summary>
        /// Static, so it is shared by every instance of the page; it turns true only after the
        /// dependency list is stored, and from then on each constructor skips building that list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds whatever GetWrappedFileDependencies returns for the ten paths below; it is written
        /// once, in the constructor's first-run branch, and never reset here.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Runs for each request's page instance; the path assignment and the timeout run every
        /// time, while the dependency setup runs only until the static flag is set.
        /// </summary>
        public atten_addswiperequest_aspx() {
            string[] dependencies;
            // The app-relative path ties this class to its .aspx file; the page uses it to resolve
            // relative URLs and to name itself.
            this.AppRelativeVirtualPath = "~/Atten/AddSwipeRequest.aspx";
            // Guarded by the static flag, so the first construction in an application domain does
            // this work and every later construction skips it.
            if ((global::ASP.atten_addswiperequest_aspx.@__initialized == false)) {
                // Ten entries: the master page and its code, this page and its code, and three
                // user controls with their code files; changing the count here means changing the
                // array size too.
                dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/Atten/AddSwipeRequest.aspx.cs";
                dependencies[2] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[3] = "~/MasterPg.master.cs";
                dependencies[4] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[5] = "~/Atten/AddSwipeRequest.aspx";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // Stored before the flag is set, so whenever the flag reads true the dependency
                // field has already been assigned.
                global::ASP.atten_addswiperequest_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.atten_addswiperequest_aspx.@__initialized = true;
            }
            // Server.ScriptTimeout is in seconds, so 30000000 works out to about 347 days
            // (30000000 / 86400 ≈ 347.2).
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Creates the first header literal: page-transition meta tags and the page's CSS,
        /// including the rule that hides the note, previous-request and category boxes while they
        /// are empty.
        /// </summary>
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <meta http-equiv=""Page-Enter"" content=""blendTrans(Duration=0.5)"" />
    <meta http-equiv=""Page-Exit"" content=""blendTrans(Duration=0.5)"" />
    <style type=""text/css"">
        .collapsePanel {
            overflow: hidden;
            background-color: white;
            margin-bottom: 0px;
        }

        .SwipeNote:not(:empty) {
            padding: 7px;
            border: 1px solid #ECECEC;
            background-color: #F8F8F8;
            display: block;
            margin-bottom: 10px;
        }

        .SwipePrevRequestDisp:not(:empty) {
            padding: 5px;
            border: 1px solid #ECECEC;
            background-color: #F4FFCA;
            display: block;
            font-size: 12px;
            margin-top: 5px;
            margin-bottom: 2px;
            color: Black;
        }

        .SwipeReqCatAttenType:not(:empty) {
            border: 1px solid #ECECEC;
            background-color: #FFFDD8;
            padding: 5px;
        }

        .lblFrmDateStyle {
            background-color: #FBF9DA;
        }

        .lblToDateStyle {
            background-color: #FBF9DA;
        }

        .lblToDateCapStyle {
            padding-right: 35px;
        }

        .hideMailPanel .mailBoxContent ul li a {
            color: #777;
            padding: 5px 10px;
            display: block;
            text-decoration: none;
        }

        #ctl00_BodyContentPlaceHolder_GridView1 TH {
            line-height: 20px !important;
        }

        .custCommon {
            /*text-transform: uppercase;*/
            padding: 3px;
        }

        .NoteBodySwipe {
            padding-left: 10px;
            padding-bottom: 15px;
        }
    </style>
    ");
            // Linking the literal to this page lets it resolve relative paths and find its naming
            // container the same way the other controls do.
            @__ctrl.TemplateControl = this;
            // Hands the new control to the trace helper when one has been loaded; when none is
            // found the call does nothing and building goes on unchanged.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        594,
                        1777,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks the helper type up by assembly-qualified name, with throwOnError false, so a
        /// missing assembly gives null instead of an exception.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            System.Type helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            // Only when the type resolved is a method looked up on it by name; otherwise null is
            // returned and every later trace call is skipped.
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }

        /// <summary>
        /// Forwards the params array as the argument list to a static method (null target), and
        /// only when the cached method handle is non-null.
        /// </summary>
        private void __PageInspector_SetTraceData(params object[] parameters) {
            if ((global::ASP.atten_addswiperequest_aspx.@__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.atten_addswiperequest_aspx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Creates the second header literal, which holds the client script. ValidateForm checks,
        /// in order, the swipe category, the date and its format, and, when the hidden flag is 'N',
        /// that the punch time is not in the future. It then checks that the reason is filled in
        /// and at most 255 characters, that an In/Out mode is chosen, and that the in time, the out
        /// time or both are valid for mode I, O or B. Finally it disables Save and posts back
        /// itself.
        /// </summary>
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <script src=""../navbar_files/SpineLapp.js"" language=""javascript"" type=""text/javascript""></script>
    <script type=""text/javascript"" language=""javascript"">

        function btnBack_onclick() {
            history.back();
        }

        function ValidateForm() {
            //document.getElementById('btnSave').disabled=""disabled"";

            document.getElementById(parntId + ""lblMsg"").innerHTML = """";

            // Added By Ravi On 04/03/2022 For PMS Task ID : 2262
            if (document.getElementById(parntId + ""drpSwipeCategory"").value == """") {
                messageMgr.ShowError('* Please select swipe category.');
                return false;
            }

            if (document.getElementById(parntId + ""txtFromDate"").value == """") {
                // Commented and changed by mohan k. on 20-Oct-2020 PMS task Id : 
                // document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Date can not be blank."";
                messageMgr.ShowError('* Date can not be blank.');
                return false;
            }

            if (ValidateDate('txtFromDate') == false) {
                //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Date should be in dd-MMM-yy format."";
                messageMgr.ShowError('* Date should be in dd-MMM-yy format.');
                return false;
            }

            // Condition added to check Future Date Swipe Request Allowed Or Not by mohan on 24-Dec-2015 [for SAMPLE CLIENT]
            //Added below by Kiran on 10-Aug-2015 - to only allow past date or todays swipe entry
            if ($('#' + parntId + 'hdnFutureDateSwipeReqAllow').val() == 'N') {

                // // Commented And Changed On 11/02/2025 For PMS Task ID : 6072
                //if (ValidateDateGreaterThanToday('txtFromDate') == true) {
                //    //commented to add toaster on 12/11/2020 by Anil for PMS Task 258
                //    //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Date can only be past date or today's date."";
                //    messageMgr.ShowError(""* Date can only be past date or today's date."");
                //    return false;
                //}
                var dtToday = new Date();
                var dtPunch = new Date(document.getElementById(parntId + ""txtFromDate"").value + "" "" + document.getElementById(parntId + ""txtInTime"").value);
                //alert('dtToday : ' + dtToday);
                //alert('dtPunch : ' + dtPunch);

                if (document.getElementById(parntId + ""dpInout"").value == ""I"") {
                    dtPunch = new Date(document.getElementById(parntId + ""txtFromDate"").value + "" "" + document.getElementById(parntId + ""txtInTime"").value);
                }
                else {
                    dtPunch = new Date(document.getElementById(parntId + ""txtFromDate"").value + "" "" + document.getElementById(parntId + ""txtOuttime"").value);
                }

                if (dtPunch > dtToday) {
                    messageMgr.ShowError(""* Swipe Date/Time must be less than or equal to ("" + dtToday.format(""dd-MMM-yyyy hh:mm tt"") + "")"");
                    return false;
                }
                // End PMS Task ID : 6072
            }

            if (document.getElementById(parntId + 'txtReason').value == """") {
                //commented to add toaster on 12/11/2020 by Anil for PMS Task 258
                //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Reason can not be blank."";
                messageMgr.ShowError(""* Reason can not be blank."");
                return false;
            }
            // Added by mohan on 22-Dec-2015
            else if ($('#' + parntId + 'txtReason').val().length > 255) {
                //commented to add toaster on 12/11/2020 by Anil for PMS Task 258
                //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Reason should not be more than 255 Characters."";
                messageMgr.ShowError(""* Reason should not be more than 255 Characters."");
                return false;
            }

            //Added by Mohan P. on 04-Dec-2020, In/Out Mode should not blank
            if ($('#' + parntId + 'dpInout').val() == null) {
                document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* In/Out Mode can not be blank."";
                return false;
            }

            if (document.getElementById(parntId + ""dpInout"").value == ""I"" || document.getElementById(parntId + ""dpInout"").value == ""B"") {
                if (document.getElementById(parntId + ""txtInTime"").value == """") {
                    //commented to add toaster on 12/11/2020 by Anil for PMS Task 258
                    // document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* In time can not be blank."";
                    messageMgr.ShowError(""* In time can not be blank."");
                    return false;
                }

                if (ValidateTimeAMPM('txtInTime') == false) {
                    //commented to add toaster on 12/11/2020 by Anil for PMS Task 258
                    //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* In time is not valid."";
                    messageMgr.ShowError(""* In time is not valid."");
                    return false;
                }
            }

            if (document.getElementById(parntId + ""dpInout"").value == ""O"" || document.getElementById(parntId + ""dpInout"").value == ""B"") {
                if (document.getElementById(parntId + ""txtOuttime"").value == """") {
                    //commented to add toaster on 12/11/2020 by Anil for PMS Task 258
                    //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Out time can not be blank."";
                    messageMgr.ShowError(""* Out time can not be blank."");
                    return false;
                }

                if (ValidateTimeAMPM('txtOuttime') == false) {
                    //commented to add toaster on 12/11/2020 by Anil for PMS Task 258
                    //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Out time is not valid."";
                    messageMgr.ShowError(""* Out time is not valid."");
                    return false;
                }
            }

            document.getElementById(parntId + ""btnSave"").style.backgroundColor = '#808080';
            document.getElementById(parntId + ""btnSave"").disabled = true;
            __doPostBack('ctl00$BodyContentPlaceHolder$btnSave', '');

            return true;
        }

        $(document).ready(function () {
            $('#' + parntId + 'txtReason').keydown(function (e) {
                FormatWithValidLength('#' + parntId + 'txtReason', '255');
            });
            $('#' + parntId + 'txtRemark').keydown(function (e) {
                FormatWithValidLength('#' + parntId + 'txtRemark', '255');
            });
        });

        function FormatWithValidLength(ctrl, val) {
            if ($(ctrl).val().length >= parseInt(val)) {
                $(ctrl).val($(ctrl).val().toString().substr(0, parseInt(val) - 1));

            }
        }

        function ShowRestorePopup() {
            var modal = document.getElementById('dvModal');
            //modal.style.display = ""block"";
            $('#dvModal').fadeToggle(""slow"", ""linear"");
        }


        ///Added by Mohan P. on 12-Nov-2020, PMS TID:317 
        $(document).ready(function () {
            iframeFun();
        });

        function iframeFun() {
            setTimeout(function () {
                var Frame = document.getElementById(parntId + 'ifraSwipeNotes');
                $(getFullJQId('ifraSwipeNotes')).height(Frame.contentWindow.document.documentElement.scrollHeight);
            }, 300);
        }
    </script>
");
            // Same linking as the style literal, so the script block belongs to this page.
            @__ctrl.TemplateControl = this;
            // Reports the script literal to the trace helper; as with every builder, this has no
            // effect when the helper type could not be loaded.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2457,
                        7941,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the header placeholder that the caller passes in. Literals render in the order
        /// they are added, so the styles come out before the script; adding them in a different
        /// order changes that output order.
        /// </summary>
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            // AddParsedSubObject goes through IParserAccessor, which appends each child to the
            // placeholder's Controls collection.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__control2 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__control2);
            System.Web.UI.LiteralControl @__control3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__control3);
        }
        
        /// <summary>
        /// Opens the outer div that wraps the script manager, the alert modal and the form table.
        /// </summary>
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <div>
        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10568,
                        21,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page's ScriptManager and stores it in the ScriptManager1 field; unlike the
        /// labels, it gets no stylesheet skin applied.
        /// </summary>
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            // The field is assigned before the ID and other properties are set, so code in the
            // base class sees the same instance that goes into the tree.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10589,
                        84,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the alert modal; its div id dvModal is the element that the script's
        /// ShowRestorePopup fades in and out.
        /// </summary>
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        <div class=""custBodyTemp"">
            <div id=""dvModal"" class=""Rsmodal"">
                <div class=""modal-dialog custdialog"">
                    <div class=""modal-content"">
                        <div class=""modalHeader themeColor"">
                            <div style=""font-size: 16px"">
                                Body temperature Alert                            
                            </div>
                        </div>
                        <div class=""modal-body CustModal-body"">
                            <table class=""full-width"">
                                <tr>
                                    <td>
                                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10673,
                        704,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Error label inside the modal; ApplyStyleSheetSkin(this) applies the page theme's skin
        /// for Label before the ID is set.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrMsg2";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11377,
                        44,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Markup that begins the alert sentence; the name, code, temperature and date labels below
        /// are placed into it in bold.
        /// </summary>
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <div class=""NoteBody CustModal-body"">
                                            Body temperature for
                                        <b>
                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11421,
                        398,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the employee name in the alert sentence; it has no default text, so it shows
        /// empty until the base class sets it.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControllblEmpNameMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEmpNameMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblEmpNameMsg";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11819,
                        47,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the bold name and puts a dash before the bold code, so the sentence reads name -
        /// code.
        /// </summary>
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</b>
                                            -
                                        <b>
                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11866,
                        142,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the employee code in the alert; like the name label, it is skinned and starts
        /// empty.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControllblEmpTCodeMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEmpTCodeMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblEmpTCodeMsg";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12008,
                        48,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Text between the code and the captured temperature in the alert sentence.
        /// </summary>
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</b>
                                            is more than permissible body temperature.<br />
                                            Captured body temperature :
                                        <b>
                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12056,
                        262,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Temperature label; it shows "150.00" unless the base class replaces the text before
        /// rendering.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControllblBodyTempMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblBodyTempMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblBodyTempMsg";
            @__ctrl.Text = "150.00";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12318,
                        62,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Text between the temperature and the date in the alert sentence.
        /// </summary>
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </b>
                                            for date : 
                                        <b>
                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12380,
                        194,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Date label for the alert sentence; empty until set.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControllblDateMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDateMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDateMsg";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12574,
                        44,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the sentence row and opens the row that holds the two Ok buttons.
        /// </summary>
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </b>
                                        </div>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12618,
                        298,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// First Ok button; its Click is wired to btnok_Click in the base class, so a postback from
        /// it runs that handler.
        /// </summary>
        private System.Web.UI.WebControls.Button @__BuildControlbtnok() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnok = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Ok";
            @__ctrl.ID = "btnok";
            @__ctrl.CssClass = "btn btn-info";
            // The handler is attached here, while the tree is built; renaming btnok_Click in the
            // base class breaks this line.
            @__ctrl.Click += new System.EventHandler(this.btnok_Click);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12916,
                        96,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that separates the two Ok buttons in the rendered markup.
        /// </summary>
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13012,
                        42,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second Ok button, with the same text and CSS class as btnok; only its ID and its
        /// handler, btnokAdmin_Click, tell the two apart.
        /// </summary>
        private System.Web.UI.WebControls.Button @__BuildControlbtnokAdmin() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnokAdmin = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Ok";
            @__ctrl.ID = "btnokAdmin";
            @__ctrl.CssClass = "btn btn-info";
            @__ctrl.Click += new System.EventHandler(this.btnokAdmin_Click);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13054,
                        106,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the modal's table and each wrapper div opened by the earlier modal literal; the
        /// markup only nests correctly when the literals are added in sequence.
        /// </summary>
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                            </table>
                        </div>
                    </div>
                </div>
            </div>
        </div>
        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13160,
                        250,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the 750px form table that holds the header, the message labels, the note and the
        /// iframe.
        /// </summary>
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                <table cellpadding=""0"" cellspacing=""0"" class=""SpineTabBody"" width=""750px"">
                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13727,
                        114,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts the title row, which spans both columns.
        /// </summary>
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    <tr>
                        <td class=""SpineTD"" colspan=""2"">
                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15126,
                        114,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Title label; its text is set here but can be replaced by the base class at run time.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControllblHeader() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblHeader = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblHeader";
            @__ctrl.Text = "Add Attendance Swipe Request ";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15240,
                        90,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the title row and opens the row for the error and status labels.
        /// </summary>
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td colspan=""2"">
                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15330,
                        156,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Red error label; the script writes the blank In/Out mode message into it, looked up
        /// through its ID lblErrMsg.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15486,
                        69,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the error label and the status label in the same cell.
        /// </summary>
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15555,
                        30,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Status label colored RGB(0, 102, 153); ValidateForm clears its contents before any check
        /// runs.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMsg";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15585,
                        70,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row and opens the row for the swipe note and the notes frame.
        /// </summary>
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td colspan=""2"">
                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15655,
                        156,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Note label with class note-header, shown above the notes frame.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControllblSwipeNote() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSwipeNote = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSwipeNote";
            @__ctrl.CssClass = "note-header";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15811,
                        79,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the note label and the frame.
        /// </summary>
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15890,
                        30,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Frame for the swipe notes; the inline style sets its height to 20px, and the script's
        /// iframeFun, which runs on document ready, replaces that height 300 ms later with the
        /// scroll height of the frame's content.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlIframe @__BuildControlifraSwipeNotes() {
            System.Web.UI.HtmlControls.HtmlIframe @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlIframe();
            this.ifraSwipeNotes = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ifraSwipeNotes";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "border: none; width: 100%; height: 20px;");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15920,
                        101,
                        false});
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
