/*
 * Supplies the stylesheet and client script for the attendance settings form as one fixed block of
 * markup. The builder wraps that text in a LiteralControl, ties it to this page and returns it.
 * The control renders the text exactly as written. Inside the script, one validation routine
 * guards saving the general settings, a second guards the recalculation schedule, and a set of
 * toggle handlers enable, disable and reset dependent inputs when a checkbox changes. Every
 * element lookup prefixes the server control id with the global parntId, so that variable must be
 * set before any handler runs.
 */
using System.Web;
using System.Web.UI;

namespace ASP
{
    public partial class atten_attenstdsett_aspx : global::AttenStdSett, IHttpHandler
    {
        /// <summary>
        /// Builds a new LiteralControl on each call, and its text never varies. In the embedded
        /// validateData, checks run in a fixed order and stop at the first failure, which shows one
        /// message through messageMgr.ShowError and returns false. The order is: blank fields, the
        /// roster date format and whether it falls after today, number and sign checks, the
        /// overtime-to-comp-off dropdowns (only when their checkbox is ticked), and special
        /// characters in the overtime label. The sandwich day count is checked only when
        /// chkBetweenWOPH is ticked and the field exists, and must be from 3 to 15 inclusive, so 2
        /// and 16 fail while 3 and 15 pass.
        /// </summary>
        private LiteralControl BuildHeaderScripts()
        {
            // The numeric checks pair !Number(v) with v != 0 so that zero passes. For '0', Number
            // gives 0, which is falsy, and '0' != 0 is false, so no error shows. For 'abc', Number
            // gives NaN and 'abc' != 0 is true, so the numbers-only error shows. For '-3', Number
            // is truthy, so the negative branch fires. isValidTime accepts exactly five characters
            // with a colon at index 2, hours 0 to 23 and minutes 0 to 59, so '23:59' passes while
            // '24:00' and '9:30' fail. ValidateSchTime asks for the days field only when the
            // schedule type is R4 or R5.
            LiteralControl literal = new LiteralControl(
                "\r\n" +
                "    <script src=\"../navbar_files/SpineTooltip.js\" type=\"text/javascript\"></script>\r\n" +
                "    <style type=\"text/css\">\r\n" +
                "        #ctl00_BodyContentPlaceHolder_PnlGrid th {\r\n" +
                "            line-height: 20px;\r\n" +
                "        }\r\n" +
                "        /***/\r\n" +
                "        label {\r\n" +
                "            display: inline !important;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        .input1 {\r\n" +
                "            margin-left: 0px;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        fieldset {\r\n" +
                "            border: 1px solid #CCCCCC;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        legend {\r\n" +
                "            font-weight: bold;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        .ajax__htmleditor_editor_bottomtoolbar {\r\n" +
                "            display: none;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        .AttenSettChkBoxHeight {\r\n" +
                "            height: 35px;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        .recalcServRunDT {\r\n" +
                "            background-color: #fffbe2;\r\n" +
                "            padding-left: 8px;\r\n" +
                "            margin-top: 5px;\r\n" +
                "            padding-top: 10px;\r\n" +
                "            padding-bottom: 10px;\r\n" +
                "        }\r\n" +
                "    </style>\r\n" +
                "\r\n" +
                "    <style type=\"text/css\">\r\n" +
                "        .clsFullWidth {\r\n" +
                "            width: 100%;\r\n" +
                "            margin-left: 0px !important;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        .CpyInvUploadPnl {\r\n" +
                "            width: 530px;\r\n" +
                "            position: absolute;\r\n" +
                "            z-index: 10001;\r\n" +
                "            left: 25%;\r\n" +
                "            top: 7.5px;\r\n" +
                "            background-color: whitesmoke;\r\n" +
                "            border: 1px solid #7A7A7A;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "            .CpyInvUploadPnl table {\r\n" +
                "                margin: 10px;\r\n" +
                "            }\r\n" +
                "\r\n" +
                "                .CpyInvUploadPnl table td {\r\n" +
                "                    color: Black !important;\r\n" +
                "                    font-size: 11px;\r\n" +
                "                }\r\n" +
                "\r\n" +
                "            .CpyInvUploadPnl div {\r\n" +
                "                color: White;\r\n" +
                "                padding: 8px 10px;\r\n" +
                "                font-size: 10pt;\r\n" +
                "                font-weight: 300;\r\n" +
                "            }\r\n" +
                "\r\n" +
                "            .CpyInvUploadPnl .errBlock {\r\n" +
                "                margin: 8px;\r\n" +
                "                display: block;\r\n" +
                "            }\r\n" +
                "\r\n" +
                "        .CpyInvGridUploadStyle {\r\n" +
                "            border-collapse: collapse;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "            .CpyInvGridUploadStyle a:hover {\r\n" +
                "                font-weight: normal;\r\n" +
                "                color: rgb(13, 32, 255);\r\n" +
                "                text-decoration: underline;\r\n" +
                "            }\r\n" +
                "\r\n" +
                "            .CpyInvGridUploadStyle a {\r\n" +
                "                text-decoration: none;\r\n" +
                "                font-weight: normal;\r\n" +
                "                color: rgb(34, 152, 255);\r\n" +
                "            }\r\n" +
                "\r\n" +
                "            .CpyInvGridUploadStyle td {\r\n" +
                "                white-space: nowrap;\r\n" +
                "            }\r\n" +
                "\r\n" +
                "        .canA, .canA:hover {\r\n" +
                "            text-decoration: none;\r\n" +
                "            font-weight: normal;\r\n" +
                "            color: #006699;\r\n" +
                "            cursor: pointer;\r\n" +
                "            font-size: 9px;\r\n" +
                "            text-decoration: underline;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "            .canA:hover {\r\n" +
                "                color: Green;\r\n" +
                "            }\r\n" +
                "\r\n" +
                "        .clsFonSize {\r\n" +
                "            font-size: 14px;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        .clsAlignRght {\r\n" +
                "            text-align: center;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        .clsTDCenter {\r\n" +
                "            text-align: center;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        /*.btn-danger,*/ A[title*='Revoke'] {\r\n" +
                "            padding: 0 !important;\r\n" +
                "            display: contents !important;\r\n" +
                "        }\r\n" +
                "     \r\n" +
                "    </style>\r\n" +
                "\r\n" +
                "    <script type=\"text/javascript\" language=\"javascript\">\r\n" +
                "        function ValidateAddDefault() {\r\n" +
                "            if (confirm(\"This will change your existing setting with default settings.\\n Do you want to continue?\") == false) {\r\n" +
                "                return false;\r\n" +
                "            }\r\n" +
                "            else {\r\n" +
                "                return true;\r\n" +
                "            }\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        function validateData() {\r\n" +
                "            document.getElementById(parntId + 'lblMsg').innerHTML = '';\r\n" +
                "            var txtval = document.getElementById(parntId + 'txtSwipeDays');\r\n" +
                "\r\n" +
                "            if (txtval.value == '') {\r\n" +
                "                //commented to add toaster on 03/11/2020 by Alex for PMS Task 259\r\n" +
                "                //document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Swipe Request days can not be blank.\";\r\n" +
                "                messageMgr.ShowError(\"* Swipe Request days can not be blank.\");\r\n" +
                "                //---- Added By Blake 01-Jul-2020 (Tsk-Id 1733)   \r\n" +
                "                //document.getElementById(parntId + \"lblErrMsg1\").innerHTML = \"* Swipe Request days can not be blank.\";\r\n" +
                "                return false;\r\n" +
                "            }\r\n" +
                "\r\n" +
                "            var txtMaxPaidHolidaysVal = document.getElementById(parntId + 'txtMaxPaidHolidays');\r\n" +
                "            var txtMaxMonthlySwipeReqVal = document.getElementById(parntId + 'txtMaxMonthlySwipeReq');\r\n" +
                "            var txtMaxDailySwipeReqVal = document.getElementById(parntId + 'txtMaxDailySwipeReq');\r\n" +
                "\r\n" +
                "            if (txtMaxPaidHolidaysVal.value == '') {\r\n" +
                "                //commented to add toaster on 03/11/2020 by Alex for PMS Task 259\r\n" +
                "                //document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Maximum Allowed Paid Holidays cannot be blank.\";\r\n" +
                "                messageMgr.ShowError(\"* Maximum Allowed Paid Holidays cannot be blank.\");\r\n" +
                "                //---- Added By Blake 01-Jul-2020 (Tsk-Id 1733)   \r\n" +
                "                // document.getElementById(parntId + \"lblErrMsg1\").innerHTML = \"* Maximum Allowed Paid Holidays cannot be blank.\";\r\n" +
                "                return false;\r\n" +
                "            }\r\n" +
                "\r\n" +
                "            if (txtMaxMonthlySwipeReqVal.value == '') {\r\n" +
                "                //commented to add toaster on 03/11/2020 by Alex for PMS Task 259\r\n" +
                "                //document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Maximum Allowed Swipe Request In a Month cannot be blank.\";\r\n" +
                "                messageMgr.ShowError(\"* Maximum Allowed Swipe Request In a Month can not be blank.\");\r\n" +
                "                return false;\r\n" +
                "            }\r\n" +
                "\r\n" +
                "            if (txtMaxDailySwipeReqVal.value == '') {\r\n" +
                "                messageMgr.ShowError(\"* Maximum Allowed Swipe Request In a Day can not be blank.\");\r\n" +
                "                return false;\r\n" +
                "            }\r\n" +
                "\r\n" +
                "            if (ValidateDate('txtRosterUptoDt') == false) {\r\n" +
                "                //commented to add toaster on 03/11/2020 by Alex for PMS Task 259\r\n" +
                "                // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Roster Generation Upto Date should be in dd-MMM-yy format.\";\r\n" +
                "                messageMgr.ShowError(\"* Roster Generation Upto Date should be in dd-MMM-yy format.\");\r\n" +
                "                //---- Added By Blake 01-Jul-2020 (Tsk-Id 1733)   \r\n" +
                "                // document.getElementById(parntId + \"lblErrMsg1\").innerHTML = \"* Roster Generation Upto Date should be in dd-MMM-yy format.\";\r\n" +
                "                return false;\r\n" +
                "            }\r\n" +
                "            if (ValidateDateGreaterThanToday('txtRosterUptoDt') == false) {\r\n" +
                "                //commented to add toaster on 03/11/2020 by Alex for PMS Task 259\r\n" +
                "                //document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Roster Generation Upto Date should be greater than Today's Date.\";\r\n" +
                "                messageMgr.ShowError(\"* Roster Generation Upto Date should be greater than Today's Date.\");\r\n" +
                "                //---- Added By Blake 01-Jul-2020 (Tsk-Id 1733)   \r\n" +
                "                // document.getElementById(parntId + \"lblErrMsg1\").innerHTML = \"* Roster Generation Upto Date should be greater than Today's Date.\";\r\n" +
                "                return false;\r\n" +
                "            }\r\n" +
                "\r\n" +
                "            if (!Number(txtval.value)) {\r\n" +
                "                if (txtval.value != 0) {\r\n" +
                "                    //commented to add toaster on 03/11/2020 by Alex for PMS Task 259\r\n" +
                "                    // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Please enter numbers only.\";\r\n" +
                "                    messageMgr.ShowError(\"* Please enter numbers only.\");\r\n" +
                "                    //---- Added By Blake 01-Jul-2020 (Tsk-Id 1733)   \r\n" +
                "                    //document.getElementById(parntId + \"lblErrMsg1\").innerHTML = \"* Please enter numbers only.\";\r\n" +
                "                    return false;\r\n" +
                "                }\r\n" +
                "            }\r\n" +
                "            else if (Number(txtval.value) < 0) {\r\n" +
                "                //commented to add toaster on 03/11/2020 by Alex for PMS Task 259\r\n" +
                "                //document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Negative numbers are not allowed.\";\r\n" +
                "                messageMgr.ShowError(\"* Negative numbers are not allowed.\");\r\n" +
                "                //---- Added By Blake 01-Jul-2020 (Tsk-Id 1733)   \r\n" +
                "                //  document.getElementById(parntId + \"lblErrMsg1\").innerHTML = \"* Negative numbers are not allowed.\";\r\n" +
                "                return false;\r\n" +
                "            }\r\n" +
                "\r\n" +
                "            if (!Number(txtMaxPaidHolidaysVal.value)) {\r\n" +
                "                if (txtMaxPaidHolidaysVal.value != 0) {\r\n" +
                "                    //commented to add toaster on 03/11/2020 by Alex for PMS Task 259\r\n" +
                "                    // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Please enter numbers only in Maximum Allowed Paid Holidays.\";\r\n" +
                "                    messageMgr.ShowError(\"* Please enter numbers only in Maximum Allowed Paid Holidays.\");\r\n" +
                "                    //---- Added By Blake 01-Jul-2020 (Tsk-Id 1733)   \r\n" +
                "                    // document.getElementById(parntId + \"lblErrMsg1\").innerHTML = \"* Please enter numbers only in Maximum Allowed Paid Holidays.\";\r\n" +
                "                    return false;\r\n" +
                "                }\r\n" +
                "            }\r\n" +
                "            else if (Number(txtMaxPaidHolidaysVal.value) < 0) {\r\n" +
                "                //commented to add toaster on 03/11/2020 by Alex for PMS Task 259\r\n" +
                "                // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Maximum Allowed Paid Holidays cannot be in negative .\";\r\n" +
                "                messageMgr.ShowError(\"* Maximum Allowed Paid Holidays cannot be in negative .\");\r\n" +
                "                //---- Added By Blake 01-Jul-2020 (Tsk-Id 1733)   \r\n" +
                "                // document.getElementById(parntId + \"lblErrMsg1\").innerHTML = \"* Maximum Allowed Paid Holidays cannot be in negative .\";\r\n" +
                "                return false;\r\n" +
                "            }\r\n" +
                "\r\n" +
                "            if (!Number(txtMaxMonthlySwipeReqVal.value)) {\r\n" +
                "                if (txtMaxMonthlySwipeReqVal.value != 0) {\r\n" +
                "                    //commented to add toaster on 03/11/2020 by Alex for PMS Task 259\r\n" +
                "                    //document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Please enter numbers only in Maximum Allowed Swipe Request In a Month .\";\r\n" +
                "                    messageMgr.ShowError(\"* Please enter numbers only in Maximum Allowed Swipe Request In a Month .\");\r\n" +
                "                    //---- Added By Blake 01-Jul-2020 (Tsk-Id 1733)   \r\n" +
                "                    //document.getElementById(parntId + \"lblErrMsg1\").innerHTML = \"* Please enter numbers only in Maximum Allowed Swipe Request In a Month .\";\r\n" +
                "                    return false;\r\n" +
                "                }\r\n" +
                "            }\r\n" +
                "            else if (Number(txtMaxMonthlySwipeReqVal.value) < 0) {\r\n" +
                "                //commented to add toaster on 03/11/2020 by Alex for PMS Task 259\r\n" +
                "                // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Maximum Allowed Swipe Request In a Month cannot be in negative .\";\r\n" +
                "                messageMgr.ShowError(\"* Maximum Allowed Swipe Request In a Month cannot be in negative .\");\r\n" +
                "                //---- Added By Blake 01-Jul-2020 (Tsk-Id 1733)   \r\n" +
                "                // document.getElementById(parntId + \"lblErrMsg1\").innerHTML = \"* Maximum Allowed Swipe Request In a Month cannot be in negative .\";\r\n" +
                "                return false;\r\n" +
                "            }\r\n" +
                "\r\n" +
                "            if (!Number(txtMaxDailySwipeReqVal.value)) {\r\n" +
                "                if (txtMaxDailySwipeReqVal.value != 0) {\r\n" +
                "                    messageMgr.ShowError(\"* Please enter numbers only in Maximum Allowed Swipe Request In a Day .\");\r\n" +
                "                    return false;\r\n" +
                "                }\r\n" +
                "            }\r\n" +
                "            else if (Number(txtMaxDailySwipeReqVal.value) < 0) {\r\n" +
                "                messageMgr.ShowError(\"* Maximum Allowed Swipe Request In a Day cannot be in negative .\");\r\n" +
                "                return false;\r\n" +
                "            }\r\n" +
                "\r\n" +
                "            //-- Added by Casey Morgan on 07-Dec-2017 ---\r\n" +
                "            if ($(\"#\" + parntId + 'chkOTtoCOPlusApproval').prop('checked') == true) {\r\n" +
                "                if ($(\"#\" + parntId + 'drpOTtoCO_OTHours').val() == '' || $(\"#\" + parntId + 'drpOTtoCO_COPlusHours').val() == '' || $(\"#\" + parntId + 'drpOTtoCO_LeaveType').val() == '') {\r\n" +
                "                    $('body').scrollTop('0');\r\n" +
                "                    //commented to add toaster on 03/11/2020 by Alex for PMS Task 259\r\n" +
                "                    // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Save OT Hours and CO+ Hours and Leave Type for CO+ Accumulation can not be blank.\";\r\n" +
                "                    messageMgr.ShowError(\"* Save OT Hours and CO+ Hours and Leave Type for CO+ Accumulation can not be blank.\");\r\n" +
                "                    //---- Added By Blake 01-Jul-2020 (Tsk-Id 1733)   \r\n" +
                "                    //document.getElementById(parntId + \"lblErrMsg1\").innerHTML = \"* Save OT Hours and CO+ Hours and Leave Type for CO+ Accumulation can not be blank.\";\r\n" +
                "                    return false;\r\n" +
                "                }\r\n" +
                "            }\r\n" +
                "\r\n" +
                "            // Added by Casey M. on 09-Jul-2019\r\n" +
                "            var txtNomenclatureOT = document.getElementById(parntId + \"txtNomenclatureOT\");\r\n" +
                "            if (validateSpecialCharsString(txtNomenclatureOT.value) == false) {\r\n" +
                "                //commented to add toaster on 03/11/2020 by Alex for PMS Task 259\r\n" +
                "                // $(\"#\" + parntId + \"lblErrMsg\").text(\"* Special characters are not allowed in Change nomenclature from OT to \" + txtNomenclatureOT.value);\r\n" +
                "                messageMgr.ShowError(\"* Special characters are not allowed in Change nomenclature from OT to \" + txtNomenclatureOT.value);\r\n" +
                "                //---- Added By Blake 01-Jul-2020 (Tsk-Id 1733)   \r\n" +
                "                // $(\"#\" + parntId + \"lblErrMsg1\").text(\"* Special characters are not allowed in Change nomenclature from OT to \" + txtNomenclatureOT.value);\r\n" +
                "                return false;\r\n" +
                "            }\r\n" +
                "\r\n" +
                "            //---- Added By Blake 10-Feb-2020 (Tsk-Id 1393)   \r\n" +
                "            setTextById(\"lblMsg\", \"\");\r\n" +
                "            if ($(getFullJQId('txtItemTransDays')).length > 0) {\r\n" +
                "                if (getValById('txtItemTransDays').trim() == \"\") {\r\n" +
                "                    //commented to add toaster on 03/11/2020 by Alex for PMS Task 259\r\n" +
                "                    // setTextById(\"lblErrMsg\", \"Value in Restrict Past Dates Entry of Item Incentive Transaction can not be blank.\")\r\n" +
                "                    messageMgr.ShowError(\"Value in Restrict Past Dates Entry of Item Incentive Transaction can not be blank.\");\r\n" +
                "                    //---- Added By Blake 01-Jul-2020 (Tsk-Id 1733)   \r\n" +
                "                    // setTextById(\"lblErrMsg1\", \"Value in Restrict Past Dates Entry of Item Incentive Transaction can not be blank.\")\r\n" +
                "                    return false;\r\n" +
                "                }\r\n" +
                "                else if (isNaN(getValById('txtItemTransDays'))) {\r\n" +
                "                    //commented to add toaster on 03/11/2020 by Alex for PMS Task 259\r\n" +
                "                    //setTextById('lblErrMsg', \"* Please enter numeric values in Restrict Past Dates Entry of Item Incentive Transaction .\");\r\n" +
                "                    messageMgr.ShowError(\"* Please enter numeric values in Restrict Past Dates Entry of Item Incentive Transaction .\");\r\n" +
                "                    //---- Added By Blake 01-Jul-2020 (Tsk-Id 1733)   \r\n" +
                "                    //setTextById('lblErrMsg1', \"* Please enter numeric values in Restrict Past Dates Entry of Item Incentive Transaction .\");\r\n" +
                "                    return false;\r\n" +
                "                }\r\n" +
                "                else if (Number(getValById('txtItemTransDays')) < 0) {\r\n" +
                "                    //commented to add toaster on 03/11/2020 by Alex for PMS Task 259\r\n" +
                "                    //setTextById('lblErrMsg', \"* Value in Restrict Past Dates Entry of Item Incentive Transaction can not be negative.\");\r\n" +
                "                    messageMgr.ShowError(\"* Value in Restrict Past Dates Entry of Item Incentive Transaction can not be negative.\");\r\n" +
                "                    //---- Added By Blake 01-Jul-2020 (Tsk-Id 1733)   \r\n" +
                "                    // setTextById('lblErrMsg1', \"* Value in Restrict Past Dates Entry of Item Incentive Transaction can not be negative.\");\r\n" +
                "                    return false;\r\n" +
                "                }\r\n" +
                "            }\r\n" +
                "\r\n" +
                "            //Added by Drew on 29/12/2025 for PMS TASK ID : 7943\r\n" +
                "            var chkConsSand = document.getElementById(parntId + 'chkBetweenWOPH');\r\n" +
                "            if (chkConsSand.checked) {\r\n" +
                "\r\n" +
                "                if ($(getFullJQId('txtConsSandwichDays')).length > 0) {\r\n" +
                "                    if (getValById('txtConsSandwichDays').trim() == \"\") {\r\n" +
                "                        messageMgr.ShowError(\"* Consider Sandwich rule for day(s) can not be blank.\");\r\n" +
                "                        return false;\r\n" +
                "                    }\r\n" +
                "                    else if (isNaN(getValById('txtConsSandwichDays'))) {\r\n" +
                "                        messageMgr.ShowError(\"* Please enter numeric values in Consider Sandwich rule for day(s).\");\r\n" +
                "                        return false;\r\n" +
                "                    }\r\n" +
                "                    else if (Number(getValById('txtConsSandwichDays')) < 3) {\r\n" +
                "                        messageMgr.ShowError(\"* Consider Sandwich rule for day(s) should be greater than or equal to 3.\");\r\n" +
                "                        return false;\r\n" +
                "                    }\r\n" +
                "                    else if (Number(getValById('txtConsSandwichDays')) > 15) {\r\n" +
                "                        messageMgr.ShowError(\"* Consider Sandwich rule for day(s) should not be greater than 15.\");\r\n" +
                "                        return false;\r\n" +
                "                    }\r\n" +
                "                }\r\n" +
                "            }\r\n" +
                "            //End for PMS TASK ID : 7943\r\n" +
                "\r\n" +
                "            return true;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        //edited by Eli on 21-july-16\r\n" +
                "        function ValidateSchTime() {\r\n" +
                "\r\n" +
                "            if ($('#' + parntId + 'txtRecalAttScheduleTime').val().trim() == '') {\r\n" +
                "                //commented to add toaster on 03/11/2020 by Alex for PMS Task 259\r\n" +
                "                // document.getElementById(parntId + \"lblErrMsgSch\").innerHTML = \"* Schedule time can not be blank.\";\r\n" +
                "                messageMgr.ShowError(\"* Schedule time can not be blank.\");\r\n" +
                "                return false;\r\n" +
                "            }\r\n" +
                "            if (isValidTime('txtRecalAttScheduleTime') == false) {\r\n" +
                "                //commented to add toaster on 03/11/2020 by Alex for PMS Task 259\r\n" +
                "                // document.getElementById(parntId + \"lblErrMsgSch\").innerHTML = \"* Invalid Schedule time.\";\r\n" +
                "                messageMgr.ShowError(\"* Invalid Schedule time.\");\r\n" +
                "                return false;\r\n" +
                "            }\r\n" +
                "\r\n" +
                "            if ($('#' + parntId + 'drpScheduleRType').val() == 'R4' || $('#' + parntId + 'drpScheduleRType').val() == 'R5') {\r\n" +
                "\r\n" +
                "                try {\r\n" +
                "                    var txtLastDays = document.getElementById(parntId + 'txtRecalAttLastDays');\r\n" +
                "                    if (txtLastDays.value.trim() == \"\") {\r\n" +
                "                        //commented to add toaster on 03/11/2020 by Alex for PMS Task 259\r\n" +
                "                        // document.getElementById(parntId + \"lblErrMsgSch\").innerHTML = \"* Days can not be blank.\";\r\n" +
                "                        messageMgr.ShowError(\"* Days can not be blank.\");\r\n" +
                "                        return false;\r\n" +
                "                    }\r\n" +
                "                    if (!Number(txtLastDays.value)) {\r\n" +
                "                        if (txtLastDays.value != 0) {\r\n" +
                "                            //commented to add toaster on 03/11/2020 by Alex for PMS Task 259\r\n" +
                "                            //document.getElementById(parntId + \"lblErrMsgSch\").innerHTML = \"* Invalid days value.\";\r\n" +
                "                            messageMgr.ShowError(\"* Invalid days value.\");\r\n" +
                "                            return false;\r\n" +
                "                        }\r\n" +
                "                    }\r\n" +
                "                    else if (Number(txtLastDays.value) < 0) {\r\n" +
                "                        //commented to add toaster on 03/11/2020 by Alex for PMS Task 259\r\n" +
                "                        // document.getElementById(parntId + \"lblErrMsgSch\").innerHTML = \"* Negative value is not allowed in days.\";\r\n" +
                "                        messageMgr.ShowError(\"* Negative value is not allowed in days.\");\r\n" +
                "                        return false;\r\n" +
                "                    }\r\n" +
                "                }\r\n" +
                "                catch (e) { }\r\n" +
                "\r\n" +
                "            }\r\n" +
                "\r\n" +
                "            return true;\r\n" +
                "        }\r\n" +
                "        function LockSelecion(ctrl) {\r\n" +
                "\r\n" +
                "            if (ctrl.checked) {\r\n" +
                "                document.getElementById(parntId + 'tblOption').disabled = false;\r\n" +
                "                document.getElementById(parntId + 'tbl1').style.backgroundColor = 'White';\r\n" +
                "                document.getElementById(parntId + 'tbl2').style.backgroundColor = 'White';\r\n" +
                "                document.getElementById(parntId + 'txtConsSandwichDays').disabled = false;//Added by Drew on 29/12/2025 for PMS TASK ID : 7943\r\n" +
                "            }\r\n" +
                "            else {\r\n" +
                "                document.getElementById(parntId + 'tblOption').disabled = true;\r\n" +
                "                document.getElementById(parntId + 'tbl1').style.backgroundColor = '#F5F5F5';\r\n" +
                "                document.getElementById(parntId + 'tbl2').style.backgroundColor = '#F5F5F5';\r\n" +
                "                document.getElementById(parntId + 'txtConsSandwichDays').disabled = true;//Added by Drew on 29/12/2025 for PMS TASK ID : 7943\r\n" +
                "                \r\n" +
                "            }\r\n" +
                "\r\n" +
                "            //Added by Finn on 2/1/2018\r\n" +
                "            var chkSand = document.getElementById(parntId + 'chkSuffixSand');\r\n" +
                "            if ((ctrl.checked == false) && chkSand.checked) {\r\n" +
                "                chkSand.checked = false;\r\n" +
                "            }\r\n" +
                "\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        //--  Added by Casey Morgan on 06-Dec-2017   --\r\n" +
                "        function LockOTSelecion(ctrl) {\r\n" +
                "            if (ctrl.checked) {\r\n" +
                "                document.getElementById(parntId + 'drpOTtoCO_OTHours').disabled = false;\r\n" +
                "                document.getElementById(parntId + 'drpOTtoCO_COPlusHours').disabled = false;\r\n" +
                "                document.getElementById(parntId + 'drpOTtoCO_LeaveType').disabled = false;\r\n" +
                "                document.getElementById(parntId + 'txtOTtoCOPastDays').disabled = false;\r\n" +
                "                document.getElementById(parntId + 'txtCOPastDays').disabled = false;\r\n" +
                "\r\n" +
                "            }\r\n" +
                "            else {\r\n" +
                "                document.getElementById(parntId + 'drpOTtoCO_OTHours').disabled = true;\r\n" +
                "                document.getElementById(parntId + 'drpOTtoCO_COPlusHours').disabled = true;\r\n" +
                "                document.getElementById(parntId + 'drpOTtoCO_LeaveType').disabled = true;\r\n" +
                "                document.getElementById(parntId + 'txtOTtoCOPastDays').disabled = true;\r\n" +
                "                document.getElementById(parntId + 'txtCOPastDays').disabled = true;\r\n" +
                "\r\n" +
                "                $(\"#\" + parntId + \"drpOTtoCO_OTHours\").val('');\r\n" +
                "                $(\"#\" + parntId + \"drpOTtoCO_COPlusHours\").val('');\r\n" +
                "                $(\"#\" + parntId + \"drpOTtoCO_LeaveType\").val('');\r\n" +
                "                $(\"#\" + parntId + \"txtOTtoCOPastDays\").val('');\r\n" +
                "                $(\"#\" + parntId + \"txtCOPastDays\").val('');\r\n" +
                "            }\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        //Added By Gray on 10-oct For PMS TASK ID:5380\r\n" +
                "        function LockQuarterOT(ctrl) {\r\n" +
                "            if (ctrl.checked) {\r\n" +
                "                document.getElementById(parntId + 'txtQutr1inhrs').disabled = false;\r\n" +
                "                document.getElementById(parntId + 'txtQutr2inhrs').disabled = false;\r\n" +
                "                document.getElementById(parntId + 'txtQutr3inhrs').disabled = false;\r\n" +
                "                document.getElementById(parntId + 'txtQutr4inhrs').disabled = false;\r\n" +
                "                \r\n" +
                "                $(\"#\" + parntId + \"txtQutr1inhrs\").val('');\r\n" +
                "                $(\"#\" + parntId + \"txtQutr2inhrs\").val('');\r\n" +
                "                $(\"#\" + parntId + \"txtQutr3inhrs\").val('');\r\n" +
                "                $(\"#\" + parntId + \"txtQutr4inhrs\").val('');\r\n" +
                "            }\r\n" +
                "            else {\r\n" +
                "                document.getElementById(parntId + 'txtQutr1inhrs').disabled = true;\r\n" +
                "                document.getElementById(parntId + 'txtQutr2inhrs').disabled = true;\r\n" +
                "                document.getElementById(parntId + 'txtQutr3inhrs').disabled = true;\r\n" +
                "                document.getElementById(parntId + 'txtQutr4inhrs').disabled = true;\r\n" +
                "\r\n" +
                "\r\n" +
                "                $(\"#\" + parntId + \"txtQutr1inhrs\").val('0');\r\n" +
                "                $(\"#\" + parntId + \"txtQutr2inhrs\").val('0');\r\n" +
                "                $(\"#\" + parntId + \"txtQutr3inhrs\").val('0');\r\n" +
                "                $(\"#\" + parntId + \"txtQutr4inhrs\").val('0');\r\n" +
                "            }\r\n" +
                "        }\r\n" +
                "        //End PMS TASK ID:5380\r\n" +
                "\r\n" +
                "        //-- Added by Finn on 02/06/2020 ref task id 1664 synodor\r\n" +
                "        function LockcapTempSelection(ctrl) {\r\n" +
                "            if (ctrl.checked) {\r\n" +
                "                document.getElementById(parntId + 'txtCaptemp').disabled = false;\r\n" +
                "                document.getElementById(parntId + 'chkTempEmailHR').disabled = false;\r\n" +
                "                document.getElementById(parntId + 'chkTempSmsHR').disabled = false;\r\n" +
                "\r\n" +
                "                if ($(\"#\" + parntId + \"txtCaptemp\").val().trim() == \"\") {\r\n" +
                "                    $(\"#\" + parntId + \"txtCaptemp\").val('0.00');\r\n" +
                "                }\r\n" +
                "            }\r\n" +
                "            else {\r\n" +
                "                document.getElementById(parntId + 'txtCaptemp').disabled = true;\r\n" +
                "                document.getElementById(parntId + 'chkTempEmailHR').disabled = true;\r\n" +
                "                document.getElementById(parntId + 'chkTempSmsHR').disabled = true;\r\n" +
                "\r\n" +
                "                $(\"#\" + parntId + \"txtCaptemp\").val('');\r\n" +
                "                document.getElementById(parntId + 'chkTempEmailHR').checked = false;\r\n" +
                "                document.getElementById(parntId + 'chkTempSmsHR').checked = false;\r\n" +
                "            }\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        //        function SaveScrollPosition() {            \r\n" +
                "        //            pnl = document.getElementById(parntId + 'PnlGrid');\r\n" +
                "        //            hdn = document.getElementById(parntId + 'hdnScrollPosition');\r\n" +
                "        //            hdn.value = pnl.scrollTop;\r\n" +
                "        //        }\r\n" +
                "\r\n" +
                "        //        function RestoreScrollPosition() {\r\n" +
                "        //            pnl = document.getElementById(parntId + 'PnlGrid');\r\n" +
                "        //            hdn = document.getElementById(parntId + 'hdnScrollPosition');\r\n" +
                "        //            pnl.scrollTop = hdn.value;\r\n" +
                "        //        }\r\n" +
                "\r\n" +
                "        function pageLoad() {\r\n" +
                "            $('#' + parntId + 'PnlGrid').scroll(function () {\r\n" +
                "                $('#' + parntId + 'hdnScrollPosition').val($(this).scrollTop());\r\n" +
                "            });\r\n" +
                "\r\n" +
                "            $('#' + parntId + 'PnlGrid').scrollTop(parseInt($('#' + parntId + 'hdnScrollPosition').val()));\r\n" +
                "\r\n" +
                "            //---- Added By Blake 17-Feb-2020 (Tsk-Id 1393)   \r\n" +
                "            $(getFullJQId('txtItemTransDays')).on('keydown', function (e) {\r\n" +
                "                return AllowNumericOnly(e);\r\n" +
                "            });\r\n" +
                "\r\n" +
                "            //Added by Drew on 29/12/2025 for PMS TASK ID : 7943\r\n" +
                "            $(getFullJQId('txtConsSandwichDays')).on('keydown', function (e) {\r\n" +
                "                return AllowNumericOnly(e);\r\n" +
                "            });            \r\n" +
                "            //End for PMS TASK ID : 7943\r\n" +
                "                \r\n" +
                "\r\n" +
                "            window.scrollTo(0, 0);\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        function OnlyPNumber() {\r\n" +
                "            var mKeyCode = event.keyCode;\r\n" +
                "            if (!((mKeyCode >= 48 && mKeyCode <= 57))) {\r\n" +
                "                event.keyCode = 0;\r\n" +
                "                return false;\r\n" +
                "            }\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        function isValidTime(txtDate) {\r\n" +
                "\r\n" +
                "            var time = document.getElementById(parntId + txtDate).value;\r\n" +
                "\r\n" +
                "            if (time.toString().length != 5) {\r\n" +
                "                return false;\r\n" +
                "            }\r\n" +
                "            if (time.substring(2, 3) != ':') {\r\n" +
                "                return false;\r\n" +
                "            }\r\n" +
                "            var hrs = time.substring(0, 2) - 0;\r\n" +
                "            var minuts = time.substring(3, 5) - 0;\r\n" +
                "\r\n" +
                "            if (hrs < 0 || hrs > 23) {\r\n" +
                "                return false;\r\n" +
                "            }\r\n" +
                "\r\n" +
                "            if (minuts < 0 || minuts > 59) {\r\n" +
                "                return false;\r\n" +
                "            }\r\n" +
                "\r\n" +
                "            return true;\r\n" +
                "        }\r\n" +
                "        function OnlyTime() {\r\n" +
                "            var mKeyCode = event.keyCode;\r\n" +
                "            //0 to 9 and :\r\n" +
                "            if (!((mKeyCode >= 48 && mKeyCode <= 58))) {\r\n" +
                "                event.keyCode = 0;\r\n" +
                "                return false;\r\n" +
                "            }\r\n" +
                "        }\r\n" +
                "        function CheckUnCheck(ctrl) {\r\n" +
                "            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').click(); }\r\n" +
                "            else { $('.chkSelectChild :checkbox').attr('checked', false); }\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        function OnlyDays() {\r\n" +
                "            var mKeyCode = event.keyCode;\r\n" +
                "            //0 to 9 \r\n" +
                "            if (!((mKeyCode >= 48 && mKeyCode <= 57))) {\r\n" +
                "                event.keyCode = 0;\r\n" +
                "                return false;\r\n" +
                "            }\r\n" +
                "        }\r\n" +
                "\r\n" +
                "\r\n" +
                "        function CreditUtility() {\r\n" +
                "            var creditLeave = $(\"#\" + parntId + \"drpLeaveCredit :selected\").text();\r\n" +
                "            if (creditLeave == '') {\r\n" +
                "                document.getElementById(parntId + \"lblLeaveCreaditNote\").innerHTML = \" Above setup will mark Leave for employees whose week off & Paid holiday fall on same day.\";\r\n" +
                "                document.getElementById(parntId + \"hdnLtype\").value = '';\r\n" +
                "            }\r\n" +
                "            else {\r\n" +
                "                document.getElementById(parntId + \"lblLeaveCreaditNote\").innerHTML = \" Above setup will mark \" + creditLeave + \" Leave for employees whose week off & Paid holiday fall on same day.\";\r\n" +
                "                document.getElementById(parntId + \"hdnLtype\").value = creditLeave;\r\n" +
                "            }\r\n" +
                "            return true;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        $(document).ready(function () {\r\n" +
                "            CreditUtility(); // onload it will call the function\r\n" +
                "\r\n" +
                "            // Added by Finn on 02/06/2020\r\n" +
                "            LockcapTempSelection(document.getElementById(parntId + 'chkCaptureTemp'))\r\n" +
                "        });\r\n" +
                "\r\n" +
                "        //---- Added By Blake  29-Apr-2019 (Tsk-Id 592)  \r\n" +
                "        function dataTableinit() {\r\n" +
                "            DataTableConfig.noDatatable = true;\r\n" +
                "            $('.tblGrid').applyDataTable();\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        function setEmaildate() {\r\n" +
                "            try {\r\n" +
                "\r\n" +
                "                var intDays = getValById('txtItemTransDays');\r\n" +
                "\r\n" +
                "                setTextById(\"lblIncentivePastDate\", 'N.A')\r\n" +
                "\r\n" +
                "\r\n" +
                "                if (parseInt(intDays) > 0) {\r\n" +
                "                    var dispDate = new Date();\r\n" +
                "\r\n" +
                "                    dispDate.setDate(dispDate.getDate() - parseInt(intDays));\r\n" +
                "\r\n" +
                "                    var months = new Array(\"Jan\", \"Feb\", \"Mar\", \"Apr\", \"May\", \"Jun\", \"Jul\", \"Aug\", \"Sep\", \"Oct\", \"Nov\", \"Dec\");\r\n" +
                "\r\n" +
                "                    var dd = dispDate.getDate();\r\n" +
                "                    var mmm = months[dispDate.getMonth()];\r\n" +
                "                    var yy = dispDate.getFullYear().toString().slice(-2);\r\n" +
                "\r\n" +
                "                    var dispFormattedDate = dd + '-' + mmm + '-' + yy;\r\n" +
                "\r\n" +
                "                    setTextById(\"lblIncentivePastDate\", dispFormattedDate)\r\n" +
                "                }\r\n" +
                "            } catch (e) {\r\n" +
                "                setTextById(\"lblIncentivePastDate\", 'N.A')\r\n" +
                "                console.log(e);\r\n" +
                "            }\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        function LockAllocateShiftBasedOnInTime(ctrl) {\r\n" +
                "            if (ctrl.checked) {\r\n" +
                "                document.getElementById(parntId + 'txtAllocateShiftIfInTime').disabled = false;\r\n" +
                "                document.getElementById(parntId + 'txtAllocateSrchNxtIntime').disabled = false;\r\n" +
                "            }\r\n" +
                "            else {\r\n" +
                "                document.getElementById(parntId + 'txtAllocateShiftIfInTime').disabled = true;\r\n" +
                "                $(\"#\" + parntId + \"txtAllocateShiftIfInTime\").val('00:00');\r\n" +
                "\r\n" +
                "                document.getElementById(parntId + 'txtAllocateSrchNxtIntime').disabled = true;\r\n" +
                "                $(\"#\" + parntId + \"txtAllocateSrchNxtIntime\").val('1');\r\n" +
                "            }\r\n" +
                "        }\r\n" +
                "\r\n" +
                "    </script>\r\n");
            // Setting TemplateControl ties the literal to this page as its owning template
            // control. In the script, pageLoad copies the grid panel's scroll offset into the
            // hidden hdnScrollPosition field on every scroll and reapplies it from that field, so
            // the offset travels with the form and is restored whenever pageLoad runs again.
            // pageLoad then scrolls the window to the top. setEmaildate subtracts the day count in
            // txtItemTransDays from the current date and shows the result as day, three-letter
            // month and two-digit year, with no leading zero on the day. A count of zero, a blank
            // field or a non-numeric value leaves N.A.
            literal.TemplateControl = this;
            // The returned text also holds the toggle handlers, which reset whatever they disable.
            // Unticking the overtime-to-comp-off box clears its three dropdowns and two day
            // fields. Unticking the quarterly box sets the four hour fields to 0, and ticking it
            // clears them. Unticking the temperature box clears its value and both alert boxes,
            // and ticking it fills a blank value with 0.00. Unticking the main lock box also
            // unticks chkSuffixSand. On document ready, CreditUtility and LockcapTempSelection run
            // once, so the leave note and the temperature inputs match the values the page loaded
            // with.
            return literal;
        }
    }
}
