#pragma warning disable 1591

#pragma warning disable 436

namespace ASP {
    
    public partial class updateempdetails_aspx : global::UpdateEmpDetails, System.Web.IHttpHandler {
        
        /// <summary>
        /// DebuggerNonUserCodeAttribute marks the method as non-user code, so a debugger using Just
        /// My Code steps over it instead of into it. The method takes no arguments. It returns a
        /// new LiteralControl built from the same literal text on every call, so two calls give two
        /// separate control instances that share identical content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            // Declared before it is assigned so that one variable carries the control through
            // construction, the TemplateControl link, the trace call and the return.
            System.Web.UI.LiteralControl __ctrl;
            // The text goes to the browser unchanged. The keydown handler finds the salary box by
            // the fixed id ctl00_BodyContentPlaceHolder_txtSalary and the postback target uses the
            // fixed prefix ctl00$BodyContentPlaceHolder$, so renaming the container breaks both.
            // validateEntry reads hdnMenuId, checks only that section's fields, and on the first
            // failure calls messageMgr.ShowError and returns false. When a section passes, the
            // first save button found gets a loader, turns grey, is disabled and posts back.
            // Salary "12.5" fails the digits-only pattern, and "123456789" fails the length limit
            // of 8. validateSpecialCharacters rejects any text containing <, > or a backslash, and
            // also returns false when the field is missing.
            __ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "    <script src=\"navbar_files/SpineTooltip.js\" type=\"text/javascript\"></script>\r\n" +
                    "    <script src=\"navbar_files/DataTables/datatables.min.js\" type=\"text/javascript\"></script>\r\n" +
                    "    <script type=\"text/javascript\">\r\n" +
                    "        //        $(document).ready(function () {\r\n" +
                    "        //            $('#ctl00_BodyContentPlaceHolder_txtSalary').die().live('keydown', function (e) {\r\n" +
                    "        //                console.log('added');\r\n" +
                    "        //                return AllowDecimalOnly(e);\r\n" +
                    "        //            });\r\n" +
                    "\r\n" +
                    "        //        });\r\n" +
                    "\r\n" +
                    "        $(document).ready(function () {\r\n" +
                    "            $('#ctl00_BodyContentPlaceHolder_txtSalary').on('keydown', function (e) {\r\n" +
                    "                console.log('added');\r\n" +
                    "                return AllowDecimalOnly(e);\r\n" +
                    "            });\r\n" +
                    "\r\n" +
                    "        });\r\n" +
                    "\r\n" +
                    "\r\n" +
                    "        function getRequestId(ReqId) {\r\n" +
                    "            document.getElementById(parntId + 'hdnRequestId').value = ReqId;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function chkAll(chk, mgrid) {\r\n" +
                    "            try {\r\n" +
                    "                var grid = document.getElementById(parntId + mgrid);\r\n" +
                    "                var gridLength = 0;\r\n" +
                    "\r\n" +
                    "                if (grid == (parntId + \"GridView1\")) { gridLength = grid.rows.length - 1; }\r\n" +
                    "                else { gridLength = grid.rows.length; }\r\n" +
                    "\r\n" +
                    "                for (i = 1; i < gridLength; i++) {\r\n" +
                    "                    if (grid.rows[i].cells[0].getElementsByTagName('input')[0].disabled == false) {\r\n" +
                    "                        grid.rows[i].cells[0].getElementsByTagName('input')[0].checked = chk.checked;\r\n" +
                    "                    }\r\n" +
                    "                }\r\n" +
                    "            }\r\n" +
                    "            catch (ex) { }\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "\r\n" +
                    "        function validateEntry() {\r\n" +
                    "            try {\r\n" +
                    "\r\n" +
                    "                if (document.getElementById(parntId + 'hdnMenuId').value == '123') {\r\n" +
                    "\r\n" +
                    "                    if (document.getElementById(parntId + 'txtMemName').value == '') {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        // document.getElementById(parntId + 'lblSaveErrMsg').innerHTML = '* Name cannot be blank.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Name can not be blank.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "\r\n" +
                    "                    if (document.getElementById(parntId + 'txtDOB').value == '') {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblSaveErrMsg').innerHTML = '* DOB cannot be blank.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Date of Birth can not be blank.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "                    ////                    if (ValidateDate('txtDOB') == false)\r\n" +
                    "                    ////                    { document.getElementById(parntId + 'lblSaveErrMsg').innerHTML = '* DOB date should be in dd-MMM-yy format.'; return false; }\r\n" +
                    "\r\n" +
                    "                    //---- Commented and Changed By Sunil 06-Jan-2020 (Tsk-Id 1308) Added if Condition\r\n" +
                    "                    if ($('#' + parntId + 'txtRelation').length > 0) {\r\n" +
                    "                        if (document.getElementById(parntId + 'txtRelation').value == '') {\r\n" +
                    "                            //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                            //document.getElementById(parntId + 'lblSaveErrMsg').innerHTML = '* Relation can not be blank.'; return false;\r\n" +
                    "                            messageMgr.ShowError('* Relation can not be blank.');\r\n" +
                    "                            return false;\r\n" +
                    "                        }\r\n" +
                    "                    }\r\n" +
                    "\r\n" +
                    "                    if (document.getElementById(parntId + 'txtBusiness').value == '') {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblSaveErrMsg').innerHTML = '* Occupation can not be blank.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Occupation can not be blank.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "\r\n" +
                    "                    if (document.getElementById(parntId + 'txtAge').value == '') {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblSaveErrMsg').innerHTML = '* Age can not be blank.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Age can not be blank.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "\r\n" +
                    "                    if (!Number(document.getElementById(parntId + 'txtAge').value)) {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblSaveErrMsg').innerHTML = '* Invalid age !'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Invalid age !');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "\r\n" +
                    "                    if (Number(document.getElementById(parntId + 'txtAge').value) <= 0) {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblSaveErrMsg').innerHTML = '* Invalid age !'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Invalid age !');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "\r\n" +
                    "                    //---- Added By Kiran  (Tsk-Id 1614 synodor) 16/11/2021                     \r\n" +
                    "                    if (document.getElementById(parntId + 'hdnNonMandFamDetails').value != 'Y') {\r\n" +
                    "                        if (document.getElementById(parntId + 'txtContact').value == '') {\r\n" +
                    "                            //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                            // document.getElementById(parntId + 'lblSaveErrMsg').innerHTML = '* Contact can not be blank.'; return false;\r\n" +
                    "                            messageMgr.ShowError('* Contact can not be blank.');\r\n" +
                    "                            return false;\r\n" +
                    "                        }\r\n" +
                    "\r\n" +
                    "                        //if (document.getElementById(parntId + 'txtContact').value.length != 10) { document.getElementById(parntId + 'lblSaveErrMsg').innerHTML = '* Invalid Contact No.'; return false; }\r\n" +
                    "                        if (document.getElementById(parntId + 'txtContact').value.length < 10) {\r\n" +
                    "                            //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                            //document.getElementById(parntId + 'lblSaveErrMsg').innerHTML = '* Contact No. should not be less than 10 digits'; return false;\r\n" +
                    "                            messageMgr.ShowError('* Contact No. should not be less than 10 digits');\r\n" +
                    "                            return false;\r\n" +
                    "                        }\r\n" +
                    "                        if (document.getElementById(parntId + 'txtContact').value.length > 50) {\r\n" +
                    "                            //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                            //document.getElementById(parntId + 'lblSaveErrMsg').innerHTML = '* Contact No. should not be greater than 15 digits'; return false;\r\n" +
                    "                            messageMgr.ShowError('* Contact No. should not be greater than 50 digits');\r\n" +
                    "                            return false;\r\n" +
                    "                        }\r\n" +
                    "                    }\r\n" +
                    "\r\n" +
                    "                    //                    else if (!Number(document.getElementById('txtContact').value))\r\n" +
                    "                    //                    { document.getElementById('lblSaveErrMsg').innerHTML = '* Please enter numeric values only.'; return false; }\r\n" +
                    "                }\r\n" +
                    "                if (document.getElementById(parntId + 'hdnMenuId').value == '246') {\r\n" +
                    "\r\n" +
                    "                    if (document.getElementById(parntId + 'txtPFNName').value == '') {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblPFNEditErrMsg').innerHTML = '* Name cannot be blank.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Nominee Name can not be blank.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "\r\n" +
                    "                    if (document.getElementById(parntId + 'txtPFNRelation').value == '') {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblPFNEditErrMsg').innerHTML = '* Relation can not be blank.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Relation can not be blank.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "\r\n" +
                    "                    if (document.getElementById(parntId + 'txtPFNDate').value == '') {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblPFNEditErrMsg').innerHTML = '* Nomination date can not be blank.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Nomination Date can not be blank.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "\r\n" +
                    "                    //                    if (ValidateDate('txtPFNDate') == false)\r\n" +
                    "                    //                    { document.getElementById(parntId + 'lblPFNEditErrMsg').innerHTML = '* Date should be in dd-MMM-yy format.'; return false; }\r\n" +
                    "                    //Commented By Sunil 11-Dec-2018 (Tsk-Id 275)\r\n" +
                    "                    //                    if (document.getElementById(parntId + 'txtPFNPer').value == '')\r\n" +
                    "                    //                    { document.getElementById(parntId + 'lblPFNEditErrMsg').innerHTML = '* PF Percentage can not be blank.'; return false; }\r\n" +
                    "\r\n" +
                    "                    //Added By Sunil 11-Dec-2018 (Tsk-Id 275)\r\n" +
                    "                    if (document.getElementById(parntId + 'txtPFNPer').value != '') {\r\n" +
                    "                        if (!Number(document.getElementById(parntId + 'txtPFNPer').value)) {\r\n" +
                    "                            //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                            //document.getElementById(parntId + 'lblPFNEditErrMsg').innerHTML = '* Please enter numbers only in PF Percentage.'; return false;\r\n" +
                    "                            messageMgr.ShowError('* Please enter numbers only in Percentage.');\r\n" +
                    "                            return false;\r\n" +
                    "                        }\r\n" +
                    "\r\n" +
                    "                        if (Number(document.getElementById(parntId + 'txtPFNPer').value) < 0 || Number(document.getElementById(parntId + 'txtPFNPer').value) > 100) {\r\n" +
                    "                            //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                            //document.getElementById(parntId + 'lblPFNEditErrMsg').innerHTML = '* PF Percentage should be in range of 1 to 100.'; return false;\r\n" +
                    "                            messageMgr.ShowError('* Percentage should be in range of 1 to 100.');\r\n" +
                    "                            return false;\r\n" +
                    "                        }\r\n" +
                    "                    }\r\n" +
                    "\r\n" +
                    "                    if (document.getElementById(parntId + 'txtPFNDOB').value == '') {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblPFNEditErrMsg').innerHTML = '* DOB cannot be blank.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Date of Birth can not be blank.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "\r\n" +
                    "                    //                    if (ValidateDate('txtPFNDOB') == false)\r\n" +
                    "                    //                    { document.getElementById(parntId + 'lblPFNEditErrMsg').innerHTML = '* DOB date should be in dd-MMM-yy format.'; return false; }\r\n" +
                    "                }\r\n" +
                    "\r\n" +
                    "                if (document.getElementById(parntId + 'hdnMenuId').value == '247') {\r\n" +
                    "\r\n" +
                    "                    if (document.getElementById(parntId + 'drpSkill').value == '') {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblSKLEditErrMsg').innerHTML = '* Please select a Skill.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Please select a Skill.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "\r\n" +
                    "                    if (document.getElementById(parntId + 'txtSKLExpYear').value == '') {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblSKLEditErrMsg').innerHTML = '* Experience year can not be blank.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Experience year can not be blank.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "\r\n" +
                    "                    if (!Number(document.getElementById(parntId + 'txtSKLExpYear').value)) {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        // document.getElementById(parntId + 'lblSKLEditErrMsg').innerHTML = '* Please enter Experience year in number.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Please enter Experience year in number.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "\r\n" +
                    "                    if (document.getElementById(parntId + 'drpSKLCompetency').value == '') {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblSKLEditErrMsg').innerHTML = '* Please select a Competency.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Competency can not be blank.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "                }\r\n" +
                    "\r\n" +
                    "                if (document.getElementById(parntId + 'hdnMenuId').value == '185') {\r\n" +
                    "\r\n" +
                    "                    if (document.getElementById(parntId + 'drpLanguage').value == '') {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblLangEditErrMsg').innerHTML = '* Please select a Language.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Please select a Language.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "\r\n" +
                    "                    if (document.getElementById(parntId + 'drpLangFluency').value == '') {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblLangEditErrMsg').innerHTML = '* Please select Fluency.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Fluency can not be blank.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "\r\n" +
                    "                    if (document.getElementById(parntId + 'drpLangCompetency').value == '') {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblLangEditErrMsg').innerHTML = '* Please select Competency.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Competency can not be blank.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "                }\r\n" +
                    "\r\n" +
                    "                if (document.getElementById(parntId + 'hdnMenuId').value == '184') {\r\n" +
                    "                    if (document.getElementById(parntId + 'txtPassportNumber').value == '') {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        // document.getElementById(parntId + 'lblPassEditErrMsg').innerHTML = '* Passport number cannot be blank.'; return false;\r\n" +
                    "                        messageMgr.ShowError('*  Passport number can not be blank.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "\r\n" +
                    "                    if (document.getElementById(parntId + 'txtPassIssueDate').value == '') {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblPassEditErrMsg').innerHTML = '* Issue date can not be blank.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Issue date can not be blank.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "\r\n" +
                    "                    if (ValidateDate('txtPassIssueDate') == false) {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        // document.getElementById(parntId + 'lblPassEditErrMsg').innerHTML = '* Issue Date should be in dd-MMM-yy format.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Issue Date should be in dd-MMM-yy format.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "\r\n" +
                    "                    if (document.getElementById(parntId + 'txtPassExpiryDate').value == '') {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblPassEditErrMsg').innerHTML = '* Expiry date can not be blank.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Expiry date can not be blank.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "\r\n" +
                    "                    if (ValidateDate('txtPassExpiryDate') == false) {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        // document.getElementById(parntId + 'lblPassEditErrMsg').innerHTML = '* Expiry date should be in dd-MMM-yy format.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Expiry date should be in dd-MMM-yy format.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "\r\n" +
                    "                    if (document.getElementById(parntId + 'txtPassIssuePlace').value == '') {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        // document.getElementById(parntId + 'lblPassEditErrMsg').innerHTML = '* Issue place can not be blank.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Issue place can not be blank.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "                    if (document.getElementById(parntId + 'txtPassImmigrationStatus').value == '') {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblPassEditErrMsg').innerHTML = '* Immigration status can not be blank.'; return false;\r\n" +
                    "                        messageMgr.ShowError('*  Immigration status can not be blank.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "                }\r\n" +
                    "\r\n" +
                    "                if (document.getElementById(parntId + 'hdnMenuId').value == '244') {\r\n" +
                    "                    if (document.getElementById(parntId + 'txtDrvNumber').value == '') {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        // document.getElementById(parntId + 'lblDrvEditErrMsg').innerHTML = '* License number cannot be blank.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* License number can not be blank.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "\r\n" +
                    "                    if (document.getElementById(parntId + 'txtDrvIssueDate').value == '') {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblDrvEditErrMsg').innerHTML = '* Issue date can not be blank.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Issue date can not be blank.');\r\n" +
                    "                        return false;\r\n" +
                    "\r\n" +
                    "                    }\r\n" +
                    "\r\n" +
                    "                    if (ValidateDate('txtDrvIssueDate') == false) {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblDrvEditErrMsg').innerHTML = '* Issue Date should be in dd-MMM-yy format.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Issue Date should be in dd-MMM-yy format.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "\r\n" +
                    "                    if (document.getElementById(parntId + 'txtDrvExpiryDate').value == '') {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblDrvEditErrMsg').innerHTML = '* Expiry date can not be blank.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Expiry date can not be blank.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "\r\n" +
                    "                    if (ValidateDate('txtDrvExpiryDate') == false) {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblDrvEditErrMsg').innerHTML = '* Expiry date should be in dd-MMM-yy format.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Expiry date should be in dd-MMM-yy format.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "\r\n" +
                    "                    if (document.getElementById(parntId + 'chk2Wheeler').checked == false && document.getElementById(parntId + 'chk3Wheeler').checked == false && document.getElementById(parntId + 'chk4Wheeler').checked == false) {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblDrvEditErrMsg').innerHTML = '* Please select a type.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Please select a type.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "\r\n" +
                    "                    if (document.getElementById(parntId + 'txtDrvVehicleDetails').value == '') {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblDrvEditErrMsg').innerHTML = '* Driving details can not be blank.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Driving details can not be blank.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "                }\r\n" +
                    "                if (document.getElementById(parntId + 'hdnMenuId').value == '549') {\r\n" +
                    "\r\n" +
                    "                    if (document.getElementById(parntId + 'dpDegree').value == '') {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        // document.getElementById(parntId + 'lblQualiDetailsErr').innerHTML = '* Degree cannot be blank.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Degree can not be blank.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "                    //added by ravi for bug id 716\r\n" +
                    "                    if (document.getElementById(parntId + 'dpDegree_TextBox').value == '') {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        // document.getElementById(parntId + 'lblQualiDetailsErr').innerHTML = '* Degree cannot be blank.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Degree can not be blank.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "\r\n" +
                    "                    // if (validateSpecialChars($(\"#\" + parntId + 'dpDegree_TextBox').val()) == false) {\r\n" +
                    "                    if (validateSpecialCharacters('dpDegree_TextBox') == false) {\r\n" +
                    "                        messageMgr.ShowError(\"* Special characters are not allowed in Degree\");\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "\r\n" +
                    "                    if (document.getElementById(parntId + 'dpUniv_TextBox').value == '') {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblQualiDetailsErr').innerHTML = '* University cannot be blank.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* University can not be blank.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "\r\n" +
                    "                    //if (validateSpecialChars($(\"#\" + parntId + 'dpUniv_TextBox').val()) == false) {\r\n" +
                    "                    if (validateSpecialCharacters('dpUniv_TextBox') == false) {\r\n" +
                    "                        messageMgr.ShowError(\"* Special characters are not allowed in University\");\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "\r\n" +
                    "                    if (document.getElementById(parntId + 'txtYear').value == \"\") {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblQualiDetailsErr').innerHTML = '* Year cannot be blank.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Passing Year can not be blank.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "                    if (validateSpecialChars('txtInstitute') == false) {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblQualiDetailsErr').innerHTML = '* Institute cannot contain special characters.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Institute can not contain special characters.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "                    //if (validateSpecialChars('txtYear') == false)\r\n" +
                    "                    //{ document.getElementById(parntId + 'lblQualiDetailsErr').innerHTML = '* Year cannot contain special characters.'; return false; }\r\n" +
                    "                    if (validateSpecialChars('txtSpecification') == false) {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblQualiDetailsErr').innerHTML = '* Specification cannot contain special characters.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Specification can not contain special characters.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "                    if (validateSpecialChars('txtGrade') == false && document.getElementById(parntId + 'hdnIsGCCKeyActivated').value != 'Y') {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblQualiDetailsErr').innerHTML = '* Grade cannot contain special characters.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Grade can not contain special characters.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "                    if (validateSpecialChars('txtLocation') == false) {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblQualiDetailsErr').innerHTML = '* Location cannot contain special characters.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Location can not contain special characters.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "                    if (validateSpecialChars('txtDuration') == false) {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblQualiDetailsErr').innerHTML = '* Duration cannot contain special characters.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Duration can not contain special characters.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "\r\n" +
                    "                    //---- Added By Sunil 11-Aug-2019 (Tsk-Id 917) Degree mandatory validation\r\n" +
                    "                    if (getValById('dpDegree_TextBox') == '') {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        // setTextById('lblQualiDetailsErr', '* Degree cannot be blank.'); return false;\r\n" +
                    "                        messageMgr.ShowError('* Degree can not be blank.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "\r\n" +
                    "                }\r\n" +
                    "\r\n" +
                    "                if (document.getElementById(parntId + 'hdnMenuId').value == '550') {\r\n" +
                    "\r\n" +
                    "                    if (document.getElementById(parntId + 'txtCompName').value == '') {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        // document.getElementById(parntId + 'lblPrevExpDetailsErr').innerHTML = '* Company Name cannot be blank.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Company Name can not be blank.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "                    if (document.getElementById(parntId + 'txtJoinDt').value == '') {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblPrevExpDetailsErr').innerHTML = '* Joined Date cannot be blank.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Joining Date can not be blank.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "                    if (document.getElementById(parntId + 'txtLeftDt').value == '') {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblPrevExpDetailsErr').innerHTML = '* Left Date cannot be blank.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Left Date can not be blank.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "                    if (document.getElementById(parntId + 'txtSalary').value == '') {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        // document.getElementById(parntId + 'lblPrevExpDetailsErr').innerHTML = '* Salary cannot be blank.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Salary can not be blank.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "\r\n" +
                    "                    if (ValidateDate('txtJoinDt') == false) {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblPrevExpDetailsErr').innerHTML = '* Joined Date should be in dd-MMM-yy format.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Joined Date should be in dd-MMM-yy format.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "                    if (ValidateDate('txtLeftDt') == false) {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblPrevExpDetailsErr').innerHTML = '* Left Date should be in dd-MMM-yy format.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Left Date should be in dd-MMM-yy format.');\r\n" +
                    "                        return false;\r\n" +
                    "\r\n" +
                    "                    }\r\n" +
                    "\r\n" +
                    "                    if (CompdareDate('txtJoinDt', 'txtLeftDt') == false) {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblPrevExpDetailsErr').innerHTML = '* Joined Date cannot be greater than Left Date.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Joining Date can not be greater than Left Date.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "                    if (validateSpecialChars('txtCompName') == false) {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblPrevExpDetailsErr').innerHTML = '* Company Name cannot contain special characters.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Company Name can not contain special characters.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "                    if (validateSpecialChars('txtCompAddr1') == false) {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblPrevExpDetailsErr').innerHTML = '* Address cannot contain special characters.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Address can not contain special characters.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "                    if (validateSpecialChars('txtCompAddr2') == false) {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblPrevExpDetailsErr').innerHTML = '* Address cannot contain special characters.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Address can not contain special characters.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "                    if (validateSpecialChars('txtCompAddr3') == false) {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblPrevExpDetailsErr').innerHTML = '* Address cannot contain special characters.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Address can not contain special characters.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "                    if (validateSpecialChars('txtDesignation') == false) {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblPrevExpDetailsErr').innerHTML = '* Designation cannot contain special characters.'; return false;\r\n" +
                    "                        messageMgr.ShowError('* Designation can not contain special characters.');\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "\r\n" +
                    "                    // Added by Mohan on 13-May-2015\r\n" +
                    "                    // if (!Number(document.getElementById(parntId + 'txtSalary').value))\r\n" +
                    "                    // { document.getElementById(parntId + 'lblPrevExpDetailsErr').innerHTML = '* Please Enter only numeric values in Salary.'; return false; }\r\n" +
                    "\r\n" +
                    "                    // Added by naveen on 22-May-2015\r\n" +
                    "                    var salary = document.getElementById(parntId + 'txtSalary').value;\r\n" +
                    "                    var expr = /^[0-9]+$/;\r\n" +
                    "\r\n" +
                    "                    //Commented and Changed By Sunil 02-Apr-2019 (Bug-Id 2402) Seprated OR condi\r\n" +
                    "                    //                    if ((salary.length > 0 && !salary.match(expr)) || salary.length > 8) {\r\n" +
                    "                    //                        document.getElementById(parntId + 'lblPrevExpDetailsErr').innerHTML = \"* Please Enter only numeric values in Salary.\";\r\n" +
                    "                    //                        return false;\r\n" +
                    "                    //                    }\r\n" +
                    "\r\n" +
                    "                    if ((salary.length > 0 && !salary.match(expr))) {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblPrevExpDetailsErr').innerHTML = \"* Please Enter only numeric values in Salary.\";\r\n" +
                    "                        messageMgr.ShowError(\"* Please Enter only numeric values in Salary.\");\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "\r\n" +
                    "                    if (salary.length > 8) {\r\n" +
                    "                        //commented to add toaster on 06/11/2020 by Ravi for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblPrevExpDetailsErr').innerHTML = \"* Please Enter Salary between 0-99999999 .\";\r\n" +
                    "                        messageMgr.ShowError(\"* Please Enter Salary between 0-99999999 .\");\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "\r\n" +
                    "                }\r\n" +
                    "\r\n" +
                    "                //---- Commented and Changed By Sunil 06-Jan-2020 (Tsk-Id 1308)  Changed as multiple buttons were involved\r\n" +
                    "                //document.getElementById(parntId + 'btnSave').style.backgroundColor = '#808080';\r\n" +
                    "                //document.getElementById(parntId + 'btnSave').disabled = true;\r\n" +
                    "                //__doPostBack('ctl00$BodyContentPlaceHolder$btnSave', '');\r\n" +
                    "\r\n" +
                    "                var loader = '<img src=\"images/ajax-loader.gif\" class=\" \" alt=\"Loading \" /><span class=\"repVwLoadMsg\">Please wait ..........</span>';\r\n" +
                    "                var BtnName = \"\";\r\n" +
                    "\r\n" +
                    "                if ($('#' + parntId + 'btnSave').length > 0) {\r\n" +
                    "                    BtnName = \"btnSave\";\r\n" +
                    "                }\r\n" +
                    "                else if ($('#' + parntId + 'Button1').length > 0) {\r\n" +
                    "                    BtnName = \"Button1\";\r\n" +
                    "                }\r\n" +
                    "                else if ($('#' + parntId + 'btnSKLSave').length > 0) {\r\n" +
                    "                    BtnName = \"btnSKLSave\";\r\n" +
                    "                }\r\n" +
                    "                else if ($('#' + parntId + 'btnLangSave').length > 0) {\r\n" +
                    "                    BtnName = \"btnLangSave\";\r\n" +
                    "                }\r\n" +
                    "                else if ($('#' + parntId + 'btnPrevExpSave').length > 0) {\r\n" +
                    "                    BtnName = \"btnPrevExpSave\";\r\n" +
                    "                } else if ($('#' + parntId + 'Button3').length > 0) {\r\n" +
                    "                    BtnName = \"Button3\";\r\n" +
                    "                }\r\n" +
                    "\r\n" +
                    "                if (BtnName != \"\") {\r\n" +
                    "                    $('#' + parntId + BtnName).parent().append(loader);\r\n" +
                    "                    document.getElementById(parntId + BtnName).style.backgroundColor = '#808080';\r\n" +
                    "                    document.getElementById(parntId + BtnName).disabled = true;\r\n" +
                    "                    __doPostBack('ctl00$BodyContentPlaceHolder$' + BtnName, '');\r\n" +
                    "                }\r\n" +
                    "\r\n" +
                    "                return true;\r\n" +
                    "            }\r\n" +
                    "            catch (ex) {\r\n" +
                    "                //---- Added By Sunil 06-Jan-2019 (Tsk-Id 1308)   \r\n" +
                    "                console.log(ex);\r\n" +
                    "            }\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        // Convert Grid To DataTable\r\n" +
                    "        function dataTableinit() {\r\n" +
                    "\r\n" +
                    "            // DataTableConfig.defaultNoSort = [0, 1]; // optional - to stop sorting for columns\r\n" +
                    "            // DataTableConfig.defaultSortCol = 5; // optional - to provide default sort column\r\n" +
                    "            // DataTableConfig.defaultSortOrder = 'desc'; // optional - to provide sorting order\r\n" +
                    "\r\n" +
                    "            //---- Added By Sunil 19-Nov-2019 (Bug-Id 4862)\r\n" +
                    "            DataTableConfig.defaultSortCol = 5;\r\n" +
                    "            DataTableConfig.defaultSortOrder = 'desc';\r\n" +
                    "\r\n" +
                    "            $('.tblGrid').applyDataTable({\r\n" +
                    "                //\"ordering\": false\r\n" +
                    "            });  // mandatory\r\n" +
                    "\r\n" +
                    "            //DataTableConfig.noDatatable = true;\r\n" +
                    "            $('.tblGrid1').applyDataTable({\r\n" +
                    "                //\"ordering\": false\r\n" +
                    "            });  // mandatory\r\n" +
                    "\r\n" +
                    "            //DataTableConfig.noDatatable = true;\r\n" +
                    "            $('.tblgvNominee').applyDataTable({\r\n" +
                    "                //\"ordering\": false\r\n" +
                    "            });  // mandatory\r\n" +
                    "\r\n" +
                    "            // DataTableConfig.noDatatable = true;\r\n" +
                    "            $('.tblgvSkill').applyDataTable({\r\n" +
                    "                //\"ordering\": false\r\n" +
                    "            });  // mandatory\r\n" +
                    "\r\n" +
                    "            //DataTableConfig.noDatatable = true;\r\n" +
                    "            $('.tblgvLang').applyDataTable({\r\n" +
                    "                //\"ordering\": false\r\n" +
                    "            });  // mandatory\r\n" +
                    "\r\n" +
                    "            // DataTableConfig.noDatatable = true;\r\n" +
                    "            $('.tblGridQualiDetails').applyDataTable({\r\n" +
                    "                //\"ordering\": false\r\n" +
                    "            });  // mandatory\r\n" +
                    "\r\n" +
                    "            //  DataTableConfig.noDatatable = true;\r\n" +
                    "            $('.tblGridPrevExpDetails').applyDataTable({\r\n" +
                    "                //\"ordering\": false\r\n" +
                    "            });  // mandatory\r\n" +
                    "\r\n" +
                    "\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function validateSpecialCharacters(SourceStr) {\r\n" +
                    "            try {\r\n" +
                    "                var SrcStr = document.getElementById(parntId + SourceStr).value;\r\n" +
                    "\r\n" +
                    "                var expr = /[\\<>\\\\]/;\r\n" +
                    "\r\n" +
                    "                if (SrcStr.length > 0 && SrcStr.match(expr)) { return false; }\r\n" +
                    "                else { return true; }\r\n" +
                    "            }\r\n" +
                    "            catch (ex) { return false; }\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "    </script>\r\n" +
                    "    <style type=\"text/css\">\r\n" +
                    "        .cMenunew a[title='Add New'],\r\n" +
                    "        .cMenunew a[title='Add New']:active,\r\n" +
                    "        .cMenunew a[title='Add New']:hover {\r\n" +
                    "            background-color: #31b0d5;\r\n" +
                    "            border-color: #269abc;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "\r\n" +
                    "\r\n" +
                    "        li {\r\n" +
                    "            list-style-type: none !important;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        #ctl00_BodyContentPlaceHolder_GridPrevExpDetails th {\r\n" +
                    "            line-height: 20px;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .ajax__combobox_inputcontainer {\r\n" +
                    "            position: inherit !important;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .ajax__combobox_itemlist {\r\n" +
                    "            font-size: 12px;\r\n" +
                    "            width: 276px !important;\r\n" +
                    "            visibility: visible;\r\n" +
                    "            z-index: 1000;\r\n" +
                    "            overflow: hidden;\r\n" +
                    "            width: 320px;\r\n" +
                    "            position: absolute;\r\n" +
                    "            left: auto !important;\r\n" +
                    "            top: auto !important;\r\n" +
                    "            height: 136px; /* left: 345px; */ /* top: 212px; */\r\n" +
                    "            display: block;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .ajx .ajax__combobox_itemlist {\r\n" +
                    "            margin-left: -4px;\r\n" +
                    "            margin-bottom: 0px;\r\n" +
                    "            margin-top: 5px;\r\n" +
                    "            top: auto !important;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .txt {\r\n" +
                    "            width: 350px;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        table.dataTable thead th, table.dataTable thead td {\r\n" +
                    "            /*padding: 12px 17px !important;*/\r\n" +
                    "            border-bottom: 1px solid #ccc !important;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .gridWidth1_ExtnWidth {\r\n" +
                    "            width: 1260px !important;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        li[role=menuitem] a:hover {\r\n" +
                    "            color: white !important;\r\n" +
                    "        }\r\n" +
                    "    </style>\r\n");
            // Sets the page as the template that contains the literal, before the control is
            // returned. This lets template-relative lookups on the control, such as resolving a
            // relative URL, work from this page. The script and image paths inside the text are
            // plain markup, so this link does not rewrite them.
            __ctrl.TemplateControl = this;
            // Passes a five-item array: the new literal, a null, two fixed integers and true. The
            // method itself does not read any of these values again. Because the call comes after
            // the TemplateControl assignment, the control passed here already points to this page.
            __PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    947,
                    41610,
                    true});
            // Hands back the fully built literal, with its text, its TemplateControl link and its
            // trace call already done, so the caller can add it to a control tree directly.
            return __ctrl;
        }
    }
}

#pragma warning restore 1591
