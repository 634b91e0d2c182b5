<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true"
    Inherits="Training_TrainingRelearning" %>

<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">

    <meta http-equiv='Page-Enter' content='blendTrans(Duration=0.5)' />
    <meta http-equiv='Page-Exit' content='blendTrans(Duration=0.5)' />
    <script src='../navbar_files/SpineLapp.js' type='text/javascript'></script>
    <script src="../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>

    <script type="text/javascript" language="javascript">
        function openSearch(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery + "&empcode=" + $("#" + parntId + "hdnEmpCodeEncoded").val(), "Search", "left=5,top=140,height=285,width=900,scrollbars=1");
        }


        function ValidateForm() {

            document.getElementById(parntId + 'lblErrMsg').innerHTML = '';

            if (document.getElementById(parntId + 'lTraining').value.trim() == "") {
                messageMgr.ShowError('* Select Training, It can not be blank.');
                $('body').scrollTop('0');
                return false;
            }

            document.getElementById(parntId + "btnSave").style.backgroundColor = '#808080';
            document.getElementById(parntId + "btnSave").disabled = true;

            __doPostBack('ctl00$BodyContentPlaceHolder$btnSave', '');

            return true;
        }

        function ValidateAprForm() {

            document.getElementById(parntId + 'lblErrMsg').innerHTML = '';

            if ($('#' + parntId + 'txtAprRemark').val() != "") {

                if (validateSpecialCharsString($('#' + parntId + 'txtAprRemark').val()) == false) {
                     messageMgr.ShowError('* Remark can not contain special characters.');
                    return false;
                }
            }

            document.getElementById(parntId + "btnApprove").style.backgroundColor = '#808080';
            document.getElementById(parntId + "btnApprove").disabled = true;

            __doPostBack('ctl00$BodyContentPlaceHolder$btnApprove', '');

            return true;
        }

        function limitChar() {
            var limit = 255;
            var txtRemark = document.getElementById(parntId + 'txtRemark');
            $(txtRemark).keyup(function () {
                if (txtRemark.value.length > limit) { txtRemark.value = txtRemark.value.substring(0, limit - 1); }
                $("#chrcount").text(limit - txtRemark.value.length + " Characters Left"); //len
            });
        }

        function fnkeyLength() {
            var key;
            var isCtrl = false;
            if (window.event) {
                key = window.event.keyCode; //IE
                isCtrl = window.event.ctrlKey;
            }
            else {
                key = e.which; //firefox
                isCtrl = e.ctrlKey;
            }
            if (isCtrl && (key == 118 || key == 86)) { limitChar(); }
        }

        // checked / unchecked checkbox here
        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
        }

        function dataTableinit() {

            if ($("#" + parntId + "hdnCalfrom").val() == "hr") {

                DataTableConfig.defaultSortCol = 6; // optional - to provide default sort column
            }
            else {
                DataTableConfig.defaultSortCol = 4; // optional - to provide default sort column
            }

            DataTableConfig.defaultSortOrder = 'desc'; // optional - to provide sorting order
            $('.tblGrid').applyDataTable();
        }

        function AssignCtlID(ctrlID, ctrl) {
            try {
                $('#' + parntId + 'hdnTempIndexGird1').val(ctrlID);
            }
            catch (ex) { }
        }
    </script>
    <style type="text/css">
        
        .colorLegend {
            height: 14px;
            width: 14px;
            float: left;
            border-radius: 20px;
            margin: 3px 2px 0px 0px;
        }
    </style>
</asp:Content>
<asp:Content ID="Content3" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <table class="SpineTabBody" cellpadding="0" cellspacing="0">
        <tr>
            <td class="SpineTD">
                <asp:Label ID="lblHeader" runat="server" Text="Training Relearning"></asp:Label>
            </td>
        </tr>
        <tr>
            <td class="padTop10">
                <asp:Label ID="lblErrMsg" runat="server"></asp:Label>
                <asp:Label ID="lblMsg" runat="server"></asp:Label>
            </td>
        </tr>
        <tr>
            <td>
                <asp:MultiView ID="MultiView1" runat="server">
                    <asp:View ID="lstEntry" runat="server">
                        <table>
                            <tr>
                                <td class="padTop10 padBotm10">
                                    <asp:Label ID="Label1" runat="server" Text="Request Date "></asp:Label>
                                </td>
                                <td class="padTop10 padBotm10">
                                    <asp:Label ID="lblReqDate" runat="server" Style="font-weight: 700;" Text=""></asp:Label>
                                </td>
                            </tr>
                            <tr id="trTopicName" runat="server">
                                <td class="padTop10 padBotm10">
                                    <asp:Label ID="Label4" runat="server" Text="Topic Name "></asp:Label>
                                </td>
                                <td class="padTop10 padBotm10">
                                    <asp:Label ID="lblTopicName" runat="server" Style="font-weight: 700;" Text=""></asp:Label>
                                </td>
                            </tr>
                            <tr id="trSubTopiName" runat="server">
                                <td class="padTop10 padBotm10">
                                    <asp:Label ID="Label6" runat="server" Text="Sub Topic Name "></asp:Label>
                                </td>
                                <td class="padTop10 padBotm10">
                                    <asp:Label ID="lblSubTopicName" runat="server" Style="font-weight: 700;" Text=""></asp:Label>
                                </td>
                            </tr>
                            <tr id="trTRName" runat="server">
                                <td class="padTop10 padBotm10">
                                    <asp:Label ID="Label7" runat="server" Text="Program Title "></asp:Label>
                                </td>
                                <td class="padTop10 padBotm10">
                                    <asp:Label ID="lblTRName" runat="server" Style="font-weight: 700;" Text=""></asp:Label>
                                </td>
                            </tr>
                            <tr id="trTRCode" runat="server">
                                <td class="padTop10 padBotm10">
                                    <asp:Label ID="Label8" runat="server" Text="Training Code "></asp:Label>
                                </td>
                                <td class="padTop10 padBotm10">
                                    <asp:Label ID="lblTRCode" runat="server" Style="font-weight: 700;" Text=""></asp:Label>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Label ID="Label2" runat="server" Text="Select Training *"></asp:Label>
                                </td>
                                <td>
                                    <asp:TextBox ID="lTraining" runat="server" ReadOnly="True" CssClass="input350"></asp:TextBox>
                                </td>
                                <td>
                                    <asp:ImageButton ID="ImageButton1" runat="server" Height="16px"
                                        ImageUrl="~/Images/emp1.gif" OnClientClick="openSearch('hdnTR_ID','txtHFld','TrainingRelearning');"
                                        Width="16px" />
                                </td>
                            </tr>
                            <tr>
                                <td class="padBotm10" style="vertical-align: top;">
                                    <asp:Label ID="Label5" runat="server" Text="Remark"></asp:Label>
                                </td>
                                <td>
                                    <asp:TextBox ID="txtRemark" runat="server" TextMode="MultiLine"
                                        Height="100px" MaxLength="255" onkeyPress="limitChar()" CssClass="input350" ></asp:TextBox>
                                </td>
                            </tr>
                            <tr>
                                <td></td>
                                <td>
                                    <span id="chrcount"></span>
                                </td>
                            </tr>
                            <tr id="trAprDate" runat="server">
                                <td class="padTop10 padBotm10">
                                    <asp:Label ID="Label9" runat="server" Text="Approved Date "></asp:Label>
                                </td>
                                <td class="padTop10 padBotm10">
                                    <asp:Label ID="lblApprovedDate" runat="server" Style="font-weight: 700;" Text=""></asp:Label>
                                </td>
                            </tr>
                            <tr id="trStatus" runat="server">
                                <td>
                                    <asp:Label runat="server" Text="Status *"></asp:Label>
                                </td>
                                <td>
                                    <asp:DropDownList ID="dllStatus1" runat="server">
                                        <asp:ListItem Text="Approved" Value="A"></asp:ListItem>
                                        <asp:ListItem Text="Rejected" Value="R"></asp:ListItem>
                                    </asp:DropDownList>
                                </td>
                            </tr>
                            <tr id="trAprRemark" runat="server">
                                <td>
                                    <asp:Label runat="server" Text="Remark"></asp:Label>
                                </td>
                                <td>
                                    <asp:TextBox ID="txtAprRemark1" runat="server" CssClass="input350"  TextMode="MultiLine"
                                        Rows="3"></asp:TextBox>
                                </td>
                            </tr>
                            <tr>
                                <td></td>
                                <td class="padTop10">
                                    <asp:Button ID="btnSave" runat="server" Text="Save" OnClientClick="return ValidateForm();"
                                        OnClick="btnSave_Click" />
                                    <asp:Button ID="btnCancel" runat="server" Text="Cancel"
                                        OnClick="btnCancel_Click" />
                                </td>
                            </tr>
                        </table>
                    </asp:View>
                    <asp:View ID="lstView" runat="server">
                        <table class="SpineTabBody">
                            <tr>
                                <td class="padBotm10 padTop10 tdNoLeft">
                                    <asp:Menu ID="Menu1" runat="server" Font-Bold="False" Orientation="Horizontal"
                                        StaticSubMenuIndent="16px" OnMenuItemClick="Menu1_MenuItemClick">
                                        <Items>
                                            <asp:MenuItem ImageUrl="~/Images/add.gif" Text=" Add New" ToolTip="Add New" Value="Add New">
                                            </asp:MenuItem>
                                            <asp:MenuItem ImageUrl="~/Images/Del2.png" Text=" Delete" ToolTip=" Delete" Value="Delete">
                                            </asp:MenuItem>
                                        </Items>
                                        <LevelMenuItemStyles>
                                            <asp:MenuItemStyle CssClass="AddPanelStyle"></asp:MenuItemStyle>
                                        </LevelMenuItemStyles>
                                    </asp:Menu>
                                </td>
                                <td align="right">
                                    <asp:Label ID="Label3" runat="server" Text="App. Status"></asp:Label>
                                    <asp:DropDownList ID="cboReports" runat="server" AutoPostBack="true"
                                        OnSelectedIndexChanged="cboReports_SelectedIndexChanged">
                                    </asp:DropDownList>
                                </td>
                            </tr>
                            <tr>
                                <td colspan="2">
                                    <asp:Label ID="lblMsg2" runat="server"></asp:Label>
                                </td>
                            </tr>
                            <tr id="trTraningNote" runat="server">
                                <td colspan="3">
                                    <asp:Panel ID="pnlNote" runat="server" style="padding-bottom: 4px;">
                                        <div style="margin: 0px"><b>Notes :</b></div>
                                        <div class="">
                                            <div class='colorLegend' style="background-color: lightgray"></div>
                                            <div class='captionLegend'>
                                                Training Lock Entry
                                            </div>
                                        </div>
                                    </asp:Panel>
                                </td>
                            </tr>
                            <tr>

                                <td colspan="2" class="padTop10">
                                    <asp:Panel ID="pnlGrid" runat="server" CssClass="gridwidth1 tblWidth">
                                        <div class="container-table100">
                                            <div class="wrap-table100">
                                                <div class="table100 ver1 m-b-110">
                                                    <asp:GridView ID="GridView1" AllowPaging="false" runat="server" Height="1px"
                                                        Width="740px" BackColor="White"
                                                        PageSize="10" BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px" CellPadding="3"
                                                        DataSourceID="SqlDataSource1" Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid" OnRowDataBound="GridView1_RowDataBound"
                                                        OnDataBound="GridView1_DataBound" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnPageIndexChanged="GridView1_PageIndexChanged" CssClass="tblGrid">
                                                        <Columns>
                                                            <asp:TemplateField>
                                                                <ItemTemplate>
                                                                    <asp:CheckBox ID="chkItem" runat="server" CssClass="chkSelectChild" />
                                                                </ItemTemplate>
                                                                <HeaderTemplate>
                                                                    <asp:CheckBox ID="chkAll" runat="server" onclick="CheckUnCheck(this)" />
                                                                </HeaderTemplate>
                                                            </asp:TemplateField>
                                                            <asp:CommandField ButtonType="Image" HeaderText="Edit" SelectImageUrl="../Images/ico_edit16.gif"
                                                                SelectText=" Edit " ShowSelectButton="True">
                                                            </asp:CommandField>
                                                            <asp:TemplateField HeaderText="Topic Name">
                                                                <ItemTemplate>
                                                                    <asp:Label ID="lblTrainingTopic" runat="server"></asp:Label>
                                                                    <br />
                                                                    <asp:LinkButton ID="lnkTainingView" OnClientClick='<%# "javascript:return AssignCtlID(" + Container.DataItemIndex + ", this)" %>'
                                                                        runat="server" CssClass="EmpTrnEditLinks" Text="View Training" OnClick="lnkTainingView_Click"></asp:LinkButton>
                                                                </ItemTemplate>
                                                            </asp:TemplateField>
                                                        </Columns>
                                                        <FooterStyle BackColor="White" ForeColor="#000066" />
                                                        <RowStyle CssClass="tablerow" />
                                                        <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                                        <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" Height="25px" ForeColor="White" />
                                                    </asp:GridView>
                                                </div>
                                            </div>
                                        </div>
                                    </asp:Panel>
                                    <asp:SqlDataSource ID="SqlDataSource1" runat="server">
                                    </asp:SqlDataSource>
                                    <asp:HiddenField ID="hdnTempIndexGird1" runat="server" />
                                </td>
                            </tr>
                            <tr>
                                <td class="padTop10">
                                    <asp:Panel ID="pnlApprover" runat="server" >
                                        <table>
                                            <tr>
                                                <td>
                                                    <asp:Label runat="server" Text="Status *"></asp:Label>
                                                </td>
                                                <td>
                                                    <asp:DropDownList ID="ddlStatus" runat="server">
                                                        <asp:ListItem Text="Approved" Value="A"></asp:ListItem>
                                                        <asp:ListItem Text="Rejected" Value="R"></asp:ListItem>
                                                    </asp:DropDownList>
                                                </td>
                                                <td></td>
                                                <td></td>
                                                <td>
                                                    <asp:Label runat="server" Text="Remark"></asp:Label>
                                                </td>
                                                <td>
                                                    <asp:TextBox ID="txtAprRemark" runat="server" CssClass="input350" TextMode="MultiLine"
                                                        Rows="3"></asp:TextBox>
                                                </td>
                                                <td>
                                                    <asp:Button Text="Save" ID="btnApprove" runat="server" OnClientClick="return ValidateAprForm();"
                                                        OnClick="btnApprove_Click" />
                                                </td>
                                            </tr>
                                        </table>
                                    </asp:Panel>
                                </td>
                            </tr>
                        </table>
                    </asp:View>
                </asp:MultiView>
            </td>
        </tr>
        <tr>
            <td>
                <asp:HiddenField ID="txtHFld" runat="server" />
                <asp:HiddenField ID="hdnTR_ID" runat="server" OnValueChanged="hdnTR_ID_ValueChanged" />
                <asp:HiddenField ID="hdnTRR_ID" runat="server" />
                <asp:HiddenField ID="hdnEmpCode" runat="server" />
                <asp:HiddenField ID="hdnAprEmpcode" runat="server" />
                <asp:HiddenField ID="hdnCalfrom" runat="server" />
                <asp:HiddenField ID="hdnReqDate" runat="server" />
                <asp:HiddenField ID="hdnTraingTopic" runat="server" />
                <asp:HiddenField ID="hdnEmpCodeEncoded" runat="server" />
                <asp:HiddenField ID="hdnBackPageMnu" runat="server" />
            </td>
        </tr>
    </table>
</asp:Content>
