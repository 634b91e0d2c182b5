/*
 * Builds the leave adjustment page on top of Leave_LeaveAdjustment. FrameworkInitialize sets the
 * page options and then registers builders that fill the master page's HeadContentPlaceHolder and
 * BodyContentPlaceHolder. The body builder adds its controls in a fixed order. Its last control is
 * a literal holding the client script, which checks the input and posts back through btnSave or
 * btnAprSave. Static client IDs let that script find elements such as txtEnchDays and hdnEmpCode
 * by their plain ids. A separate factory class creates page instances, and a static MethodInfo
 * passes source-position data to the Page Inspector hook.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace ASP
{
    
    public partial class leave_leaveadjustment_aspx : global::Leave_LeaveAdjustment, System.Web.IHttpHandler {
        
        /// <summary>
        /// Returns the literal that carries the page's client script. It is the last child of the
        /// body content, so the elements it binds to are already in the markup above it. On ready,
        /// the script wires the search popup, using HR or HOD mode from hdnCallFor and adding
        /// hdnApprCode for HOD. It also caps narration and remark length, filters keystrokes in
        /// txtEnchDays, and on blur rejects narration or remark text containing any of -, &lt;,
        /// &gt;, &amp; or %.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control177() {
            System.Web.UI.LiteralControl @__ctrl;
            // Validate stops at the first check that fails, in this order: employee chosen when
            // lEmp exists, leave type when cboUserAppType exists, numeric non-zero days, the
            // half-day rule, narration for employees only (hdnIsEmp '1'), then remark. Only when
            // all pass does it disable btnSave and post back. The half-day rule runs only when
            // hdnIsAdjustMent is '0'. It pads the decimal digits with '00' and keeps two, so 1.5
            // gives '50' and passes, while 1.25 gives '25' and fails. When hdnIsAdjustMent is '1',
            // the keydown filter also lets the minus keys through.
            @__ctrl = new System.Web.UI.LiteralControl(@"

    <script type=""text/javascript"">
        $(document).ready(function () {
            DocumentReadyCode();
        });


        function DocumentReadyCode() {
            $('#imgEmpInfo').on('click', function (e) {
                //window.open(""../GenericSerach.aspx?CallFrom=LeaveAdjustment"", ""Search"", ""left=5,top=140,height=300,width=785,scrollbars=1"");
                if ($('#hdnCallFor').val() == 'hr')
                    window.open(""../GenericSerach.aspx?CallFrom=LeaveAdjustment&reqfor=HR"", ""Search"", ""left=5,top=140,height=300,width=785,scrollbars=1"");
                else
                    window.open(""../GenericSerach.aspx?CallFrom=LeaveAdjustment&reqfor=HOD&apprCode="" + $('#hdnApprCode').val(), ""Search"", ""left=5,top=140,height=300,width=785,scrollbars=1"");
            });

            $('#txtNarration').keydown(function (e) {
                FormatWithValidLength('#txtNarration', '255');
            });
            $('#txtRemark').keydown(function (e) {
                FormatWithValidLength('#txtRemark', '255');
            });

            $('#txtEnchDays').on('keydown', function (e) {
                return CheckDecimalValueOnly(e, $('#hdnIsAdjustMent').val() == '1');
            });

            $('#txtNarration').blur(function (e) {
                if (!ValidateTextForSpecialChar('#txtNarration')) {
                    //commented to add toaster on 07/11/2020 by Arun for PMS Task 258
                    //$('#lblErrMsg').text(""Enter Valid Characters in "" + $('#lblNarration').text() + ""."");
                    messageMgr.ShowError(""Enter Valid Characters in "" + $('#lblNarration').text() + ""."");
                    $('#txtNarration').focus();
                }
                else
                    $('#lblErrMsg').text("""");
            });
            $('#txtRemark').blur(function (e) {
                if (!ValidateTextForSpecialChar('#txtRemark')) {
                    //commented to add toaster on 07/11/2020 by Arun for PMS Task 258
                    //$('#lblErrMsg').text(""Enter Valid Characters in Remark."");
                    messageMgr.ShowError('* Enter Valid Characters in Remark.');
                    $('#txtRemark').focus();
                }
                else
                    $('#lblErrMsg').text("""");
            });

            //---- Commented By Kiran 08-Nov-2019 (Tsk-Id 1105)  Create a new Seprate funtion Validate onClientClick due event ..
            // registaration problem on postback

            //$('#btnSave').on('click', function (e) {
            //    if ($('#lEmp').length > 0) {
            //        if ($('#hdnEmpCode').val() == ""0"" || $('#hdnEmpCode').val() == """") {
            //            $('#lblErrMsg').text(""Please select the Employee."");
            //            return false;
            //        }
            //    }
            //    if ($('#cboUserAppType').length > 0) {
            //        if ($('#cboUserAppType').val() == '') {
            //            $('#lblErrMsg').text(""Please Select Leave Type."");
            //            return false;
            //        }
            //    }

            //    if (parseFloat($('#txtEnchDays').val()).toString() == 'NaN') {
            //        $('#lblErrMsg').text(""Enter numeric digits in "" + $('#lblEnchDays').text().toString().substr(0, $('#lblEnchDays').text().toString().length - 1) + "" only."");
            //        return false;
            //    }
            //    if (parseFloat($('#txtEnchDays').val()) == 0) {
            //        $('#lblErrMsg').text($('#lblEnchDays').text().toString().substr(0, $('#lblEnchDays').text().toString().length - 1) + "" cannot be equal to zero"");
            //        return false;
            //    }

            //    if ($('#hdnIsAdjustMent').val() == '0') { //Added by Nikhil on 12-Sept-2017
            //        //Added by Rohan on 29-Jun-2015
            //        var leaveDays = parseFloat($('#txtEnchDays').val());
            //        if (leaveDays.toString().split('.')[1] != undefined) {
            //            if (parseInt((leaveDays.toString().split('.')[1] + '00').slice(0, 2)) != 0 &&
            //                parseInt((leaveDays.toString().split('.')[1] + '00').slice(0, 2)) != 50) {
            //                $('#lblErrMsg').text(""Invalid Days [ It can be only in multiples of 0.5 ] "");
            //                return false;
            //            }
            //        }
            //    }

            //    if (!ValidateTextForSpecialChar('#txtNarration')) {
            //        $('#lblErrMsg').text(""Enter Valid Characters in "" + $('#lblNarration').text() + ""."");
            //        return false;
            //    }
            //    if ($('#txtRemark').length > 0) {
            //        if (!ValidateTextForSpecialChar('#txtRemark')) {
            //            $('#lblErrMsg').text(""Enter Valid Characters in Remark.)"");
            //            return false;
            //        }
            //    }
            //    $(this).attr('disabled', true);
            //    __doPostBack('ctl00$BodyContentPlaceHolder$btnSave', '');
            //});
        }

        //---- Added By Kiran 07-Nov-2019 (Tsk-Id 1105)   
        function Validate() {
            if ($('#lEmp').length > 0) {
                if ($('#hdnEmpCode').val() == ""0"" || $('#hdnEmpCode').val() == """") {
                    //commented to add toaster on 07/11/2020 by Arun for PMS Task 258
                    // $('#lblErrMsg').text(""Please select the Employee."");
                    messageMgr.ShowError('* Employee Name can not be blank.');
                    return false;
                }
            }
            if ($('#cboUserAppType').length > 0) {
                if ($('#cboUserAppType').val() == '') {
                    //commented to add toaster on 07/11/2020 by Arun for PMS Task 258
                    // $('#lblErrMsg').text(""Please Select Leave Type."");
                    messageMgr.ShowError('* Please select Leave Type.');
                    return false;
                }
            }

            if (parseFloat($('#txtEnchDays').val()).toString() == 'NaN') {
                //changed msg by arun for bug id 726
                //commented to add toaster on 07/11/2020 by Arun for PMS Task 258
                // $('#lblErrMsg').text(""Enter numeric digits in "" + $('#lblEnchDays').text().toString().substr(0, $('#lblEnchDays').text().toString().length - 1) + "" only."");
                messageMgr.ShowError(""* Enter numeric digits in "" + $('#lblEnchDays').text().toString().substr(0, $('#lblEnchDays').text().toString().length - 1));
                return false;
            }
            if (parseFloat($('#txtEnchDays').val()) == 0) {
                //$('#lblErrMsg').text('* '+$('#lblEnchDays').text().toString().substr(0, $('#lblEnchDays').text().toString().length - 1) + "" can not be equal to zero"");
                messageMgr.ShowError('* ' + $('#lblEnchDays').text().toString().substr(0, $('#lblEnchDays').text().toString().length - 1) + "" can not be equal to zero"");
                return false;
            }

            if ($('#hdnIsAdjustMent').val() == '0') { //Added by Nikhil on 12-Sept-2017
                //Added by Rohan on 29-Jun-2015
                var leaveDays = parseFloat($('#txtEnchDays').val());
                if (leaveDays.toString().split('.')[1] != undefined) {
                    if (parseInt((leaveDays.toString().split('.')[1] + '00').slice(0, 2)) != 0 &&
                        parseInt((leaveDays.toString().split('.')[1] + '00').slice(0, 2)) != 50) {
                        //commented to add toaster on 07/11/2020 by Arun for PMS Task 258
                        // $('#lblErrMsg').text(""Invalid Days [ It can be only in multiples of 0.5 ] "");
                        messageMgr.ShowError(""* Invalid Days [ It can be only in multiples of 0.5 ] "");
                        return false;
                    }
                }
            }

            //---- Added By Kiran 08-Nov-2019 (Tsk-Id 1105) Check only for employee
            if ($('#hdnIsEmp').val() == '1') {
                if (!ValidateTextForSpecialChar('#txtNarration')) {
                    //commented to add toaster on 07/11/2020 by Arun for PMS Task 258
                    //$('#lblErrMsg').text(""Enter Valid Characters in "" + $('#lblNarration').text() + ""."");
                    messageMgr.ShowError(""Enter Valid Characters in "" + $('#lblNarration').text() + ""."");
                    return false;
                }
            }

            if ($('#txtRemark').length > 0) {
                if (!ValidateTextForSpecialChar('#txtRemark')) {
                    //commented to add toaster on 07/11/2020 by Arun for PMS Task 258
                    // $('#lblErrMsg').text(""Enter Valid Characters in Remark.)"");
                    messageMgr.ShowError('* Enter Valid Characters in Remark.');
                    return false;
                }
            }
            //---- Commented and Changed By Kiran 22-Nov-2019 (Tsk-Id Dev Findings)  
            //$(this).attr('disabled', true);
            $('#btnSave').attr('disabled', true);
            __doPostBack('ctl00$BodyContentPlaceHolder$btnSave', '');
        }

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
        function FormatWithValidLength(ctrl, val) {
            if ($(ctrl).val().length >= parseInt(val)) {
                $(ctrl).val($(ctrl).val().toString().substr(0, parseInt(val) - 1));

            }
        }
        function ValidateTextForSpecialChar(ctrl) {
            var str = $(ctrl).val();
            var expr = /[\-<>\&\%]+/;
            if (str.length > 0 && str.match(expr))
                return false;
            else
                return true;
        }
        //function CheckChkBox() {
        //    if ($('#chkHeader').is(':checked'))
        //        $('#GridView1').find(':checkbox').each(function (i, v) {
        //            if (!($(v).attr('disabled')))
        //                $(v).attr('checked', true);
        //        });
        //    else
        //        $('#GridView1').find(':checkbox').attr('checked', false);
        //}

        // Added by suresh on 27-Jan-2015
        function showPastHistory() {
            try {
                //Commented and changed by Tarun for SCH TASK ID : 11204
                //var empcode = $('#hdnEmpCode').val();
                var empcode = $('#hdnEncEmpCode').val();
                window.open('../Leave/ShowPastLeaveHistory.aspx?paralist=LEncash&app=' + empcode, 'Leave Encashment History', 'left=10,top=10,height=650,width=800,scrollbars=1,resizable=0');
                return false;
            }
            catch (ex) { }
        }

        //Approver click button funtion
        function ApprClick() {
            $("".cIsDisable"").DisableBtn();
            __doPostBack('ctl00$BodyContentPlaceHolder$btnAprSave', '');
        }

         
    </script>
    <script type=""text/javascript"">
        $('.tbAppStatus td').on('click', function () {
            if ($(this).find('a').length > 0)
                eval($(this).find('a').attr('href').substr(11));
        });
    </script>
");
            // Links the literal to this page as its owning template control before it is returned
            // into the body content.
            @__ctrl.TemplateControl = this;
            // Reports the control and its source-position data through the SetTraceData method
            // held in __PageInspector_SetTraceDataMethod; the numbers are passed through as they
            // stand.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 44902, 11968, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills BodyContentPlaceHolder with seven children, and the order they are added in is the
        /// order they render. The ScriptManager goes in before the UpdatePanel and UpdateProgress,
        /// since ASP.NET AJAX controls need a ScriptManager already on the page. The script literal
        /// goes last, so its inline handler on .tbAppStatus cells binds to markup that has already
        /// rendered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlBodyContent(System.Web.UI.Control __ctrl) {
            // Static mode renders server IDs unchanged, which the script's '#id' selectors rely
            // on; the UniqueID passed to __doPostBack still carries the naming-container prefix
            // ctl00$BodyContentPlaceHolder$.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control5();
            // Children are added through the parser interface, the same path the page parser uses
            // for markup, so each one lands at the end of the child list.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);


            // Added ahead of every AJAX control in this content so they can register with it.
            System.Web.UI.ScriptManager @__ctrl2;
            @__ctrl2 = this.__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);


            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl3);


            // The UpdatePanel and the UpdateProgress that follows it both depend on the
            // ScriptManager added above.
            System.Web.UI.UpdatePanel @__ctrl4;
            @__ctrl4 = this.__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl4);


            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control174();
            @__parser.AddParsedSubObject(@__ctrl5);


            // Shows its progress content while the UpdatePanel's asynchronous postbacks are
            // running.
            System.Web.UI.UpdateProgress @__ctrl6;
            @__ctrl6 = this.__BuildControlUpdateProgress1();
            @__parser.AddParsedSubObject(@__ctrl6);


            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control177();
            @__parser.AddParsedSubObject(@__ctrl7);

        }
        
        /// <summary>
        /// Sets page-wide options on the page instance, then registers the content builders; those
        /// builders run later, when the master page instantiates its placeholders, not here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(leave_leaveadjustment_aspx @__ctrl) {
            @__ctrl.Title = "";
            
            // The content templates below only take effect because a master page is set, and their
            // keys must match ContentPlaceHolder IDs in MasterPg.master.
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            
            // View state is encrypted on every response, whether or not any control asks for it.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            
            // Restores the browser's scroll position after each full postback.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            
            // Culture is set up before the content builders are registered, so controls built
            // later from them format numbers and dates with it.
            this.InitializeCulture();
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlHeaderContent));
            // The name BodyContentPlaceHolder also appears in the postback targets
            // 'ctl00$BodyContentPlaceHolder$btnSave' and btnAprSave used by the script, so
            // renaming it breaks Validate and ApprClick.
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlBodyContent));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Only whitespace literals go directly on the page; in a content page the master
            // supplies the visible markup.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Runs base initialization first and then builds the tree on this instance, so the page
        /// options and content templates are in place before the rest of the page lifecycle runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Registers the __fileDependencies list with the page.
            this.AddWrappedFileDependencies(__fileDependencies);
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns a fixed constant as this page type's hash code, the same for every instance and
        /// every request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1789851680;
        }
        
        /// <summary>
        /// Forwards to the base page, which runs the full page lifecycle for the request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Looked up once for the type by name and used by __PageInspector_SetTraceData as each
        /// traced control is built.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}

namespace __ASP {
    /// <summary>
    /// Creates page instances through a direct constructor call.
    /// </summary>
    internal class FastObjectFactory_app_web_leaveadjustment_aspx_99bc4262 {
        /// <summary>
        /// The private constructor means the class only exposes its static creator.
        /// </summary>
        private FastObjectFactory_app_web_leaveadjustment_aspx_99bc4262() {
        }
        /// <summary>
        /// Each call returns a new page object, and a page instance serves a single request.
        /// </summary>
        private static object Create_ASP_leave_leaveadjustment_aspx() {
        return new ASP.leave_leaveadjustment_aspx();
        }
    }
}
