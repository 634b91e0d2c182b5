/*
 * Produces one literal control that carries the client-side part of an expense entry form. The
 * text holds references to a tooltip script and to the select2 stylesheet and script, then an
 * inline script block of validation, amount calculation, upload and popover helpers. The single
 * builder method wraps that fixed text in a LiteralControl, points its TemplateControl at the
 * current page object and returns it, leaving its place in the control tree to the caller. The
 * inline functions build element IDs by prefixing a page-level parntId variable, report problems
 * through messageMgr.ShowError and post back with __doPostBack, so those names must exist in the
 * page before any of the functions run.
 */
namespace ASP {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Web;
    using System.Web.Configuration;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;


    public partial class expense_teentry_aspx : global::TEEntry, System.Web.IHttpHandler {
        
        /// <summary>
        /// Each call allocates a fresh literal and changes no other page state; DebuggerNonUserCode
        /// makes debuggers step over it. In the emitted checkexpfields, when hdnShowGSTDetails is Y
        /// and the gross amount is nonzero, gross plus IGST, SGST, CGST and UGST, fixed to two
        /// places, must equal the final amount. For example, 100 + 18 + 0 + 0 + 0 gives 118.00,
        /// which matches a final amount of 118. A positive total with a zero gross is rejected.
        /// SaveDocument and SavePaymentDocument compare the first chosen file's byte size with
        /// hdnFileSizeInBytes, and only when it is not larger do they set their upload flag and
        /// post back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            // Holds the new control between construction and the TemplateControl assignment, so
            // both happen before it leaves the method.
            System.Web.UI.LiteralControl __ctrl;
            // ValidateForm stops at the first failure. It fails on a From or To date not in
            // dd-MMM-yy, a From date after the To date, narration over 1000 characters, a manager
            // remark over 255 characters when hdnCallFrom is Approver, or a blank category while
            // the category list has more than one option. On Save or SaveAndSubmit it greys out
            // and disables that button before posting back. The numeric checks reject NaN but
            // accept zero: "abc" gives NaN, and NaN != '0' is true, so it errors; "0" gives 0, and
            // 0 != '0' is false, so it passes. calcFinalAmt rounds to cents: 12.5 × 1.2345 =
            // 15.43125, and Math.round(1543.125) / 100 shows 15.43.
            __ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "    <script src=\"../navbar_files/SpineTooltip.js\" type=\"text/javascript\"></script>\r\n" +
                    "    <link href=\"../navbar_files/V502/CSS/select2.min.css\" rel=\"stylesheet\" />\r\n" +
                    "    <script src=\"../navbar_files/V502/select2.full.min.js\"></script>\r\n" +
                    "    <script type=\"text/javascript\" language=\"javascript\">\r\n\r\n" +
                    "        //        function openCalendar(ref,hdnfield)\r\n" +
                    "        //        {  \r\n" +
                    "        //\t        document.getElementById(hdnfield).value= ref ;\r\n" +
                    "        //\t        var datepopup = window.open(\"../ShowCalender.aspx\",\"Calender\",\"left=5,top=140,height=233,width=250,titlebar=0\");\r\n" +
                    "        //        }\r\n\r\n\r\n" +
                    "        // Added by ramesh on 17-Jan-2014\r\n" +
                    "        // Reassign value on post back\r\n" +
                    "        function pageLoad(sender, args) {\r\n" +
                    "            showMyText();\r\n\r\n" +
                    "            // Added by ramesh on 10-Apr-2014\r\n" +
                    "            if (typeof (addNewFeature) != 'undefined') { addNewFeature(); }\r\n" +
                    "        }\r\n\r\n" +
                    "        // Added by ramesh on 17-Jan-2014\r\n" +
                    "        function showMyText() {\r\n" +
                    "            try {\r\n" +
                    "                if ($('#' + parntId + 'TabContainer1_TabPanel1_drpExpenseReason option:selected').text().length > 46) {\r\n" +
                    "                    $('#divExpenseReasonDisp').text($('#' + parntId + 'TabContainer1_TabPanel1_drpExpenseReason option:selected').text()).css({ 'background-color': 'aliceblue', 'padding': '5px', 'color': 'rgb(94, 94, 94)', 'font-size': '8pt' });\r\n" +
                    "                }\r\n" +
                    "                else { $('#divExpenseReasonDisp').text('').css({ 'background-color': '', 'padding': '' }); }\r\n" +
                    "            } catch (e) {\r\n" +
                    "            }\r\n" +
                    "        }\r\n\r\n" +
                    "        //Commented And changed  on 20-May-2025 For sch plus TASK ID:9328\r\n" +
                    "        //function OpenSingleSearchWithFilter(ref, hdnfield, hdnQuery, hdnFilter)  {\r\n\r\n" +
                    "        //    document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n" +
                    " \r\n" +
                    "        //    var datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery +\r\n" +
                    "        //        \"&FilterCond=\" + document.getElementById(parntId + hdnFilter).value,\r\n" +
                    "        //        \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");             \r\n" +
                    "        //}\r\n" +
                    "        function OpenSingleSearchWithFilter(ref, hdnfield, hdnQuery, hdnFilter, claimTyp)  {\r\n\r\n" +
                    "            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n\r\n" +
                    "             var datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery +\r\n" +
                    "                \"&FilterCond=\" + document.getElementById(parntId + hdnFilter).value +\r\n" +
                    "                \"&claimTyp=\"+document.getElementById(parntId + \"TabContainer1_TabPanel1_\" + claimTyp).value,\"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n" +
                    "        }\r\n" +
                    "        //End sch plus TASK ID:9328\r\n\r\n" +
                    "        function OpenSingleSearchWithFilterEmp(ref, hdnfield, hdnQuery, hdnFilter) {\r\n\r\n" +
                    "            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n\r\n" +
                    "            var datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery +\r\n" +
                    "                \"&empcode=\" + document.getElementById(parntId + 'hdnEmpCode').value,\r\n" +
                    "                \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n" +
                    "        }\r\n\r\n" +
                    "        function IMG1_onclick() {\r\n\r\n" +
                    "        }\r\n" +
                    "        window.onload = setlblClass;\r\n\r\n" +
                    "        function setlblClass() {\r\n" +
                    "            try {\r\n" +
                    "                if (document.getElementById(parntId + 'lblErrMsg').innerHTML != '') { document.getElementById(parntId + 'lblErrMsg').setAttribute('class', 'warning'); }\r\n" +
                    "                else { document.getElementById(parntId + 'lblErrMsg').removeAttribute('class'); }\r\n" +
                    "            }\r\n" +
                    "            catch (e) {\r\n" +
                    "            }\r\n" +
                    "        }\r\n" +
                    "        function ValidateForm(calfrm) {\r\n" +
                    "            var tabcontainer = $get(parntId + 'TabContainer1');\r\n" +
                    "            var dtFrom = getDate(document.getElementById(parntId + 'TabContainer1_TabPanel1_txtFromDate').value);\r\n" +
                    "            var dtTo = getDate(document.getElementById(parntId + 'TabContainer1_TabPanel1_txtToDate').value);\r\n\r\n" +
                    "            if ($('#' + parntId + 'hdnCallFrom').val() != \"Approver\") {\r\n" +
                    "                tabcontainer.control.set_activeTabIndex(0);\r\n" +
                    "            }\r\n\r\n" +
                    "            if (ValidateDate('TabContainer1_TabPanel1_txtFromDate') == false) {\r\n" +
                    "                // document.getElementById(parntId + \"TabContainer1_TabPanel1_lblErrMsg\").innerHTML = \"* From date should be in dd-MMM-yy format.\";\r\n" +
                    "                // commented to add toaster on 26/11/2020 by Kiran for PMS Task 258\r\n" +
                    "                // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* From date should be in dd-MMM-yy format.\";\r\n" +
                    "                // document.getElementById(parntId + \"lblErrMsg2\").innerHTML = \"* From date should be in dd-MMM-yy format.\";\r\n" +
                    "                messageMgr.ShowError(\"* From Date should be in dd-MMM-yy format.\");\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n\r\n" +
                    "            if (ValidateDate('TabContainer1_TabPanel1_txtToDate') == false) {\r\n" +
                    "                // document.getElementById(parntId + \"TabContainer1_TabPanel1_lblErrMsg\").innerHTML = \"* To date should be in dd-MMM-yy format.\";\r\n" +
                    "                // commented to add toaster on 26/11/2020 by Kiran for PMS Task 258\r\n" +
                    "                // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* To date should be in dd-MMM-yy format.\";\r\n" +
                    "                messageMgr.ShowError(\"* To Date should be in dd-MMM-yy format.\");\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n\r\n" +
                    "            if (dtFrom > dtTo) {\r\n" +
                    "                // document.getElementById(parntId + 'TabContainer1_TabPanel1_lblErrMsg').innerHTML = \"* Expense from date can not be greater than to date.\";\r\n" +
                    "                // commented to add toaster on 26/11/2020 by Kiran for PMS Task 258\r\n" +
                    "                //document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Expense from date can not be greater than to date.\";\r\n" +
                    "                messageMgr.ShowError(\"* Expense From Date can not be greater than To Date.\");\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n\r\n" +
                    "            if (document.getElementById(parntId + 'TabContainer1_TabPanel1_txtNarr').value.length > 1000) {\r\n" +
                    "                // document.getElementById(parntId + 'TabContainer1_TabPanel1_lblErrMsg').innerHTML = \"* Cannot save, narration is too long.\";\r\n" +
                    "                // commented to add toaster on 26/11/2020 by Kiran for PMS Task 258\r\n" +
                    "                //document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Cannot save, narration is too long.\";\r\n" +
                    "                messageMgr.ShowError(\"* Cannot save, narration is too long.\");\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n\r\n" +
                    "            if ($('#' + parntId + 'hdnCallFrom').val() == \"Approver\") {\r\n" +
                    "                if (document.getElementById(parntId + 'TabContainer1_TabPanel2_txtApproverRemark').value.length > 255) {\r\n" +
                    "                    // document.getElementById(parntId + 'TabContainer1_TabPanel2_lblExpErrMsg').innerHTML = \"* Cannot save, Approver remark is too long.\";\r\n" +
                    "                    // document.getElementById(parntId + 'lblExpErrMsg').innerHTML = \"* Cannot save, Approver remark is too long.\";\r\n" +
                    "                    // commented to add toaster on 26/11/2020 by Kiran for PMS Task 258\r\n" +
                    "                    //document.getElementById(parntId + 'lblExpErrMsg').innerHTML = \"* Cannot save, Manager remark is too long.\";\r\n" +
                    "                    messageMgr.ShowError(\"* Cannot save, Manager remark is too long.\");\r\n" +
                    "                    return false;\r\n" +
                    "                }\r\n" +
                    "            }\r\n\r\n" +
                    "            // Added by ramesh on 17-Jan-2015\r\n" +
                    "            if ($('#' + parntId + 'hdnCallFrom').val() != \"Approver\") {\r\n" +
                    "                if ($('#' + parntId + 'TabContainer1_TabPanel1_drpExpenseReason option').length > 1 && $('#' + parntId + 'TabContainer1_TabPanel1_drpExpenseReason').val().trim() == '') {\r\n" +
                    "                    //  document.getElementById(parntId + \"TabContainer1_TabPanel1_lblErrMsg\").innerHTML = \"* Please select a Expense Category.\";\r\n" +
                    "                    // commented to add toaster on 26/11/2020 by Kiran for PMS Task 258\r\n" +
                    "                    //document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Please select a Expense Category.\";\r\n" +
                    "                    messageMgr.ShowError(\"* Please select a Expense Category.\");\r\n" +
                    "                    return false;\r\n" +
                    "                }\r\n" +
                    "            }\r\n\r\n" +
                    "            if (calfrm == \"Save\") {\r\n" +
                    "                document.getElementById(parntId + \"btnSave\").style.backgroundColor = '#808080';\r\n" +
                    "                document.getElementById(parntId + \"btnSave\").disabled = true;\r\n" +
                    "                __doPostBack('ctl00$BodyContentPlaceHolder$btnSave', '');\r\n" +
                    "            }\r\n" +
                    "            else if (calfrm == \"SaveAndSubmit\") {\r\n" +
                    "                document.getElementById(parntId + \"btnSaveAndSubmit\").style.backgroundColor = '#808080';\r\n" +
                    "                document.getElementById(parntId + \"btnSaveAndSubmit\").disabled = true;\r\n" +
                    "                __doPostBack('ctl00$BodyContentPlaceHolder$btnSaveAndSubmit', '');\r\n" +
                    "            }\r\n" +
                    "            return true;\r\n" +
                    "        }\r\n\r\n" +
                    "        function checkexpfields() {\r\n" +
                    "            var dt = getDate(document.getElementById(parntId + 'TabContainer1_TabPanel2_txtExpDate').value);\r\n" +
                    "            var dtFrom = getDate(document.getElementById(parntId + 'TabContainer1_TabPanel1_txtFromDate').value);\r\n" +
                    "            var dtTo = getDate(document.getElementById(parntId + 'TabContainer1_TabPanel1_txtToDate').value);\r\n" +
                    "            //Commented And Changed By Nikhil on 17-March-2025 For PMS TASK ID:6283\r\n" +
                    "            //Changed by Ramesh Kulkarni on 23-Jun-2017 , place level Msg on top \r\n" +
                    "            //if (document.getElementById(parntId + 'TabContainer1_TabPanel2_cboExpNames').value == \"\") {\r\n" +
                    "            if (document.getElementById(parntId + 'TabContainer1_TabPanel2_cboExpNames').length == 0) {\r\n" +
                    "            //End PMS TASK ID:6283\r\n" +
                    "                // document.getElementById(parntId + 'TabContainer1_TabPanel2_lblExpErrMsg').innerHTML = \"* Expense Heads are not defined for you. Contact your administrator.\";\r\n" +
                    "                // commented to add toaster on 26/11/2020 by Kiran for PMS Task 258\r\n" +
                    "                //document.getElementById(parntId + 'lblExpErrMsg').innerHTML = \"* Expense Heads are not defined for you. Contact your administrator.\";\r\n" +
                    "                //document.getElementById(parntId + 'lblErrMsgF').innerHTML = \"* Expense Heads are not defined for you. Contact your administrator.\";\r\n" +
                    "                messageMgr.ShowError(\"* Expense Heads are not defined for you. Contact your administrator.\");\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n" +
                    "            //Added By Nikhil on 17-March-2025 For PMS TASK ID:6283\r\n" +
                    "            if (document.getElementById(parntId + 'TabContainer1_TabPanel2_cboExpNames').value == \"\") {\r\n" +
                    "                messageMgr.ShowError(\"* Please Select a Expense.\");\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n" +
                    "            //End PMS TASK ID:6283\r\n\r\n" +
                    "            if (document.getElementById(parntId + 'TabContainer1_TabPanel2_cboExpCurrType').value == \"\") {\r\n" +
                    "                // document.getElementById(parntId + 'TabContainer1_TabPanel2_lblExpErrMsg').innerHTML = \"* Currency Type can not be blank.\";\r\n" +
                    "                // commented to add toaster on 26/11/2020 by Kiran for PMS Task 258\r\n" +
                    "                //document.getElementById(parntId + 'lblExpErrMsg').innerHTML = \"* Currency Type can not be blank.\";\r\n" +
                    "                //document.getElementById(parntId + 'lblErrMsgF').innerHTML = \"* Currency Type can not be blank.\";\r\n" +
                    "                messageMgr.ShowError(\"* Currency Type can not be blank.\");\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n\r\n\r\n\r\n" +
                    "            if (!(document.getElementById(parntId + 'TabContainer1_TabPanel2_txtExpDate').value.length > 0)) {\r\n" +
                    "                // document.getElementById(parntId + 'TabContainer1_TabPanel2_lblExpErrMsg').innerHTML = \"* Expense date can not be blank.\";\r\n" +
                    "                // commented to add toaster on 26/11/2020 by Kiran for PMS Task 258\r\n" +
                    "                //document.getElementById(parntId + 'lblExpErrMsg').innerHTML = \"* Expense date can not be blank.\";\r\n" +
                    "                //document.getElementById(parntId + 'lblErrMsgF').innerHTML = \"* Expense date can not be blank.\";\r\n" +
                    "                messageMgr.ShowError(\"* Expense Date can not be blank.\");\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n\r\n" +
                    "            if (ValidateDate('TabContainer1_TabPanel2_txtExpDate') == false) {\r\n" +
                    "                // document.getElementById(parntId + 'TabContainer1_TabPanel2_lblExpErrMsg').innerHTML = \"* Expense date should be in dd-MMM-yy format.\";\r\n" +
                    "                // commented to add toaster on 26/11/2020 by Kiran for PMS Task 258\r\n" +
                    "                //document.getElementById(parntId + 'lblExpErrMsg').innerHTML = \"* Expense date should be in dd-MMM-yy format.\";\r\n" +
                    "                // document.getElementById(parntId + 'lblErrMsgF').innerHTML = \"* Expense date should be in dd-MMM-yy format.\";\r\n" +
                    "                messageMgr.ShowError(\"* Expense Date should be in dd-MMM-yy format.\");\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n\r\n" +
                    "            if (dt < dtFrom || dt > dtTo) {\r\n" +
                    "                // document.getElementById(parntId + 'TabContainer1_TabPanel2_lblExpErrMsg').innerHTML = \"* Please enter dates between expense details dates.\";\r\n" +
                    "                // commented to add toaster on 26/11/2020 by Kiran for PMS Task 258\r\n" +
                    "                //document.getElementById(parntId + 'lblExpErrMsg').innerHTML = \"* Please enter dates between expense details dates.\";\r\n" +
                    "                //document.getElementById(parntId + 'lblErrMsgF').innerHTML = \"* Please enter dates between expense details dates.\";\r\n" +
                    "                messageMgr.ShowError(\"* Please enter dates between expense details dates.\");\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n\r\n" +
                    "            if ((!Number(document.getElementById(parntId + 'TabContainer1_TabPanel2_txtExpAmt').value)) && (Number(document.getElementById(parntId + 'TabContainer1_TabPanel2_txtExpAmt').value) != '0')) {\r\n" +
                    "                // document.getElementById(parntId + 'TabContainer1_TabPanel2_lblExpErrMsg').innerHTML = '* Please enter amount in numeric only.';\r\n" +
                    "                // commented to add toaster on 26/11/2020 by Kiran for PMS Task 258\r\n" +
                    "                //document.getElementById(parntId + 'lblExpErrMsg').innerHTML = \"*  Please enter amount in numeric only.\";\r\n" +
                    "                //document.getElementById(parntId + 'lblErrMsgF').innerHTML = \"*  Please enter amount in numeric only.\";\r\n" +
                    "                messageMgr.ShowError(\"*  Please enter amount in numeric only.\");\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n\r\n" +
                    "            if ((!Number(document.getElementById(parntId + 'TabContainer1_TabPanel2_txtExpConvRate').value)) && (Number(document.getElementById(parntId + 'TabContainer1_TabPanel2_txtExpConvRate').value) != '0')) {\r\n" +
                    "                // document.getElementById(parntId + 'TabContainer1_TabPanel2_lblExpErrMsg').innerHTML = '* Please enter conversion rate in numeric only.';\r\n" +
                    "                // commented to add toaster on 26/11/2020 by Kiran for PMS Task 258\r\n" +
                    "                //document.getElementById(parntId + 'lblExpErrMsg').innerHTML = \"* Cannot save, Please enter conversion rate in numeric only.\";\r\n" +
                    "                // document.getElementById(parntId + 'lblErrMsgF').innerHTML = \"* Cannot save, Please enter conversion rate in numeric only.\";\r\n" +
                    "                messageMgr.ShowError(\"* Cannot save, Please enter conversion rate in numeric only.\");\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n\r\n" +
                    "            if (document.getElementById(parntId + 'TabContainer1_TabPanel2_txtExpRemark').value.length > 250) {\r\n" +
                    "                // document.getElementById(parntId + 'TabContainer1_TabPanel2_lblExpErrMsg').innerHTML = \"* Cannot save, remark is too long.\";\r\n" +
                    "                // commented to add toaster on 26/11/2020 by Kiran for PMS Task 258\r\n" +
                    "                //document.getElementById(parntId + 'lblExpErrMsg').innerHTML = \"* Cannot save, remark is too long.\";\r\n" +
                    "                // document.getElementById(parntId + 'lblErrMsgF').innerHTML = \"* Cannot save, remark is too long.\";\r\n" +
                    "                messageMgr.ShowError(\"* Cannot save, remark is too long.\");\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n\r\n" +
                    "            if (dtFrom > dtTo) {\r\n" +
                    "                // document.getElementById(parntId + 'TabContainer1_TabPanel2_lblExpErrMsg').innerHTML = \"* Expense from date can not be greater than to date.\";\r\n" +
                    "                // commented to add toaster on 26/11/2020 by Kiran for PMS Task 258\r\n" +
                    "                //document.getElementById(parntId + 'lblExpErrMsg').innerHTML = \"* Expense from date can not be greater than to date.\";\r\n" +
                    "                //document.getElementById(parntId + 'lblErrMsgF').innerHTML = \"* Expense from date can not be greater than to date.\";\r\n" +
                    "                messageMgr.ShowError(\"* Expense From Date can not be greater than To Date.\");\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n" +
                    "            //added by mohan on 14/3/2018\r\n" +
                    "            if (document.getElementById(parntId + 'TabContainer1_TabPanel2_txtUnitValue') != null) {\r\n" +
                    "                if ((!Number(document.getElementById(parntId + 'TabContainer1_TabPanel2_txtUnitValue').value)) && (Number(document.getElementById(parntId + 'TabContainer1_TabPanel2_txtUnitValue').value) != '0')) {\r\n" +
                    "                    // commented to add toaster on 26/11/2020 by Kiran for PMS Task 258\r\n" +
                    "                    //document.getElementById(parntId + 'lblExpErrMsg').innerHTML = \"*  Please enter amount in numeric only.\";\r\n" +
                    "                    //document.getElementById(parntId + 'lblErrMsgF').innerHTML = \"*  Please enter amount in numeric only.\";\r\n" +
                    "                    messageMgr.ShowError(\"*  Please enter amount in numeric only.\");\r\n" +
                    "                    return false;\r\n" +
                    "                }\r\n" +
                    "            }\r\n" +
                    "            //Added by Ramesh Kulkarni 19-Jul-2017\r\n" +
                    "            var ShowGSTDtls = document.getElementById(parntId + 'hdnShowGSTDetails').value;\r\n" +
                    "            var GrossAmt = document.getElementById(parntId + 'TabContainer1_TabPanel2_txtGrossAmt').value;\r\n" +
                    "            var IGST = document.getElementById(parntId + 'TabContainer1_TabPanel2_txtIGST').value;\r\n" +
                    "            var SGST = document.getElementById(parntId + 'TabContainer1_TabPanel2_txtSGST').value;\r\n" +
                    "            var CGST = document.getElementById(parntId + 'TabContainer1_TabPanel2_txtCGST').value;\r\n" +
                    "            var UGST = document.getElementById(parntId + 'TabContainer1_TabPanel2_txtUGST').value;\r\n" +
                    "            var FinalAmt = document.getElementById(parntId + 'TabContainer1_TabPanel2_txtExpFnlAmt').value;\r\n" +
                    "            var TotalAmt = parseFloat(GrossAmt) + parseFloat(IGST) + parseFloat(SGST) + parseFloat(CGST) + parseFloat(UGST);\r\n" +
                    "            TotalAmt = TotalAmt.toFixed(2);\r\n" +
                    "            if (ShowGSTDtls == 'Y') {\r\n" +
                    "                if (GrossAmt != 0) {\r\n" +
                    "                    if ((parseFloat(TotalAmt) !== parseFloat(FinalAmt))) {\r\n" +
                    "                        // commented to add toaster on 26/11/2020 by Kiran for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + 'lblExpErrMsg').innerHTML = '* Final Amount and Total Amount should be same.';\r\n" +
                    "                        // document.getElementById(parntId + 'lblErrMsgF').innerHTML = '* Final Amount and Total Amount should be same.';\r\n" +
                    "                        messageMgr.ShowError(messageString);\r\n" +
                    "                        document.getElementById(parntId + 'TabContainer1_TabPanel2_txtExpFnlAmt').style.borderColor = \"#ff0000\";\r\n" +
                    "                        document.getElementById(parntId + 'TabContainer1_TabPanel2_lblTotal').style.color = \"#ff0000\";\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "                }\r\n" +
                    "                if (TotalAmt > 0 && GrossAmt == 0) {\r\n" +
                    "                    // commented to add toaster on 26/11/2020 by Kiran for PMS Task 258\r\n" +
                    "                    //document.getElementById(parntId + 'lblExpErrMsg').innerHTML = '* Invalid GST Amount.';\r\n" +
                    "                    //document.getElementById(parntId + 'lblErrMsgF').innerHTML = '* Invalid GST Amount.';\r\n" +
                    "                    messageMgr.ShowError(messageString);\r\n" +
                    "                    document.getElementById(parntId + 'TabContainer1_TabPanel2_txtExpFnlAmt').style.borderColor = \"#ff0000\";\r\n" +
                    "                    document.getElementById(parntId + 'TabContainer1_TabPanel2_lblTotal').style.color = \"#ff0000\";\r\n" +
                    "                    return false;\r\n" +
                    "                }\r\n" +
                    "            }        \r\n\r\n" +
                    "            $('.message1').popover('destroy');\r\n" +
                    "            return true;\r\n" +
                    "        }\r\n\r\n" +
                    "        \r\n" +
                    "        function chkGSTLen() {\r\n" +
                    "            var GSTLen = document.getElementById(parntId + 'TabContainer1_TabPanel2_txtGSTNo').value;\r\n" +
                    "            if (GSTLen.length > 15) {\r\n" +
                    "                document.getElementById(parntId + 'TabContainer1_TabPanel2_txtGSTNo').value = GSTLen.substr(0,15)\r\n" +
                    "            }\r\n" +
                    "        }\r\n" +
                    "        //Added by Ramesh Kulkarni 19-Jul-2017\r\n" +
                    "        function calcGSTVal() {\r\n" +
                    "            var GrossAmt = document.getElementById(parntId + 'TabContainer1_TabPanel2_txtGrossAmt').value;\r\n" +
                    "            var IGST = document.getElementById(parntId + 'TabContainer1_TabPanel2_txtIGST').value;\r\n" +
                    "            var SGST = document.getElementById(parntId + 'TabContainer1_TabPanel2_txtSGST').value;\r\n" +
                    "            var CGST = document.getElementById(parntId + 'TabContainer1_TabPanel2_txtCGST').value;\r\n" +
                    "            var UGST = document.getElementById(parntId + 'TabContainer1_TabPanel2_txtUGST').value;\r\n" +
                    "            var FinalAmt = document.getElementById(parntId + 'TabContainer1_TabPanel2_txtExpFnlAmt').value;\r\n\r\n" +
                    "            if (GrossAmt != \"\" && Number(GrossAmt)) {\r\n" +
                    "                document.getElementById(parntId + 'TabContainer1_TabPanel2_txtGrossAmt').value = parseFloat(GrossAmt).toFixed(2);\r\n" +
                    "            }\r\n" +
                    "            else {\r\n" +
                    "                document.getElementById(parntId + 'TabContainer1_TabPanel2_txtGrossAmt').value = '0.00';\r\n" +
                    "                GrossAmt = \"0.00\";\r\n" +
                    "            }\r\n\r\n" +
                    "            if (IGST != \"\" && Number(IGST)) {\r\n" +
                    "                document.getElementById(parntId + 'TabContainer1_TabPanel2_txtIGST').value = parseFloat(IGST).toFixed(2);\r\n" +
                    "            }\r\n" +
                    "            else {\r\n" +
                    "                document.getElementById(parntId + 'TabContainer1_TabPanel2_txtIGST').value = \"0.00\";\r\n" +
                    "                IGST = \"0.00\";\r\n" +
                    "            }\r\n\r\n" +
                    "            if (SGST != \"\" && Number(SGST)) {\r\n" +
                    "                document.getElementById(parntId + 'TabContainer1_TabPanel2_txtSGST').value = parseFloat(SGST).toFixed(2);\r\n" +
                    "            }\r\n" +
                    "            else {\r\n" +
                    "                document.getElementById(parntId + 'TabContainer1_TabPanel2_txtSGST').value = '0.00';\r\n" +
                    "                SGST = \"0.00\";\r\n" +
                    "            }\r\n\r\n" +
                    "            if (CGST != \"\" && Number(CGST)) {\r\n" +
                    "                document.getElementById(parntId + 'TabContainer1_TabPanel2_txtCGST').value = parseFloat(CGST).toFixed(2);\r\n" +
                    "            }\r\n" +
                    "            else {\r\n" +
                    "                document.getElementById(parntId + 'TabContainer1_TabPanel2_txtCGST').value = '0.00';\r\n" +
                    "                CGST = \"0.00\";\r\n" +
                    "            }\r\n\r\n" +
                    "            if (UGST != \"\" && Number(UGST)) {\r\n" +
                    "                document.getElementById(parntId + 'TabContainer1_TabPanel2_txtUGST').value = parseFloat(UGST).toFixed(2);\r\n" +
                    "            }\r\n" +
                    "            else {\r\n" +
                    "                document.getElementById(parntId + 'TabContainer1_TabPanel2_txtUGST').value = '0.00';\r\n" +
                    "                UGST = \"0.00\";\r\n" +
                    "            }\r\n\r\n" +
                    "            //-----------\r\n\r\n" +
                    "            var TotalAmt = parseFloat(GrossAmt) + parseFloat(IGST) + parseFloat(SGST) + parseFloat(CGST) + parseFloat(UGST);\r\n" +
                    "            document.getElementById(parntId + 'TabContainer1_TabPanel2_lblTotal').value = TotalAmt.toFixed(2);\r\n\r\n" +
                    "            if (parseFloat(GrossAmt) != 0) {\r\n" +
                    "                if (parseFloat(TotalAmt) !== parseFloat(FinalAmt)) {\r\n" +
                    "                    document.getElementById(parntId + 'TabContainer1_TabPanel2_txtGrossAmt').style.borderColor = \"#ff0000\";\r\n" +
                    "                    document.getElementById(parntId + 'TabContainer1_TabPanel2_txtIGST').style.borderColor = \"#ff0000\";\r\n" +
                    "                    document.getElementById(parntId + 'TabContainer1_TabPanel2_txtSGST').style.borderColor = \"#ff0000\";\r\n" +
                    "                    document.getElementById(parntId + 'TabContainer1_TabPanel2_txtCGST').style.borderColor = \"#ff0000\";\r\n" +
                    "                    document.getElementById(parntId + 'TabContainer1_TabPanel2_txtUGST').style.borderColor = \"#ff0000\";\r\n" +
                    "                }\r\n" +
                    "                else {\r\n" +
                    "                    document.getElementById(parntId + 'TabContainer1_TabPanel2_txtGrossAmt').style.borderColor = \"#CCCCCC\";\r\n" +
                    "                    document.getElementById(parntId + 'TabContainer1_TabPanel2_txtIGST').style.borderColor = \"#CCCCCC\";\r\n" +
                    "                    document.getElementById(parntId + 'TabContainer1_TabPanel2_txtSGST').style.borderColor = \"#CCCCCC\";\r\n" +
                    "                    document.getElementById(parntId + 'TabContainer1_TabPanel2_txtCGST').style.borderColor = \"#CCCCCC\";\r\n" +
                    "                    document.getElementById(parntId + 'TabContainer1_TabPanel2_txtUGST').style.borderColor = \"#CCCCCC\";\r\n" +
                    "                    document.getElementById(parntId + 'TabContainer1_TabPanel2_lblTotal').style.color = \"#171515\";\r\n" +
                    "                    document.getElementById(parntId + 'TabContainer1_TabPanel2_txtExpFnlAmt').style.borderColor = \"#CCCCCC\";\r\n" +
                    "                }\r\n" +
                    "            }\r\n" +
                    "            else {\r\n" +
                    "                document.getElementById(parntId + 'TabContainer1_TabPanel2_txtGrossAmt').style.borderColor = \"#CCCCCC\";\r\n" +
                    "                document.getElementById(parntId + 'TabContainer1_TabPanel2_txtIGST').style.borderColor = \"#CCCCCC\";\r\n" +
                    "                document.getElementById(parntId + 'TabContainer1_TabPanel2_txtSGST').style.borderColor = \"#CCCCCC\";\r\n" +
                    "                document.getElementById(parntId + 'TabContainer1_TabPanel2_txtCGST').style.borderColor = \"#CCCCCC\";\r\n" +
                    "                document.getElementById(parntId + 'TabContainer1_TabPanel2_txtUGST').style.borderColor = \"#CCCCCC\";\r\n" +
                    "                document.getElementById(parntId + 'TabContainer1_TabPanel2_lblTotal').style.color = \"#171515\";\r\n" +
                    "                document.getElementById(parntId + 'TabContainer1_TabPanel2_txtExpFnlAmt').style.borderColor = \"#CCCCCC\";\r\n\r\n" +
                    "            }\r\n\r\n" +
                    "        }\r\n\r\n" +
                    "        function getindex(i) {\r\n" +
                    "            var temp = document.getElementById(parntId + 'hdnGridIndex').value;\r\n" +
                    "            if (temp != i) {\r\n" +
                    "                document.getElementById(parntId + 'hdnGridIndex').value = i;\r\n" +
                    "                __doPostBack();\r\n" +
                    "            }\r\n" +
                    "        }\r\n\r\n" +
                    "        function calcFinalAmt() {\r\n" +
                    "            try {\r\n" +
                    "                var mExpAmt = document.getElementById(parntId + 'TabContainer1_TabPanel2_txtExpAmt').value;\r\n" +
                    "                var mConvRate = document.getElementById(parntId + 'TabContainer1_TabPanel2_txtExpConvRate').value;\r\n\r\n" +
                    "                if (mExpAmt != '' && mConvRate != '') {\r\n\r\n" +
                    "                    if (Number(mExpAmt) && Number(mConvRate)) {\r\n" +
                    "                        document.getElementById(parntId + 'TabContainer1_TabPanel2_txtExpFnlAmt').value = parseFloat((Math.round((mExpAmt * mConvRate) * 100) / 100)).toFixed(2);\r\n" +
                    "                        document.getElementById(parntId + 'TabContainer1_TabPanel2_txtExpAmt').value = parseFloat(mExpAmt).toFixed(2);\r\n" +
                    "                        document.getElementById(parntId + 'TabContainer1_TabPanel2_txtExpConvRate').value = parseFloat(mConvRate).toFixed(4);\r\n" +
                    "                    }\r\n" +
                    "                    else { document.getElementById(parntId + 'TabContainer1_TabPanel2_txtExpFnlAmt').value = '0.00'; }\r\n" +
                    "                }\r\n" +
                    "                else { document.getElementById(parntId + 'TabContainer1_TabPanel2_txtExpFnlAmt').value = '0.00'; }\r\n" +
                    "            }\r\n" +
                    "            catch (ex) { }\r\n" +
                    "        }\r\n\r\n" +
                    "        function SaveDocument() {\r\n\r\n" +
                    "            var file = document.getElementById(parntId + 'TabContainer1_TabPanel2_FileUpload1').files[0].size;\r\n" +
                    "            // if (file > 2097152) { //added by mohan ref bug id 149 synodor\r\n" +
                    "            if (file > $(\"#\" + parntId + 'hdnFileSizeInBytes').val()) {\r\n" +
                    "                // commented to add toaster on 26/11/2020 by Kiran for PMS Task 258\r\n" +
                    "                //document.getElementById(parntId + 'lblExpErrMsg').innerHTML = '* File size must be less than 2 MB.Please ReUpload with proper size.';\r\n" +
                    "                //document.getElementById(parntId + 'lblErrMsgF').innerHTML = '* File size must be less than 2 MB.Please ReUpload with proper size.';\r\n" +
                    "                messageMgr.ShowError(\"* File size must be less than \" + $(\"#\" + parntId + 'hdnFileSizeInMB').val() + \" MB.Please ReUpload with proper size.\");\r\n" +
                    "            }\r\n" +
                    "            else {\r\n" +
                    "                document.getElementById(parntId + 'hdnDo_Upload').value = '1';\r\n" +
                    "                __doPostBack('', '');\r\n" +
                    "            }\r\n" +
                    "        }\r\n" +
                    "           function SavePaymentDocument() {\r\n" +
                    "            var file = document.getElementById(parntId + 'TabContainer1_TabPanel2_FileUpload2').files[0].size;\r\n" +
                    "            if (file > $(\"#\" + parntId + 'hdnFileSizeInBytes').val()) {\r\n" +
                    "                messageMgr.ShowError(\"* File size must be less than \" + $(\"#\" + parntId + 'hdnFileSizeInMB').val() + \" MB.Please ReUpload with proper size.\");\r\n" +
                    "            }\r\n" +
                    "        \r\n" +
                    "            else {\r\n" +
                    "                document.getElementById(parntId + 'hdnDo_Payment_Upload').value = '1';\r\n" +
                    "                __doPostBack('', '');\r\n" +
                    "            }\r\n" +
                    "        }\r\n\r\n" +
                    "        // Added by ramesh on 01-Sep-2015\r\n" +
                    "        function keyPressChk(txtbox, vLen) {\r\n" +
                    "            var keyId = event.keyCode;\r\n" +
                    "            var txtVal = new String(document.getElementById(txtbox).value);\r\n\r\n" +
                    "            if (txtVal.length > vLen) {\r\n" +
                    "                document.getElementById(txtbox).value = txtVal.substr(0, vLen);\r\n" +
                    "            }\r\n" +
                    "        }\r\n" +
                    "        //added by mohan on 14/3/2018\r\n" +
                    "        function onlyNumber(evt) {\r\n" +
                    "            var charcode = (evt.which) ? evt.which : event.keyCode\r\n" +
                    "            if (charcode > 31 && (charcode < 48 || charcode > 57)) {\r\n" +
                    "                return false\r\n" +
                    "            }\r\n" +
                    "            return true;\r\n" +
                    "        }\r\n" +
                    "        // Convert Grid To Data Table\r\n" +
                    "        function dataTableinit() {\r\n" +
                    "            DataTableConfig.noDatatable = true;\r\n" +
                    "            $('.tblGrid').applyDataTable();\r\n" +
                    "        }\r\n\r\n" +
                    "        function CheckUnCheck(ctrl) {\r\n" +
                    "            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }\r\n" +
                    "            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }\r\n" +
                    "        }\r\n\r\n\r\n" +
                    "        function SyncInput() {\r\n" +
                    "            $('.cust-remark').on('input', function (e) {\r\n\r\n" +
                    "                var eval = $(this).val();\r\n\r\n" +
                    "                var txtRemarkTop = document.getElementById(parntId + 'TabContainer1_TabPanel2_txtApproverRemark');\r\n" +
                    "                var txtRemarkBottom = document.getElementById(parntId + 'TabContainer1_TabPanel2_txtApproverRemark1');\r\n" +
                    "                txtRemarkTop.value = txtRemarkBottom.value = eval;\r\n" +
                    "            });\r\n\r\n" +
                    "            $(\"#\" + parntId + 'TabContainer1_TabPanel2_cboStatus').change(function () {\r\n" +
                    "                var drpStatus = $(\"#\" + parntId + 'TabContainer1_TabPanel2_cboStatus').val();\r\n" +
                    "                $(\"#\" + parntId + 'TabContainer1_TabPanel2_cboStatus1').val(drpStatus);\r\n" +
                    "            });\r\n\r\n" +
                    "            $(\"#\" + parntId + 'TabContainer1_TabPanel2_cboStatus1').change(function () {\r\n" +
                    "                var drpStatus1 = $(\"#\" + parntId + 'TabContainer1_TabPanel2_cboStatus1').val();\r\n" +
                    "                $(\"#\" + parntId + 'TabContainer1_TabPanel2_cboStatus').val(drpStatus1);\r\n" +
                    "            });\r\n" +
                    "        }\r\n\r\n" +
                    "        //Added By Prakash  12-Mar-2020 (Tsk-Id #EXPENSEPOP) For PDF PopOver\r\n" +
                    "        $(document).ready(function () {\r\n" +
                    "            PdfPreviewManager.CreatePopover();\r\n" +
                    "            //PdfPreviewManager.Base64ToBlob();\r\n" +
                    "            //ShowDoc();\r\n\r\n" +
                    "        });\r\n" +
                    "        function HidePopOver() {\r\n" +
                    "            $('.message1').popover('hide');\r\n" +
                    "        }\r\n" +
                    "        //Added   on 21/08/2023 PMS Task ID 3799\r\n\r\n" +
                    "        function custLoad() {\r\n\r\n" +
                    "            $(\"[id*=ddlProjectExpItem]\").select2();\r\n" +
                    "             $(\"[id*=drpCityType]\").select2(); //Added on 31-July-2024 PMS Task ID 4971\r\n" +
                    "        }\r\n" +
                    "        //END PMS Task ID 3799\r\n\r\n\r\n" +
                    "        function ShowPopover(e) {\r\n" +
                    "            if ($(\".message1\").data(\"bs.popover\") == undefined) {\r\n" +
                    "                PdfPreviewManager.Base64ToBlob();\r\n\r\n" +
                    "                ShowDoc();\r\n" +
                    "            }\r\n\r\n\r\n" +
                    "            var _this = e;\r\n" +
                    "            $(_this).parent().popover('show');\r\n\r\n" +
                    "        }\r\n\r\n" +
                    "        //---- Commented By Prakash 13-May-2021 (Tsk-Id 820)\r\n" +
                    "        //function ShowDoc() {\r\n" +
                    "        //    var containerWidth = 1000;\r\n" +
                    "        //    $(\"[data-toggle=popover]\").each(function (i, obj) {\r\n" +
                    "        //        $(this).popover({\r\n" +
                    "        //            html: true,\r\n" +
                    "        //            trigger: 'manual',\r\n" +
                    "        //            placement: 'right',\r\n" +
                    "        //            //offset: [10, 50],\r\n" +
                    "        //            content: function () {\r\n" +
                    "        //                var id = $(this).attr('id')\r\n" +
                    "        //                return $(this).find('.boxFrame').html();\r\n" +
                    "        //            }\r\n" +
                    "        //        }).on(\"show.bs.popover\", function () {\r\n" +
                    "        //            $('.custObject').width(containerWidth - 220);\r\n" +
                    "        //            $(this).data(\"bs.popover\").tip().css(\"max-width\", containerWidth - 195 + \"px\");\r\n\r\n" +
                    "        //            //---- Added By Prakash 29-Apr-2020 (Bug-Id 5739)   to hide all other popovers\r\n" +
                    "        //            $(\"[rel=popover]\").not(this.target).popover(\"destroy\");\r\n" +
                    "        //            $(\".popover\").remove();\r\n" +
                    "        //        })\r\n" +
                    "        //    });\r\n" +
                    "        //}\r\n\r\n\r\n" +
                    "        //Added by Ramesh K. on 12-Nov-2020, PMS TID:317  \r\n" +
                    "        function iframeFun() {\r\n" +
                    "            setTimeout(function () {\r\n" +
                    "                var Frame = document.getElementById(parntId + 'lblExpenseNote');\r\n" +
                    "                $(getFullJQId('lblExpenseNote')).height(Frame.contentWindow.document.documentElement.scrollHeight);\r\n" +
                    "            }, 100);\r\n" +
                    "        }\r\n\r\n" +
                    "        $(document).ready(function () {\r\n" +
                    "            iframeFun();  \r\n" +
                    "        });\r\n\r\n" +
                    "         //Added On 05-Sep-2024 For PMS TASK ID:5150\r\n\r\n" +
                    "        function chkUncheckGST(vtype) {\r\n\r\n" +
                    "            $('#' + parntId + 'TabContainer1_TabPanel2_dvGSTDetails').hide();\r\n" +
                    "            \r\n" +
                    "            if (vtype == \"GSTCD\") {\r\n" +
                    "                if ($('#' + parntId + 'TabContainer1_TabPanel2_chkshowGSTCreditdetails').is(':checked')) {\r\n" +
                    "                    $('#' + parntId + 'TabContainer1_TabPanel2_dvGSTDetails').show();\r\n" +
                    "                    $('#' + parntId + 'TabContainer1_TabPanel2_chkGstRegvendor').prop('checked', false);\r\n" +
                    "                    $('#' + parntId + 'TabContainer1_TabPanel2_chkUnRegvendor').prop('checked', false);\r\n" +
                    "                    $('#' + parntId + 'TabContainer1_TabPanel2_chkCompRegvendor').prop('checked', false);\r\n" +
                    "                }\r\n" +
                    "            }\r\n" +
                    "            else if (vtype == \"GSTRV\") {\r\n" +
                    "                if ($('#' + parntId + 'TabContainer1_TabPanel2_chkGstRegvendor').is(':checked')) {\r\n" +
                    "                    $('#' + parntId + 'TabContainer1_TabPanel2_chkshowGSTCreditdetails').prop('checked', false);\r\n" +
                    "                    $('#' + parntId + 'TabContainer1_TabPanel2_chkUnRegvendor').prop('checked', false);\r\n" +
                    "                    $('#' + parntId + 'TabContainer1_TabPanel2_chkCompRegvendor').prop('checked', false);\r\n" +
                    "                }\r\n" +
                    "            }\r\n" +
                    "            else if (vtype == \"GSTUV\") {\r\n" +
                    "                if ($('#' + parntId + 'TabContainer1_TabPanel2_chkUnRegvendor').is(':checked')) {\r\n" +
                    "                    $('#' + parntId + 'TabContainer1_TabPanel2_chkshowGSTCreditdetails').prop('checked', false);\r\n" +
                    "                    $('#' + parntId + 'TabContainer1_TabPanel2_chkGstRegvendor').prop('checked', false);\r\n" +
                    "                    $('#' + parntId + 'TabContainer1_TabPanel2_chkCompRegvendor').prop('checked', false);\r\n" +
                    "                }\r\n" +
                    "            }\r\n" +
                    "            else if (vtype == \"GSTCV\") {\r\n" +
                    "                if ($('#' + parntId + 'TabContainer1_TabPanel2_chkCompRegvendor').is(':checked')) {\r\n" +
                    "                    $('#' + parntId + 'TabContainer1_TabPanel2_chkshowGSTCreditdetails').prop('checked', false);\r\n" +
                    "                    $('#' + parntId + 'TabContainer1_TabPanel2_chkGstRegvendor').prop('checked', false);\r\n" +
                    "                    $('#' + parntId + 'TabContainer1_TabPanel2_chkUnRegvendor').prop('checked', false);\r\n" +
                    "                }\r\n" +
                    "            }\r\n" +
                    "        }\r\n\r\n" +
                    "         //End PMS TASK ID:5150\r\n\r\n" +
                    "        function ShowPopup(EveAurgs) {\r\n" +
                    "           ");
            // Records the page as the literal's template container, the control whose markup it
            // belongs to, before the literal is handed out.
            __ctrl.TemplateControl = this;
            // The text ends inside ShowPopup with its function body and the script element still
            // open, so on its own it is not a complete script block, and the markup rendered right
            // after it has to close both. Nothing here adds the literal to a Controls collection,
            // so it renders only once the caller places it in the tree.
            return __ctrl;
        }
    }
}
