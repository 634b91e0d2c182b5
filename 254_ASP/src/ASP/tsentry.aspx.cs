/*
 * Supplies the page's client-side behaviour as one LiteralControl with fixed text. The text holds
 * references to a tooltip script, a clock picker and select2, plus inline JavaScript and CSS for
 * an hours-entry screen. The script totals hours per grid column and checks them against 24 and
 * against the actual hours in the footer. It also turns from and to times, or an H:MM entry, into
 * work hours, and checks a detail entry before posting it back. The control is then tied to this
 * page, passed with fixed values to __PageInspector_SetTraceData, and returned.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using SpineUserSetup.CAuthorization;
using SpineCommon.UserManager;
using SpineCommon.ServerDateManager;
using SpineCommon.Pop_Message;
using SpineAttendance.CTimesheet;
using SpineCommon.CDBOperation;
using System.Web.UI.WebControls.Expressions;

namespace ASP
{
public partial class atten_timesheet_tsentry_aspx : global::TSEntry, System.Web.IHttpHandler
{
    /// <summary>
    /// Marked DebuggerNonUserCode so the debugger steps over it. The text it builds is a constant,
    /// so every request renders the same markup, and LiteralControl writes it out unchanged; each
    /// doubled quote in the verbatim string becomes one double quote in the output. The script
    /// reaches server controls by joining the variable parntId with ids such as
    /// TabContainer1_tabPnlDetail_txtFromTime, and posts back through fixed names such as
    /// ctl00$BodyContentPlaceHolder$btnSave, so renaming a server control or its containers means
    /// changing these strings too. The clock picker's afterDone turns a value such as 09:30AM into
    /// 09:30 AM before work hours are recomputed.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control3() {
        // The @ prefix lets the identifier __ctrl be used as written. It is the only object this
        // method creates, and the same instance is stored in the feature array and returned.
        global::System.Web.UI.LiteralControl @__ctrl;
        // validateGrid first sums each column's data rows and stops with an error when any column
        // passes 24. Then, unless hdnDoValidate is N, it reads the footer total as
        // hours.hundredths and turns the fraction into minutes: 7.50 splits into 7 and 50,
        // 50/100*60 gives 30, so 7.30 is compared with the actual hours in the footer's second
        // input. On success it greys and disables Save, Cancel and Submit where they exist, and
        // with IsSave 1 it posts back btnSave. calTotal replaces a non-numeric or zero entry with
        // 0 and rewrites the column total to two decimals.
        @__ctrl = new System.Web.UI.LiteralControl(@"
    <script src=""../../navbar_files/SpineTooltip.js"" type=""text/javascript""></script>
    <link href=""../../navbar_files/V502/CSS/clockpicker.css?v=602"" rel=""stylesheet"" />
    <script src=""../../navbar_files/V502/Js/jquery-clockpicker.min.js""></script>

    <link href=""../../navbar_files/V502/CSS/select2.min.css"" rel=""stylesheet"" />
    <script src=""../../navbar_files/V502/select2.full.min.js""></script>
    <script type=""text/javascript"" language=""javascript"">

        //---- Added By Ravi 16-Sep-2020 (Tsk-Id 169)   
        $(document).ready(function () {
            setPicker();
        });

        function custLoad() {
            setPicker();

            //if call from submit
            if (getValById('hdnBtnSubmitted') == '1') {
                $(getFullJQId('hdnBtnSubmitted')).val('');
                if (validateGrid(0)) {
                    $(getFullJQId('btnSubmitActual')).click();
                }
            }

            //---- Added By Ravi 26-Aug-2021 (Tsk-Id 1169)
            applySelect2()
        }

        function setPicker() {
            $('.cFreezeTbl th').css('background-color', $('.SpineTDLight').css('background-color'));

            //Working hours
            $('.clockpicker1').each(function (i, e) {
                var clockpicker = $(e).clockpicker({
                    placement: 'top',
                    align: 'left',
                    donetext: 'Done',
                });
            });

            //From-time To-time
            $('.clockpicker2').each(function (i, e) {
                //var clockpicker = $('.clockpicker').clockpicker({
                var clockpicker = $(e).clockpicker({
                    placement: 'top',
                    align: 'left',
                    twelvehour: true,
                    donetext: 'Done',
                    afterDone: function (e) {
                        //console.log(""after done"");

                        var newclockpicker = clockpicker;

                        //If request is from div then find input and reassign
                        if (clockpicker.is('div')) {
                            newclockpicker = clockpicker.find('input');
                        }

                        var Time = newclockpicker.val();
                        newclockpicker.val(Time.slice(0, -2) + ' ' + Time.slice(-2));
                        getTimeDifference();
                    }
                });
            });
        }

        function OpenSingleSearchWithFilter(ref, hdnfield, hdnQuery, hdnFilter) {
            // Added by arun on 10-Dec-2015
            document.getElementById(parntId + hdnfield).value = '';

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            // commented by Arun Mehta on 14-Apr-2017, add below function pass parameter to filter project by groupname
            //  var datepopup = window.open(""../../GenericSerach.aspx?CallFrom="" + hdnQuery + ""&FilterCond="" + document.getElementById(parntId + hdnFilter).value + ""&FilterCond2="" + document.getElementById(parntId + 'hdnDefaultServerTimeMode').value, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
            //var datepopup = window.open(""../../GenericSerach.aspx?CallFrom="" + hdnQuery + ""&FilterCond="" + document.getElementById(parntId + hdnFilter).value + ""&FilterCond2="" + document.getElementById(parntId + 'hdnDefaultServerTimeMode').value + ""&G1="" + document.getElementById(parntId + 'hdnGroupAccNo1').value + ""&G2="" + document.getElementById(parntId + 'hdnGroupAccNo2').value + ""&G3="" + document.getElementById(parntId + 'hdnGroupAccNo3').value + ""&G4="" + document.getElementById(parntId + 'hdnGroupAccNo4').value + ""&G5="" + document.getElementById(parntId + 'hdnGroupAccNo5').value + ""&ShowActiveProject="" + document.getElementById(parntId + 'hdnShowActiveProject').value, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
            var datepopup = window.open(""../../GenericSerach.aspx?CallFrom="" + hdnQuery + ""&FilterCond="" + ""&FilterCond2="" + document.getElementById(parntId + 'hdnDefaultServerTimeMode').value + ""&G1="" + document.getElementById(parntId + 'hdnGroupAccNo1').value + ""&G2="" + document.getElementById(parntId + 'hdnGroupAccNo2').value + ""&G3="" + document.getElementById(parntId + 'hdnGroupAccNo3').value + ""&G4="" + document.getElementById(parntId + 'hdnGroupAccNo4').value + ""&G5="" + document.getElementById(parntId + 'hdnGroupAccNo5').value + ""&ShowActiveProject="" + document.getElementById(parntId + 'hdnShowActiveProject').value + ""&CallFromTS=Y"" + ""&Empcode="" + document.getElementById(parntId + 'hdnEncodeEmpcode').value, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }

        function openSearch(ref, hdnfield, hdnQuery) {

            // Added by arun on 10-Dec-2015
            document.getElementById(parntId + hdnfield).value = '';

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open(""../../GenericSerach.aspx?CallFrom="" + hdnQuery, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }

        function IMG1_onclick() {

        }

        //        function ValidateGrid()
        //        {
        //            var i=0, j=0;
        //                        
        //            var obj=new Object();
        //            obj=document.getElementById(""Gridview1"");
        //                        
        //            for(i=0; i<obj.getElementsByTagName(""INPUT"").length;i++)
        //            {
        //                obj(i).value
        //               //Gridview1.rows(i).cells(j)
        //               
        //            }                                    
        //        }

        function validateGrid(IsSave) {
            try {

                document.getElementById(parntId + 'lblErrMsg').innerHTML = """";
                document.getElementById(parntId + 'lblErrMsgBtm').innerHTML = """";

                var tothrs = 0, txtval = 0, tempval = 0, acthrs = 0, projtotl = 0;
                var isNotvalid = false;
                var gv = document.getElementById(parntId + 'TabContainer1_tabPnlSummary_GridView2');
                var arrval = null;
                
                if (gv != null) {
                    for (l = 1; l < gv.rows[0].cells.length; l++) {
                        projtotl = 0;

                        for (k = 1; k < (gv.rows.length - 1); k++) {
                            projtotl = parseFloat((gv.rows[k].cells[l].getElementsByTagName('input'))[0].value) + parseFloat(projtotl);
                        }

                        if (parseFloat(projtotl) > 24) {

                            for (m = 1; m < gv.rows[gv.rows.length - 1].cells.length; m++) {
                                (gv.rows[gv.rows.length - 1].cells[m].getElementsByTagName('input'))[0].style.borderColor = '';
                            }

                            (gv.rows[gv.rows.length - 1].cells[l].getElementsByTagName('input'))[0].style.borderColor = 'Red';
                            //document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Total hours cannot be greater than 24 hours.';
                            messageMgr.ShowError('* Total Hours cannot be greater than 24 hours.');
                            //---- Added By Ravi 25-Sep-2020 (Tsk-Id 169)
                            //setTextById('lblErrMsgBtm', $(getFullJQId('lblErrMsg')).text());
                            return false;
                        }
                        else {
                            (gv.rows[gv.rows.length - 1].cells[l].getElementsByTagName('input'))[0].style.borderColor = '';
                        }
                    }

                    if (document.getElementById(parntId + 'hdnDoValidate').value == 'N') { return true; }

                    for (i = 1; i < gv.rows[0].cells.length; i++) {

                        tothrs = 0;

                        txtval = (gv.rows[gv.rows.length - 1].cells[i].getElementsByTagName('input'))[0].value;

                        arrval = new Array();
                        arrval = txtval.split('.');

                        // Do calculation on basis of fraction values.
                        // i.e fraction values will be converted to actual minutes and then added to totalhrs.
                        tempval = (parseFloat(arrval[1]) / 100 * 60).toFixed();

                        if (parseFloat(tempval) < 10) { tempval = '0' + tempval; }

                        tothrs = arrval[0] + '.' + tempval;

                        acthrs = (gv.rows[gv.rows.length - 1].cells[i].getElementsByTagName('input'))[1].value;

                        if (parseFloat(tothrs) > parseFloat(acthrs)) {
                            (gv.rows[gv.rows.length - 1].cells[i].getElementsByTagName('input'))[0].style.borderColor = 'Red';
                            isNotvalid = true;
                        }
                        else {
                            (gv.rows[gv.rows.length - 1].cells[i].getElementsByTagName('input'))[0].style.borderColor = '';
                        }
                    }
                }
                if (isNotvalid) {
                    //document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Total hours cannot be greater than actual hours';
                    messageMgr.ShowError('* Total Hours cannot be greater than actual hours');
                    //---- Added By Ravi 25-Sep-2020 (Tsk-Id 169)
                    //setTextById('lblErrMsgBtm', $(getFullJQId('lblErrMsg')).text());

                    return false;
                }
                else {
                    document.getElementById(parntId + 'lblErrMsg').innerHTML = '';
                    //---- Added By Ravi 25-Sep-2020 (Tsk-Id 169)
                    setTextById('lblErrMsgBtm', $(getFullJQId('lblErrMsg')).text());
                }

                document.getElementById(parntId + 'hdnisvalidgrid').value = '1';

                //document.getElementById(parntId + ""TabContainer1_tabPnlSummary_btnSave"").style.backgroundColor = '#808080';
                //document.getElementById(parntId + ""TabContainer1_tabPnlSummary_btnSave"").disabled = true;

                //document.getElementById(parntId + ""TabContainer1_tabPnlSummary_btnCancel"").style.backgroundColor = '#808080';
                //document.getElementById(parntId + ""TabContainer1_tabPnlSummary_btnCancel"").disabled = true;

                //if ($('#' + parntId + ""TabContainer1_tabPnlSummary_btnSubmit"").length > 0) {
                //    document.getElementById(parntId + ""TabContainer1_tabPnlSummary_btnSubmit"").style.backgroundColor = '#808080';
                //    document.getElementById(parntId + ""TabContainer1_tabPnlSummary_btnSubmit"").disabled = true;
                //}

                //document.getElementById(parntId + ""btnSave"").style.backgroundColor = '#808080';
                //document.getElementById(parntId + ""btnSave"").disabled = true;

                if ($('#' + parntId + ""btnSave"").length > 0) {
                    document.getElementById(parntId + ""btnSave"").style.backgroundColor = '#808080';
                    document.getElementById(parntId + ""btnSave"").disabled = true;
                }

                //document.getElementById(parntId + ""btnCancel"").style.backgroundColor = '#808080';
                //document.getElementById(parntId + ""btnCancel"").disabled = true;

                if ($('#' + parntId + ""btnCancel"").length > 0) {
                    document.getElementById(parntId + ""btnCancel"").style.backgroundColor = '#808080';
                    document.getElementById(parntId + ""btnCancel"").disabled = true;
                }

                if ($('#' + parntId + ""btnSubmit"").length > 0) {
                    document.getElementById(parntId + ""btnSubmit"").style.backgroundColor = '#808080';
                    document.getElementById(parntId + ""btnSubmit"").disabled = true;
                }

                //__doPostBack('ctl00$BodyContentPlaceHolder$TabContainer1$tabPnlSummary$btnSave', '');
                if (IsSave == 1) {
                    __doPostBack('ctl00$BodyContentPlaceHolder$btnSave', '');
                }

                return true;
            }
            catch (ex) {
                alert(ex);
            }
        }

        function calTotal(ctl, colid) {
            try {
                if (!Number(ctl.value)) { ctl.value = 0; }

                ctl.value = Number(ctl.value).toFixed(2);

                var tothrs = 0, sum1 = 0, cId = colid - 1;
                var gv = document.getElementById(parntId + 'TabContainer1_tabPnlSummary_GridView2');

                for (j = 1; j < gv.rows.length - 1; j++) {
                    sum1 = (gv.rows[j].cells[cId].getElementsByTagName('input'))[0].value;
                    tothrs = parseFloat(tothrs) + parseFloat(sum1);
                }

                var ahrs = (gv.rows[gv.rows.length - 1].cells[cId].getElementsByTagName('input'))[1].value;

                //********** commented code do validation on change instantly.  
                if (tothrs > ahrs) {
                    //(gv.rows[gv.rows.length-1].cells[cId].getElementsByTagName('input'))[0].style.borderColor='Red';
                    //document.getElementById('lblErrMsg').innerHTML='* Total hours cannot be greater than actual hours';
                    //ctl.value=""0.00"";
                }
                else {
                    //(gv.rows[gv.rows.length-1].cells[cId].getElementsByTagName('input'))[0].style.borderColor='';
                    //document.getElementById('lblErrMsg').innerHTML='';
                    //(gv.rows[gv.rows.length-1].cells[cId].getElementsByTagName('input'))[0].value=tothrs.toFixed(2);
                }

                (gv.rows[gv.rows.length - 1].cells[cId].getElementsByTagName('input'))[0].value = tothrs.toFixed(2);

                // Added by arun on 17-Sep-2014
                if (document.getElementById(parntId + 'hdnHideActualWrkHrsTS').value == 'N') {

                    //Balance Hrs Numeric = Actual Wrk Hrs Numeric - Total Hrs

                    (gv.rows[gv.rows.length - 1].cells[cId].getElementsByTagName('input'))[3].value =
                        (parseFloat((gv.rows[gv.rows.length - 1].cells[cId].getElementsByTagName('input'))[2].value) -
                            parseFloat((gv.rows[gv.rows.length - 1].cells[cId].getElementsByTagName('input'))[0].value)).toFixed(2);

                }
            }
            catch (ex) { }
        }

        function hidezerorows() {
            try {
                var ctrl = document.getElementById(parntId + 'TabContainer1_tabPnlSummary_chkHideRowsWithZeroValue');
                var gv = document.getElementById(parntId + 'TabContainer1_tabPnlSummary_GridView2');
                var gvinputs;
                var gvRowShow = false;

                if (ctrl.checked) {

                    for (j = 1; j < gv.rows.length - 1; j++) {
                        var gvRowShow = false;

                        gvinputs = gv.rows[j].getElementsByTagName('input');

                        if (gvinputs != null) {
                            for (i = 0; i < gvinputs.length; i++) {
                                if (gvinputs[i].type = 'text') {
                                    if (parseFloat(gvinputs[i].value) > 0) {
                                        gvRowShow = true;
                                        break;
                                    }
                                }
                            }

                            if (gvRowShow == false) {
                                if (ctrl.checked) { gv.rows[j].style.display = 'none'; }
                                else { gv.rows[j].style.display = ''; }
                            }
                        }
                    }
                }
                else {
                    __doPostBack('ctl00$BodyContentPlaceHolder$drpSearch', '');
                }
            }
            catch (ex) { }
        }

        // Added by arun on 12-Aug-2015
        function changeDate() {
            document.getElementById(parntId + 'TabContainer1_tabPnlDetail_txtActualDate').value = document.getElementById(parntId + 'TabContainer1_tabPnlDetail_txtEffectiveDate').value;
        }


        //---- Added By Ravi 15-Sep-2020 (Tsk-Id 169)   
        function setEffectiveDate() {
            if (getValById('hdnTSShowEffectiveDate') != ""Y"") {
                document.getElementById(parntId + 'TabContainer1_tabPnlDetail_txtEffectiveDate').value = document.getElementById(parntId + 'TabContainer1_tabPnlDetail_txtActualDate').value;
            }
        }

        // Calculate time Difference
        function getTimeDifference() {
            var startDate, startTime, endDate, endTime;
            var isFieldsValid = false;

            //---- Added By Ravi 02-Oct-2020 (Tsk-Id 169)   
            if (getValById('hdnTSShowFrmTimeToTime') != ""Y"") {
                return;
            }


            startDate = document.getElementById(parntId + 'TabContainer1_tabPnlDetail_txtEffectiveDate').value;
            startTime = document.getElementById(parntId + 'TabContainer1_tabPnlDetail_txtFromTime').value;

            // Added by arun on 18-Jul-2014
            if (document.getElementById(parntId + 'TabContainer1_tabPnlDetail_txtEffectiveDate').value == '') {
                document.getElementById(parntId + 'TabContainer1_tabPnlDetail_txtActualDate').value = '';
            }
            // ---------- Changed by arun on 12-Aug-2015 called function changeDate -------------
            // else if (document.getElementById(parntId + 'TabContainer1_tabPnlDetail_txtActualDate').value == '') {
            //      document.getElementById(parntId + 'TabContainer1_tabPnlDetail_txtActualDate').value = startDate;
            // }
            // ----------------------------------------------------------//

            endDate = document.getElementById(parntId + 'TabContainer1_tabPnlDetail_txtActualDate').value;
            endTime = document.getElementById(parntId + 'TabContainer1_tabPnlDetail_txtToTime').value;

            if (startDate != '' && endDate != '' && startTime != '' && endTime != '') {

                isFieldsValid = true;

                if (ValidateDate('TabContainer1_tabPnlDetail_txtEffectiveDate') == false) { isFieldsValid = false; }
                if (ValidateDate('TabContainer1_tabPnlDetail_txtActualDate') == false) { isFieldsValid = false; }
                if (CompdareDate('TabContainer1_tabPnlDetail_txtEffectiveDate', 'TabContainer1_tabPnlDetail_txtActualDate') == false) { isFieldsValid = false; }
                if (ValidateTimeAMPM('TabContainer1_tabPnlDetail_txtFromTime') == false) { isFieldsValid = false; }
                if (ValidateTimeAMPM('TabContainer1_tabPnlDetail_txtToTime') == false) { isFieldsValid = false; }

                var sDT = new Date(getDate(startDate));
                var eDT = new Date(getDate(endDate));
                var sDTT = new Date((sDT.getMonth() + 1) + '/' + sDT.getDate() + '/' + sDT.getFullYear() + ' ' + startTime); // mm/dd/yyyy hh:mm
                var compareDTT = new Date((sDT.getMonth() + 1) + '/' + sDT.getDate() + '/' + sDT.getFullYear() + ' 11:59 AM'); // mm/dd/yyyy hh:mm

                if (sDT != eDT && sDTT < compareDTT) {
                    endDate = startDate;
                }
            }

            if (isFieldsValid) {

                // Variables
                // Dates Variables 
                var splitstartDate, startDay, startMonth, startYear;
                var splitendDate, endDay, endMonth, endYear;

                // Time Variables
                var splitstartTime, startHrs, startMins, startSecs;
                var splitendTime, endHrs, endMins, endSecs;

                // Difference Variables
                var diffstartDate, diffendDate;
                var timediff, hrstime, minstime, secstime;

                // Final Result Variable
                var finalreturntimediff, finalreturnnumerictimediff;

                // Split Dates
                splitstartDate = startDate.split('-');
                splitendDate = endDate.split('-');

                // Seperate Start Day part
                startDay = splitstartDate[0];

                // Seperate Start Month part
                if ((monthNo(splitstartDate[1]) + 1) < 10) { startMonth = '0' + (monthNo(splitstartDate[1]) + 1); }
                else { startMonth = (monthNo(splitstartDate[1]) + 1); }

                // Seperate Start Year part
                //if it is less then 40 then it will consider 2000
                if (splitstartDate[2] < 40) { startYear = ""20"" + splitstartDate[2]; }
                else { startYear = ""19"" + splitstartDate[2]; }

                // Seperate End Day part
                endDay = splitendDate[0];

                // Seperate End Month part
                if ((monthNo(splitendDate[1]) + 1) < 10) { endMonth = '0' + (monthNo(splitendDate[1]) + 1); }
                else { endMonth = (monthNo(splitendDate[1]) + 1); }

                // Seperate End Year part
                //if it is less then 40 then it will consider 2000
                if (splitendDate[2] < 40) { endYear = ""20"" + splitendDate[2]; }
                else { endYear = ""19"" + splitendDate[2]; }

                // Split Time
                splitstartTime = startTime.split(':');
                splitendTime = endTime.split(':');

                // Seperate Start Hrs
                startHrs = splitstartTime[0];

                // Seperate Start Mins
                startMins = splitstartTime[1].substring(0, 2);

                // Seperate Start Secs
                startSecs = 0;

                // Seperate End Hrs
                endHrs = splitendTime[0];

                // Seperate End Mins
                endMins = splitendTime[1].substring(0, 2);

                // Seperate End Secs
                endSecs = 0;

                // Calculation
                diffstartDate = new Date(Date.parse(startMonth + '/' + startDay + '/' + startYear + ' ' + startTime)); //new Date(startYear, startMonth, startDay, startHrs, startMins, startSecs);
                diffendDate = new Date(Date.parse(endMonth + '/' + endDay + '/' + endYear + ' ' + endTime)); //new Date(endYear, endMonth, endDay, endHrs, endMins, endSecs);

                if (diffstartDate > diffendDate) {

                    //document.getElementById(parntId + 'lblErrMsg').innerHTML = '* From time can not be greater than to time.';
                    //---- Added By Ravi 25-Sep-2020 (Tsk-Id 169)
                    //setTextById('lblErrMsgBtm', $(getFullJQId('lblErrMsg')).text());
                    toastify('error', '* From Time can not be greater than to Time.', 'Error', 'toast-top-full-width', 'True') 
                    //messageMgr.ShowError('* From Time can not be greater than to Time.');
                    document.getElementById(parntId + 'TabContainer1_tabPnlDetail_txtWorkHours').value = '0:0';
                    document.getElementById(parntId + 'TabContainer1_tabPnlDetail_txtNumericWorkHours').value = '0.0';
                }
                else {

                    document.getElementById(parntId + 'lblErrMsg').innerHTML = '';
                    //---- Added By Ravi 25-Sep-2020 (Tsk-Id 169)
                    setTextById('lblErrMsgBtm', $(getFullJQId('lblErrMsg')).text());

                    timediff = diffendDate.getTime() - diffstartDate.getTime();

                    //---- Commented and Changed By Ravi 16-Sep-2020 (Tsk-Id 169)  
                    //hrstime = Math.floor(timediff / 1000 / 60 / 60);
                    //timediff -= hrstime * 1000 * 60 * 60;

                    //minstime = Math.floor(timediff / 1000 / 60);
                    //timediff -= minstime * 1000 * 60;

                    //secstime = Math.floor(timediff / 1000);

                    //finalreturntimediff = hrstime + ':' + (minstime < 10 ? '0' + minstime : minstime);

                    //var tempmins = (parseFloat(minstime) / 60 * 100).toFixed(2);

                    //finalreturnnumerictimediff = hrstime + '.' + (tempmins < 10 ? '0' + tempmins : tempmins);

                    //document.getElementById(parntId + 'TabContainer1_tabPnlDetail_txtWorkHours').value = finalreturntimediff;
                    //document.getElementById(parntId + 'TabContainer1_tabPnlDetail_txtNumericWorkHours').value = finalreturnnumerictimediff;

                    ConvertTimeNumeric(timediff);
                }
            }
        }

        //---- Added By Ravi 16-Sep-2020 (Tsk-Id 169)   
        function getNumericHrs() {
            if (getValById('hdnTSShowFrmTimeToTime') != ""Y"") {

                var TimeRE = /^([0-9]|0[0-9]|1[0-9]|2[0-3]):[0-5][0-9]$/;
                var Mins = getValById('TabContainer1_tabPnlDetail_txtWorkHours');

                if (!TimeRE.test(Mins)) {

                    //setTextById('lblErrMsg', 'Please enter Work hours in HH:MM format.');
                    messageMgr.ShowError('Please enter Work Hours in HH:MM format.');
                    setTextById('lblMsg', '');

                    //---- Added By Ravi 25-Sep-2020 (Tsk-Id 169)   
                    //setTextById('TabContainer1_tabPnlDetail_lblErrMsgDetailBtm', $(getFullJQId('lblErrMsg')).text());
                    //setTextById('lblMsgBtm', '');

                    document.getElementById(parntId + 'TabContainer1_tabPnlDetail_txtWorkHours').value = ""00:00"";
                    document.getElementById(parntId + 'TabContainer1_tabPnlDetail_txtNumericWorkHours').value = ""0:0"";
                    return false;
                }

                Mins = Mins.split(':');
                Mins = Number(Mins[0]) * 60 + Number(Mins[1]);//Convert to minutes
                Mins = Mins * 60000;//Convert to milliseconds
                ConvertTimeNumeric(Mins);
            }
        }

        function ConvertTimeNumeric(timediff) {
            var hrstime = Math.floor(timediff / 1000 / 60 / 60);
            timediff -= hrstime * 1000 * 60 * 60;
            
            var minstime = Math.floor(timediff / 1000 / 60);
            timediff -= minstime * 1000 * 60;

            var secstime = Math.floor(timediff / 1000);
            
            var finalreturntimediff = hrstime + ':' + (minstime < 10 ? '0' + minstime : minstime);

            var tempmins = (parseFloat(minstime) / 60 * 100).toFixed(2);
            
            var finalreturnnumerictimediff = hrstime + '.' + (tempmins < 10 ? '0' + tempmins : tempmins);
            
            document.getElementById(parntId + 'TabContainer1_tabPnlDetail_txtWorkHours').value = finalreturntimediff;
            document.getElementById(parntId + 'TabContainer1_tabPnlDetail_txtNumericWorkHours').value = finalreturnnumerictimediff;
        }

        function validateDetailEntry() {

            // Commented by arun on 22-Jul-2015
            //            if (document.getElementById(parntId + 'TabContainer1_tabPnlDetail_drpProjectList').value == '') {
            //                document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Project can not be blank.';
            //                return false;
            //            }

            if (document.getElementById(parntId + 'TabContainer1_tabPnlDetail_lProject').value == '') {
                //document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Project can not be blank.';
                messageMgr.ShowError('* Project can not be blank.');
                //---- Added By Ravi 25-Sep-2020 (Tsk-Id 169)
                //setTextById('TabContainer1_tabPnlDetail_lblErrMsgDetailBtm', $(getFullJQId('lblErrMsg')).text());
                $('body').scrollTop('0');
                return false;
            }
            if (getValById('hdnTSShowEffectiveDate') == ""Y"") {
                if (document.getElementById(parntId + 'TabContainer1_tabPnlDetail_txtEffectiveDate').value == '') {
                    //document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Effective date can not be blank.';
                    messageMgr.ShowError('* Effective Date can not be blank.');
                    //---- Added By Ravi 25-Sep-2020 (Tsk-Id 169)
                    //setTextById('TabContainer1_tabPnlDetail_lblErrMsgDetailBtm', $(getFullJQId('lblErrMsg')).text());
                    $('body').scrollTop('0');
                    return false;
                }
                else if (ValidateDate('TabContainer1_tabPnlDetail_txtEffectiveDate') == false) {
                    // document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Effective date should be in dd-MMM-yy format.';
                    messageMgr.ShowError('* Effective Date should be in dd-MMM-yy format.');
                    //---- Added By Ravi 25-Sep-2020 (Tsk-Id 169)
                    //setTextById('TabContainer1_tabPnlDetail_lblErrMsgDetailBtm', $(getFullJQId('lblErrMsg')).text());
                    $('body').scrollTop('0');
                    return false;
                }
            }

            if (document.getElementById(parntId + 'TabContainer1_tabPnlDetail_txtActualDate').value == '') {
                //document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Actual date can not be blank.';
                messageMgr.ShowError('* Actual date can not be blank.');
                //---- Added By Ravi 25-Sep-2020 (Tsk-Id 169)
                // setTextById('TabContainer1_tabPnlDetail_lblErrMsgDetailBtm', $(getFullJQId('lblErrMsg')).text());
                $('body').scrollTop('0');
                return false;
            }
            else if (ValidateDate('TabContainer1_tabPnlDetail_txtActualDate') == false) {
                // document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Actual date should be in dd-MMM-yy format.';
                messageMgr.ShowError('* Actual Date should be in dd-MMM-yy format.');
                //---- Added By Ravi 25-Sep-2020 (Tsk-Id 169)
                //setTextById('TabContainer1_tabPnlDetail_lblErrMsgDetailBtm', $(getFullJQId('lblErrMsg')).text());
                $('body').scrollTop('0');
                return false;
            }

            if (CompdareDate('TabContainer1_tabPnlDetail_txtEffectiveDate', 'TabContainer1_tabPnlDetail_txtActualDate') == false) {
                //document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Effective date can not be greater than Actual date.';
                messageMgr.ShowError('* Effective Date can not be greater than Actual Date.');
                //---- Added By Ravi 25-Sep-2020 (Tsk-Id 169)
                //setTextById('TabContainer1_tabPnlDetail_lblErrMsgDetailBtm', $(getFullJQId('lblErrMsg')).text());
                $('body').scrollTop('0');
                return false;
            }

            //---- Added By Ravi 16-Sep-2020 (Tsk-Id 169)   
            if (getValById('hdnTSShowFrmTimeToTime') == ""Y"") {
                if (document.getElementById(parntId + 'TabContainer1_tabPnlDetail_txtFromTime').value == '') {
                    //document.getElementById(parntId + 'lblErrMsg').innerHTML = '* From time can not be blank.';
                    messageMgr.ShowError('* From Time can not be blank.');
                    //---- Added By Ravi 25-Sep-2020 (Tsk-Id 169)
                    //setTextById('TabContainer1_tabPnlDetail_lblErrMsgDetailBtm', $(getFullJQId('lblErrMsg')).text());
                    $('body').scrollTop('0');
                    return false;
                }
                else if (ValidateTimeAMPM('TabContainer1_tabPnlDetail_txtFromTime') == false) {
                    // document.getElementById(parntId + 'lblErrMsg').innerHTML = '* From time is not valid.';
                    messageMgr.ShowError('* From Time is not valid.');
                    //---- Added By Ravi 25-Sep-2020 (Tsk-Id 169)
                    // setTextById('TabContainer1_tabPnlDetail_lblErrMsgDetailBtm', $(getFullJQId('lblErrMsg')).text());
                    $('body').scrollTop('0');
                    return false;
                }
            }

            // Added by arun on 19-Jul-2016 to skip validation if Default system date/time timesheet mode is configured.
            if ($('#' + parntId + 'hdnDefaultServerTimeMode').val() != 'Y' || $('#' + parntId + 'TabContainer1_tabPnlDetail_txtToTime').val() != '') {

                //---- Added By Ravi 16-Sep-2020 (Tsk-Id 169)   
                if (getValById('hdnTSShowFrmTimeToTime') == ""Y"") {
                    if (document.getElementById(parntId + 'TabContainer1_tabPnlDetail_txtToTime').value == '') {
                        //document.getElementById(parntId + 'lblErrMsg').innerHTML = '* To time can not be blank.';
                        messageMgr.ShowError('* To Time can not be blank.');
                        //---- Added By Ravi 25-Sep-2020 (Tsk-Id 169)
                        //setTextById('TabContainer1_tabPnlDetail_lblErrMsgDetailBtm', $(getFullJQId('lblErrMsg')).text());
                        $('body').scrollTop('0');
                        return false;
                    }
                    else if (ValidateTimeAMPM('TabContainer1_tabPnlDetail_txtToTime') == false) {
                        //document.getElementById(parntId + 'lblErrMsg').innerHTML = '* To time is not valid.';
                        messageMgr.ShowError('* To Time is not valid.');
                        //---- Added By Ravi 25-Sep-2020 (Tsk-Id 169)
                        //setTextById('TabContainer1_tabPnlDetail_lblErrMsgDetailBtm', $(getFullJQId('lblErrMsg')).text());
                        $('body').scrollTop('0');
                        return false;
                    }
                }
                if (document.getElementById(parntId + 'TabContainer1_tabPnlDetail_txtNumericWorkHours').value == '') {
                    //document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Work hours can not be blank.';
                    messageMgr.ShowError('* Work Hours can not be blank.');
                    //---- Added By Ravi 25-Sep-2020 (Tsk-Id 169)
                    //setTextById('TabContainer1_tabPnlDetail_lblErrMsgDetailBtm', $(getFullJQId('lblErrMsg')).text());
                    $('body').scrollTop('0');
                    return false;
                }

                if (IsNumberic('TabContainer1_tabPnlDetail_txtNumericWorkHours') == false) {
                    //document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Work hours is not valid.';
                    messageMgr.ShowError('* Work Hours is not valid.');
                    //---- Added By Ravi 25-Sep-2020 (Tsk-Id 169)
                    //setTextById('TabContainer1_tabPnlDetail_lblErrMsgDetailBtm', $(getFullJQId('lblErrMsg')).text());
                    //$('body').scrollTop('0');
                    return false;
                }

                if (!parseFloat(document.getElementById(parntId + 'TabContainer1_tabPnlDetail_txtNumericWorkHours').value) > 0) {
                    // document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Work hours can not be zero.';
                    messageMgr.ShowError('* Work hours can not be Zero.');
                    //---- Added By Ravi 25-Sep-2020 (Tsk-Id 169)
                    // setTextById('TabContainer1_tabPnlDetail_lblErrMsgDetailBtm', $(getFullJQId('lblErrMsg')).text());
                    $('body').scrollTop('0');
                    return false;
                }
            }

            // Added by arun on 15-Jun-2015 to disable button once click
            document.getElementById(parntId + ""TabContainer1_tabPnlDetail_btnSaveDetailEntry"").style.backgroundColor = '#808080';
            document.getElementById(parntId + ""TabContainer1_tabPnlDetail_btnSaveDetailEntry"").disabled = true;

            document.getElementById(parntId + ""TabContainer1_tabPnlDetail_btnClearDetailEntry"").style.backgroundColor = '#808080';
            document.getElementById(parntId + ""TabContainer1_tabPnlDetail_btnClearDetailEntry"").disabled = true;

            if (document.getElementById(parntId + ""TabContainer1_tabPnlDetail_BtnDelete"") != null) {

                document.getElementById(parntId + ""TabContainer1_tabPnlDetail_BtnDelete"").style.backgroundColor = '#808080';
                document.getElementById(parntId + ""TabContainer1_tabPnlDetail_BtnDelete"").disabled = true;
            }

            __doPostBack('ctl00$BodyContentPlaceHolder$TabContainer1$tabPnlDetail$btnSaveDetailEntry', '');

            return true;
        }

        function chkAll(chk, mgrid) {
            try {
                var grid = document.getElementById(parntId + mgrid);

                var gridLength = 0;

                gridLength = grid.rows.length;

                for (i = 1; i < gridLength; i++) {
                    if (grid.rows[i].cells[0].getElementsByTagName('input')[0].disabled == false) {
                        grid.rows[i].cells[0].getElementsByTagName('input')[0].checked = chk.checked;
                    }
                }
            }
            catch (ex) { }
        }

        // Modify by Arun Mehta on 14-Apr-2017 , increase length of remark fields
        // Modify by Kiran Shah on 05-Oct-2021 , increase length of remark fields From 255 To 500 PMS Task ID 1397
        function keyPressChk(txtbox) {
            var keyId = window.event.which; //  event.keyCode;
            var txtVal = new String(document.getElementById(txtbox).value);

            if (txtVal.length > 500) {
                document.getElementById(txtbox).value = txtVal.substr(0, 500);
            }
        }


        function keyPressChk2(txtbox) {
            var keyId = event.keyCode;
            var txtVal = new String(document.getElementById(txtbox).value);

            if (txtVal.length > 500) {
                document.getElementById(txtbox).value = txtVal.substr(0, 500);
            }
        }

        //---- Added By Ravi 26-Aug-2021 (Tsk-Id 1169)
        const getTemplate = (group) => {
            if (!group.id) {
                return group.text;
            }

            let select2Tempalte = '';
            if (group.text.includes('-')) {

                const splitGroup = group.text.split('-');
                const groupName = splitGroup[0];
                const groupDesc = splitGroup[1];

                //select2Tempalte = `<div class='ddlGrp'>
                //    <div class='ddlGrp__Name'>
                //        ${groupName}
                //    </div>
                //    <div class='ddlGrp__Desc'>${groupDesc.trim()}</div>
                // <div>`

                select2Tempalte = `<span><b>${groupName}</b><br/> <span>${groupDesc.trim()}</span></span>`
            }
            else {
                select2Tempalte = group.text;
            }
            const $group = $(select2Tempalte);
            return $group;
        };



        function applySelect2() {
            $('.Select2').select2({
                width: '150px',
                placeholder: ""--Select--"",
                allowClear: true,
                templateResult: getTemplate,
            });

            //$('.Select2').on('change', function (e) {
            //    console.log(e)
            //})
        }
    </script>
    <style type=""text/css"">
        #ctl00_BodyContentPlaceHolder_TabContainer1_tabPnlSummary_GridView2 th {
            line-height: 20px;
        }

        .inputLabel {
            border-style: solid; /* border-color: White; */ /* font-family: Arial; */
            font-size: 14px;
            border: 0px;
            font-weight: 400 !important;
        }

        .DisplayWorkedHrs {
            border-collapse: collapse;
        }

            .DisplayWorkedHrs th {
                border: 1px solid #CCCCCC;
                font-weight: bold;
                height: 24px;
                width: 80px;
            }







            .DisplayWorkedHrs td {
                border: 1px solid #dddddd;
                height: 36px;
                font-size: 13px !important;
                width: 278px;
            }

            .DisplayWorkedHrs .tdHighlight1 {
                /*background-color: #f7fcff;*/
            }

            .DisplayWorkedHrs .tdHighlight2 {
                /*background-color: #f8f8ff;*/
            }

        .DisplayInOutTime {
            border-top: 1px solid #CCCCCC;
            background-color: rgba(190, 162, 51, 0.11);
        }

        .TSDetasilSave {
            padding-left: 20px 10px;
            background-color: #f9f9f9;
            border: 1px solid #ececec;
        }

        .TSDetasilUpdate {
            padding-left: 0px;
            background-color: #ffefd7;
            border: 1px solid #ececec;
        }

        .TSitemVale {
            width: 70px;
        }

        .TSRemarklbl {
            vertical-align: top;
        }

        .cFreezeTbl th {
            position: -webkit-sticky; /* for Safari */
            position: sticky;
            top: 0;
            color: #FFF;
            z-index: 2;
        }

        .cAddon {
            display: inline-block !important;
            padding: 10px;
            vertical-align: initial;
            width: inherit;
        }

        .clockpicker2 .cAddon {
            padding: 9px;
        }

        .clockpicker-button {
            height: 38px;
        }

        /*select2 Styles*/
        .ddlGrp__Name {
            font-weight: bold;
            border-bottom: 1px solid #cccc;
        }

        .ddlGrp__Desc,
        .ddlGrp__Name {
            padding: 5px;
        }

            .ddlGrp__Desc:empty {
                display: none;
            }

        .ddlGrp {
            border: 1px solid #cccc;
            border-radius: 5px;
        }
    </style>
");
        // Makes this page the control's owning template before the control is recorded and
        // returned.
        @__ctrl.TemplateControl = this;
        // Five slots are allocated, but slot 1 is never assigned, so it stays null in the array
        // handed on below.
        object[] __objectPageFeatures = new object[5];
        // Slot 0 holds the very control that is returned, so whatever reads the array sees the
        // same instance the caller receives.
        __objectPageFeatures[0] = @__ctrl;
        // Slots 2 and 3 get fixed integers that are identical on every call.
        __objectPageFeatures[2] = 1234;
        __objectPageFeatures[3] = 42945;
        __objectPageFeatures[4] = true;
        // Called only after every slot that gets a value has been filled, so the receiver gets the
        // complete array.
        __PageInspector_SetTraceData(__objectPageFeatures);
        // Returns the literal with its text and owning page already set.
        return @__ctrl;
    }
}
}
