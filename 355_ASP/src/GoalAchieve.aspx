<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true"
    EnableEventValidation="true" CodeFile="GoalAchieve.aspx.cs" Inherits="PMS_GoalAchieve" %>

<%@ MasterType VirtualPath="~/MasterPg.master" %>

<%@ Register Src="../UserControls/Disclaimer.ascx" TagName="Disclaimer" TagPrefix="uc1" %>
<asp:Content ContentPlaceHolderID="HeaderPlaceHolder" runat="server">

    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script type="text/javascript" src="../navbar_files/SpineLapp.js" language="javascript"></script>
    <script src="../navbar_files/SpineTooltip.js" type="text/javascript"></script>
    <script src="../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>


    <link href="../navbar_files/V502/CSS/bootstrap.min.css" rel="stylesheet" type="text/css" />
    <link href="../navbar_files/BaseTheme/BaseStyles.css?v=602" rel="stylesheet" />
    <link href="../navbar_files/V502/Custom/V502.css?v=602" rel="stylesheet" type="text/css" />

    <script type="text/javascript">
        function dataTableinit() {

            DataTableConfig.defaultNoSort = [0];
            DataTableConfig.defaultSortCol = [2];
            DataTableConfig.defaultSortOrder = 'asc'; // optional - to provide sorting order
            $('.tblGrid').applyDataTable();

            DataTableConfig.defaultSortCol = [1];
            DataTableConfig.defaultNoSort = [0];
            DataTableConfig.defaultSortOrder = 'desc'; // optional - to provide sorting order
            $('.tblGrid2').applyDataTable();
        }



        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
        }
    </script>
    <script type="text/javascript">
        function OpenSingleSearchWithFilter(ref, hdnfield, hdnQuery, hdnFilter) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            if (hdnQuery == 'AppraisalPeriodFltrCond') {
                //--------- Allow only open for assignment appraisal period only

                if ($('#' + parntId + 'hdnCallFrm').val() == 'self') {
                    var PMSCategoryID = $('#' + parntId + 'hdnEmpPMSCategoryID').val();

                    datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery + "&FilterCond1=3&FilterCond2=noautoslfappr&PMSCategoryId=" + PMSCategoryID, "Search", "left=5,top=140,height=300,width=785,scrollbars=1");
                }
                else {
                    datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery + "&FilterCond1=3&FilterCond2=noautoslfappr", "Search", "left=5,top=140,height=300,width=785,scrollbars=1");
                }
            }
            else {
                if (document.getElementById(parntId + 'hdnCallFrm').value == 'HR') { datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery + "&FilterCond=" + document.getElementById(parntId + hdnFilter).value + "&reqfor=HR", "Search", "left=5,top=140,height=285,width=785,scrollbars=1"); }
                else { datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery + "&FilterCond=" + document.getElementById(parntId + hdnFilter).value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1"); }
            }
        }

        function IMG1_onclick() {
        }

        function ValidateData() {
            try {
                if (document.getElementById(parntId + 'txtRemark').value == '') {
                    messageMgr.ShowError("* Remark can not be blank.");
                    return false;
                }

                if (document.getElementById(parntId + 'hdnReqTask_Measures').value == 'no') {
                    if (document.getElementById(parntId + 'txtAchievedValue').value == '') {
                        messageMgr.ShowError("* Achieved value can not be blank.");
                        return false;
                    }
                    else if (!Number(document.getElementById(parntId + 'txtAchievedValue').value) && document.getElementById(parntId + 'txtAchievedValue').value != '0') {
                        messageMgr.ShowError("* Please enter numbers only in Achieved value.");
                        return false;
                    }

                    if (document.getElementById(parntId + 'txtCompletionDt').value == '') {
                        messageMgr.ShowError("* Completion date can not be blank.");
                        return false;
                    }
                    else if (ValidateDate('txtCompletionDt') == false) {
                        messageMgr.ShowError("* Completion date should be in dd-MMM-yy format.");
                        return false;
                    }
                }
                document.getElementById(parntId + "btnSave").style.backgroundColor = '#808080';
                document.getElementById(parntId + "btnSave").disabled = true;
                __doPostBack('ctl00$BodyContentPlaceHolder$btnSave', '');

                return true;
            }
            catch (ex) { return false; }
        }

        function keyPressChk(txtbox) {
            var keyId = event.keyCode;
            var txtVal = new String(document.getElementById(txtbox).value);

            if (txtVal.length > 1000) {
                document.getElementById(txtbox).value = txtVal.substr(0, 1000);
            }
        }

        function chkAll(chk) {
            var grid = document.getElementById(parntId + 'GridView2');
            for (i = 0; i < grid.rows.length; i++) {
                if (grid.rows[i].cells[0].getElementsByTagName('input')[0].disabled == false) { grid.rows[i].cells[0].getElementsByTagName('input')[0].checked = chk.checked; }
            }
        }

    </script>
    <style>
        table, th, td {
            padding: 7px 0px 7px 0px;
        }
    </style>
</asp:Content>
<asp:Content ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">

    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server">
        </asp:ScriptManager>
        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="Label1" runat="server" ApplyStyleSheetSkin="False" Text="Goal Achieve"></asp:Label>
                </td>
            </tr>
            <tr style="height: 40px">
                <td class="padTop10 padBotm10">
                    <asp:UpdatePanel ID="UpdatePanel3" runat="server">
                        <ContentTemplate>
                            <asp:Label ID="lblErrMsg" runat="server" ApplyStyleSheetSkin="False" ForeColor="Red"></asp:Label>
                            <asp:Label ID="lblMsg" runat="server" ApplyStyleSheetSkin="False" ForeColor="#006699"></asp:Label>
                        </ContentTemplate>
                    </asp:UpdatePanel>
                </td>
            </tr>
            <tr>
                <td style="padding-left: 0px">
                    <asp:Panel ID="panel2" runat="server" BackColor="Transparent" GroupingText="Employee Details"
                        Style="z-index: 1; margin: 0px; padding: 10px 0px;" Width="100%">
                        <asp:UpdatePanel ID="UpdatePanel2" runat="server">
                            <ContentTemplate>
                                <table width="100%">
                                    <tr>
                                        <td style="padding-left: 0px">
                                            <table class="tableFullWidth">
                                                <tr>
                                                    <td style="width: 120px;">
                                                        <asp:Label ID="Label9" runat="server" ApplyStyleSheetSkin="False" Text="Appraisal Period *"></asp:Label>
                                                    </td>
                                                    <td class="input300">
                                                        <asp:TextBox ID="lPeriod" runat="server" ApplyStyleSheetSkin="False" CssClass="input1"
                                                            Width="300px" ReadOnly="True"></asp:TextBox>
                                                    </td>
                                                    <td class="tdNoLeft">
                                                        <input id="Img1" alt="" onclick="javascript: OpenSingleSearchWithFilter('HdnPeriod', 'txtHFld', 'AppraisalPeriodFltrCond', 'hdnFilterCond')"
                                                            type="image" src="../Images/emp1.gif" runat="server" />
                                                    </td>
                                                    <td class="tdAlignRight tdAlignTop">
                                                        <asp:LinkButton ID="lnkImport" runat="server" Text="Import Goal Achievement" CssClass="btn custCommonBtn" OnClick="lnkImport_Click"></asp:LinkButton>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="Label10" runat="server" ApplyStyleSheetSkin="False" Text="Employee *"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="lEmployee" runat="server" ApplyStyleSheetSkin="False" CssClass="input1"
                                                            Width="300px" ReadOnly="True"></asp:TextBox>
                                                    </td>
                                                    <td class="tdNoLeft">
                                                        <asp:ImageButton ID="imgEmp" runat="server" ApplyStyleSheetSkin="False" Height="16px"
                                                            ImageUrl="~/Images/emp1.gif" Width="16px" />
                                                    </td>
                                                </tr>
                                                <tr style="height: 5px">
                                                    <td></td>
                                                    <td></td>
                                                    <td></td>
                                                </tr>
                                                <tr>
                                                    <td colspan="3">
                                                        <asp:Button ID="btnRefresh" runat="server" ApplyStyleSheetSkin="False" CssClass="input1"
                                                            Text="Refresh" OnClick="btnRefresh_Click" />
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td colspan="3">
                                                        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
                                                            <ContentTemplate>
                                                                <input id="hdnRating" type="hidden" runat="server" />
                                                                <asp:Panel ID="pnlGoalachieve" runat="server" Width="100%">
                                                                </asp:Panel>
                                                            </ContentTemplate>
                                                            <Triggers>
                                                                <asp:AsyncPostBackTrigger ControlID="lnkImport" />
                                                            </Triggers>
                                                        </asp:UpdatePanel>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td colspan="3">
                                                        <!-- Modal Popup -->
                                                        <div id="Div2">
                                                            <asp:Button ID="HdnTask" runat="server" Style="display: none" />
                                                            <cc1:ModalPopupExtender ID="ModalPopupExtender1" runat="server" BackgroundCssClass="modalBackground"
                                                                CancelControlID="btnClose" PopupControlID="panel3" TargetControlID="HdnTask"
                                                                Drag="True" Enabled="True">
                                                            </cc1:ModalPopupExtender>
                                                            <asp:Panel ID="panel3" runat="server" BackColor="White" Style="display: none; padding-left: 0px; max-height: 550px; overflow-y: auto" Width="787px">
                                                                <asp:Panel ID="Panel5" runat="server" BackColor="SkyBlue">
                                                                    <table style="width: 100%">
                                                                        <tr>
                                                                            <td>
                                                                                <asp:Label ID="Label201" runat="server" ApplyStyleSheetSkin="False" Text="Import Task"
                                                                                    BackColor="SkyBlue" Font-Bold="True" Width="100%"></asp:Label>
                                                                            </td>
                                                                        </tr>
                                                                    </table>
                                                                </asp:Panel>
                                                                <asp:UpdatePanel ID="UpdatePanel4" runat="server">
                                                                    <ContentTemplate>
                                                                        <asp:Panel ID="Panel6" runat="server" BackColor="White" BorderColor="White" Height="375px"
                                                                            ScrollBars="Vertical" Style="display: block; padding-left: 0px" Width="100%">
                                                                            <table width="760px">
                                                                                <tr>
                                                                                    <td width="760px">
                                                                                        <asp:GridView ID="GridView1" runat="server" Font-Names="Tahoma" Font-Size="9.2pt"
                                                                                            PageSize="100" Width="760px" OnRowDataBound="GridView1_RowDataBound" OnRowCreated="GridView1_RowCreated">
                                                                                        </asp:GridView>
                                                                                    </td>
                                                                                </tr>
                                                                            </table>
                                                                        </asp:Panel>
                                                                        <asp:Literal ID="lblTrans" runat="server"></asp:Literal>
                                                                        <asp:Label ID="lblMsgPopup" runat="server" Font-Bold="False" ForeColor="Red"></asp:Label>
                                                                    </ContentTemplate>
                                                                </asp:UpdatePanel>
                                                            </asp:Panel>
                                                            <asp:Panel ID="Panel7" runat="server">
                                                                <table style="width: 100%">
                                                                    <tr>
                                                                        <td width="650px" class="tdAlignLeft">&nbsp;&nbsp;<asp:Button ID="btnClose" runat="server" ApplyStyleSheetSkin="False"
                                                                            CssClass="input1" Text="Close" ForeColor="Black" />
                                                                        </td>
                                                                    </tr>
                                                                </table>
                                                            </asp:Panel>
                                                        </div>
                                                        <!-- Modal Popup Start-->
                                                        <asp:Button ID="Button1" runat="server" Style="display: none" />
                                                        <asp:Panel ID="Panel1" runat="server" Style="display: none">
                                                            Hello World<br />
                                                            Hello World<br />
                                                            Hello World<br />
                                                            Hello World<br />
                                                            Hello World<br />
                                                            Hello World
                                                        </asp:Panel>
                                                        <cc1:ModalPopupExtender ID="ModalPopupExtender3" runat="server" TargetControlID="Button1"
                                                            PopupControlID="Panel1" CancelControlID="btnCancel" BackgroundCssClass="modalBackground" Enabled="false">
                                                        </cc1:ModalPopupExtender>
                                                        <!-- Modal Popup Start-->
                                                        <input type="hidden" id="hdnButtonName" runat="server" />
                                                        <asp:TextBox ID="txtHFld" runat="server" ApplyStyleSheetSkin="False" CssClass="input1"
                                                            Width="1px"></asp:TextBox>
                                                        <asp:HiddenField ID="HdnEmp" runat="server" />
                                                        <asp:HiddenField ID="HdnPeriod" runat="server" />
                                                        <asp:HiddenField ID="hdnPeriodId" runat="server" />
                                                        <asp:HiddenField ID="HiddenNullPage" runat="server" />
                                                        <asp:HiddenField ID="hdnEmpCode" runat="server" />
                                                        <asp:HiddenField ID="hdnSltdPeriodId" runat="server" />

                                                        <asp:HiddenField ID="hdnAppId" runat="server" />
                                                        <input id="hdnAppType" runat="server" type="hidden" />
                                                        <input id="hdnWinStatus" runat="server" type="hidden" />
                                                        <input id="hdnMaxwStage" runat="server" type="hidden" />
                                                        <input id="hdnApprId" runat="server" type="hidden" />
                                                        <input id="hdnStatus" runat="server" type="hidden" />
                                                        <input id="hdnTaskDoneBy" runat="server" type="hidden" />
                                                        <input id="hdnFilterCond" runat="server" type="hidden" />
                                                        <input id="hdnReportTo" runat="server" type="hidden" />
                                                        <input id="hdnDesgId" runat="server" type="hidden" />
                                                        <input id="hdnReqTask_Measures" runat="server" type="hidden" />
                                                        <input id="hdnTaskTemplCode" runat="server" type="hidden" />
                                                        <input id="hdnEmpPMSCategoryID" runat="server" type="hidden" />
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                </table>
                            </ContentTemplate>
                        </asp:UpdatePanel>
                    </asp:Panel>
                </td>
            </tr>
        </table>
    </div>
</asp:Content>
