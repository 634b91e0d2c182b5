<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="CopyInvestmentEntries" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" ValidateRequest="false" %>

<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajaxToolkit" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script src="navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>
    <style type="text/css">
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

        .CpyInvTDTop10 {
            padding-top: 10px;
        }

        .CpyInvOtherInfoDiv {
            width: 290px;
            overflow-y: auto;
            white-space: nowrap;
            height: auto;
        }

        .CpyInvEdit {
            float: left;
            text-decoration: underline;
            color: #2298FF;
        }

        .CpyInvlblIsHouseLetOut {
            color: White;
        }

        .CpyInvWebMadeAmt {
            text-align: right;
            width: 95px;
        }

        .CpyInvNarWidth {
            width: 143px;
        }

        .CpyInvMadeDate {
            width: 85px;
        }

        .CpyInvNotes {
            font-size: 9pt;
        }

        .CpyInvBack {
        }

        .CpyInvTDNote {
            padding-left: 0px;
            padding-bottom: 8px;
        }

        .container-table100 table {
            background-color: #f8f8f8;
        }

        .table100.ver1 tbody tr {
            border-bottom: none;
        }
    </style>
    <script type="text/javascript">


        window.onload = getBackPgUrl;

        function getBackPgUrl() {
            try {
                document.getElementById(parntId + 'hdnBackPage').value = document.referrer;
            }
            catch (ex) { }
        }

        // restrict multiple time click on button
        function validateData() {
            SpnDisableButton();
            __doPostBack('ctl00$BodyContentPlaceHolder$btnSave', '');

        }

        // validation if user does not select file
        function validateFileUpload() {
            if ($('#' + parntId + 'FileUpload1').val() == '') {
                messageMgr.ShowError('* Please select a file to Upload.');
                return false;
            }
        }

        // checked / unchecked checkbox here
        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
        }

        // copy DecAmt into WebDecAmt on CopyAmount Button Click
        function CopyDecAmt() {
            document.getElementById(parntId + 'lblErrMsg').innerHTML = "";
            document.getElementById(parntId + 'lblMsg').innerHTML = "";

            var isChecked = false;
            $('.chkSelectChild :checked').each(function (i, v) {
                isChecked = true;
                var DecAmt = $(v).parent().parent().parent().find('.InvDecAmt').text();
                $(v).parent().parent().parent().find('.CpyInvWebMadeAmt').val(DecAmt);
            });

            if (isChecked == false) {
                messageMgr.ShowInfo('Please select a record.');
                return false;
            }

        }


        // Display panel to upload file
        function ShowUploadPanel(ctrlID, ctrl) {
            try {
                $('#' + parntId + 'lblFileMsg').text('');

                if (ctrl) {
                    var upld1 = $(ctrl).parents('.CpyInvGridUploadStyle').find('a[data-num=1]');

                    if (upld1.length > 0) {
                        $('#' + parntId + 'FileUpload1').prop('disabled', true);
                    }
                }
                $find('programmaticModalPopupBehavior').show();
                $('#' + parntId + 'hdnTempIndexGird1').val(ctrlID);

                return false;
            }
            catch (ex) { }
        }

        // Display panel to display all other information and update them
        function ShowUploadPanelOtherInfo(ctrlID, ctrl) {
            try {
                $('#' + parntId + 'lblFileMsg').text('');
                if (ctrl) {
                    var panno = $(ctrl).parent().find('.InvHOwnerPan').text();
                    var ownerName = $(ctrl).parent().find('.InvHOwnerName').text();
                    var add1 = $(ctrl).parent().find('.InvHOwnerAdd1').text();
                    var add2 = $(ctrl).parent().find('.InvHOwnerAdd2').text();
                    var add3 = $(ctrl).parent().find('.InvHOwnerAdd3').text();
                    var add4 = $(ctrl).parent().find('.InvHOwnerAdd4').text();
                    var lendertype = $(ctrl).parent().find('.InvdrpLenderType').text();
                    var lblIsHouseLetOut = $(ctrl).parent().find('.CpyInvlblIsHouseLetOut').text();

                    var StayingIn = $(ctrl).parent().find('.CpyInvlblStayingIn').attr('data-StayingIn');

                    var lnderType = $(ctrl).parent().find('.InvdrpLenderType').attr('data-LenderType');

                    var InvpIsHouseLetOut = $(ctrl).parent().find('.InvpIsHouseLetOut').text();

                    if (lendertype == '') {
                        $('#' + parntId + 'pnldrplenderType').css('display', 'none');
                        $('#' + parntId + 'pnllbllnderType').css('display', 'none');

                        $('#' + parntId + 'pnllblOName').text('LandLord Name:');
                        $('#' + parntId + 'pnllblPanNo').text('LandLord Pan No.');
                        $('#' + parntId + 'pnllblStayingIn').text('Staying In.');

                    }
                    else if (lendertype != '') {
                        $('#' + parntId + 'pnllblOName').text('Lender Name:');
                        $('#' + parntId + 'pnllblPanNo').text('Lender Pan No.');

                        $('#' + parntId + 'pnldrpStayingIn').css('display', 'none');
                    }

                    if (lblIsHouseLetOut == '') {
                        $('#' + parntId + 'pnlchkIsHouseLetOut').css('display', 'none');
                        $('#' + parntId + 'pnllblIsHouseLetOut').css('display', 'none');
                    }
                }

                $find('programmaticModalPopupBehavior1').show();
                $('#' + parntId + 'hdnTempIndexGird1').val(ctrlID);

                // assign value here
                $('#' + parntId + 'txtpanNO').val(panno);
                $('#' + parntId + 'txtHOwnerName').val(ownerName);
                $('#' + parntId + 'txtHOwnerAdd1').val(add1);
                $('#' + parntId + 'txtHOwnerAdd2').val(add2);
                $('#' + parntId + 'txtHOwnerAdd3').val(add3);
                $('#' + parntId + 'txtHOwnerAdd4').val(add4);

                $('#' + parntId + 'pnldrpStayingIn').val(StayingIn);  // fill StayingIn Dropdown by selected value

                $('#' + parntId + 'pnldrplenderType').val(lnderType);  // fill Lender Type Dropdown by selected value

                if (InvpIsHouseLetOut == 'Yes') {
                    $('#' + parntId + 'pnlchkIsHouseLetOut').attr('checked', true);
                }
                else {
                    $('#' + parntId + 'pnlchkIsHouseLetOut').attr('checked', false);
                }

                return false;
            }
            catch (ex) { }
        }

        // checkbox selection on textbox narration
        function selectchkItem(ctrl) {
            if (ctrl) {
                $(ctrl).parent().parent().find('.chkSelectChild :checkbox').attr('checked', true);
            }
        }

        function dataTableinit() {
            DataTableConfig.noDatatable = true;
            $('.tblGrid').applyDataTable();
        }

        function ShowSMTPPopup(ctrlID, ctrl) {

            try {
                $('#' + parntId + 'lblFileMsg').text('');

                if (ctrl) {
                    var upld1 = $(ctrl).parents('.CpyInvGridUploadStyle').find('a[data-num=1]');

                    if (upld1.length > 0) {
                        $('#' + parntId + 'FileUpload1').prop('disabled', true);
                    }
                }
                $find('programmaticModalPopupBehavior').show();
                $('#' + parntId + 'hdnTempIndexGird1').val(ctrlID);

                return false;
            }
            catch (ex) { }

            var btnClose = document.getElementById('img1');

            $('.modal-content').show();

            $('#dvModalSMTP').fadeToggle("slow", "linear");
            btnClose.onclick = function () {

                $('#dvModalSMTP').fadeToggle("slow", "linear");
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


        .popover {
            position: fixed;
            width: 500px;
        }

        .modalHeader {
            padding: 12px 15px;
            background-color: #20cfd8;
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
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <table class="SpineTabBody" cellpadding="0" cellspacing="0">
                    <tr>
                        <td class="">
                            <table class="tableFullWidth" border="0" cellpadding="0" cellspacing="0">
                                <tr>
                                    <td class="SpineTD">
                                        <asp:Label ID="Label2" runat="server" Text="Investment Copy List"></asp:Label>
                                    </td>
                                    <td align="right" class="SpineTD">
                                        <asp:LinkButton ID="lnkBtnBack" runat="server" CssClass="CpyInvBack custCommonBtn" Font-Underline="True" Font-Bold="False" Text="<< Back to Investment/Claim Made List" ToolTip="Go Back" OnClick="lnkBtnBack_Click"></asp:LinkButton>&nbsp;
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                    <tr>
                        <td class="CpyInvTDNote">
                            <div class="NoteHead">
                                Note *
                            </div>
                            <div id="Div3" class="NoteBody">
                                After attaching or removing a document, record need to be saved otherwise changes
                                will be lost.
                            </div>
                        </td>
                    </tr>
                    <tr>
                        <td class="tdInfo_ErrMsg">
                            <asp:Label ID="lblErrMsg" runat="server"></asp:Label>
                            <asp:Label ID="lblMsg" runat="server"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <asp:Button ID="btnCopyAmount" runat="server" OnClientClick="return CopyDecAmt()" Text="Copy Declaration Amount" />
                            <asp:CheckBox ID="chkDecDocName" runat="server" Text="Copy Declaration Document file to Made Document file
                            (Incase both file are same)." CssClass="CpyInvchkDecDocName" />
                        </td>
                    </tr>
                    <tr>
                        <td class="CpyInvTDTop10">
                            <asp:UpdatePanel ID="UpdatePanel2" runat="server">
                                <ContentTemplate>
                                    <asp:Panel ID="pnlGrid" runat="server" CssClass="gridwidth1">
                                        <div class="container-table100">
                                            <div class="wrap-table100">
                                                <div class="table100 ver1 m-b-110">
                                                    <asp:GridView ID="GridView1" runat="server" AllowPaging="False" BackColor="White" CssClass="tblGrid"
                                                        AutoGenerateColumns="False" BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px"
                                                        CellPadding="3" DataSourceID="SqlDataSource1" Height="1px"
                                                        Style="border-right: #cccccc 1px solid; white-space: nowrap; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid;"
                                                        Width="100%" OnRowDataBound="GridView1_RowDataBound" OnRowCommand="GridView1_RowCommand" OnDataBound="GridView1_DataBound">
                                                        <FooterStyle BackColor="White" ForeColor="#000066" />
                                                        <Columns>
                                                            <asp:TemplateField>
                                                                <HeaderTemplate>
                                                                    <asp:CheckBox ID="chkAll" runat="server" onclick="CheckUnCheck(this)" />
                                                                </HeaderTemplate>
                                                                <ItemTemplate>
                                                                    <asp:CheckBox ID="chkItem" runat="server" CssClass="chkSelectChild" />
                                                                </ItemTemplate>
                                                            </asp:TemplateField>
                                                            <asp:BoundField DataField="sr_no" />
                                                            <asp:BoundField DataField="emp_code" />
                                                            <asp:BoundField DataField="dt" />
                                                            <asp:BoundField DataField="type" />
                                                            <asp:BoundField DataField="type_of_payment" />
                                                            <asp:BoundField DataField="IsHouseLetOut" />
                                                            <asp:BoundField DataField="decamt" />
                                                            <asp:BoundField DataField="stayingin" />
                                                            <asp:TemplateField>
                                                                <ItemTemplate>
                                                                    <asp:TextBox ID="txtMadeDate" runat="server" CssClass="CpyInvMadeDate" onchange="selectchkItem(this)" MaxLength="10"></asp:TextBox>
                                                                    <input id="imagebtn1" runat="server" src="Images/dates.gif" style="border: 0; height: 15px; width: 18px" type="image" />
                                                                    <ajaxToolkit:CalendarExtender ID="txtMadeDate_CalendarExtender" runat="server" Enabled="True" Format="dd-MMM-yy" PopupButtonID="imagebtn1" TargetControlID="txtMadeDate">
                                                                    </ajaxToolkit:CalendarExtender>
                                                                </ItemTemplate>
                                                            </asp:TemplateField>
                                                            <asp:TemplateField>
                                                                <ItemTemplate>
                                                                    <asp:TextBox ID="txtNarration" runat="server" CssClass="CpyInvNarWidth" onchange="selectchkItem(this);" MaxLength="100" Text='<%# Eval("nar") %>'></asp:TextBox>
                                                                </ItemTemplate>
                                                            </asp:TemplateField>
                                                            <asp:TemplateField>
                                                                <ItemTemplate>
                                                                    <asp:TextBox ID="txtWebMadeAmt" runat="server" MaxLength="10" onchange="selectchkItem(this)" CssClass="CpyInvWebMadeAmt" Text='<%# Eval("WebMadeAmt") %>'></asp:TextBox>
                                                                </ItemTemplate>
                                                            </asp:TemplateField>
                                                            <asp:TemplateField ControlStyle-CssClass="CpyInvGridUploadStyle">
                                                                <ItemTemplate>
                                                                    <table class="CpyInvGridUploadStyle">
                                                                        <tr>
                                                                            <td colspan="2">
                                                                                <asp:LinkButton ID="imgAttachDoc" runat="server" Text="Attach Doc." CommandName="upload" OnClientClick='<%# "javascript:return ShowSMTPPopup(" + Container.DataItemIndex + ", this)" %>'></asp:LinkButton>
                                                                                <asp:Label ID="lblDocName" runat="server" CssClass="CpyInvdocName" Text='<%# Eval("DocName") %>'></asp:Label>
                                                                                <asp:HiddenField ID="hdnDecDocName" runat="server" />
                                                                                <asp:HiddenField ID="hdnDecDate" runat="server" Value='<%# Eval("dt") %>' />
                                                                            </td>
                                                                        </tr>
                                                                        <tr>
                                                                            <td>
                                                                                <asp:HyperLink ID="lnkDoc1" runat="server"></asp:HyperLink>
                                                                                <asp:ImageButton ID="imgDelFile1" runat="server" ImageUrl="~/images/remove.jpg" Height="14px" Width="14px" ToolTip="Remove Attachment" Style="vertical-align: middle;" OnClick="imgDelFile_Click" />
                                                                            </td>
                                                                        </tr>
                                                                    </table>
                                                                </ItemTemplate>
                                                            </asp:TemplateField>
                                                            <asp:TemplateField>
                                                                <ItemTemplate>
                                                                    <asp:LinkButton ID="lnkEditOtherInfo" runat="server" CssClass="CpyInvEdit" OnClientClick='<%# "javascript:return ShowUploadPanelOtherInfo(" + Container.DataItemIndex + ", this)" %>'></asp:LinkButton>
                                                                    <div id="divOtherInfo" runat="server" class="CpyInvOtherInfoDiv">
                                                                        <table class="RecrGridUploadStyle1">
                                                                            <tr>
                                                                                <td>
                                                                                    <asp:Label ID="clblOwnerName" runat="server" CssClass="InvclblOwnerName"></asp:Label>
                                                                                    <asp:Label ID="lblHOwnerName" runat="server" CssClass="InvHOwnerName" Text='<%# Eval("HOwnerName") %>'></asp:Label>
                                                                                </td>
                                                                            </tr>
                                                                            <tr>
                                                                                <td>
                                                                                    <asp:Label ID="clblAdd1" runat="server"></asp:Label>
                                                                                    <asp:Label ID="lblHOwnerAdd1" runat="server" CssClass="InvHOwnerAdd1" Text='<%# Eval("HOwnerAdd1") %>'></asp:Label>
                                                                                </td>
                                                                            </tr>
                                                                            <tr>
                                                                                <td>
                                                                                    <asp:Label ID="clblAdd2" runat="server"></asp:Label>
                                                                                    <asp:Label ID="lblHOwnerAdd2" runat="server" CssClass="InvHOwnerAdd2" Text='<%# Eval("HOwnerAdd2") %>'></asp:Label>
                                                                                </td>
                                                                            </tr>
                                                                            <tr>
                                                                                <td>
                                                                                    <asp:Label ID="clblAdd3" runat="server"></asp:Label>
                                                                                    <asp:Label ID="lblHOwnerAdd3" runat="server" CssClass="InvHOwnerAdd3" Text='<%# Eval("HOwnerAdd3") %>'></asp:Label>
                                                                                </td>
                                                                            </tr>
                                                                            <tr>
                                                                                <td>
                                                                                    <asp:Label ID="clblAdd4" runat="server"></asp:Label>
                                                                                    <asp:Label ID="lblHOwnerAdd4" runat="server" CssClass="InvHOwnerAdd4" Text='<%# Eval("HOwnerAdd4") %>'></asp:Label>
                                                                                </td>
                                                                            </tr>
                                                                            <tr>
                                                                                <td>
                                                                                    <asp:Label ID="clblPanNO" runat="server" CssClass="InvclblPanNO"></asp:Label>
                                                                                    <asp:Label ID="lblHOwnerPan" runat="server" CssClass="InvHOwnerPan" Text='<%# Eval("HOwnerPan") %>'></asp:Label>
                                                                                </td>
                                                                            </tr>
                                                                            <tr>
                                                                                <td>
                                                                                    <asp:Label ID="clblStayingIn" runat="server" CssClass="CpyInvclblStayingIn"></asp:Label>
                                                                                    <asp:Label ID="lblStayingIn" runat="server" CssClass="CpyInvlblStayingIn" Text='<%# Eval("stayingin") %>'></asp:Label>
                                                                                </td>
                                                                            </tr>
                                                                            <tr>
                                                                                <td>
                                                                                    <asp:Label ID="clblLenderType" runat="server"></asp:Label>
                                                                                    <asp:Label ID="lblLenderType" runat="server" CssClass="InvdrpLenderType" Text='<%# Eval("LenderType") %>'></asp:Label>
                                                                                </td>
                                                                            </tr>
                                                                            <tr>
                                                                                <td>
                                                                                    <asp:Label ID="capIsHouseLetOut" runat="server"></asp:Label>
                                                                                    <asp:Label ID="pIsHouseLetOut" runat="server" CssClass="InvpIsHouseLetOut"></asp:Label>
                                                                                    <asp:Label ID="lblIsHouseLetOut" runat="server" CssClass="CpyInvlblIsHouseLetOut" Text='<%# Eval("IsHouseLetOut") %>'></asp:Label>
                                                                                </td>
                                                                            </tr>
                                                                        </table>
                                                                    </div>
                                                                </ItemTemplate>
                                                            </asp:TemplateField>
                                                        </Columns>
                                                        <RowStyle CssClass="tablerow" />
                                                        <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                                        <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                                        <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" Height="25px" ForeColor="White" />
                                                    </asp:GridView>
                                                </div>
                                            </div>
                                        </div>
                                    </asp:Panel>
                                    <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                                    <asp:HiddenField ID="hdnTempIndexGird1" runat="server" />
                                    <asp:Button ID="hiddenTargetControlForModalPopup" runat="server" Style="display: none" />
                                    <asp:Panel ID="pnlOtherInfo" runat="server" CssClass="CpyInvUploadPnl">
                                        <div id="div1">
                                            Other Information
                                        </div>
                                        <table>
                                            <tr>
                                                <td>
                                                    <asp:Label ID="pnllblOName" runat="server"></asp:Label>
                                                </td>
                                                <td>
                                                    <asp:TextBox ID="txtHOwnerName" runat="server" CssClass="input350" MaxLength="70"></asp:TextBox>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    <asp:Label ID="pnllblAdd1" runat="server" Text="Address Line 1:"></asp:Label>
                                                </td>
                                                <td>
                                                    <asp:TextBox ID="txtHOwnerAdd1" runat="server" CssClass="input350" MaxLength="40"></asp:TextBox>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    <asp:Label ID="pnllblAdd2" runat="server" Text="Address Line 2:"></asp:Label>
                                                </td>
                                                <td>
                                                    <asp:TextBox ID="txtHOwnerAdd2" runat="server" CssClass="input350" MaxLength="40"></asp:TextBox>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    <asp:Label ID="pnllblAdd3" runat="server" Text="Address Line 3:"></asp:Label>
                                                </td>
                                                <td>
                                                    <asp:TextBox ID="txtHOwnerAdd3" runat="server" CssClass="input350" MaxLength="40"></asp:TextBox>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    <asp:Label ID="pnllblAdd4" runat="server" Text="Address Line 4:"></asp:Label>
                                                </td>
                                                <td>
                                                    <asp:TextBox ID="txtHOwnerAdd4" runat="server" CssClass="input350" MaxLength="40"></asp:TextBox>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    <asp:Label ID="pnllblPanNo" runat="server"></asp:Label>
                                                </td>
                                                <td>
                                                    <asp:TextBox ID="txtpanNO" runat="server" CssClass="InvpnltxtpanNO input350" MaxLength="10"></asp:TextBox>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    <asp:Label ID="pnllblStayingIn" runat="server"></asp:Label>
                                                </td>
                                                <td>
                                                    <asp:DropDownList ID="pnldrpStayingIn" runat="server" CssClass="CpyInvdrpStayingIn">
                                                        <asp:ListItem Value=""></asp:ListItem>
                                                        <asp:ListItem Value="M" Text="Metro"></asp:ListItem>
                                                        <asp:ListItem Value="N" Text="Non-Metro"></asp:ListItem>
                                                    </asp:DropDownList>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    <asp:Label ID="pnllbllnderType" runat="server" Text="Lender Type:"></asp:Label>
                                                </td>
                                                <td>
                                                    <asp:DropDownList ID="pnldrplenderType" runat="server" CssClass="InvpnldrplenderType">
                                                        <asp:ListItem Value="F" Text="Financial Institutions"></asp:ListItem>
                                                        <asp:ListItem Value="E" Text="Employer"></asp:ListItem>
                                                        <asp:ListItem Value="O" Text="Others"></asp:ListItem>
                                                    </asp:DropDownList>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td></td>
                                                <td>
                                                    <asp:CheckBox ID="pnlchkIsHouseLetOut" runat="server" />
                                                    <asp:Label ID="pnllblIsHouseLetOut" runat="server" Text="House been let out"></asp:Label>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td></td>
                                                <td>
                                                    <asp:Button ID="btnUpdate" runat="server" Text="Update" OnClick="btnUpdate_Click" />
                                                    <asp:Button ID="btnpClose" runat="server" Text="Close" />
                                                </td>
                                            </tr>
                                        </table>
                                    </asp:Panel>
                                    <ajaxToolkit:ModalPopupExtender ID="ModalPopupExtender2" runat="server" PopupDragHandleControlID="divUploadHeader"
                                        BackgroundCssClass="modalBackground" BehaviorID="programmaticModalPopupBehavior1"
                                        PopupControlID="pnlOtherInfo" RepositionMode="RepositionOnWindowResizeAndScroll"
                                        TargetControlID="hiddenTargetControlForModalPopup">
                                    </ajaxToolkit:ModalPopupExtender>
                                </ContentTemplate>
                            </asp:UpdatePanel>
                        </td>
                    </tr>
                    <asp:Panel ID="Panel1" runat="server">
                        <tr>
                            <td class="CpyInvTDTop10">
                                <table>
                                    <tr>
                                        <td>
                                            <b>Note:</b>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <div id="divNotes" runat="server">
                                                <p class="CpyInvNotes">
                                                    I undertake to submit all the necessary proof of investments as stated above as
                                                    per the company's policy. The proof provided represents costs/expenses that were
                                                    actually incurred. I will furnish additional information that may be required or
                                                    requested by the company as it relates to supporting the tax declarations. In the
                                                    event of non-submission of supporting documentation, I hereby agree to pay by cheque
                                                    to the Company any shortfall on Tax/Penalty the Company has paid to the Income Tax
                                                    authorities in this regard.
                                                </p>
                                            </div>
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                        <tr>
                            <td class="CpyInvTDTop10">
                                <asp:Button ID="btnSave" runat="server" data-disable="default" Text="Save & Agree" OnClientClick="return validateData()" OnClick="btnSave_Click" />
                                <asp:Button ID="btnReset" runat="server" data-disable="default" Text="Reset" OnClick="btnReset_Click" />
                            </td>
                        </tr>
                    </asp:Panel>
                    <tr>
                        <td class="spineTDFooter">
                            <asp:HiddenField ID="hdnBackPage" runat="server" />
                            <asp:HiddenField ID="hdnFromDate" runat="server" />
                            <asp:HiddenField ID="hdnToDate" runat="server" />
                            <asp:HiddenField ID="hdnfromPeriod" runat="server" />
                            <asp:HiddenField ID="hdntoPeriod" runat="server" />
                            <asp:HiddenField ID="hdnDontAllowInvMade" runat="server" />
                            <asp:HiddenField ID="hdnBackPageUrl" runat="server" />
                            <asp:HiddenField ID="hdnRowIndex" runat="server" />
                        </td>
                    </tr>
                </table>
            </ContentTemplate>
        </asp:UpdatePanel>

        <div id="dvModalSMTP" class="Rsmodal">
            <div class="modal-dialog modal-lg">
                <div class="modal-content" style="width: 67% !important; margin-top: 150px;">
                    <div style="padding-left: 10px !important;" class="themeColor">
                        <h3 class="modal-title">
                            <img src="images/PushpinHS.png" />
                            Upload File
                            <i id="img1" class='fa fa-close close' style='color: white !important; font-size: 20px !important; padding: 2px 7px 2px 6px;'></i>
                        </h3>
                    </div>
                    <asp:Label ID="lblFileMsg" runat="server" CssClass="spnErrMsg" ForeColor="Red"></asp:Label>
                    <table>
                        <tr>
                            <td>
                                <asp:Label ID="Label3" runat="server" Text="Attachment :"></asp:Label>
                            </td>
                            <td>
                                <asp:FileUpload ID="FileUpload1" runat="server" CssClass="input350" />
                            </td>
                        </tr>
                        <tr>
                            <td></td>
                            <td>
                                <asp:Button ID="btnUpload" runat="server" OnClientClick="return validateFileUpload()" Text="Upload" OnClick="btnUpload_Click" />
                                <asp:Button ID="btnClose" runat="server" Style="display: none;" Text="Close" />
                            </td>
                        </tr>
                    </table>
                </div>
            </div>
        </div>

    </div>
</asp:Content>
