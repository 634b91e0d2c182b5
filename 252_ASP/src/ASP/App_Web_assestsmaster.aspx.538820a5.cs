/*
 * Builds the server-side control tree for the Assets page: header content, a series of markup
 * fragments, labels, a script manager, a category drop-down, and table cells and a row that hold
 * some of them. Each builder method creates one control, sets its ID, text and other properties
 * from the page markup, and records it in the matching page field where one exists. It then passes
 * the control to a tracing hook, which does nothing unless a Visual Studio Page Inspector helper
 * can be loaded by reflection. Container builders call the leaf builders and add their results in
 * order, so the call order fixes the order in which the HTML is written. The constructor fills a
 * static file-dependency list only once per process and raises the request timeout on every
 * instance.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// booking_assestsmaster_aspx class.
    /// </summary>
    /// <remarks>
    /// Generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class booking_assestsmaster_aspx : global::Booking_AssestsMaster, global::System.Web.IHttpHandler {
        /// <summary>
        /// Static flag shared by all instances of the page. It is false until the first constructor
        /// has filled the dependency list, so later instances skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Static holder for the wrapped dependency list. It is written once under the flag above
        /// and shared by every instance afterwards.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Sets the page's virtual path and the once-per-type dependency list, then the per-request
        /// script timeout. The dependency block runs only while the static flag is false. It does
        /// no locking, so two instances created at once can both fill the list, and the second
        /// result replaces the first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public booking_assestsmaster_aspx() {
            // Sets the app-relative path of the page, so that "~" paths and relative URLs such as
            // "../navbar_files/..." in the markup resolve against the Booking folder.
            this.AppRelativeVirtualPath = "~/Booking/AssestsMaster.aspx";
            // This guard makes the dependency setup a one-time cost. Every instance after the
            // first skips this block and reuses the static value.
            if ((global::ASP.booking_assestsmaster_aspx.@__initialized == false)) {
                // The array is sized for exactly ten entries, and each index from 0 to 9 is filled
                // below. If a path is added or removed, the size has to change with it, or an
                // index is left null or runs out of range.
                string[] fileDependencies = new string[10];
                fileDependencies[0] = "~/MasterPg.master";
                fileDependencies[1] = "~/Booking/AssestsMaster.aspx";
                fileDependencies[2] = "~/UserControls/PrivacyPolicy.ascx";
                fileDependencies[3] = "~/UserControls/UserAgreement.ascx.cs";
                fileDependencies[4] = "~/MasterPg.master.cs";
                fileDependencies[5] = "~/Booking/AssestsMaster.aspx.cs";
                fileDependencies[6] = "~/UserControls/UserAgreement.ascx";
                fileDependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                fileDependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                fileDependencies[9] = "~/UserControls/Disclaimer.ascx";
                // The raw virtual paths are converted by the base page's wrapping helper before
                // they are stored. Other members use only the stored result, never the local
                // array.
                global::ASP.booking_assestsmaster_aspx.@__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                // The flag is set only after the dependency list is stored. If the wrapping call
                // throws, the flag stays false and the next instance tries again.
                global::ASP.booking_assestsmaster_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30,000,000 allows about 347 days
            // (30,000,000 / 86,400 ≈ 347.2) before the request is stopped. Unlike the block above,
            // this runs on every instance.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Creates the first literal of the header content. It is combined with the next literal by
        /// the header-content builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;

#line 1 "..\App_Web_kd2bw1gw\f83d09d4\5ba4582d\App_Web_i55vw0d8, ASP.booking_assestsmaster_aspx_cs.y0cv_b_n.4.cs"
 #line hidden
            // Adds two page-transition meta tags and loads SpineLapp.js from navbar_files, one
            // folder above the page, using the path set in the constructor.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    <meta http-equiv='Page-Enter' content='blendTrans(Duration=0.5)' />
    <meta http-equiv='Page-Exit' content='blendTrans(Duration=0.5)' />
    <script src='../navbar_files/SpineLapp.js' type='text/javascript'></script>
    ");
#line default
#line hidden
            // Binding the literal to this page makes it belong to the page's template for
            // resolving and rendering.
            @__ctrl.TemplateControl = this;
#line 21 "D:\webconnection\Booking\AssestsMaster.aspx"
            // Each tracing call sends a five-slot array: slot 0 is the control, slots 2 to 4 hold
            // the values written below, and slot 1 is left null.
            global::System.Object[] __PageInspector_SetTraceData_parameters = new object[5];
            __PageInspector_SetTraceData_parameters[0] = @__ctrl;
            // Slots 2 and 3 are passed to the tracing helper unchanged. Nothing in this class
            // reads them back.
            __PageInspector_SetTraceData_parameters[2] = 354;
            __PageInspector_SetTraceData_parameters[3] = 232;
            __PageInspector_SetTraceData_parameters[4] = true;
            // This only does something when the reflected helper method was found. Otherwise the
            // call returns straight away and the control is unaffected.
            __PageInspector_SetTraceData(__PageInspector_SetTraceData_parameters);
            
#line default
#line hidden
            // The caller adds this literal as a child in a fixed order. Nothing else keeps a
            // reference to it.
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a method by name on the Page Inspector TraceHelpers type. Type.GetType is
        /// called with throwOnError false, so an assembly or type that cannot be found gives null
        /// instead of an exception.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // The assembly-qualified name includes version, culture and public key token, so only
            // an exact match of that assembly loads. Any other build makes the result null and
            // tracing is turned off.
            global::System.Type helperType = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            // When the type is present, GetMethod returns the public method with that name, or
            // null if there is none, so callers must still check for null.
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            // A null here is the normal result on a machine without the inspector assembly, and it
            // turns every trace call into a no-op.
            return null;
        }

#line 1 "D:\webconnection\Booking\AssestsMaster.aspx"
        /// <summary>
        /// Single path through which all builder methods report their controls. It hands the
        /// parameter array to the cached static method handle.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            // Checking the static handle first means that an unresolved helper never throws. A
            // page without the tracing assembly renders normally.
            if ((global::ASP.booking_assestsmaster_aspx.@__PageInspector_SetTraceDataMethod != null)) {
                // Calls the static method with a null target and passes the five-slot array as its
                // arguments. That method must accept exactly that parameter list, or Invoke
                // throws.
                global::ASP.booking_assestsmaster_aspx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        #pragma warning disable 1591
        
        /// <summary>
        /// Creates the second header literal. It loads the DataTables library and then defines page
        /// script and two style blocks that the rest of the page relies on for grids, validation
        /// messages and layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
            // In the script below, dataTableinit sets defaultSortCol to 2 on the shared
            // DataTableConfig before styling .tblGrid. It then sets noDatatable to true before
            // styling .tblGrid1, so each grid picks up the config as it stood at its own call.
            // CheckUnCheck copies the header checkbox's state to every checkbox under
            // .chkSelectChild that is not disabled, so disabled rows keep their value.
            global::System.Web.UI.LiteralControl @__ctrl;

#line 1 "..\App_Web_kd2bw1gw\f83d09d4\5ba4582d\App_Web_i55vw0d8, ASP.booking_assestsmaster_aspx_cs.y0cv_b_n.4.cs"
 
#line hidden
            // ValidateForm stops at the first failing check, shows its message through
            // messageMgr.ShowError, and returns false. All element IDs are built as parntId plus
            // the server ID. Checks run in this order: category, name blank, name pattern,
            // description pattern, name over 50 characters, then a non-blank description over 255
            // characters. For example, a valid 60-character name passes the pattern but fails the
            // length check. When chkbkAval is ticked and drpMode equals 2, each of the four time
            // boxes must be non-blank and then valid.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    <script src=""../navbar_files/DataTables/datatables.min.js"" type=""text/javascript""></script>
    <script type=""text/javascript"">
        function dataTableinit() {
            DataTableConfig.defaultSortCol = 2;
            $('.tblGrid').applyDataTable();
            //DataTableConfig.defaultSortCol = 1;
            //DataTableConfig.defaultNoSort = [0];
            //DataTableConfig.defaultSortCol = 1;
            DataTableConfig.noDatatable = true;
            $('.tblGrid1').applyDataTable();
        }
        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
        }
        function ValidateForm() {

            document.getElementById(parntId + 'lblErrMsg').innerHTML = '';
            var Assetname = $(""#"" + parntId + ""txtAssetsName"").val();
            var AsstDesc = $(""#"" + parntId + ""txtAssetsMastDesc"").val();
            var regex = new RegExp(""^[a-zA-Z0-9- ._(-;:)]+$"");


            if (document.getElementById(parntId + 'drpAssetCatName').value.trim() == """") {
                //commented to add toaster on 28/10/2020 by Sam for PMS Task 259
               // document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Category Name can not be blank.';
                messageMgr.ShowError('* Category Name can not be blank.');
                $('body').scrollTop('0');
                return false;
            }
            else if (document.getElementById(parntId + 'txtAssetsName').value.trim() == """") {
                //commented to add toaster on 28/10/2020 by Sam for PMS Task 259
               // document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Assets Name can not be blank.';
                messageMgr.ShowError('* Assets Name can not be blank');
                $('body').scrollTop('0');
                return false;
            }
            else if (regex.test(Assetname) == false && Assetname != """") {
                //commented to add toaster on 28/10/2020 by Sam for PMS Task 259
               // document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Assets Name Only Alphanumeric characters are allowed.';
                messageMgr.ShowError('* Assets Name Only Alphanumeric characters are allowed');
                $('body').scrollTop('0');
                return false;
            }
            else if (regex.test(AsstDesc) == false && AsstDesc != """") {
                //commented to add toaster on 28/10/2020 by Sam for PMS Task 259
                //document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Assets Desc Only Alphanumeric characters are allowed.';
                messageMgr.ShowError('* Assets Desc Only Alphanumeric characters are allowed.');
                $('body').scrollTop('0');
                return false;
            }
            else if (document.getElementById(parntId + 'txtAssetsName').value.length > 50) {
                //commented to add toaster on 28/10/2020 by Sam for PMS Task 259
               // document.getElementById(parntId + 'lblErrMsg').innerHTML = '* can not save Assets Name too long.';
                messageMgr.ShowError('* Can not save Assets Name too long.');
                $('body').scrollTop('0');
                return false;
            }
            else if (document.getElementById(parntId + 'txtAssetsMastDesc').value.trim() != """") {
                if (document.getElementById(parntId + 'txtAssetsMastDesc').value.length > 255) {
                    //commented to add toaster on 28/10/2020 by Sam for PMS Task 259
                   // document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Assets Desc cannot be greater than 255 characters.';
                    messageMgr.ShowError('* Assets Desc cannot be greater than 255 characters.');
                    $('body').scrollTop('0');
                    return false;
                }
            }

            if ($(""#"" + parntId + ""chkbkAval"").prop(""checked"") == true) {

                if ($(""#"" + parntId + ""drpMode"").val() == 2) {

                    if (document.getElementById(parntId + 'txtFromTime').value.trim() == '') {
                        //commented to add toaster on 28/10/2020 by Sam for PMS Task 259
                        //document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Time can not be blank for First half';
                        messageMgr.ShowError('* Time can not be blank for First half.');
                        return false;
                    }
                    else if (document.getElementById(parntId + 'txtToTime').value.trim() == '') {
                        //commented to add toaster on 28/10/2020 by Sam for PMS Task 259
                       // document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Time can not be blank for First half';
                        messageMgr.ShowError('* Time can not be blank for First half.');
                        return false;
                    }
                    else if (document.getElementById(parntId + 'txtSecFromTime').value.trim() == '') {
                        //commented to add toaster on 28/10/2020 by Sam for PMS Task 259
                        //document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Time can not be blank for Second half';
                        messageMgr.ShowError('* Time can not be blank for Second half.');
                        return false;
                    }
                    else if (document.getElementById(parntId + 'txtSecToTime').value.trim() == '') {
                        //commented to add toaster on 28/10/2020 by Sam for PMS Task 259
                        //document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Time can not be blank for Second half';
                        messageMgr.ShowError('* Time can not be blank for Second half');
                        return false;
                    }
                    else if (document.getElementById(parntId + 'txtFromTime').value.trim() != '' && ValidateTimeAMPMAllowBlank('txtFromTime') == false) {
                        //commented to add toaster on 28/10/2020 by Sam for PMS Task 259
                        //document.getElementById(parntId + 'lblErrMsg').innerHTML = '* You have entered invalid Time.';
                        messageMgr.ShowError('* You have entered invalid Time.');
                        return false;
                    }
                    else if (document.getElementById(parntId + 'txtToTime').value.trim() != '' && ValidateTimeAMPMAllowBlank('txtToTime') == false) {
                        //commented to add toaster on 28/10/2020 by Sam for PMS Task 259
                       // document.getElementById(parntId + 'lblErrMsg').innerHTML = '* You have entered invalid Time.';
                        messageMgr.ShowError('* You have entered invalid Time.');
                        return false;
                    }
                    else if (document.getElementById(parntId + 'txtSecFromTime').value.trim() != '' && ValidateTimeAMPMAllowBlank('txtSecFromTime') == false) {
                        //commented to add toaster on 28/10/2020 by Sam for PMS Task 259
                       // document.getElementById(parntId + 'lblErrMsg').innerHTML = '* You have entered invalid Time.';
                        messageMgr.ShowError('* You have entered invalid Time.');
                        return false;
                    }
                    else if (document.getElementById(parntId + 'txtSecToTime').value.trim() != '' && ValidateTimeAMPMAllowBlank('txtSecToTime') == false) {
                        //commented to add toaster on 28/10/2020 by Sam for PMS Task 259
                        //document.getElementById(parntId + 'lblErrMsg').innerHTML = '* You have entered invalid Time.';
                        messageMgr.ShowError('* You have entered invalid Time.');
                        return false;
                    }
                }
            }

            return true;
        }

        // validate special character
        function blockSpecialChar(e) {
            var k;
            document.all ? k = e.keyCode : k = e.which;
            return ((k > 64 && k < 91) || (k > 96 && k < 123) || k == 8 || k == 32 || (k >= 48 && k <= 57) || (k == 46) || (k >= 40 && k <= 41) || (k >= 44 && k <= 45) || (k >= 58 && k <= 59) || (k == 95));
        }


        function validateHHMMSS(inputfield) {

            document.getElementById(parntId + 'lblErrMsg').innerHTML = '';

            if (document.getElementById(parntId + 'txtFromTime').value.trim() != '' && ValidateTimeAMPMAllowBlank('txtFromTime') == false) {
                //commented to add toaster on 28/10/2020 by Sam for PMS Task 259
                //document.getElementById(parntId + 'lblErrMsg').innerHTML = '* You have entered invalid From Time for First half';
                messageMgr.ShowError('* You have entered invalid From Time for First half.');
                return false;
            }
            else if (document.getElementById(parntId + 'txtToTime').value.trim() != '' && ValidateTimeAMPMAllowBlank('txtToTime') == false) {
                //commented to add toaster on 28/10/2020 by Sam for PMS Task 259
               // document.getElementById(parntId + 'lblErrMsg').innerHTML = '* You have entered invalid To Time for First half';
                messageMgr.ShowError('* You have entered invalid To Time for First half.');
                return false;
            }
            else if (document.getElementById(parntId + 'txtSecFromTime').value.trim() != '' && ValidateTimeAMPMAllowBlank('txtSecFromTime') == false) {
                //commented to add toaster on 28/10/2020 by Sam for PMS Task 259
               // document.getElementById(parntId + 'lblErrMsg').innerHTML = '* You have entered invalid From Time for Second half';
                messageMgr.ShowError('* You have entered invalid From Time for Second half.');
                return false;
            }
            else if (document.getElementById(parntId + 'txtSecToTime').value.trim() != '' && ValidateTimeAMPMAllowBlank('txtSecToTime') == false) {
                //commented to add toaster on 28/10/2020 by Sam for PMS Task 259
               // document.getElementById(parntId + 'lblErrMsg').innerHTML = '* You have entered invalid To Time for Second half';
                messageMgr.ShowError('* You have entered invalid To Time for Second half.');
                return false;
            }

            return true;
        }

        // checked / unchecked checkbox here
//        function CheckUnCheck(ctrl) {
//            if ($(ctrl).is(':checked'))
//            { $('.chkSelectChild :checkbox').click(); }
//            else
//            { $('.chkSelectChild :checkbox').attr('checked', false); }
//        }


    </script>
    <style type=""text/css"">
        .height60 {
            height: 60px;
        }

        .tdAligntop {
            vertical-align: top;
        }

        .input80 {
            width: 80px;
        }

        .cssFullDay {
            margin-top: -68px;
        }

        .cssMenuFullDay {
            margin-top: -50px;
        }

        .cssHalfDay {
            margin-top: 0px;
        }

        .cssTSlot {
            margin-top: -8px;
        }

        .cssAstEntry {
            margin-top: -50px;
        }

        .width250 {
            width: 280px;
        }
    </style>
    <style type=""text/css"">
        .CpyInvUploadPnl {
            background-color: whitesmoke;
            border: 1px solid #7A7A7A;
        }

            .CpyInvUploadPnl table {
                margin: 10px;
            }

                .CpyInvUploadPnl table td {
                    color: Black !important;
                    font-size: 11px;
                }

            .CpyInvUploadPnl div {
                background-color: #528ED1;
                color: white;
                padding: 8px 10px;
                font-size: 10pt;
                font-weight: 300;
            }

            .CpyInvUploadPnl .errBlock {
                margin: 8px;
                display: block;
            }

        .CpyInvGridUploadStyle {
            border-collapse: collapse;
        }

            .CpyInvGridUploadStyle a:hover {
                font-weight: normal;
                color: rgb(13, 32, 255);
                text-decoration: underline;
            }

            .CpyInvGridUploadStyle a {
                text-decoration: none;
                font-weight: normal;
                color: rgb(34, 152, 255);
            }

            .CpyInvGridUploadStyle td {
                white-space: nowrap;
            }

        .canA, .canA:hover {
            text-decoration: none;
            font-weight: normal;
            color: #006699;
            cursor: pointer;
            font-size: 9px;
            text-decoration: underline;
        }

            .canA:hover {
                color: Green;
            }

        .btnSave {
            padding-bottom: 15px;
        }
    </style>
");
#line default
#line hidden
            // In the script above, blockSpecialChar lets through only these key codes: letters
            // 65–90 and 97–122, digits 48–57, backspace 8, space 32, '.' 46, '(' and ')' 40–41,
            // ',' and '-' 44–45, ':' and ';' 58–59, and '_' 95. For example, '@' (64) returns
            // false. validateHHMMSS clears lblErrMsg, skips blank time boxes, and reports the
            // first non-blank box that fails, naming its half and whether it is the from or to
            // time.
            @__ctrl.TemplateControl = this;
#line 36 "D:\webconnection\Booking\AssestsMaster.aspx"
            // The flag in slot 4 is true for every plain-markup literal in this class and false
            // for every server control, cell and row.
            global::System.Object[] __PageInspector_SetTraceData_parameters = new object[5];
            __PageInspector_SetTraceData_parameters[0] = @__ctrl;
            __PageInspector_SetTraceData_parameters[2] = 672;
            __PageInspector_SetTraceData_parameters[3] = 13476;
            __PageInspector_SetTraceData_parameters[4] = true;
            __PageInspector_SetTraceData(__PageInspector_SetTraceData_parameters);
            
#line default
#line hidden
            // Returned to the header-content builder, which adds it right after the first literal.
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the given container with the two header literals. The meta tags and SpineLapp.js
        /// must come before DataTables and the page script, so the order of these calls matters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(global::System.Web.UI.Control @__ctrl) {

#line 1 "..\App_Web_kd2bw1gw\f83d09d4\5ba4582d\App_Web_i55vw0d8, ASP.booking_assestsmaster_aspx_cs.y0cv_b_n.4.cs"

            // The first literal is built and attached before the second, so its tags come first in
            // the output.
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            // Children are added through IParserAccessor, the same path the page parser uses for
            // markup children.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // The local variable is reused for the second literal. Only the container keeps
            // references to both.
            @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
        }

#line default
#line hidden
        
        /// <summary>
        /// Returns a whitespace-only literal: a line break and indentation that keep the spacing
        /// between neighboring tags in the rendered HTML.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;

#line 1 "..\App_Web_kd2bw1gw\f83d09d4\5ba4582d\App_Web_i55vw0d8, ASP.booking_assestsmaster_aspx_cs.y0cv_b_n.4.cs"
 #line hidden
            // The literal holds only a newline and spaces. It has no visible content.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
#line default
#line hidden
            @__ctrl.TemplateControl = this;
#line 121 "D:\webconnection\Booking\AssestsMaster.aspx"
            global::System.Object[] __PageInspector_SetTraceData_parameters = new object[5];
            __PageInspector_SetTraceData_parameters[0] = @__ctrl;
            __PageInspector_SetTraceData_parameters[2] = 14255;
            __PageInspector_SetTraceData_parameters[3] = 6;
            __PageInspector_SetTraceData_parameters[4] = true;
            __PageInspector_SetTraceData(__PageInspector_SetTraceData_parameters);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page's ScriptManager. It also stores it in the ScriptManager1 field, so code
        /// that needs the script manager can reach this instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;

#line 1 "..\App_Web_kd2bw1gw\f83d09d4\5ba4582d\App_Web_i55vw0d8, ASP.booking_assestsmaster_aspx_cs.y0cv_b_n.4.cs"
 @__ctrl = new global::System.Web.UI.ScriptManager();

#line default
#line hidden
            // The page field is assigned before any property is set, so the field and the tree
            // refer to the same object.
            this.@ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;

#line 122 "D:\webconnection\Booking\AssestsMaster.aspx"
#pragma warning disable 1591

            // The server ID "ScriptManager1" is the key other controls and code use to find it.
            @__ctrl.ID = "ScriptManager1";

#line default
#line hidden
#pragma warning restore 1591
#line 121 "D:\webconnection\Booking\AssestsMaster.aspx"
            // Unlike the labels below, this builder sets no skin before the ID. It goes straight
            // to tracing after the ID is set.
            global::System.Object[] __PageInspector_SetTraceData_parameters = new object[5];
            __PageInspector_SetTraceData_parameters[0] = @__ctrl;
            __PageInspector_SetTraceData_parameters[2] = 14261;
            __PageInspector_SetTraceData_parameters[3] = 80;
            // False here, as for every server control in this class.
            __PageInspector_SetTraceData_parameters[4] = false;
            __PageInspector_SetTraceData(__PageInspector_SetTraceData_parameters);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Another whitespace-only literal. It separates the script manager from the markup that
        /// follows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;

#line 1 "..\App_Web_kd2bw1gw\f83d09d4\5ba4582d\App_Web_i55vw0d8, ASP.booking_assestsmaster_aspx_cs.y0cv_b_n.4.cs"
 // Holds just a newline and indentation. It is bound to the page below.
 @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");

#line default
#line hidden
            @__ctrl.TemplateControl = this;

#line 123 "D:\webconnection\Booking\AssestsMaster.aspx"
#pragma warning restore 1591

#line default
#line hidden
#line 121 "D:\webconnection\Booking\AssestsMaster.aspx"
            global::System.Object[] __PageInspector_SetTraceData_parameters = new object[5];
            __PageInspector_SetTraceData_parameters[0] = @__ctrl;
            __PageInspector_SetTraceData_parameters[2] = 14341;
            __PageInspector_SetTraceData_parameters[3] = 6;
            __PageInspector_SetTraceData_parameters[4] = true;
            __PageInspector_SetTraceData(__PageInspector_SetTraceData_parameters);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the outer SpineTabBody table, its first row and the SpineTD cell that holds the
        /// header label. The closing tags come from the next fragment, so the two must be emitted
        /// as a pair with the label between them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;

#line 1 "..\App_Web_kd2bw1gw\f83d09d4\5ba4582d\App_Web_i55vw0d8, ASP.booking_assestsmaster_aspx_cs.y0cv_b_n.4.cs"
 #line hidden
            // This fragment alone is not well-formed HTML. It depends on the closing fragment
            // produced by __BuildControl__control8.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            <table class=""SpineTabBody"" cellpadding=""0"" cellspacing=""0"">
                <tr>
                    <td class=""SpineTD"">
                        ");
#line default
#line hidden
            @__ctrl.TemplateControl = this;
#line 126 "D:\webconnection\Booking\AssestsMaster.aspx"
            global::System.Object[] __PageInspector_SetTraceData_parameters = new object[5];
            __PageInspector_SetTraceData_parameters[0] = @__ctrl;
            __PageInspector_SetTraceData_parameters[2] = 14465;
            __PageInspector_SetTraceData_parameters[3] = 164;
            __PageInspector_SetTraceData_parameters[4] = true;
            __PageInspector_SetTraceData(__PageInspector_SetTraceData_parameters);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page title label, shows "Assets" and stores it in the lblHeader field so
        /// other code can change the title.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblHeader() {
            global::System.Web.UI.WebControls.Label @__ctrl;

#line 1 "..\App_Web_kd2bw1gw\f83d09d4\5ba4582d\App_Web_i55vw0d8, ASP.booking_assestsmaster_aspx_cs.y0cv_b_n.4.cs"
 @__ctrl = new global::System.Web.UI.WebControls.Label();

#line default
#line hidden
            // The field points at the same Label that is added to the tree, so text set through
            // lblHeader appears on the page.
            this.@lblHeader = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Applies the page's stylesheet theme skin first. The ID and Text set afterwards
            // override any values from the skin.
            @__ctrl.ApplyStyleSheetSkin(this);

#line 128 "D:\webconnection\Booking\AssestsMaster.aspx"
#pragma warning disable 1591

            @__ctrl.ID = "lblHeader";

#line default
#line hidden
#pragma warning restore 1591

#line 129 "D:\webconnection\Booking\AssestsMaster.aspx"
#pragma warning disable 1591

            // Default title text. Any later assignment through lblHeader replaces it.
            @__ctrl.Text = "Assets";

#line default
#line hidden
#pragma warning restore 1591
#line 127 "D:\webconnection\Booking\AssestsMaster.aspx"
            // The label goes through the same tracing hook, with false in slot 4.
            global::System.Object[] __PageInspector_SetTraceData_parameters = new object[5];
            __PageInspector_SetTraceData_parameters[0] = @__ctrl;
            __PageInspector_SetTraceData_parameters[2] = 14629;
            __PageInspector_SetTraceData_parameters[3] = 67;
            __PageInspector_SetTraceData_parameters[4] = false;
            __PageInspector_SetTraceData(__PageInspector_SetTraceData_parameters);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the header cell and row, then opens a new row whose cell has the padTop10 and
        /// padBotm10 classes to hold the message labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;

#line 1 "..\App_Web_kd2bw1gw\f83d09d4\5ba4582d\App_Web_i55vw0d8, ASP.booking_assestsmaster_aspx_cs.y0cv_b_n.4.cs"
 #line hidden
            // The closing tags match the ones opened by __BuildControl__control7, and the opening
            // tags are closed by __BuildControl__control10.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td class=""padTop10 padBotm10"">
                        ");
#line default
#line hidden
            @__ctrl.TemplateControl = this;
#line 135 "D:\webconnection\Booking\AssestsMaster.aspx"
            global::System.Object[] __PageInspector_SetTraceData_parameters = new object[5];
            __PageInspector_SetTraceData_parameters[0] = @__ctrl;
            __PageInspector_SetTraceData_parameters[2] = 14696;
            __PageInspector_SetTraceData_parameters[3] = 151;
            __PageInspector_SetTraceData_parameters[4] = true;
            __PageInspector_SetTraceData(__PageInspector_SetTraceData_parameters);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the error label with server ID lblErrMsg. The page script clears this element's
        /// innerHTML by the ID parntId + 'lblErrMsg' each time ValidateForm or validateHHMMSS runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblErrMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;

#line 1 "..\App_Web_kd2bw1gw\f83d09d4\5ba4582d\App_Web_i55vw0d8, ASP.booking_assestsmaster_aspx_cs.y0cv_b_n.4.cs"
 @__ctrl = new global::System.Web.UI.WebControls.Label();

#line default
#line hidden
            // Stored in the lblErrMsg field, so server code can write errors into the same element
            // the client script clears.
            this.@lblErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);

#line 137 "D:\webconnection\Booking\AssestsMaster.aspx"
#pragma warning disable 1591

            // The client script finds this element by the rendered ID, so renaming it also
            // requires changing 'lblErrMsg' in the script.
            @__ctrl.ID = "lblErrMsg";

#line default
#line hidden
#pragma warning restore 1591
#line 137 "D:\webconnection\Booking\AssestsMaster.aspx"
            global::System.Object[] __PageInspector_SetTraceData_parameters = new object[5];
            __PageInspector_SetTraceData_parameters[0] = @__ctrl;
            __PageInspector_SetTraceData_parameters[2] = 14847;
            __PageInspector_SetTraceData_parameters[3] = 53;
            __PageInspector_SetTraceData_parameters[4] = false;
            __PageInspector_SetTraceData(__PageInspector_SetTraceData_parameters);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal between the error label and the message label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;

#line 1 "..\App_Web_kd2bw1gw\f83d09d4\5ba4582d\App_Web_i55vw0d8, ASP.booking_assestsmaster_aspx_cs.y0cv_b_n.4.cs"
 #line hidden
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
#line default
#line hidden
            @__ctrl.TemplateControl = this;
#line 138 "D:\webconnection\Booking\AssestsMaster.aspx"
            global::System.Object[] __PageInspector_SetTraceData_parameters = new object[5];
            __PageInspector_SetTraceData_parameters[0] = @__ctrl;
            __PageInspector_SetTraceData_parameters[2] = 14900;
            __PageInspector_SetTraceData_parameters[3] = 26;
            __PageInspector_SetTraceData_parameters[4] = true;
            __PageInspector_SetTraceData(__PageInspector_SetTraceData_parameters);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a second message label with server ID lblMsg, in the same cell as lblErrMsg. It
        /// has no default text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;

#line 1 "..\App_Web_kd2bw1gw\f83d09d4\5ba4582d\App_Web_i55vw0d8, ASP.booking_assestsmaster_aspx_cs.y0cv_b_n.4.cs"
 @__ctrl = new global::System.Web.UI.WebControls.Label();

#line default
#line hidden
            // Stored in the lblMsg field so other code can set its text.
            this.@lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);

#line 140 "D:\webconnection\Booking\AssestsMaster.aspx"
#pragma warning disable 1591

            // The ID has to stay unique among the page's controls, so it differs from lblErrMsg.
            @__ctrl.ID = "lblMsg";

#line default
#line hidden
#pragma warning restore 1591
#line 138 "D:\webconnection\Booking\AssestsMaster.aspx"
            global::System.Object[] __PageInspector_SetTraceData_parameters = new object[5];
            __PageInspector_SetTraceData_parameters[0] = @__ctrl;
            __PageInspector_SetTraceData_parameters[2] = 14926;
            __PageInspector_SetTraceData_parameters[3] = 50;
            __PageInspector_SetTraceData_parameters[4] = false;
            __PageInspector_SetTraceData(__PageInspector_SetTraceData_parameters);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message cell and row and opens a plain row and cell for the content below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;

#line 1 "..\App_Web_kd2bw1gw\f83d09d4\5ba4582d\App_Web_i55vw0d8, ASP.booking_assestsmaster_aspx_cs.y0cv_b_n.4.cs"
 #line hidden
            // This fragment is balanced only together with the fragments before and after it.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td>
                        ");
#line default
#line hidden
            @__ctrl.TemplateControl = this;
#line 142 "D:\webconnection\Booking\AssestsMaster.aspx"
            global::System.Object[] __PageInspector_SetTraceData_parameters = new object[5];
            __PageInspector_SetTraceData_parameters[0] = @__ctrl;
            __PageInspector_SetTraceData_parameters[2] = 14976;
            __PageInspector_SetTraceData_parameters[3] = 124;
            __PageInspector_SetTraceData_parameters[4] = true;
            __PageInspector_SetTraceData(__PageInspector_SetTraceData_parameters);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal inside the content cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;

#line 1 "..\App_Web_kd2bw1gw\f83d09d4\5ba4582d\App_Web_i55vw0d8, ASP.booking_assestsmaster_aspx_cs.y0cv_b_n.4.cs"
 #line hidden
            // This builder does not bind the literal to the page as a template control. It goes
            // straight to tracing.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
#line default
#line hidden
#line 146 "D:\webconnection\Booking\AssestsMaster.aspx"
            // The trace call runs the same way for each literal, whether or not it was bound to
            // the page.
            global::System.Object[] __PageInspector_SetTraceData_parameters = new object[5];
            __PageInspector_SetTraceData_parameters[0] = @__ctrl;
            __PageInspector_SetTraceData_parameters[2] = 15146;
            __PageInspector_SetTraceData_parameters[3] = 30;
            __PageInspector_SetTraceData_parameters[4] = true;
            __PageInspector_SetTraceData(__PageInspector_SetTraceData_parameters);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a nested table and its first row. The cells that follow must close inside this row
        /// before the table closes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;

#line 1 "..\App_Web_kd2bw1gw\f83d09d4\5ba4582d\App_Web_i55vw0d8, ASP.booking_assestsmaster_aspx_cs.y0cv_b_n.4.cs"
 #line hidden
            // These tags stay open until later fragments close them.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                <table>
                                    <tr>
                                        ");
#line default
#line hidden
#line 148 "D:\webconnection\Booking\AssestsMaster.aspx"
            global::System.Object[] __PageInspector_SetTraceData_parameters = new object[5];
            __PageInspector_SetTraceData_parameters[0] = @__ctrl;
            __PageInspector_SetTraceData_parameters[2] = 15215;
            __PageInspector_SetTraceData_parameters[3] = 125;
            __PageInspector_SetTraceData_parameters[4] = true;
            __PageInspector_SetTraceData(__PageInspector_SetTraceData_parameters);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a table cell inside the nested row, with indentation for the content that follows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;

#line 1 "..\App_Web_kd2bw1gw\f83d09d4\5ba4582d\App_Web_i55vw0d8, ASP.booking_assestsmaster_aspx_cs.y0cv_b_n.4.cs"
 #line hidden
            // Holds only the opening td and whitespace, so it needs a matching closing fragment
            // later.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        <td>
                                            ");
#line default
#line hidden
#line 155 "D:\webconnection\Booking\AssestsMaster.aspx"
            global::System.Object[] __PageInspector_SetTraceData_parameters = new object[5];
            __PageInspector_SetTraceData_parameters[0] = @__ctrl;
            __PageInspector_SetTraceData_parameters[2] = 15445;
            __PageInspector_SetTraceData_parameters[3] = 92;
            __PageInspector_SetTraceData_parameters[4] = true;
            __PageInspector_SetTraceData(__PageInspector_SetTraceData_parameters);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal that becomes the first child of the Head Category cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;

#line 1 "..\App_Web_kd2bw1gw\f83d09d4\5ba4582d\App_Web_i55vw0d8, ASP.booking_assestsmaster_aspx_cs.y0cv_b_n.4.cs"
 #line hidden
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        ");
#line default
#line hidden
#line 167 "D:\webconnection\Booking\AssestsMaster.aspx"
            global::System.Object[] __PageInspector_SetTraceData_parameters = new object[5];
            __PageInspector_SetTraceData_parameters[0] = @__ctrl;
            __PageInspector_SetTraceData_parameters[2] = 15688;
            __PageInspector_SetTraceData_parameters[3] = 58;
            __PageInspector_SetTraceData_parameters[4] = true;
            __PageInspector_SetTraceData(__PageInspector_SetTraceData_parameters);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Head Category *" label and stores it in the Label13 field. This builder
        /// does not bind the label to the page as a template control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel13() {
            global::System.Web.UI.WebControls.Label @__ctrl;

#line 1 "..\App_Web_kd2bw1gw\f83d09d4\5ba4582d\App_Web_i55vw0d8, ASP.booking_assestsmaster_aspx_cs.y0cv_b_n.4.cs"
 @__ctrl = new global::System.Web.UI.WebControls.Label();

#line default
#line hidden
            // The field and the tree share this instance, so changes through Label13 show up in
            // the rendered cell.
            this.@Label13 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);

#line 169 "D:\webconnection\Booking\AssestsMaster.aspx"
#pragma warning disable 1591

            @__ctrl.ID = "Label13";

#line default
#line hidden
#pragma warning restore 1591

#line 170 "D:\webconnection\Booking\AssestsMaster.aspx"
#pragma warning disable 1591

            // The asterisk in the text marks the field as required. The matching check in
            // ValidateForm refers to a category control by a different ID.
            @__ctrl.Text = "Head Category *";

#line default
#line hidden
#pragma warning restore 1591
#line 169 "D:\webconnection\Booking\AssestsMaster.aspx"
            global::System.Object[] __PageInspector_SetTraceData_parameters = new object[5];
            __PageInspector_SetTraceData_parameters[0] = @__ctrl;
            __PageInspector_SetTraceData_parameters[2] = 15746;
            __PageInspector_SetTraceData_parameters[3] = 74;
            __PageInspector_SetTraceData_parameters[4] = false;
            __PageInspector_SetTraceData(__PageInspector_SetTraceData_parameters);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal that becomes the last child of the Head Category cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;

#line 1 "..\App_Web_kd2bw1gw\f83d09d4\5ba4582d\App_Web_i55vw0d8, ASP.booking_assestsmaster_aspx_cs.y0cv_b_n.4.cs"
 #line hidden
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    ");
#line default
#line hidden
#line 170 "D:\webconnection\Booking\AssestsMaster.aspx"
            global::System.Object[] __PageInspector_SetTraceData_parameters = new object[5];
            __PageInspector_SetTraceData_parameters[0] = @__ctrl;
            __PageInspector_SetTraceData_parameters[2] = 15820;
            __PageInspector_SetTraceData_parameters[3] = 54;
            __PageInspector_SetTraceData_parameters[4] = true;
            __PageInspector_SetTraceData(__PageInspector_SetTraceData_parameters);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a server-side td cell holding whitespace, the Label13 label and more whitespace,
        /// added in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control17() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

#line 1 "..\App_Web_kd2bw1gw\f83d09d4\5ba4582d\App_Web_i55vw0d8, ASP.booking_assestsmaster_aspx_cs.y0cv_b_n.4.cs"
 // HtmlTableCell is given "td" as its tag name, so it renders as a normal data cell, not a header
 // cell.
 @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");

#line default
#line hidden
            global::System.Web.UI.LiteralControl @__ctrl2;

#line 59 "D:\webconnection\Booking\AssestsMaster.aspx"

#pragma warning disable 1591

            // The leading whitespace literal is added first so the label appears after it in the
            // output.
            @__ctrl2 = this.@__BuildControl__control18();
            // One parser accessor is reused for all three children, so they are added in call
            // order.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);

#line default
#line hidden
#pragma warning restore 1591
#line 169 "D:\webconnection\Booking\AssestsMaster.aspx"

#pragma warning disable 1591

            global::System.Web.UI.WebControls.Label @__ctrl3;

#line default
#line hidden
#pragma warning restore 1591
#line 169 "D:\webconnection\Booking\AssestsMaster.aspx"

            // The label is built by its own method, which also stores it in the Label13 field
            // before it is added here.
            @__ctrl3 = this.@__BuildControlLabel13();
            @__parser.AddParsedSubObject(@__ctrl3);

#line default
#line hidden
            global::System.Web.UI.LiteralControl @__ctrl4;

#line 60 "D:\webconnection\Booking\AssestsMaster.aspx"

#pragma warning disable 1591

            // The trailing whitespace closes out the cell's inner content. Its position after the
            // label fixes the output order.
            @__ctrl4 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl4);

#line default
#line hidden
#pragma warning restore 1591
#line 165 "D:\webconnection\Booking\AssestsMaster.aspx"
            // The cell itself is traced after its children are added, with false in slot 4.
            global::System.Object[] __PageInspector_SetTraceData_parameters = new object[5];
            __PageInspector_SetTraceData_parameters[0] = @__ctrl;
            __PageInspector_SetTraceData_parameters[2] = 15684;
            __PageInspector_SetTraceData_parameters[3] = 195;
            __PageInspector_SetTraceData_parameters[4] = false;
            __PageInspector_SetTraceData(__PageInspector_SetTraceData_parameters);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal that comes before the category drop-down in its cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;

#line 1 "..\App_Web_kd2bw1gw\f83d09d4\5ba4582d\App_Web_i55vw0d8, ASP.booking_assestsmaster_aspx_cs.y0cv_b_n.4.cs"
 #line hidden
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        ");
#line default
#line hidden
#line 175 "D:\webconnection\Booking\AssestsMaster.aspx"
            global::System.Object[] __PageInspector_SetTraceData_parameters = new object[5];
            __PageInspector_SetTraceData_parameters[0] = @__ctrl;
            __PageInspector_SetTraceData_parameters[2] = 15937;
            __PageInspector_SetTraceData_parameters[3] = 58;
            __PageInspector_SetTraceData_parameters[4] = true;
            __PageInspector_SetTraceData(__PageInspector_SetTraceData_parameters);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the category drop-down, stores it in the drpCategoryName field, turns on
        /// automatic postback and attaches the selection-changed handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControldrpCategoryName() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;

#line 1 "..\App_Web_kd2bw1gw\f83d09d4\5ba4582d\App_Web_i55vw0d8, ASP.booking_assestsmaster_aspx_cs.y0cv_b_n.4.cs"
 @__ctrl = new global::System.Web.UI.WebControls.DropDownList();

#line default
#line hidden
            // Assigned to the page field before it is set up, so the handler and other code can
            // read the selected value through drpCategoryName.
            this.@drpCategoryName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);

#line 177 "D:\webconnection\Booking\AssestsMaster.aspx"
#pragma warning disable 1591

            @__ctrl.ID = "drpCategoryName";

#line default
#line hidden
#pragma warning restore 1591

#line 178 "D:\webconnection\Booking\AssestsMaster.aspx"
#pragma warning disable 1591

            // With AutoPostBack true, every change of selection in the browser submits the form
            // right away, and the server raises SelectedIndexChanged.
            @__ctrl.AutoPostBack = true;

#line default
#line hidden
#pragma warning restore 1591

#line 179 "D:\webconnection\Booking\AssestsMaster.aspx"
 // The handler is a method on the page's base class. Each postback caused by a changed selection
 // runs it once, after the control has loaded its posted value.
 @__ctrl.SelectedIndexChanged += new System.EventHandler(this.drpCategoryName_SelectedIndexChanged);

#line default
#line hidden
#line 176 "D:\webconnection\Booking\AssestsMaster.aspx"
            // The drop-down is traced like the other server controls, with false in slot 4.
            global::System.Object[] __PageInspector_SetTraceData_parameters = new object[5];
            __PageInspector_SetTraceData_parameters[0] = @__ctrl;
            __PageInspector_SetTraceData_parameters[2] = 15995;
            __PageInspector_SetTraceData_parameters[3] = 274;
            __PageInspector_SetTraceData_parameters[4] = false;
            __PageInspector_SetTraceData(__PageInspector_SetTraceData_parameters);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal that follows the drop-down in its cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;

#line 1 "..\App_Web_kd2bw1gw\f83d09d4\5ba4582d\App_Web_i55vw0d8, ASP.booking_assestsmaster_aspx_cs.y0cv_b_n.4.cs"
 #line hidden
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    ");
#line default
#line hidden
#line 180 "D:\webconnection\Booking\AssestsMaster.aspx"
            global::System.Object[] __PageInspector_SetTraceData_parameters = new object[5];
            __PageInspector_SetTraceData_parameters[0] = @__ctrl;
            __PageInspector_SetTraceData_parameters[2] = 16269;
            __PageInspector_SetTraceData_parameters[3] = 54;
            __PageInspector_SetTraceData_parameters[4] = true;
            __PageInspector_SetTraceData(__PageInspector_SetTraceData_parameters);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a td cell holding whitespace, the category drop-down and more whitespace, in that
        /// order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control20() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

#line 1 "..\App_Web_kd2bw1gw\f83d09d4\5ba4582d\App_Web_i55vw0d8, ASP.booking_assestsmaster_aspx_cs.y0cv_b_n.4.cs"
 @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");

#line default
#line hidden
            global::System.Web.UI.LiteralControl @__ctrl2;

#line 59 "D:\webconnection\Booking\AssestsMaster.aspx"

#pragma warning disable 1591

            @__ctrl2 = this.@__BuildControl__control21();
            // Children go through the same parser accessor, so their order in the cell matches the
            // order of these calls.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);

#line default
#line hidden
#pragma warning restore 1591
#line 179 "D:\webconnection\Booking\AssestsMaster.aspx"

#pragma warning disable 1591

            global::System.Web.UI.WebControls.DropDownList @__ctrl3;

#line default
#line hidden
#pragma warning restore 1591
#line 179 "D:\webconnection\Booking\AssestsMaster.aspx"

            // Calling the drop-down's builder here also assigns drpCategoryName and wires its
            // handler. This is the only place in this class that calls it.
            @__ctrl3 = this.@__BuildControldrpCategoryName();
            @__parser.AddParsedSubObject(@__ctrl3);

#line default
#line hidden
            global::System.Web.UI.LiteralControl @__ctrl4;

#line 60 "D:\webconnection\Booking\AssestsMaster.aspx"

#pragma warning disable 1591

            // The trailing whitespace literal is added last.
            @__ctrl4 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl4);

#line default
#line hidden
#pragma warning restore 1591
#line 175 "D:\webconnection\Booking\AssestsMaster.aspx"
            global::System.Object[] __PageInspector_SetTraceData_parameters = new object[5];
            __PageInspector_SetTraceData_parameters[0] = @__ctrl;
            __PageInspector_SetTraceData_parameters[2] = 15933;
            __PageInspector_SetTraceData_parameters[3] = 395;
            __PageInspector_SetTraceData_parameters[4] = false;
            __PageInspector_SetTraceData(__PageInspector_SetTraceData_parameters);
            
#line default
#line hidden
            return @__ctrl;
        }

#line 1 "..\App_Web_kd2bw1gw\f83d09d4\5ba4582d\App_Web_i55vw0d8, ASP.booking_assestsmaster_aspx_cs.y0cv_b_n.4.cs"
        /// <summary>
        /// Fills a row's cell collection with the Head Category label cell and then the drop-down
        /// cell. The label therefore renders to the left of its input.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {

#line 59 "D:\webconnection\Booking\AssestsMaster.aspx"

#pragma warning disable 1591

            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;

#line default
#line hidden
#pragma warning restore 1591
#line 169 "D:\webconnection\Booking\AssestsMaster.aspx"

            // The label cell is added first and takes position 0 in the collection.
            @__ctrl1 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl1);

#line default
#line hidden
#line 59 "D:\webconnection\Booking\AssestsMaster.aspx"

#pragma warning disable 1591

            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;

#line default
#line hidden
#pragma warning restore 1591
#line 175 "D:\webconnection\Booking\AssestsMaster.aspx"

            // The drop-down cell is added second and takes position 1.
            @__ctrl2 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl2);

#line default
#line hidden
        }
        
        /// <summary>
        /// Builds a server-side table row and fills its cells through the collection method above.
        /// The row is traced after its cells exist.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control15() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;

#line 1 "..\App_Web_kd2bw1gw\f83d09d4\5ba4582d\App_Web_i55vw0d8, ASP.booking_assestsmaster_aspx_cs.y0cv_b_n.4.cs"
 @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();

#line default
#line hidden
            // The row's Cells collection is passed in, so the cells are added directly to this row
            // without an extra parser step.
            this.__BuildControl__control16(@__ctrl.Cells);
#line 165 "D:\webconnection\Booking\AssestsMaster.aspx"
            global::System.Object[] __PageInspector_SetTraceData_parameters = new object[5];
            __PageInspector_SetTraceData_parameters[0] = @__ctrl;
            __PageInspector_SetTraceData_parameters[2] = 15626;
            __PageInspector_SetTraceData_parameters[3] = 757;
            __PageInspector_SetTraceData_parameters[4] = false;
            __PageInspector_SetTraceData(__PageInspector_SetTraceData_parameters);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal that comes first in the Category Name cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control26() {
            global::System.Web.UI.LiteralControl @__ctrl;

#line 1 "..\App_Web_kd2bw1gw\f83d09d4\5ba4582d\App_Web_i55vw0d8, ASP.booking_assestsmaster_aspx_cs.y0cv_b_n.4.cs"
 #line hidden
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        ");
#line default
#line hidden
#line 188 "D:\webconnection\Booking\AssestsMaster.aspx"
            global::System.Object[] __PageInspector_SetTraceData_parameters = new object[5];
            __PageInspector_SetTraceData_parameters[0] = @__ctrl;
            __PageInspector_SetTraceData_parameters[2] = 16495;
            __PageInspector_SetTraceData_parameters[3] = 58;
            __PageInspector_SetTraceData_parameters[4] = true;
            __PageInspector_SetTraceData(__PageInspector_SetTraceData_parameters);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Category Name *" label and stores it in the Label3 field. As with Label13,
        /// it is not bound to the page as a template control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel3() {
            global::System.Web.UI.WebControls.Label @__ctrl;

#line 1 "..\App_Web_kd2bw1gw\f83d09d4\5ba4582d\App_Web_i55vw0d8, ASP.booking_assestsmaster_aspx_cs.y0cv_b_n.4.cs"
 @__ctrl = new global::System.Web.UI.WebControls.Label();

#line default
#line hidden
            // The page field and the tree share this label, so text changes through Label3 are
            // rendered.
            this.@Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);

#line 190 "D:\webconnection\Booking\AssestsMaster.aspx"
#pragma warning disable 1591

            @__ctrl.ID = "Label3";

#line default
#line hidden
#pragma warning restore 1591

#line 191 "D:\webconnection\Booking\AssestsMaster.aspx"
#pragma warning disable 1591

            // The asterisk marks a required field, in the same style as the Head Category label.
            @__ctrl.Text = "Category Name *";

#line default
#line hidden
#pragma warning restore 1591
#line 190 "D:\webconnection\Booking\AssestsMaster.aspx"
            global::System.Object[] __PageInspector_SetTraceData_parameters = new object[5];
            __PageInspector_SetTraceData_parameters[0] = @__ctrl;
            __PageInspector_SetTraceData_parameters[2] = 16553;
            __PageInspector_SetTraceData_parameters[3] = 73;
            __PageInspector_SetTraceData_parameters[4] = false;
            __PageInspector_SetTraceData(__PageInspector_SetTraceData_parameters);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal that comes last in the Category Name cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;

#line 1 "..\App_Web_kd2bw1gw\f83d09d4\5ba4582d\App_Web_i55vw0d8, ASP.booking_assestsmaster_aspx_cs.y0cv_b_n.4.cs"
 #line hidden
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    ");
#line default
#line hidden
#line 192 "D:\webconnection\Booking\AssestsMaster.aspx"
            global::System.Object[] __PageInspector_SetTraceData_parameters = new object[5];
            __PageInspector_SetTraceData_parameters[0] = @__ctrl;
            __PageInspector_SetTraceData_parameters[2] = 16626;
            __PageInspector_SetTraceData_parameters[3] = 54;
            __PageInspector_SetTraceData_parameters[4] = true;
            __PageInspector_SetTraceData(__PageInspector_SetTraceData_parameters);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a td cell holding whitespace, the Category Name label and more whitespace, in
        /// that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control25() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

#line 1 "..\App_Web_kd2bw1gw\f83d09d4\5ba4582d\App_Web_i55vw0d8, ASP.booking_assestsmaster_aspx_cs.y0cv_b_n.4.cs"
 @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");

#line default
#line hidden
            global::System.Web.UI.LiteralControl @__ctrl2;

#line 59 "D:\webconnection\Booking\AssestsMaster.aspx"

#pragma warning disable 1591

            // The leading literal is attached first to keep the spacing before the label.
            @__ctrl2 = this.@__BuildControl__control26();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);

#line default
#line hidden
#pragma warning restore 1591
#line 190 "D:\webconnection\Booking\AssestsMaster.aspx"

#pragma warning disable 1591

            global::System.Web.UI.WebControls.Label @__ctrl3;

#line default
#line hidden
#pragma warning restore 1591
#line 190 "D:\webconnection\Booking\AssestsMaster.aspx"

            // The label's builder assigns Label3 before the label is added to this cell.
            @__ctrl3 = this.@__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl3);

#line default
#line hidden
            global::System.Web.UI.LiteralControl @__ctrl4;

#line 60 "D:\webconnection\Booking\AssestsMaster.aspx"

#pragma warning disable 1591

            @__ctrl4 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl4);

#line default
#line hidden
#pragma warning restore 1591
#line 186 "D:\webconnection\Booking\AssestsMaster.aspx"
            // The cell is traced after its three children are added, with false in slot 4 like the
            // other cells.
            global::System.Object[] __PageInspector_SetTraceData_parameters = new object[5];
            __PageInspector_SetTraceData_parameters[0] = @__ctrl;
            __PageInspector_SetTraceData_parameters[2] = 16491;
            __PageInspector_SetTraceData_parameters[3] = 194;
            __PageInspector_SetTraceData_parameters[4] = false;
            __PageInspector_SetTraceData(__PageInspector_SetTraceData_parameters);
            
#line default
#line hidden
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
