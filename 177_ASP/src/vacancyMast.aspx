<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true"
    Inherits="vacancyMast" %>

    <asp:Content ID="Content2" ContentPlaceHolderID="head" runat="Server">
        <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
        <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
        <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
        <script src="../navbar_files/SpineTooltip.js" type="text/javascript"></script>
        <style type="text/css">
            .custWordBreak {
                word-wrap: break-word;
            }

            .ajax__tab_xp .ajax__tab_body {
                padding: 0px !important;
            }

            .vacancyInfoTable {
                border-collapse: collapse;
            }

            .vacancyInfoTd {
                padding-left: 20px;
                padding-top: 10px;
                padding-bottom: 25px;
            }

                .vacancyInfoTd Table td {
                    padding-bottom: 4px;
                }

            .VacanyTitleHeader {
                font-weight: 300 !important;
                font-size: 17px;
                padding: 5px;
                padding-left: 8px;
                background-color: #F2F2F2;
                color: #4D4D4D;
                border-bottom: 1px solid lightgray;
                border-top: 1px solid #D6D6D6;
            }

            .canA, .canA:hover {
                text-decoration: none;
                font-weight: normal;
                color: #006699;
                cursor: pointer;
                font-size: 12px;
                text-decoration: underline;
            }

                .canA:hover {
                }

            .canAssignHRLabel {
                border: 1px solid #d2d1d1;
                color: #5d5d5d;
                background-color: #F3F3F3;
                font-weight: bold;
                padding: 4px;
            }

            .RepNote {
                font-style: italic;
            }

            .vacReplaceNote {
                color: #656565;
                background-color: #fffff0;
            }

            .VacStatusRemark {
                height: 50px;
                width: 430px;
                vertical-align: -webkit-baseline-middle;
            }

            .VaclblStatusRemark {
                margin-left: 15px;
            }

            .imgJobCode {
                vertical-align: top;
                height: 15px;
            }

            .marginleft130 {
                margin-left: 130px;
            }

            .marginleft20 {
                margin-left: 20px;
            }

            .tdNoLeft ul {
                padding: 0px !important;
            }

            .vacDetailLineHeight {
                line-height: 25px !important;
            }
        </style>
        <script type="text/javascript" language="javascript">

            function ValidateForm(mReqFrm) {

                if (document.getElementById(parntId + "TabContainer1_TabPanel1_lblErrMsg") != null) {
                    document.getElementById(parntId + "TabContainer1_TabPanel1_lblErrMsg").innerHTML = "";

                    if (ValidateDate('TabContainer1_TabPanel1_txtPostDate') == false) {
                        messageMgr.ShowError('* Vacancy date should be in dd-MMM-yy format.');
                        $('body').scrollTop('0');
                        return false;
                    }

                    if (document.getElementById(parntId + "TabContainer1_TabPanel1_txtNoPost").value == '') {
                        messageMgr.ShowError('* No. of post can not be blank.');
                        $('body').scrollTop('0');
                        return false;
                    }

                    if (!(document.getElementById(parntId + "TabContainer1_TabPanel1_txtNoPost").value).match(/^\d+$/)) {
                        messageMgr.ShowError('* No. of post should be numeric.');
                        $('body').scrollTop('0');
                        return false;
                    }

                    if (document.getElementById(parntId + "TabContainer1_TabPanel1_txtNoPost").value < 1) {
                        messageMgr.ShowError('* No. of post should be one or more.');
                        $('body').scrollTop('0');
                        return false;
                    }

                    if (document.getElementById(parntId + "TabContainer1_TabPanel1_txtVacancyFillDays").value == '') {
                        messageMgr.ShowError('* Vacancy fill days can not be blank.');
                        $('body').scrollTop('0');
                        return false;
                    }

                    if (!(document.getElementById(parntId + "TabContainer1_TabPanel1_txtVacancyFillDays").value).match(/^\d+$/)) {
                        messageMgr.ShowError('* Vacancy fill days should be numeric.');
                        $('body').scrollTop('0');
                        return false;
                    }

                    
                    if ((document.getElementById(parntId + "hdnProjSel").value) == 'Y') {
                        if (document.getElementById(parntId + "TabContainer1_TabPanel1_txtVacancyRemark").value.trim() == '') {
                            messageMgr.ShowError('* ' + document.getElementById(parntId + "hbnRemarklbl").value + ' can not be blank.');
                            $('body').scrollTop('0');
                            return false;
                        }
                    }


                    if (document.getElementById(parntId + "TabContainer1_TabPanel1_txtVacancyFillDays").value < 1) {
                        messageMgr.ShowError('* Vacancy fill days should be greater than 1.');
                        $('body').scrollTop('0');
                        return false;
                    }

                    if (document.getElementById(parntId + "TabContainer1_TabPanel1_txtJobCode").value == '') {
                        messageMgr.ShowError('* Job Code can not be blank.');
                        $('body').scrollTop('0');
                        return false;
                    }

                    if (document.getElementById(parntId + 'TabContainer1_TabPanel1_txtJobHead').value.trim() == '') {
                        messageMgr.ShowError('* Job Title can not be blank.');
                        $('body').scrollTop('0');
                        return false;
                    }

                    if (document.getElementById(parntId + "hdnRequest").value == 'self'
                        && document.getElementById(parntId + "hdnAllowJDDesc").value == 'N') {
                        if (document.getElementById(parntId + 'TabContainer1_TabPanel1_txtJDName').value.trim() == '') {
                            messageMgr.ShowError('* JD Name can not be blank.');
                            $('body').scrollTop('0');
                            return false;
                        }
                    }
                    if (document.getElementById(parntId + "hdnRequest").value == 'self') {
                        if (validateSpecialCharsString(document.getElementById(parntId + 'TabContainer1_TabPanel1_txtJobHead').value) == false) {
                            messageMgr.ShowError('* Special characters are not allowed in Job title.');
                            $('body').scrollTop('0');
                            return false;
                        }
                    }

                    if (document.getElementById(parntId + "TabContainer1_TabPanel1_txtCurrJobStrength").value == '') {
                        messageMgr.ShowError('* Current Job strength can not be blank.');
                        $('body').scrollTop('0');
                        return false;
                    }

                    if (!(document.getElementById(parntId + "TabContainer1_TabPanel1_txtCurrJobStrength").value).match(/^\d+$/)) {
                        messageMgr.ShowError('* Current Job strength should be numeric.');
                        $('body').scrollTop('0');
                        return false;
                    }

                    if (document.getElementById(parntId + "TabContainer1_TabPanel1_txtQuali").value == '') {
                        messageMgr.ShowError('* Minimum Qualification can not be blank.');
                        $('body').scrollTop('0');
                        return false;
                    }

                    if (document.getElementById(parntId + "TabContainer1_TabPanel1_txtExpYears").value == '') {
                        messageMgr.ShowError('* Experience in Year(s) can not be blank.');
                        $('body').scrollTop('0');
                        return false;
                    }

                    if (!(document.getElementById(parntId + "TabContainer1_TabPanel1_txtExpYears").value).match(/^\d+$/)) {
                        messageMgr.ShowError('* Experience in Year(s) should be numeric.');
                        $('body').scrollTop('0');
                        return false;
                    }

                    if (document.getElementById(parntId + "TabContainer1_TabPanel1_txtExpMonths").value == '') {
                        messageMgr.ShowError('* Experience in Month(s) can not be blank.');
                        $('body').scrollTop('0');
                        return false;
                    }

                    if (!(document.getElementById(parntId + "TabContainer1_TabPanel1_txtExpMonths").value).match(/^\d+$/)) {
                        messageMgr.ShowError('* Experience in Month(s) should be should be numeric.');
                        $('body').scrollTop('0');
                        return false;
                    }

                    if ((document.getElementById(parntId + "TabContainer1_TabPanel1_txtExpMonths").value) < 0 || (document.getElementById(parntId + "TabContainer1_TabPanel1_txtExpMonths").value) > 11) {
                        messageMgr.ShowError('* Experience in Month(s) should be between 0 to 12.');
                        $('body').scrollTop('0');
                        return false;
                    }

                    if (document.getElementById(parntId + "TabContainer1_TabPanel1_txtRequestDirectRNo").value != '') {
                        if (!(document.getElementById(parntId + "TabContainer1_TabPanel1_txtRequestDirectRNo").value).match(/^\d+$/)) {
                            messageMgr.ShowError('* Number of direct reports should be numeric.');
                            $('body').scrollTop('0');
                            return false;
                        }
                    }

                    if (document.getElementById(parntId + "hdnRequest").value == 'appr') {

                        if (document.getElementById(parntId + "TabContainer1_TabPanel3_txtAprFeedback").value == '') {
                            messageMgr.ShowError('* Feedback can not be blank.');
                            return false;
                        }
                    }

                    if (document.getElementById(parntId + "hdnRequest").value == 'self') {
                        document.getElementById(parntId + "TabContainer1_TabPanel1_btnSave").style.backgroundColor = '#808080';
                        document.getElementById(parntId + "TabContainer1_TabPanel1_btnSave").disabled = true;

                        document.getElementById(parntId + "TabContainer1_TabPanel1_btnSubmit").style.backgroundColor = '#808080';
                        document.getElementById(parntId + "TabContainer1_TabPanel1_btnSubmit").disabled = true;
                    }
                    else if (document.getElementById(parntId + "hdnRequest").value == 'appr') {
                        document.getElementById(parntId + "TabContainer1_TabPanel3_btnApprSave").style.backgroundColor = '#808080';
                        document.getElementById(parntId + "TabContainer1_TabPanel3_btnApprSave").disabled = true;
                    }

                    if (mReqFrm == 'save') { __doPostBack('ctl00$BodyContentPlaceHolder$TabContainer1$TabPanel1$btnSave', ''); }
                    else if (mReqFrm == 'submit') { __doPostBack('ctl00$BodyContentPlaceHolder$TabContainer1$TabPanel1$btnSubmit', ''); }
                    else if (mReqFrm == 'apprsave') { __doPostBack('ctl00$BodyContentPlaceHolder$TabContainer1$TabPanel3$btnApprSave', ''); }

                    return true;
                }
            }

            function validateChk() {
                try {
                    var gridv = document.getElementById(parntId + 'TabContainer2_tpnlVacancyDetail_GridView1');
                    var ischeck = false;

                    if (gridv != null) {
                        for (i = 0; i < gridv.rows.length; i++) {
                            if (gridv.rows[i].cells[0].getElementsByTagName('input')[0].checked) { ischeck = true; break; }
                        }
                    }

                    if (ischeck == false) {
                        messageMgr.ShowInfo('Please select a record');
                        return false;
                    }
                    return true;
                }
                catch (ex) { }
            }

            function getIndex(mIndex) {
                document.getElementById(parntId + 'TabContainer2_tpnlVacancyDetail_hdnGridIndex').value = mIndex;
            }

            function keyPressSql(txtbox, cLength) {
                var keyId = event.keyCode;
                var txtVal = new String(document.getElementById(txtbox).value);

                if (txtVal.length > cLength) {
                    document.getElementById(txtbox).value = txtVal.substr(0, cLength);
                }
            }

            function openSearch(ref, hdnfield, hdnQuery) {

                document.getElementById(parntId + hdnfield).value = parntId + ref;
                var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery + "&reqfor=HR", "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
            }

            function OpenSingleSearchWithFilter(ref, hdnfield, hdnQuery, hdnFilter1, hdnFilter2) {
                document.getElementById(parntId + hdnfield).value = parntId + ref;
                var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery + "&reqfor=HR&FilterCond1=" + document.getElementById(parntId + hdnFilter1).value + "&FilterCond2=" + document.getElementById(parntId + hdnFilter2).value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
            }

            function IMG1_onclick() { }

            function validateSpecialChars(SourceStr) {
                var expr = /^[a-zA-Z0-9~@#\^\$\?\/\\_\(\)]+$/;

                if (SourceStr.length > 0 && !SourceStr.match(expr)) { return false; }
                else { return true; }
            }

            function OpenPreview(JobId) {
                try {
                    var reqCode = JobId;

                    if (reqCode != "") { window.open("../Recr/JobDescPreview.aspx?req=" + reqCode, "Search", "left=5,top=50,height=600,width=770,scrollbars=1"); }
                }
                catch (ex) { }
            }

            function ShowCanDetails(canId) {
                if (canId != '') {
                    window.open("ViewCandidateInfo.aspx?reqCode=" + canId, "_blank", "menubar=no,toolbar=no,left=20,top=20,height=600,width=750,scrollbars=1");
                }
            }
            function OpenJDDetails(JobId) {
                try {
                    var reqCode = JobId;

                    if (reqCode != "") { window.open("../Recr/JobDetails.aspx?JDID=" + reqCode, "_blank", "menubar=no,toolbar=no,left=50,top=50,height=600,width=750,scrollbars=1"); }
                }
                catch (ex) { }
            }

            function dataTableinit() {
                DataTableConfig.noDatatable = true;
                $('.tblGrid1').applyDataTable();
                $('.tblGrid2').applyDataTable();
                $('.tblGrid3').applyDataTable();
                $('.tblGrid4').applyDataTable();
                $('.tblGrid5').applyDataTable();
            }


            $(document).ready(function () {
                FillGoodsProfile();



            });

        </script>
        <script type="text/javascript">
            function ShowRestorePopup() {
                var modal = document.getElementById('dvModal');
                var btnClose = document.getElementById('img1');
                var btnNo = document.getElementById('btnNo');

                // clear level message
                $("#" + parntId + "lblErrMsg").text("");
                $("#" + parntId + "lblMsg").text("");
                $("#" + parntId + "lblErrMsg1").text("");


                $('.modal-content').show();

                $('#dvModal').fadeToggle("slow", "linear");
                btnClose.onclick = function () {
                    $('#dvModal').fadeToggle("slow", "linear");
                }
            }

            function ShowCandidatePopup(btn) {

                if (Number(btn.text) > 0) {
                    var btnClose1 = document.getElementById('img1');
                    $('.modal-content').show();

                    $('#dvModalCandidate').fadeToggle("slow", "linear");
                    btnClose1.onclick = function () {

                        $('#dvModalCandidate').fadeToggle("slow", "linear");
                    }
                }
            }


        </script>
        <style type="text/css">
            .MobIOPed {
                padding: 10px 0px 5px 0px;
            }

            /*Modal Css */
            .Rsmodal {
                display: none;
                position: fixed;
                top: 0px;
                left: 0;
                width: 100%;
                height: 100% !important;
                background: #696767e3;
                opacity: 1.0;
                filter: alpha(opacity=80);
                z-index: 1000;
                overflow: hidden;
            }

            .modal-content {
                position: absolute;
                top: 30%;
                left: 18%;
                width: 75%;
                background: #fefefe;
                z-index: 100;
                box-shadow: 7px 12px 10px 0 #4A4A4A;
                border: 1px solid #858585;
                border-radius: 4px;
                overflow: visible !important;
                margin-top: 100px;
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


            .popover {
                position: fixed;
                width: 500px;
            }

            .modalHeader {
                padding: 12px 15px;
                background-color: #bec5c6;
                -moz-border-radius-topleft: 4px;
                -webkit-border-top-left-radius: 4px;
                border-top-left-radius: 4px;
                -moz-border-radius-topright: 4px;
                -webkit-border-top-right-radius: 4px;
                border-top-right-radius: 4px;
                font-size: 18px;
                color: #080808;
            }

            #statusBorder {
                position: relative;
                height: 17px;
                width: 400px;
                border: solid 1px #b9b9b9;
                display: none;
                border-radius: 10px;
                box-shadow: #888888 5px 4px 4px;
            }

            #statusFill {
                top: 0;
                left: 0;
                width: 0;
                background-color: #7fea19;
                height: 15px;
                border-radius: 10px;
            }

            #status {
                padding-left: 170px;
                font-size: 9px;
                color: rgb(238, 38, 38);
            }
        </style>

    </asp:Content>
