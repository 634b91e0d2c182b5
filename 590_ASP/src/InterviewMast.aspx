<%@ Page Title="Interview Master" Language="C#" MasterPageFile="~/MasterPg.master"
    AutoEventWireup="true" EnableEventValidation="false" ValidateRequest="false" CodeFile="InterviewMast.aspx.cs" Inherits="InterviewMast" %>

<%@ Register Src="~/UserControls/qlist.ascx" TagName="qlist" TagPrefix="uc2" %>
<asp:Content ID="HeaderContent" ContentPlaceHolderID="head" Runat="Server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="../navbar_files/jquery-1.8.3.min.js" type="text/javascript"></script>
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script src="../navbar_files/SpineTooltip.js" type="text/javascript"></script>
    <script src="../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>
    <style type="text/css">
        .RecrUploadPnl
        {           
            background-color: whitesmoke;
            border: 1px solid #7A7A7A;            
            left: 340px !important;
            top: 220px !important;
        }
        .RecrUploadPnl table
        {
            margin: 10px;
        }
            .RecrUploadPnl table td
            {
                color: Black !important;
                font-size: 11px;
            }
        .RecrUploadPnl div
        {
            background-color: #528ED1;
            color: white;
            padding: 8px 10px;
            font-size: 10pt;
            font-weight: 300;
        }
            .RecrUploadPnl .errBlock
            {
                margin: 8px;
                display: block;
            }
        .RecrGridUploadStyle
        {
            border-collapse: collapse;
        }
        	.RecrGridUploadStyle a:hover
            {  
            	font-weight: normal;
                color: rgb(13, 32, 255);
                text-decoration: underline;
            }
            
            .RecrGridUploadStyle a
            {
                text-decoration: none;
                font-weight: normal;
                color: rgb(34, 152, 255);
            }
            .RecrGridUploadStyle td
            {
                white-space: nowrap;
            }
        .canA, .canA:hover
        {
            text-decoration: none;
            font-weight: normal;
            color: #006699;
            cursor: pointer;
            font-size: 12px;
            text-decoration: underline;
        }
        .IntMastAccept
        {
            background-color: #33ac3f !important;
            border-color: #398439;
            color: #fff;
            width: 90px;
            height: 44px;
            margin-top: 10px;
            font-size: 12px;
            text-align: center;
            border-radius: 0px !important;
        }
        .IntMastReject
        {
            background-color: #ac2925 !important;
            border-color: #398439;
            color: #fff;
            width: 90px;
            height: 44px;
            margin-top: 11px;
            font-size: 12px;
            text-align: center;
            border-radius: 0px !important;
        }
        table.dataTable thead th, table.dataTable thead td {
            border: none;
        }
        .ajax__calendar table tr td{padding:0 !important;}
        .custModalstyle
        {
            width: 45% !important;
            border: none !important;
            box-shadow: none !important;
        }
        .custLinkButton
        {
            background: #54966e !important;
            border-radius: 50px !important;
            border: #54966e !important;
        }
        .btnConfirm
        {
            height: 34px;
        }
        .custtitle
        {
            color: black;
            padding-top: 15px;
        }
        .msg
        {
            font-size: 20px;
        }
        .clsAttachDoc
        {
            float: left;
            margin: 10px;
            border-right: 1px solid;
            width: 85px;
        }
        .clsQAS
        {
            float: left;
            margin: 10px;
        }
        .width315
        {
            width: 315px;
        }
        .width240
        {
            width: 240px;
        }
        .clsEditSchedule
        {
            display: block;
        }
        .clsEditRound
        {
            display: block;
            margin-top: 5px;
        }
        .LWSendMail
        {
            background-color: #6A64AD !important;
            border-color: #6A64AD !important;
            color: #fff !important;
            padding: 12px !important;
            font-size: 15px !important;
            border-radius: 0px !important;
            cursor: pointer !important;
            height: 43px;
        }
        .close{    color: #aaa;
    float: right;
    font-size: 28px;
    font-weight: bold;
    opacity: 1;
}
    </style>
    <script language="javascript" type="text/javascript">
   
        function openSearch1(ref, hdnfield, hdnQuery) {
            var VacId = document.getElementById(parntId + 'hdnVacReqField').value;
            if (VacId != '') {
                document.getElementById(parntId + hdnfield).value = parntId + ref;
                var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery + "&FilterCond=" + VacId + "&InterviewSchReq=1", "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
            }
            else {
                messageMgr.ShowError('* Please select vacancy first.');
                return false;
            }
            return true;
        }

        function openSearch(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function IMG1_onclick() {

        }

        // desc max. length can ne 255 char.
        function keyPress(txtbox) {
            var keyId = event.keyCode;
            var txtVal = new String(document.getElementById(txtbox).value);

            if (txtVal.length > 255) {
                document.getElementById(txtbox).value = txtVal.substr(0, 255);
            }
        }

        function setrowid(mrowid) {
            document.getElementById(parntId + 'hdnRowID').value = mrowid;
        }

        function ShowUploadPanel(ctrlID, ctrl, IsServerCall="N") {
      
            if (IsServerCall != "Y")
            {
                $('#'+parntId+'lblFileMsg').text('');
            }

            if (ctrl) {
                var upld1 = $(ctrl).parents('.RecrGridUploadStyle').find('a[data-num=1]');
                var upld2 = $(ctrl).parents('.RecrGridUploadStyle').find('a[data-num=2]');
                var upld3 = $(ctrl).parents('.RecrGridUploadStyle').find('a[data-num=3]');

                if (upld1.length > 0) { $('#' + parntId + 'FileUpload1').prop('disabled', true);}
               
                if (upld2.length > 0) { $('#' + parntId + 'FileUpload2').prop('disabled', true);}
              
                if (upld3.length > 0) { $('#' + parntId + 'FileUpload3').prop('disabled', true);}
            }
            
            if (IsServerCall != "Y") {
                $find('programmaticModalPopupBehavior').show();
            }
            $('#'+parntId+'hdnTempIndexGird2').val(ctrlID)           
            
            return false;
        }

        function validateFileUpload()
        {
       
            if ($('#' + parntId + 'FileUpload1').val() == '' && $('#' + parntId + 'FileUpload2').val() == '' && $('#' + parntId + 'FileUpload3').val() == '') {
                messageMgr.ShowError('* Please select a file to Upload.');
                return false;
            }
 
        }

        function ShowCanDetails(canId) {
            if (canId != '') {
                window.open("ViewCandidateInfo.aspx?reqCode=" + canId, "_blank", "menubar=no,toolbar=no,left=20,top=20,height=600,width=750,scrollbars=1");
            }
        }

        function ValidateTime1(timeVal) {
            if (ValidateTime(timeVal) == false) {
                document.getElementById(parntId + "lblErrMsg").innerHTML = "* Time should be in HH:MM format."
                return false;
            }
        }

        function CheckNumber1() {
            CheckNumber();
        }

        function CheckTime_KeyPress1() {
            CheckTime_KeyPress();
        }

        function ValidateForm() {
            if (document.getElementById(parntId + "lblErrMsg0") != null) {
                document.getElementById(parntId + "lblErrMsg0").innerHTML = "";

                if (document.getElementById(parntId + "txtCandidate").value == "") {
                    messageMgr.ShowError('* Candidate can not be blank.');
                    return false;
                }

                if (document.getElementById(parntId + "txtJobHead").value == "") {
                    messageMgr.ShowError('* Vacancy can not be blank.');
                    return false;
                }

                if (ValidateDate('txtInterviewDt') == false) {
                    messageMgr.ShowError('* Date should be in dd-MMM-yy format.');
                    return false;
                }

                if (ValidateTime('txtInterviewTime') == false) {
                    messageMgr.ShowError('* Time should be in HH:MM format.');
                    return false;
                }


                return true;
            }
        }

        function GetScoreTotal() {
            if (document.getElementById(parntId + 'GridView2') != null) {

                var rowCount = new Number(document.getElementById(parntId + 'GridView2').rows.length) + 1;
                var sStr = new String();
                var temp = new Number();
                //GridView2_ctl02_txtTime

                document.getElementById(parntId + "lblTotalScore").innerHTML = "0.00";
                temp = 0;

                for (i = 0; i < rowCount; i++) {

                    sStr = parntId + "GridView2_ctl0";
                    sStr = sStr + i + "_txtScore";

                    if (document.getElementById(sStr) != null) {
                        var tScore = new Number(document.getElementById(sStr).value);
                        temp = temp + tScore;
                    }
                }

                document.getElementById(parntId + "lblTotalScore").innerHTML = temp + ".00";
            }
        }

        function ValidteForm2() {
            if (document.getElementById(parntId + 'Gridview2') != null) {

                var rowCount = new Number(document.getElementById(parntId + 'Gridview2').rows.length);
                var sStr = new String();
                var temp = new Number();
                //GridView2_ctl02_txtTime

                document.getElementById(parntId + "lblErrMsg").innerHTML = "";

                for (i = 0; i < rowCount; i++) {

                    sStr = parntId + "GridView2_ctl0";
                    sStr = sStr + i + "_txtDt";

                    if (document.getElementById(sStr) != null) {
                        if (ValidateDate(sStr) == false) {
                            temp = i - 1;
                            messageMgr.ShowError('* Time should be in dd-MMM-yy format @ Line No :');
                            return false;
                        }
                    }

                    sStr = parntId + "GridView2_ctl0";
                    sStr = sStr + i + "_txtTime";

                    if (document.getElementById(sStr) != null) {
                        if (ValidateTime(sStr) == false) {
                            temp = i - 1;
                            messageMgr.ShowError('* Time should be in HH:MM format @ Line No :'+temp);

                            return false;
                        }

                    }

                    sStr = parntId + "GridView2_ctl0";
                    sStr = sStr + i + "_txtScore";

                    if (document.getElementById(sStr) != null) {
                        if (ValidateCurrency(sStr) == false) {
                            temp = i - 1;
                            messageMgr.ShowError('*  Invalid score value @ Line No :'+temp);
                            return false;
                        }

                    }

                }
            }
            return true;
        }

        function openSearchVacancy(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var HRCodeFilter = "&Emp_CodeHR=" + $('#' + parntId + 'hdnHRCode').val();

            var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery + HRCodeFilter + "&reqfor=HR", "Search", "left=5,top=140,height=285,width=850,scrollbars=1");
        }

        function dataTableinit() {
             DataTableConfig.noDatatable = true;
            DataTableConfig.defaultSortOrder = 'desc';
            $('.tblGrid').applyDataTable();

        }

        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
        }

        function keyPressAccess(txtbox) {
            var keyId = event.keyCode;
            var txtVal = new String(document.getElementById(txtbox).value);

            if (txtVal.length > 255) {
                document.getElementById(txtbox).value = txtVal.substr(0, 255);
            }

        }
    </script>
</asp:Content>
<asp:Content id="Content2" ContentPlaceHolderID="MainContent" Runat="Server">

    <asp:ScriptManager ID="ScriptManager2" runat="server" AsyncPostBackTimeout="36000">
    </asp:ScriptManager>
        <div id="mainContainer">
            <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
                <tr>
                    <td class="SpineTD">
                        <asp:Label ID="lblHeader" runat="server" Text="Interview Master"></asp:Label>
                    </td>
                </tr>
                <tr>
                    <td id="IMtdNotes" runat="server" style="padding-left: 0">
                        <div class="NoteHead">
                            Note *
                        </div>
                        <div id="divNotes" runat="server" class="NoteBody">
                            By click on Accept/Reject action will skip the Selection & Rejection by HR and it
                            will directly consider decision taken by interviewer.
                        </div>
                    </td>
                </tr>
                <tr>
                    <td>
                        <table width="100%">
                            <tr style="height: 40px">
                                <td>
                                    <asp:Label ForeColor="#006699" ID="lblMsg" runat="server"></asp:Label>
                                </td>
                                <td align="right">
                                    <table>
                                        <tr>
                                       <td>
                                                <div id="divRedirectSchedule" class="clsSchedule" runat="server" visible="false">
                                                           <span class="msg" style="padding-right:10px;">Now you can create MRF based Interview Schedule. </span> 
                                                        <div id="idLinkWorkflow" runat="Server">
                                                            <div align="left">
                                                            <asp:LinkButton ID="LinkButton1" runat="server" SkinID="lbSmall" OnClick="LinkButton1_Click"
                                                                CausesValidation="False">Click Here</asp:LinkButton>
                                                                 <span> To create schedule <img src="../navbar_files/RightArrow.gif" /></span>
                                                            </div>                                                                                                                    
                                                        </div>

                                                        </div>
                                        </td>
                                        <td>
                                                         <asp:Label ID="lblScoreRange" CssClass="NoteHeadLbl" Visible="false" runat="server"></asp:Label>&nbsp&nbsp
                                                         <asp:Button ID="btnConAccept" SkinID="btnSmall" Style="height: 44px;margin-top:10px;font-size:12px;width:90px;" runat="server" Visible="false" />
                                                        <asp:Button ID="btnConReject" SkinID="btnSmall" Style="height: 44px;margin-top:10px;font-size:12px;width:90px;" runat="server" Visible="false"/>&nbsp&nbsp
                                                        <asp:Button ID="btnLogicWise" SkinID="btnSmall" class="btnLogic" runat="server" OnClick="btnLogicWise_Click" Visible="false" />
                                                        </td>
                                                        <td>
                                    <asp:Panel ID="pnlLogicWiseIntMast" runat="server" Width="95%" Height="250px" style="overflow:auto;">
                                        <asp:GridView ID="GridLogicWiseIntMast" runat="server" AllowPaging="False" AllowSorting="False"
                                            DataKeyNames="" EnableModelValidation="True" Width="95%" PageSize="5" AutoGenerateColumns="false">
                                            <SelectedRowStyle CssClass="SelectedRow" />
                                            <EmptyDataRowStyle BackColor="AliceBlue" BorderColor="White" BorderStyle="Ridge"
                                                BorderWidth="1px" Font-Names="Verdana" Width="100%" HorizontalAlign="Center" />
                                            <PagerSettings Mode="NumericFirstLast" />
                                            <Columns>
                                                <asp:BoundField DataField="Intrw_EmpName" HeaderText="Interview By">
                                                    <HeaderStyle Width="200px" HorizontalAlign="Left" />
                                                    <ItemStyle Width="200px" HorizontalAlign="Left" />
                                                </asp:BoundField>
                                                <asp:BoundField DataField="Interview_Sts" HeaderText="Interview Status">
                                                    <HeaderStyle Width="200px" HorizontalAlign="Left" />
                                                    <ItemStyle Width="200px" HorizontalAlign="Left" />
                                                </asp:BoundField>
                                                <asp:BoundField DataField="FinalresultName" HeaderText="Final Result">
                                                    <HeaderStyle Width="200px" HorizontalAlign="Left" />
                                                    <ItemStyle Width="200px" HorizontalAlign="Left" />
                                                </asp:BoundField>
                                            </Columns>
                                        </asp:GridView>
                                    </asp:Panel>
                                    </td>
                                    <td>
                                      <div id="RoundWiseHits" runat="server" align="right" class="div-inline">
                                                    &nbsp;
                                                    <asp:DropDownList ID="DropDownList1" EnableViewState="False" ToolTipEX="CandidateName"
                                                        runat="server" ToolTip="Round Name" AutoPostBack="True" OnSelectedIndexChanged="ddlRoundName_SelectedIndexChanged">
                                                    </asp:DropDownList>
                                      </div>
                                        </td>
                                        </tr>
                                    </table> 

                                </td>
                                
                            </tr>
                        </table>
                    </td>
                </tr>
               
                <tr>
                    <td valign="top">
                        <uc2:qlist ID="Qlist1" runat="server" />
                    </td>
                </tr>
            </table>
            <br />
            <br />
            <br />
        
        </div>
        
</asp:Content>
