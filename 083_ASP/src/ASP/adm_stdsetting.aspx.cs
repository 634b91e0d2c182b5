/*
 * Builds one literal control whose text is the browser-side script and style block for the
 * standard-settings page class, which extends StdSetting and serves requests as an IHttpHandler.
 * The build method creates the literal, makes this page its template owner, passes it with fixed
 * values to the page-inspector trace hook and returns it for the caller to place. The script
 * inside checks each settings section in the browser. Each check returns false to stop a postback
 * and true to let it go ahead, and preview URLs are rebuilt as fields change. Warning 1591,
 * missing XML documentation on public members, is switched off here and restored at the end.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// adm_stdsetting_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class adm_stdsetting_aspx : global::StdSetting, global::System.Web.IHttpHandler {

        /// <summary>
        /// The debugger attribute makes debuggers step over this method, and each call returns a
        /// new LiteralControl. The text also carries rules that span fields. The client id, secret
        /// and redirect URL boxes must be all filled or all blank. OTP maximum entries must lie in
        /// 1 to 5, and the expiry limit must lie in 1 to 60. When the hidden hdnGCC field is "1",
        /// extra days-before boxes are checked. Ticking one password-reset checkbox clears and
        /// disables the other. setEmaildate first shows N.A, then shows today plus the parsed value
        /// in days as day-Mon-year when that value is nonzero; 30 shows the date thirty days ahead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control5() {
            // Declared without a value and assigned exactly once below. The #line directives
            // around the assignment tie it to the page markup, so errors and stepping point at the
            // markup rather than at this method.
            System.Web.UI.LiteralControl __ctrl;

#line 1 "D:\SyvaLix\SpineESS\ess\adm_stdsetting.aspx"
// The verbatim string doubles each quote, so "" becomes a single quote in the emitted HTML. The
// script finds server controls by parntId plus the id and reports problems through messageMgr.
// Each validator stops at the first failing field. !Number(value) rejects blank, text and 0 alike,
// so a days box holding 0 fails. The SMS preview appends prefix=value pairs to the URL plus '?'.
// For example, URL u with mobile prefix to and message prefix m gives u?to=9999999999&m=sample
// message&. In the API preview, a nonblank macro choice replaces the typed value.
__ctrl = new System.Web.UI.LiteralControl(@"
    <script src=""../navbar_files/SpineLapp.js"" type=""text/javascript""></script>
    <script src=""../navbar_files/SpineTooltip.js"" type=""text/javascript""></script>
    <script src=""../navbar_files/DataTables/datatables.min.js"" type=""text/javascript""></script>
    <script type=""text/javascript"" language=""javascript"">
        function ValidateAddDefault() {
            if (confirm(""This will change your existing setting with default settings.\n Do you want to continue?"") == false) {
                return false;
            }
            else {
                return true;
            }
        }

        function SubmitFormSMS() {
            //---- Added By Arun 01-Jul-2020 (Tsk-Id 1733)     
            setTextById(""lblMsgSms"", """");
            setTextById(""lblMsgSmsF"", """");
            if (!Number(document.getElementById(parntId + 'txtPort').value)) {
                //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                //---- Commented and Changed By Arun 01-Jul-2020 (Tsk-Id 1733) LABEL NAME CHANGE AS MISMATCH IN LBL COLOR OLD WAS NOT IN RED COLOR
                //document.getElementById(parntId + 'lblMsg2').innerHTML = '* Enter numeric values in Port.';
                // document.getElementById(parntId + 'lblErrMsgSms').innerHTML = '* Enter numeric values in Port.';
                messageMgr.ShowError('* Enter numeric values in Port.');
                //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                //---- Added By Arun 01-Jul-2020 (Tsk-Id 1733)
                //document.getElementById(parntId + 'lblErrMsgSmsF').innerHTML = '* Enter numeric values in Port.';
                return false;
            }

            if (document.getElementById(parntId + 'txtSMSUrl').value == '') {
                //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                //---- Commented and Changed By Arun 01-Jul-2020 (Tsk-Id 1733) LABEL NAME CHANGE AS MISMATCH IN LBL COLOR OLD WAS NOT IN RED COLOR
                //document.getElementById(parntId + 'lblMsg2').innerHTML = '* SMS URL can not be blank.';
                // document.getElementById(parntId + 'lblErrMsgSms').innerHTML = '* SMS URL can not be blank.';
                messageMgr.ShowError('* SMS URL can not be blank.');
                //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                //---- Added By Arun 01-Jul-2020 (Tsk-Id 1733)
                //document.getElementById(parntId + 'lblErrMsgSmsF').innerHTML = '* SMS URL can not be blank.';
                return false;
            }

            if (document.getElementById(parntId + 'txtMobPre').value == '') {
                //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                //---- Commented and Changed By Arun 01-Jul-2020 (Tsk-Id 1733) LABEL NAME CHANGE AS MISMATCH IN LBL COLOR OLD WAS NOT IN RED COLOR
                //document.getElementById(parntId + 'lblMsg2').innerHTML = '* SMS Mobile parameter can not be blank.';
                //document.getElementById(parntId + 'lblErrMsgSms').innerHTML = '* SMS Mobile parameter can not be blank.';
                messageMgr.ShowError('* SMS Mobile parameter can not be blank.');
                //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                //---- Added By Arun 01-Jul-2020 (Tsk-Id 1733)
                //document.getElementById(parntId + 'lblErrMsgSmsF').innerHTML = '* SMS Mobile parameter can not be blank.';
                return false;
            }

            if (document.getElementById(parntId + 'txtMsgPre').value == '') {
                //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                //---- Commented and Changed By Arun 01-Jul-2020 (Tsk-Id 1733) LABEL NAME CHANGE AS MISMATCH IN LBL COLOR OLD WAS NOT IN RED COLOR
                //document.getElementById(parntId + 'lblMsg2').innerHTML = '* SMS Message parameter can not be blank.';
                //document.getElementById(parntId + 'lblErrMsgSms').innerHTML = '* SMS Message parameter can not be blank.';
                messageMgr.ShowError('* SMS Message parameter can not be blank.');
                //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                //---- Added By Arun 01-Jul-2020 (Tsk-Id 1733)
                //document.getElementById(parntId + 'lblErrMsgSmsF').innerHTML = '* SMS Message parameter can not be blank.';
                return false;
            }

            //---- Added By Arun 12-Aug-2019 (Tsk-Id 848)   
            if (getValById('txtGoogleClientId') != """"
                || getValById('txtGoogleClientSecret') != """"
                || getValById('txtGoogleRedirectUrl') != """") {

                if (getValById('txtGoogleClientId') == """"
                    || getValById('txtGoogleClientSecret') == """"
                    || getValById('txtGoogleRedirectUrl') == """") {
                    //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                    //---- Commented and Changed By Arun 01-Jul-2020 (Tsk-Id 1733) LABEL NAME CHANGE AS MISMATCH IN LBL COLOR OLD WAS NOT IN RED COLOR
                    //setTextById(""lblMsg2"", ""* To save google authentication all setups are required(Google Client Id, Google Client Secret, Google Redirect Url) or keep all setups blank. "");
                    //setTextById(""lblErrMsgSms"", ""* To save google authentication all setups are required(Google Client Id, Google Client Secret, Google Redirect Url) or keep all setups blank. "");
                    messageMgr.ShowError(""* To save google authentication all setups are required(Google Client Id, Google Client Secret, Google Redirect Url) or keep all setups blank. "");
                    //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                    //---- Added By Arun 01-Jul-2020 (Tsk-Id 1733)
                    //setTextById(""lblErrMsgSmsF"", ""* To save google authentication all setups are required(Google Client Id, Google Client Secret, Google Redirect Url) or keep all setups blank. "");

                    //Moved on Top
                    //setTextById(""Label8"", """");
                    return false;
                }
            }

            return true;
        }

        function FunctionValidate() {
            //if (CompareValue(""ctl00_ContentPlaceHolder1_txtPassLenFrom"", ""ctl00_ContentPlaceHolder1_txtPassLenTo"") == false) {
            //    document.getElementById(""ctl00_ContentPlaceHolder1_lblMessage"").innerHTML = ""* Please enter the valid password length of range."";
            //    return false;
            //}
            return true;
        }
        function ValidateOtherWebSett() {
            setTextById('lblMsg1', '');
            setTextById('lblMsgOthF', '');
            if (document.getElementById(parntId + 'txtAdminEmail').value == '') {
                //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                //---- Commented and Changed By Arun 20-Jul-2020 (Bug-Id 9)
                //document.getElementById(parntId + 'lblMsg1').innerHTML = '* Admin Email Address can not be blank.';
                messageMgr.ShowError('* Admin Email Address can not be blank.');
                //setTextById('lblErrMsgOthSet', '* Admin Email Address can not be blank.');
                //setTextById('lblErrMsgOthF', '* Admin Email Address can not be blank.');

                return false;
            }

            if (document.getElementById(parntId + 'txtOnboardImpDt').value != '') {
                if (ValidateDate('txtOnboardImpDt') == false) {
                    //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                    //---- Commented and Changed By Arun 20-Jul-2020 (Bug-Id 9)  
                    //document.getElementById(parntId + 'lblMsg1').innerHTML = 'Invalid Onboard Implementation Date.';
                    messageMgr.ShowError('Invalid Onboard Implementation Date.');
                    //setTextById('lblErrMsgOthSet', 'Invalid Onboard Implementation Date.');
                    //setTextById('lblErrMsgOthF', 'Invalid Onboard Implementation Date.');

                    return false;
                }
            }

            return true;
        }
        function ValidateSendEmailToHr() {
            if (!Number(document.getElementById(parntId + 'txtRetiringEmailDayBefore').value)) {
                //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                // document.getElementById(parntId + 'lblMsgEmailHr').innerHTML = '* Enter numeric values in (Retiring Mail Settings) No of days before.';
                // document.getElementById(parntId + 'lblMsgEmailHr').style.color = 'Red';
                // document.getElementById(parntId + 'lblMsgEmailHrF').innerHTML = '* Enter numeric values in (Retiring Mail Settings) No of days before.';
                // document.getElementById(parntId + 'lblMsgEmailHrF').style.color = 'Red';
                messageMgr.ShowError('* Enter numeric values in (Retiring Mail Settings) No of days before.');
                return false;
            }
            if (!Number(document.getElementById(parntId + 'txtConfirmEmailDayBefore').value)) {
                //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                //document.getElementById(parntId + 'lblMsgEmailHr').innerHTML = '* Enter numeric values in (Confirm Mail Settings) No of days before .';
                //document.getElementById(parntId + 'lblMsgEmailHr').style.color = 'Red';
                //document.getElementById(parntId + 'lblMsgEmailHrF').innerHTML = '* Enter numeric values in (Confirm Mail Settings) No of days before .';
                //document.getElementById(parntId + 'lblMsgEmailHrF').style.color = 'Red';
                messageMgr.ShowError('* Enter numeric values in (Confirm Mail Settings) No of days before .');
                return false;
            }
            if (!Number(document.getElementById(parntId + 'txtPassportEmailDayBefore').value)) {
                //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                //document.getElementById(parntId + 'lblMsgEmailHr').innerHTML = '* Enter numeric values in (Passport Expiry Mail Settings) No of days before .';
                //document.getElementById(parntId + 'lblMsgEmailHr').style.color = 'Red';
                //document.getElementById(parntId + 'lblMsgEmailHrF').innerHTML = '* Enter numeric values in (Passport Expiry Mail Settings) No of days before .';
                //document.getElementById(parntId + 'lblMsgEmailHrF').style.color = 'Red';
                messageMgr.ShowError('* Enter numeric values in (Passport Expiry Mail Settings) No of days before .');
                return false;
            }

            //---- Added By Arun 02-Apr-2020 (Tsk-Id 1533)   
            if (!Number(document.getElementById(parntId + 'txtDriveLicEmailDayBefore').value)) {
                //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                //document.getElementById(parntId + 'lblMsgEmailHr').innerHTML = '* Enter numeric values in (Driving License Expiry Mail Settings) No of days before .';
                //document.getElementById(parntId + 'lblMsgEmailHr').style.color = 'Red';
                //document.getElementById(parntId + 'lblMsgEmailHrF').innerHTML = '* Enter numeric values in (Driving License Expiry Mail Settings) No of days before .';
                //document.getElementById(parntId + 'lblMsgEmailHrF').style.color = 'Red';
                messageMgr.ShowError('* Enter numeric values in (Driving License Expiry Mail Settings) No of days before .');
                return false;
            }

            //---- Added By Arun 02-Apr-2020 (Tsk-Id 1559)   
            if (getValById('hdnGCC') == ""1"") {
                if (!Number(document.getElementById(parntId + 'txtQIDLicEmailDayBefore').value)) {
                    //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                    //document.getElementById(parntId + 'lblMsgEmailHr').innerHTML = '* Enter numeric values in (QID (Qatar ID) Expiry Mail Settings) No of days before .';
                    //document.getElementById(parntId + 'lblMsgEmailHr').style.color = 'Red';
                    //document.getElementById(parntId + 'lblMsgEmailHrF').innerHTML = '* Enter numeric values in (QID (Qatar ID) Expiry Mail Settings) No of days before .';
                    //document.getElementById(parntId + 'lblMsgEmailHrF').style.color = 'Red';
                    messageMgr.ShowError('* Enter numeric values in (QID (Qatar ID) Expiry Mail Settings) No of days before .');
                    return false;
                }
            }

            //---- Added By Arun 11-May-2020 (Tsk-Id 1613)   
            if (getValById('hdnGCC') == ""1"") {
                //Iqama
                if (!Number(document.getElementById(parntId + 'txtIqamaEmailDayBefore').value)) {
                    //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                    //document.getElementById(parntId + 'lblMsgEmailHr').innerHTML = '* Enter numeric values in (Iqama No. Expiry Mail Settings) No. of days before .';
                    //document.getElementById(parntId + 'lblMsgEmailHr').style.color = 'Red';
                    //document.getElementById(parntId + 'lblMsgEmailHrF').innerHTML = '* Enter numeric values in (Iqama No. Expiry Mail Settings) No. of days before .';
                    //document.getElementById(parntId + 'lblMsgEmailHrF').style.color = 'Red';
                    messageMgr.ShowError('* Enter numeric values in (Iqama No. Expiry Mail Settings) No. of days before .');
                    return false;
                }

                //AramcoId
                if (!Number(document.getElementById(parntId + 'txtAramcoIdEmailDayBefore').value)) {
                    //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                    //document.getElementById(parntId + 'lblMsgEmailHr').innerHTML = '* Enter numeric values in (Aramco Id Expiry Mail Settings) No. of days before .';
                    //document.getElementById(parntId + 'lblMsgEmailHr').style.color = 'Red';
                    //document.getElementById(parntId + 'lblMsgEmailHrF').innerHTML = '* Enter numeric values in (Aramco Id Expiry Mail Settings) No. of days before .';
                    //document.getElementById(parntId + 'lblMsgEmailHrF').style.color = 'Red';
                    messageMgr.ShowError('* Enter numeric values in (Aramco Id Expiry Mail Settings) No. of days before .');
                    return false;
                }

                //AramcoCarSticker
                if (!Number(document.getElementById(parntId + 'txtAramcoCarStickerEmailDayBefore').value)) {
                    //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                    //document.getElementById(parntId + 'lblMsgEmailHr').innerHTML = '* Enter numeric values in (Aramco Car Sticker  Expiry Mail Settings) No. of days before .';
                    //document.getElementById(parntId + 'lblMsgEmailHr').style.color = 'Red';
                    //document.getElementById(parntId + 'lblMsgEmailHrF').innerHTML = '* Enter numeric values in (Aramco Car Sticker  Expiry Mail Settings) No. of days before .';
                    //document.getElementById(parntId + 'lblMsgEmailHrF').style.color = 'Red';
                    messageMgr.ShowError('* Enter numeric values in (Aramco Car Sticker  Expiry Mail Settings) No. of days before .');
                    return false;
                }

            }

            if (!Number(document.getElementById(parntId + 'txtVisaEmailDayBefore').value)) {
                //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                //document.getElementById(parntId + 'lblMsgEmailHr').innerHTML = '* Enter numeric values in (Visa Mail Settings) No of days before.';
                //document.getElementById(parntId + 'lblMsgEmailHr').style.color = 'Red';
                //document.getElementById(parntId + 'lblMsgEmailHrF').innerHTML = '* Enter numeric values in (Visa Mail Settings) No of days before.';
                //document.getElementById(parntId + 'lblMsgEmailHrF').style.color = 'Red';
                messageMgr.ShowError('* Enter numeric values in (Visa Mail Settings) No of days before.');
                return false;
            }
            if (!Number(document.getElementById(parntId + 'txtPolicyEmailDayBefore').value)) {
                //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                //document.getElementById(parntId + 'lblMsgEmailHr').innerHTML = '* Enter numeric values in (Insurance Policy Mail Settings) No of days before.';
                //document.getElementById(parntId + 'lblMsgEmailHr').style.color = 'Red';
                //document.getElementById(parntId + 'lblMsgEmailHrF').innerHTML = '* Enter numeric values in (Insurance Policy Mail Settings) No of days before.';
                //document.getElementById(parntId + 'lblMsgEmailHrF').style.color = 'Red';
                messageMgr.ShowError('* Enter numeric values in (Insurance Policy Mail Settings) No of days before.');
                return false;
            }

            if ((document.getElementById(parntId + 'chkExitClearanceEmailHOD').checked == true) && (document.getElementById(parntId + 'txtExitClearanceEmailDayBefore').value == '')) {
                //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                //document.getElementById(parntId + 'lblMsgEmailHr').innerHTML = '* (Exit Clearance Notification) Number of days before can not be blank.';
                //document.getElementById(parntId + 'lblMsgEmailHr').style.color = 'Red';
                //document.getElementById(parntId + 'lblMsgEmailHrF').innerHTML = '* (Exit Clearance Notification) Number of days before can not be blank.';
                //document.getElementById(parntId + 'lblMsgEmailHrF').style.color = 'Red';
                messageMgr.ShowError('* (Exit Clearance Notification) Number of days before can not be blank.');
                return false;
            }
            if (!Number(document.getElementById(parntId + 'txtExitClearanceEmailDayBefore').value)) {
                //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                //document.getElementById(parntId + 'lblMsgEmailHr').innerHTML = '* Enter numeric values in (Exit Clearance Notification) Number of days before.';
                //document.getElementById(parntId + 'lblMsgEmailHr').style.color = 'Red';
                //document.getElementById(parntId + 'lblMsgEmailHrF').innerHTML = '* Enter numeric values in (Exit Clearance Notification) Number of days before.';
                //document.getElementById(parntId + 'lblMsgEmailHrF').style.color = 'Red';
                messageMgr.ShowError('* Enter numeric values in (Exit Clearance Notification) Number of days before.');
                return false;
            }
            //Added by Mohan Rao on 21-Jun-2017
            if (document.getElementById(parntId + 'txtBirthdayAnniversaryEmailDayBefore').value == '') {
                //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                //document.getElementById(parntId + 'lblMsgEmailHr').innerHTML = '* (Send Birthday / Marriage / Work Anniversary Mail) Number of days before can not be blank.';
                //document.getElementById(parntId + 'lblMsgEmailHr').style.color = 'Red'
                //document.getElementById(parntId + 'lblMsgEmailHrF').innerHTML = '* (Send Birthday/Marriage/Work Anniversary Mail) Number of days before can not be blank.';
                //document.getElementById(parntId + 'lblMsgEmailHrF').style.color = 'Red';
                messageMgr.ShowError('* (Send Birthday/Marriage/Work Anniversary Mail) Number of days before can not be blank.');
                return false;
            }
            if (isNaN(parseInt(document.getElementById(parntId + 'txtBirthdayAnniversaryEmailDayBefore').value))) {
                //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                //document.getElementById(parntId + 'lblMsgEmailHr').innerHTML = '* Enter numeric values in (Send Birthday / Marriage / Work Anniversary Mail to HR) Number of days before.';
                //document.getElementById(parntId + 'lblMsgEmailHr').style.color = 'Red';
                //document.getElementById(parntId + 'lblMsgEmailHrF').innerHTML = '* Enter numeric values in (Send Birthday / Marriage / Work Anniversary Mail to HR) Number of days before.';
                //document.getElementById(parntId + 'lblMsgEmailHrF').style.color = 'Red';
                messageMgr.ShowError('* Enter numeric values in (Send Birthday / Marriage / Work Anniversary Mail to HR) Number of days before.');
                return false;
            }
            if (document.getElementById(parntId + 'txtAssetsDueEmailDayBefore').value == '') {
                messageMgr.ShowError('* (Send Asset Due Mail to HR) Number of days before can not be blank.');
                return false;
            }
            if (isNaN(parseInt(document.getElementById(parntId + 'txtAssetsDueEmailDayBefore').value))) {
                messageMgr.ShowError('* Enter numeric values in (Send Asset Due Mail to HR) Number of days before.');
                return false;
            }

            //Added By Arun  01-Jan-2019 (Tsk-Id 314) To Validate Restricted Employees if Selected
            if ($(""#"" + parntId + ""chkRestrictGeneralHR"").prop(""checked"")) {
                if ($('#divSelectedHRs').find('.custBubble').length <= 0) {
                    //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                    //document.getElementById(parntId + 'lblMsgEmailHr').innerHTML = '* Please Select atlest One HR Employee.';
                    //document.getElementById(parntId + 'lblMsgEmailHr').style.color = 'Red';
                    //document.getElementById(parntId + 'lblMsgEmailHrF').innerHTML = '* Please Select atlest One HR Employee.';
                    //document.getElementById(parntId + 'lblMsgEmailHrF').style.color = 'Red !important';
                    messageMgr.ShowError('* Please Select atlest One HR Employee.');
                    return false;
                }
            }

            return true;
        }

        function setEmaildate(ctrl, lblDisp) {

            try {
                $('#' + parntId + lblDisp).text('N.A');

                if (IsNumberic($(ctrl).attr('id').replace(parntId, '')) != false) {
                    if (parseInt($(ctrl).val()) != 0) {
                        var dispDate = new Date();

                        dispDate.setDate(dispDate.getDate() + parseInt($(ctrl).val()));

                        var months = new Array(""Jan"", ""Feb"", ""Mar"", ""Apr"", ""May"", ""Jun"", ""Jul"", ""Aug"", ""Sep"", ""Oct"", ""Nov"", ""Dec"");

                        var dd = dispDate.getDate();
                        var mmm = months[dispDate.getMonth()];
                        var yy = dispDate.getFullYear();

                        var dispFormattedDate = dd + '-' + mmm + '-' + yy;

                        $('#' + parntId + lblDisp).text(dispFormattedDate);
                    }
                }
            } catch (e) {
                $('#' + parntId + lblDisp).text('N.A');
            }
        }

        //Added by Mohan Rao on 10-Jul-2017 
        function setEmaildateForTwopara(ctrl, lblDisp, lbldate) {
            try {

                setEmaildate(ctrl, lblDisp);
                setEmaildate(ctrl, lbldate);
            }
            catch (e) {
                $('#' + parntId + lblDisp).text('N.A');
                $('#' + parntId + lbldate).text('N.A');
            }
        }

        // Added by mohan on 23-Mar-2015
        function validateOTPSettings() {

            if (document.getElementById(parntId + 'chkOTPAuth').checked) {
                if (document.getElementById(parntId + 'chkOTPEmail').checked == false && document.getElementById(parntId + 'chkOTPMobile').checked == false) {
                    //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                    //document.getElementById(parntId + 'lblOTPErrMsg').innerHTML = '* Please select atleast one option Email or Mobile or Both.';
                    messageMgr.ShowInfo('* Please select atleast one option Email or Mobile or Both.');
                    return false;
                }
            }

            if (!Number(document.getElementById(parntId + 'txtOTPMaxEntries').value)) {
                //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                // document.getElementById(parntId + 'lblOTPErrMsg').innerHTML = '* Enter numeric values in Maximum OTP entries allowed for one instance.';
                messageMgr.ShowInfo('* Enter numeric values in Maximum OTP entries allowed for one instance.');
                return false;
            }

            if (parseInt(document.getElementById(parntId + 'txtOTPMaxEntries').value) < 1 || parseInt(document.getElementById(parntId + 'txtOTPMaxEntries').value) > 5) {
                //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                // document.getElementById(parntId + 'lblOTPErrMsg').innerHTML = '* Please enter values between 1 to 5 in Maximum OTP entries allowed for one instance.';
                messageMgr.ShowInfo('* Please enter values between 1 to 5 in Maximum OTP entries allowed for one instance.');
                return false;
            }

            if (!Number(document.getElementById(parntId + 'txtOTPTimeLimit').value)) {
                //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                // document.getElementById(parntId + 'lblOTPErrMsg').innerHTML = '* Enter numeric values in Maximum time limit for OTP expiry.';
                messageMgr.ShowInfo('* Enter numeric values in Maximum time limit for OTP expiry.');
                return false;
            }

            if (parseInt(document.getElementById(parntId + 'txtOTPTimeLimit').value) < 1 || parseInt(document.getElementById(parntId + 'txtOTPTimeLimit').value) > 60) {
                //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                //document.getElementById(parntId + 'lblOTPErrMsg').innerHTML = '* Please enter values between 1 to 60 in Maximum time limit for OTP expiry.';
                messageMgr.ShowInfo('* Please enter values between 1 to 60 in Maximum time limit for OTP expiry.');
                return false;
            }

            if (parseInt(document.getElementById(parntId + 'txtOTPTimeLimit').value) < 0) {
                //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                //document.getElementById(parntId + 'lblOTPErrMsg').innerHTML = '* Negative values are not allowed in Maximum time limit for OTP expiry.';
                messageMgr.ShowInfo('* Negative values are not allowed in Maximum time limit for OTP expiry.');
                return false;
            }

            return true;
        }

        // Added by mohan on 24-Feb-2016
        function validateProcessModeData() {

            $('#' + parntId + 'lblErrMsg').text('');
            $('#' + parntId + 'lblErrMsgF').text('');
            $('#' + parntId + 'lblMsg').text('');
            $('#' + parntId + 'lblMsgF').text('');

            if ($('#' + parntId + 'chkWFProcessMode').is(':checked')) {

                if (document.getElementById(parntId + 'txtWFProcessModeFromDate').value == '') {
                    //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                    // document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Process mode From date can not be blank.';
                    // document.getElementById(parntId + 'lblErrMsgF').innerHTML = '* Process mode From date can not be blank.';
                    messageMgr.ShowError('* Process mode From date can not be blank.');
                    return false;
                }
                else if (document.getElementById(parntId + 'txtWFProcessModeToDate').value == '') {
                    //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                    //document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Process mode To date can not be blank.';
                    //document.getElementById(parntId + 'lblErrMsgF').innerHTML = '* Process mode To date can not be blank.';
                    messageMgr.ShowError('* Process mode To date can not be blank.');
                    return false;
                }
                else if (ValidateDate('txtWFProcessModeFromDate') == false) {
                    //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                    //document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Process mode From date should be in dd-MMM-yy format';
                    //document.getElementById(parntId + 'lblErrMsgF').innerHTML = '* Process mode From date should be in dd-MMM-yy format';
                    messageMgr.ShowError('* Process mode From date should be in dd-MMM-yy format');
                    return false;
                }
                else if (ValidateDate('txtWFProcessModeToDate') == false) {
                    //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                    //document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Process mode To date should be in dd-MMM-yy format.';
                    //document.getElementById(parntId + 'lblErrMsgF').innerHTML = '* Process mode To date should be in dd-MMM-yy format.';
                    messageMgr.ShowError('* Process mode To date should be in dd-MMM-yy format.');
                    return false;
                }
                else {
                    if (CompdareDate('txtWFProcessModeFromDate', 'txtWFProcessModeToDate') == false) {
                        //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                        //document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Process mode From date can not be greater than to date.';
                        // document.getElementById(parntId + 'lblErrMsgF').innerHTML = '* Process mode From date can not be greater than to date.';
                        messageMgr.ShowError('* Process mode From date can not be greater than to date.');
                        return false;
                    }
                }
            }
            //Added by Nikhil on 22-Nov-2017 TT  4891
            if ($('#' + parntId + 'txtNewstitle').val().indexOf($('#' + parntId + 'hdnHostName').val()) > -1) {
                //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                //$('#' + parntId + 'lblErrMsg').text('* User define link page can not contains current host name.');
                // $('#' + parntId + 'lblErrMsgF').text('* User define link page can not contains current host name.');
                messageMgr.ShowError('* User define link page can not contains current host name.');
                window.scroll(0, 0);
                return false;
            }
            return true;
        }

        // Added by mohan on 16-Feb-2016
        $(document).ready(function () {


            $('#' + parntId + 'txtSMSUrl').on('change', function () { generateSMSUrl() });
            $('#' + parntId + 'txtMobPre').on('change', function () { generateSMSUrl() });
            $('#' + parntId + 'txtMobNoPre').on('change', function () { generateSMSUrl() });
            $('#' + parntId + 'txtMsgPre').on('change', function () { generateSMSUrl() });
            $('#' + parntId + 'txtSenderIdPre').on('change', function () { generateSMSUrl() });
            $('#' + parntId + 'txtSenderIdVal').on('change', function () { generateSMSUrl() });
            $('#' + parntId + 'txtUserIdPre').on('change', function () { generateSMSUrl() });
            $('#' + parntId + 'txtUserIdVal').on('change', function () { generateSMSUrl() });
            $('#' + parntId + 'txtPassPre').on('change', function () { generateSMSUrl() });
            $('#' + parntId + 'txtPassVal').on('change', function () { generateSMSUrl() });
            $('#' + parntId + 'txtMobNoPre').on('change', function () { generateSMSUrl() });


            // Added On 31/10/2024 For PMS Task ID : 5493
            $('#' + parntId + 'txtAPIUrl').on('change', function () { generateAPIUrl() });
            $('#' + parntId + 'txtParameter1Pre').on('change', function () { generateAPIUrl() });
            $('#' + parntId + 'ddlParameter1Macro').on('change', function () { generateAPIUrl() });
            $('#' + parntId + 'txtParameter1Val').on('change', function () { generateAPIUrl() });
            $('#' + parntId + 'txtParameter2Pre').on('change', function () { generateAPIUrl() });
            $('#' + parntId + 'ddlParameter2Macro').on('change', function () { generateAPIUrl() });
            $('#' + parntId + 'txtParameter2Val').on('change', function () { generateAPIUrl() });
            $('#' + parntId + 'txtParameter3Per').on('change', function () { generateAPIUrl() });
            $('#' + parntId + 'ddlParameter3Macro').on('change', function () { generateAPIUrl() });
            $('#' + parntId + 'txtParameter3Val').on('change', function () { generateAPIUrl() });
            $('#' + parntId + 'txtParameter4Per').on('change', function () { generateAPIUrl() });
            $('#' + parntId + 'ddlParameter4Macro').on('change', function () { generateAPIUrl() });
            $('#' + parntId + 'txtParameter4Val').on('change', function () { generateAPIUrl() });
            $('#' + parntId + 'txtParameter5Per').on('change', function () { generateAPIUrl() });
            $('#' + parntId + 'ddlParameter5Macro').on('change', function () { generateAPIUrl() });
            $('#' + parntId + 'txtParameter5Val').on('change', function () { generateAPIUrl() });

            // End PMS Task ID : 5493

            //ShowHideConfigControls(); //Added by Nikhil on 23-Aug-16
            chkShowApprover(); //Added by Nikhil on 11-Jan-2017
            CheckInOut(); //Added by Nikhil on 09-Jun-2017

            //Added By Arun 04-Jan-2019 (Tsk-Id 314 )
            controlHrSelection();
            CreateSelectedBubble();

            $(getFullJQId('txtAnvYears')).on('keydown', function (e) {
                return AllowNumberComma(e);
            });

            $('.StdSettings__Header a[href^=""#""]').click(function () {

                $('html, body').animate({

                    scrollTop: $('[id=""' + $.attr(this, 'href').substr(1) + '""]').offset().top - 75
                }, 1500);

                return false;
            });

            //Added by Mohan R. on 27-Aug-2021, PMS TID: 1175
            //$(""#"" + parntId + ""chkUseAdvEmail"").click(function () {
            //    if ($(this).prop(""checked"") == true) {

            //        $(""#"" + parntId + ""drpAuthenticationType"").prop('disabled', false);
            //    }
            //    else if ($(this).prop(""checked"") == false) {
            //        $(""#"" + parntId + ""drpAuthenticationType"").val($(""#target option:first"").val());
            //        $(""#"" + parntId + ""drpAuthenticationType"").prop('disabled', true);
            //        $(""#"" + parntId + ""chkEnableSsl"").prop('disabled', false);
            //    }
            //});

            //$(""#"" + parntId + ""drpAuthenticationType"").change(function (e) {

            //    if ($(""#"" + parntId + ""drpAuthenticationType"").val() != """") {

            //        $(""#"" + parntId + ""chkEnableSsl"").prop(""checked"", false);
            //        $(""#"" + parntId + ""chkEnableSsl"").prop('disabled', true);
            //    }
            //    else {
            //        $(""#"" + parntId + ""chkEnableSsl"").prop('disabled', false);
            //    }
            //});


        });

        function generateSMSUrl() {
            var smsUri = '';

            smsUri = $('#' + parntId + 'txtSMSUrl').val() + '?';


            if ($('#' + parntId + 'txtMobPre').val() != '') {

                if ($('#' + parntId + 'txtMobNoPre').val() != '') {
                    smsUri += $('#' + parntId + 'txtMobPre').val() + '=' + $('#' + parntId + 'txtMobNoPre').val() + '9999999999' + '&';
                }
                else {
                    smsUri += $('#' + parntId + 'txtMobPre').val() + '=9999999999' + '&';
                }
            }

            if ($('#' + parntId + 'txtMsgPre').val() != '') {
                smsUri += $('#' + parntId + 'txtMsgPre').val() + '=sample message' + '&';
            }

            if ($('#' + parntId + 'txtSenderIdPre').val() != '') {
                smsUri += $('#' + parntId + 'txtSenderIdPre').val() + '=' + $('#' + parntId + 'txtSenderIdVal').val() + '&';
            }

            if ($('#' + parntId + 'txtUserIdPre').val() != '') {
                smsUri += $('#' + parntId + 'txtUserIdPre').val() + '=' + $('#' + parntId + 'txtUserIdVal').val() + '&';
            }

            if ($('#' + parntId + 'txtPassPre').val() != '') {
                smsUri += $('#' + parntId + 'txtPassPre').val() + '=' + $('#' + parntId + 'txtPassVal').val();
            }

            $('#' + parntId + 'lblStr').text(smsUri);
        }

        // Added On 31/10/2024 For PMS Task ID : 5493
        function generateAPIUrl() {
            var apiUri = '';

            apiUri = $('#' + parntId + 'txtAPIUrl').val() + '?';
			
            if ($('#' + parntId + 'txtParameter1Pre').val() != '') {

                var vParameter1Val = $('#' + parntId + 'txtParameter1Val').val();
                if ($('#' + parntId + 'ddlParameter1Macro').val() != '') {
                    vParameter1Val = $('#' + parntId + 'ddlParameter1Macro').val() ;
                }

                apiUri += $('#' + parntId + 'txtParameter1Pre').val() + '=' + vParameter1Val + '&';
            }

            if ($('#' + parntId + 'txtParameter2Pre').val() != '') {

                var vParameter2Val = $('#' + parntId + 'txtParameter2Val').val();
                if ($('#' + parntId + 'ddlParameter2Macro').val() != '') {
                    vParameter2Val = $('#' + parntId + 'ddlParameter2Macro').val() ;
                }

                apiUri += $('#' + parntId + 'txtParameter2Pre').val() + '=' + vParameter2Val + '&';
            }

            if ($('#' + parntId + 'txtParameter3Pre').val() != '') {

                var vParameter3Val = $('#' + parntId + 'txtParameter3Val').val();
                if ($('#' + parntId + 'ddlParameter3Macro').val() != '') {
                    vParameter3Val = $('#' + parntId + 'ddlParameter3Macro').val() ;
                }

                apiUri += $('#' + parntId + 'txtParameter3Pre').val() + '=' + vParameter3Val + '&';
            }

            if ($('#' + parntId + 'txtParameter4Pre').val() != '') {

                var vParameter4Val = $('#' + parntId + 'txtParameter4Val').val();
                if ($('#' + parntId + 'ddlParameter4Macro').val() != '') {
                    vParameter4Val = $('#' + parntId + 'ddlParameter4Macro').val() ;
                }

                apiUri += $('#' + parntId + 'txtParameter4Pre').val() + '=' + vParameter4Val + '&';
            }

            if ($('#' + parntId + 'txtParameter5Pre').val() != '') {

                var vParameter5Val = $('#' + parntId + 'txtParameter5Val').val();
                if ($('#' + parntId + 'ddlParameter5Macro').val() != '') {
                    vParameter5Val = $('#' + parntId + 'ddlParameter5Macro').val() ;
                }

                apiUri += $('#' + parntId + 'txtParameter5Pre').val() + '=' + vParameter5Val + '&';
            }

            //if ($('#' + parntId + 'txtParameter2Pre').val() != '') {
            //    apiUri += $('#' + parntId + 'txtParameter2Pre').val() + '=' + $('#' + parntId + 'txtParameter2Val').val() + '&';
            //}

            //if ($('#' + parntId + 'txtParameter3Pre').val() != '') {
            //    apiUri += $('#' + parntId + 'txtParameter3Pre').val() + '=' + $('#' + parntId + 'txtParameter3Val').val() + '&';
            //}

            //if ($('#' + parntId + 'txtParameter4Pre').val() != '') {
            //    apiUri += $('#' + parntId + 'txtParameter4Pre').val() + '=' + $('#' + parntId + 'txtParameter4Val').val() + '&';
            //}

            //if ($('#' + parntId + 'txtParameter5Pre').val() != '') {
            //    apiUri += $('#' + parntId + 'txtParameter5Pre').val() + '=' + $('#' + parntId + 'txtParameter5Val').val() + '&';
            //}

            $('#' + parntId + 'lblAPIUrl').text(apiUri);
        }

        function ValidateParValue(n) {
            try {

                //alert($('#' + parntId + 'ddlParameter1Macro').val());
                if ($('#' + parntId + 'ddlParameter' + n + 'Macro').val() != '@PAST_N_DAYS' && $('#' + parntId + 'ddlParameter' + n + 'Macro').val() != '') {
                    $('#' + parntId + 'txtParameter' + n + 'Val').val("""");
                    $('#' + parntId + 'txtParameter' + n + 'Val').attr(""disabled"", ""disabled"");
                }
                if ($('#' + parntId + 'ddlParameter' + n + 'Macro').val() == '@PAST_N_DAYS' || $('#' + parntId + 'ddlParameter' + n + 'Macro').val() == '') {
                     $('#' + parntId + 'txtParameter' + n + 'Val').removeAttr(""disabled""); 
                }

            } catch (e) {
                $('#' + parntId + lblDisp).text('N.A');
            }
        }

        // End PMS Task ID : 5493

        //Added by Nikhil on 11-Aug-16 for Remind Birthday / Anniversary past and Future Days value
        function OnlyPNumber() {
            var mKeyCode = event.keyCode;
            if (!(mKeyCode >= 48 && mKeyCode <= 57)) {
                event.keyCode = 0;
                return false;
            }
        }
        //Added by Nikhil on 19-Aug-16 for Postive Decimal Value in Configuration file Execution Delay
        function OnlyPDecimal() {
            var mKeyCode = event.keyCode;
            if (!((mKeyCode >= 48 && mKeyCode <= 57) || mKeyCode == 46)) {
                event.keyCode = 0;
                return false;
            }
        }
        //Added by Nikhil on 19-Aug-16
        function ValidateConfigAPiPara() {
            $('#' + parntId + 'lblMsgConfig').text('');
            if ($('#' + parntId + 'drpConfModule').val() == 'Atten') {
                if ($('#' + parntId + 'txtExeDelay').val().trim() == '') {
                    //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                    // $('#' + parntId + 'lblMsgConfig').text($('#' + parntId + 'lblExeDelay').text() + ' value can not be blank.');
                    messageMgr.ShowError($('#' + parntId + 'lblExeDelay').text() + ' value can not be blank.');
                    return false;

                }
                else if (!Number($('#' + parntId + 'txtExeDelay').val())) {
                    //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                    //$('#' + parntId + 'lblMsgConfig').text('Invalid ' + $('#' + parntId + 'lblExeDelay').text() + ' value.');
                    messageMgr.ShowError('Invalid ' + $('#' + parntId + 'lblExeDelay').text() + ' value.');
                    return false;
                }

                // Added On 05/11/2024 For PMS Task ID : 5493

                if ($('#' + parntId + 'chkFetchDataFromAPI').attr('checked') == 'checked') {

                    if ($('#' + parntId + 'txtAPIUrl').val().trim() == '') {
                        messageMgr.ShowError('API Url can not be blank.');
                        return false;
                    }

                    if ($('#' + parntId + 'ddlParameter1Macro').val() == '@PAST_N_DAYS') {
                        if ($('#' + parntId + 'txtParameter1Val').val().trim() == '') {
                            messageMgr.ShowError('Parameter 1 Value can not be blank.');
                            return false;
                        }
                        else if (!Number($('#' + parntId + 'txtParameter1Val').val())) {
                            messageMgr.ShowError('Parameter 1 Value Must Be Number.');
                            return false;
                        }
                    }

                    if ($('#' + parntId + 'ddlParameter2Macro').val() == '@PAST_N_DAYS') {
                        if ($('#' + parntId + 'txtParameter2Val').val().trim() == '') {
                            messageMgr.ShowError('Parameter 2 Value can not be blank.');
                            return false;
                        }
                        else if (!Number($('#' + parntId + 'txtParameter2Val').val())) {
                            messageMgr.ShowError('Parameter 2 Value Must Be Number.');
                            return false;
                        }
                    }

                    if ($('#' + parntId + 'ddlParameter3Macro').val() == '@PAST_N_DAYS') {
                        if ($('#' + parntId + 'txtParameter3Val').val().trim() == '') {
                            messageMgr.ShowError('Parameter 3 Value can not be blank.');
                            return false;
                        }
                        else if (!Number($('#' + parntId + 'txtParameter3Val').val())) {
                            messageMgr.ShowError('Parameter 3 Value Must Be Number.');
                            return false;
                        }
                    }

                    if ($('#' + parntId + 'ddlParameter4Macro').val() == '@PAST_N_DAYS') {
                        if ($('#' + parntId + 'txtParameter4Val').val().trim() == '') {
                            messageMgr.ShowError('Parameter 4 Value can not be blank.');
                            return false;
                        }
                        else if (!Number($('#' + parntId + 'txtParameter4Val').val())) {
                            messageMgr.ShowError('Parameter 4 Value Must Be Number.');
                            return false;
                        }
                    }

                    if ($('#' + parntId + 'ddlParameter5Macro').val() == '@PAST_N_DAYS') {
                        if ($('#' + parntId + 'txtParameter5Val').val().trim() == '') {
                            messageMgr.ShowError('Parameter 5 Value can not be blank.');
                            return false;
                        }
                        else if (!Number($('#' + parntId + 'txtParameter5Val').val())) {
                            messageMgr.ShowError('Parameter 5 Value Must Be Number.');
                            return false;
                        }
                    }

                }

                // PMS Task ID : 5493
            }
            //Edited by Nikhil on 31-Aug-16
            if ($('#' + parntId + 'drpConfModule').val() == 'Atten' || $('#' + parntId + 'drpConfModule').val() == 'Recal'
                /*(|| $('#' + parntId + 'drpConfModule').val() == 'SUtil' && $('#' + parntId + 'rdbSUFileType_0').attr('checked') == 'checked')*/) {
                if ($('#' + parntId + 'txtLogFile').val().trim() == '') {
                    //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                    //$('#' + parntId + 'lblMsgConfig').text($('#' + parntId + 'lblFilePath').text() + ' can not be blank.');
                    messageMgr.ShowError($('#' + parntId + 'lblFilePath').text() + ' can not be blank.');
                    return false;
                }
            }

            if ($('#' + parntId + 'txtLogFile').val().trim() != '' && validateSpecialCharsString($('#' + parntId + 'txtLogFile').val()) == false) {
                //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                //$('#' + parntId + 'lblMsgConfig').text($('#' + parntId + 'lblFilePath').text() + ' can not contain special characters.');
                messageMgr.ShowError($('#' + parntId + 'lblFilePath').text() + ' can not contain special characters.');
                return false;
            }
            else if ($('#' + parntId + 'txtLogFile').val().trim() != '' && $('#' + parntId + 'txtLogFile').val().search(':/') == -1 && $('#' + parntId + 'txtLogFile').val().search(/:\\/) == -1
                && $('#' + parntId + 'drpConfModule').val() != 'SUtil') {
                //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                // $('#' + parntId + 'lblMsgConfig').text($('#' + parntId + 'lblFilePath').text() + ' is not in correct format.');
                messageMgr.ShowError($('#' + parntId + 'lblFilePath').text() + ' is not in correct format.');
                return false;
            }

            if ($('#' + parntId + 'drpConfModule').val() == 'SUtil' && $('#' + parntId + 'rdbSUFileType_0').attr('checked') == 'checked') {

                if ($('#' + parntId + 'txtSUSMTPHost').val().trim() == '') {
                    //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                    //$('#' + parntId + 'lblMsgConfig').text('SMTP Host can not be blank.');
                    messageMgr.ShowError('SMTP Host can not be blank.');
                    return false;
                }
            }
            // Added by Mohan R. on 07-Nov-2019
            if ($('#' + parntId + 'drpConfModule').val() == 'EmpDataService') {
                if ($('#' + parntId + 'txtExeDelay').val().trim() == '') {
                    //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                    //$('#' + parntId + 'lblMsgConfig').text($('#' + parntId + 'lblExeDelay').text() + ' value can not be blank.');
                    messageMgr.ShowError($('#' + parntId + 'lblExeDelay').text() + ' value can not be blank.');
                    return false;
                }
                else if ($('#' + parntId + 'txtDesigConStr').val().trim() == '') {
                    //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                    //$('#' + parntId + 'lblMsgConfig').text($('#' + parntId + 'Label101').text() + ' value can not be blank.');
                    messageMgr.ShowError($('#' + parntId + 'Label101').text() + ' value can not be blank.');
                    return false;
                }
                else if (!Number($('#' + parntId + 'txtExeDelay').val())) {
                    //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                    //$('#' + parntId + 'lblMsgConfig').text('Invalid ' + $('#' + parntId + 'lblExeDelay').text() + ' value.');
                    messageMgr.ShowError('Invalid ' + $('#' + parntId + 'lblExeDelay').text() + ' value.');
                    return false;
                }
                if ($('#' + parntId + 'txtLogFile').val().trim() == '') {
                    //commented to add toaster on 10/11/2020 by Kiran for PMS Task 258
                    // $('#' + parntId + 'lblMsgConfig').text($('#' + parntId + 'lblFilePath').text() + ' value can not be blank.');
                    messageMgr.ShowError($('#' + parntId + 'lblFilePath').text() + ' value can not be blank.');
                    return false;
                }
            }

            return true;
        }
        //Added by Nikhil on 19-Aug-16
        //function ShowHideConfigControls() {
        //    $('#' + parntId + 'txtExeDelay').val('10');
        //    $('#' + parntId + 'lblMsgConfig').text('');
        //    if ($('#' + parntId + 'drpConfModule').val() == 'Atten') {

        //        $('#' + parntId + 'lblFilePath').text('Log File Path');
        //        //$('#' + parntId + 'txtLogFile').val('D:\\SpineServices\\SpineDailyAttenAPI');
        //        var filepath = $('#' + parntId + 'hdnAttenLogfilePath').val();
        //        document.getElementById(parntId + 'txtLogFile').value = filepath;
        //        //$('#' + parntId + 'txtLogFile').val($('#' + parntId + 'hdnAttenLogfilePath').val());
        //        $('#' + parntId + 'lblLogFilePathHint').text('(Required physical file path (e.g D:\\SpineServices\\SpineDailyAttenAPI ))');
        //        document.getElementById(""trExeDelay"").style.display = """";
        //        document.getElementById(""trFilePath"").style.display = """";
        //        document.getElementById(""trSUFileType"").style.display = ""none"";
        //        document.getElementById(parntId + ""pnlSpineUtlconf"").style.display = ""none"";
        //        document.getElementById(""trAnnFilePath"").style.display = ""none"";
        //        document.getElementById(""trEmpDataService"").style.display = ""none"";
        //        document.getElementById(""trDesigConStr"").style.display = ""none"";

        //        $(""#"" + parntId + ""trRcalcAPI"").hide();
        //        $(""#"" + parntId + ""trAttenAPI"").show();
        //    }
        //    else if ($('#' + parntId + 'drpConfModule').val() == 'Recal') {

        //        $('#' + parntId + 'lblFilePath').text('Log File Path');
        //        //$('#' + parntId + 'txtLogFile').val('D:\\SpineServices\\DailyAttenRecalc');
        //        $('#' + parntId + 'txtLogFile').val($('#' + parntId + 'hdnRecalLogfilePath').val());
        //        $('#' + parntId + 'lblLogFilePathHint').text('(Required physical file path (e.g D:\\SpineServices\\DailyAttenRecalc ))');
        //        document.getElementById(""trExeDelay"").style.display = ""none"";
        //        document.getElementById(""trFilePath"").style.display = """";
        //        document.getElementById(""trSUFileType"").style.display = ""none"";
        //        document.getElementById(parntId + ""pnlSpineUtlconf"").style.display = ""none"";
        //        document.getElementById(""trAnnFilePath"").style.display = ""none"";
        //        document.getElementById(""trEmpDataService"").style.display = ""none"";
        //        document.getElementById(""trDesigConStr"").style.display = ""none"";

        //        $(""#"" + parntId + ""trRcalcAPI"").show();
        //        $(""#"" + parntId + ""trAttenAPI"").hide();
        //    }

        //    else if ($('#' + parntId + 'drpConfModule').val() == 'SUtil') {
        //        $('#' + parntId + 'lblFilePath').text('Birthday Image File Path');
        //        //$('#' + parntId + 'txtLogFile').val('');
        //        $('#' + parntId + 'txtLogFile').val($('#' + parntId + 'hdnSUtilBirthImgPath').val());
        //        $('#' + parntId + 'txtAnnFilePath').val($('#' + parntId + 'hdnSUtilAnnirImgPath').val());
        //        $('#' + parntId + 'lblLogFilePathHint').text('(Required physical file path (e.g D:\\TelneVia\\Bday.jpg ))');
        //        document.getElementById(""trExeDelay"").style.display = ""none"";
        //        document.getElementById(""trFilePath"").style.display = """";
        //        document.getElementById(""trSUFileType"").style.display = """";
        //        document.getElementById(parntId + ""pnlSpineUtlconf"").style.display = """";
        //        document.getElementById(""trAnnFilePath"").style.display = """";
        //        document.getElementById(""trEmpDataService"").style.display = ""none"";
        //        document.getElementById(""trDesigConStr"").style.display = ""none"";

        //        $(""#"" + parntId + ""trRcalcAPI"").hide();
        //        $(""#"" + parntId + ""trAttenAPI"").hide();

        //    }
        //    else if ($('#' + parntId + 'drpConfModule').val() == 'WApi') {
        //        $(""#"" + parntId + ""trRcalcAPI"").hide();
        //        $(""#"" + parntId + ""trAttenAPI"").hide();
        //        document.getElementById(""trExeDelay"").style.display = ""none"";
        //        document.getElementById(""trFilePath"").style.display = ""none"";
        //        document.getElementById(""trAnnFilePath"").style.display = ""none"";
        //        document.getElementById(""trSUFileType"").style.display = ""none"";
        //        document.getElementById(""trEmpDataService"").style.display = ""none"";
        //        document.getElementById(""trDesigConStr"").style.display = ""none"";
        //        $(""#"" + parntId + ""pnlSpineUtlconf"").hide();
        //    }
        //    else if ($('#' + parntId + 'drpConfModule').val() == 'EmpDataService') {
        //        $('#' + parntId + 'txtDesigConStr').val('')
        //        $('#' + parntId + 'chkCaptureBankDetails').prop('checked', false)
        //        $('#' + parntId + 'chkCaptureMetroDetails').prop('checked', false)
        //        $('#' + parntId + 'lblFilePath').text('Log File Path');
        //        //$('#' + parntId + 'txtLogFile').val('D:\\SpineDataService');
        //        $('#' + parntId + 'txtLogFile').val($('#' + parntId + 'hdnEmpDataServicefilePath').val());
        //        $('#' + parntId + 'lblLogFilePathHint').text('(Required physical file path (e.g D:\\SpineDataService))');
        //        $(""#"" + parntId + ""trRcalcAPI"").hide();
        //        $(""#"" + parntId + ""trAttenAPI"").hide();
        //        document.getElementById(""trExeDelay"").style.display = """";
        //        document.getElementById(""trFilePath"").style.display = """";
        //        document.getElementById(""trEmpDataService"").style.display = """";
        //        document.getElementById(""trDesigConStr"").style.display = """";
        //        document.getElementById(""trAnnFilePath"").style.display = ""none"";
        //        document.getElementById(""trSUFileType"").style.display = ""none"";
        //        $(""#"" + parntId + ""pnlSpineUtlconf"").hide();
        //    }
        //}

        //Added by Nikhil on 11-Jan-2017
        function chkShowApprover() {
            if ($('#' + parntId + 'chkShowAllPrimaryAppr').is(':checked')) {
                $('#' + parntId + 'chkShowAllSecondaryAppr').removeAttr('disabled');
            }
            else {
                $('#' + parntId + 'chkShowAllSecondaryAppr').attr('disabled', 'disabled');
                $('#' + parntId + 'chkShowAllSecondaryAppr').attr('checked', false);;

            }
        }

        //Added by Nikhil on 09-jun-2017
        function CheckInOut() {
            if (($('.MarkIn :checkbox').is(':checked') == true) && ($('.MarkOut :checkbox').is(':checked') == true)) {
                $('.InOut :checkbox').removeAttr('disabled');
            }
            else {
                $('.InOut :checkbox').attr('disabled', 'disabled');
                $('.InOut :checkbox').attr('checked', false);
            }
             //Added By on 13-Aug-2025 For PMS TASK ID:7231 
            if ($('#' + parntId + 'chkDashLight_AttnMarkIn').is(':checked') && $('#' + parntId + 'chkDashLight_AttnMarkOut').is(':checked')) {
                $('#' + parntId + 'chkConsMarkInOut').removeAttr('disabled');
            }
            else {
               
                 $('#' + parntId + 'chkConsMarkInOut').attr('disabled', 'disabled');
                 $('#' + parntId + 'chkConsMarkInOut').prop('checked', false);
            }
            //End PMS TASK ID:7231 
        }

        // Adedd by Mohan R. on 22/05/2019
        function ShowHideNumericPWd() {

            if ($(""#"" + parntId + ""chkSendNumericPwdToUser"").is(':checked')) {

                $(""#"" + parntId + ""chkResetPwdOnOTPBased"").prop(""checked"", false)
                $(""#"" + parntId + ""chkResetPwdOnOTPBased"").prop(""disabled"", true);
            }
            else {
                $(""#"" + parntId + ""chkResetPwdOnOTPBased"").prop(""checked"", false)
                $(""#"" + parntId + ""chkResetPwdOnOTPBased"").prop(""disabled"", false);
            }
        }
        function ShowHideOTPBasedPWd() {

            if ($(""#"" + parntId + ""chkResetPwdOnOTPBased"").is(':checked')) {

                $(""#"" + parntId + ""chkSendNumericPwdToUser"").prop(""checked"", false)
                $(""#"" + parntId + ""chkSendNumericPwdToUser"").prop(""disabled"", true);
            }
            else {
                $(""#"" + parntId + ""chkSendNumericPwdToUser"").prop(""checked"", false)
                $(""#"" + parntId + ""chkSendNumericPwdToUser"").prop(""disabled"", false);
            }
        }

        function AllowNumberComma(e) {
            var key = e.keyCode;
            return ((key >= 48 && key <= 57) || (key >= 96 && key <= 105) || //0-9 and numpad 0-9
                key == 46 || //delete
                key == 8 || //backspace
                key == 37 || key == 39 || //left and right arrow
                key == 188 //Comma
            );
        }

        function AllowNumberComma(e) {
            var key = e.keyCode;
            return ((key >= 48 && key <= 57) || (key >= 96 && key <= 105) || //0-9 and numpad 0-9
                key == 46 || //delete
                key == 8 || //backspace
                key == 37 || key == 39 || //left and right arrow
                key == 188 //Comma
            );
        }


        function dataTableinit() {
            DataTableConfig.defaultNoSort = [0, 1, 2, 3, 4];
            DataTableConfig.defaultSortOrder = 'asc';
            $('.tblGrid').applyDataTable();
        }

        function ValidategvFiles() {
            if (confirm(""This will delete record. Do you want to continue?"") == false) {
                return false;
            }
            else {
                return true;
            }
        }


        function validateErroLogDate() {


            if (document.getElementById(parntId + 'txtErrorInfoDt').value == '') {

                messageMgr.ShowError('* Date can not be blank.');
                return false;

            }
            else if (ValidateDate('txtErrorInfoDt') == false) {

                messageMgr.ShowError('* Date should be in dd-MMM-yy format');
                return false;
            }

            return true;
        }


    </script>

    <style type=""text/css"">
        .disp {
            display: none;
        }

        .GvTableStyle {
            table-layout: auto;
        }


        .clsFullWidth {
            width: 100%;
            margin-left: 0px !important;
        }

        .CpyInvUploadPnl {
            width: 333px;
            position: absolute;
            z-index: 10001;
            /*left: 380px;
            top: 7.5px;*/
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
                color: White;
                padding: 8px 10px;
                font-size: 10pt;
                font-weight: 300;
            }

            .CpyInvUploadPnl .errBlock {
                margin: 8px;
                display: block;
            }

        .clsFonSize {
            font-size: 14px;
        }

        .clsAlignRght {
            text-align: right;
        }

        .clsTDCenter {
            text-align: center;
        }
    </style>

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

        .modal-content {
            position: absolute;
            top: 20%;
            left: 23%;
            width: 75%;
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

        /*05-Jan-2019*/
        .custBubble {
            position: relative;
            margin: 0 5px 5px 0;
            padding: 0 20px 0 5px;
            border: 1px solid #aaa;
            max-width: 100%;
            border-radius: 5px;
            background-repeat: repeat-x;
            color: #333;
            cursor: default;
            display: inline-block;
        }

        .custRemove {
            -webkit-appearance: none;
            padding: 0;
            cursor: pointer;
            background: 0 0;
            border: 0;
            float: right;
            line-height: 1;
            color: #e89898;
            position: absolute;
            right: 3px;
            top: 3px;
        }

        .input1 {
            text-align: left;
        }

        .style1 {
            height: 26px;
        }

        .style2 {
            width: 133px;
        }

        .style3 {
            height: 26px;
            width: 133px;
        }

        .style4 {
            height: 23px;
        }

        .style6 {
            height: 29px;
        }

        .style7 {
            height: 29px;
            width: 133px;
        }

        .style8 {
            height: 22px;
        }

        .settings FieldSet {
            border: 1px solid #ddd;
            margin-bottom: 19px;
            padding: 10px 20px;
            margin-top: 10px;
        }

        .EmailNote {
            margin-top: 10px;
            background-color: rgb(255, 254, 245);
            padding: 4px;
            color: black;
        }

        .btnColorPicker {
            cursor: pointer;
            height: 28px;
            float: left;
            padding: 2px 5px !important;
        }

        .divColorPreview {
            width: 8px;
            height: 27px;
            border: 1px solid #555;
        }

        .style9 {
            width: 138px;
        }

        .StdSettTxtDaysBefore {
            width: 60px;
            text-align: right;
        }

        .btnSendMail {
            background-color: #eca78b;
            color: White;
            width: 86px;
            height: 37px;
            text-align: -webkit-center;
        }

        .taxprojNotes {
            height: 100px;
            width: 625px;
        }
        /*//Added By Arun 20-Dec-2018 Two hide grid cols*/
        .custHidden {
            display: none;
        }

        .custHidden2 {
            visibility: hidden;
            height: 28px;
        }

        .Std-dashboardSettings {
            border: 1px solid #eee;
            padding: 1%;
            box-shadow: 0px 1px 5px 4px #d9d9d9;
        }

        .chkTaxDecSectionList td {
            font-size: 13px !important;
        }

        .chkTaxDecSectionList td {
            padding-bottom: 10px;
        }

        .chkTaxDecSectionList label {
            display: contents;
        }

        .cShortcutLink:hover {
            text-decoration: underline !important;
        }

        .cAnnvYears::-webkit-input-placeholder {
            /* WebKit, Blink, Edge */
            color: #aaaaaa;
        }

        .cAnnvYears:-moz-placeholder {
            /* Mozilla Firefox 4 to 18 */
            color: #aaaaaa;
            opacity: 1;
        }

        .cAnnvYears::-moz-placeholder {
            /* Mozilla Firefox 19+ */
            color: #aaaaaa;
            opacity: 1;
        }

        .cAnnvYears:-ms-input-placeholder {
            /* Internet Explorer 10-11 */
            color: #aaaaaa;
        }

        .cbold label {
            font-weight: bold !important;
        }

        .cMarkIn label {
            font-weight: bold !important;
        }

        .font18 {
            font-size: 18px !important;
        }

        .spnSeparator {
            margin-left: 9px;
            font-size: 20px !important;
        }
    </style>

    ");

#line default
#line hidden
            // Makes this page the template that owns the literal before anything else sees it. The
            // trace call below therefore receives a control already tied to the page.
            __ctrl.TemplateControl = this;

#line 1 "D:\SyvaLix\SpineESS\ess\adm_stdsetting.aspx"
// Builds the five-element array handed to the trace hook: the new control, a null slot, two fixed
// integers and true. Every call sends the same values, so this method's trace data never depends
// on request input.
object[] __pageInspectorObject = new object [] {__ctrl, null, (int)1615, (int)69652, true};
            // The hook's result is not used. This method does not change the literal after the
            // call, and it is returned next.
            __PageInspector_SetTraceData(__pageInspectorObject);

#line default
#line hidden
            // The caller receives the literal with its text and template owner set, and it is up
            // to the caller to add the literal to the control tree.
            return __ctrl;
        }
    }
}

#pragma warning restore 1591
