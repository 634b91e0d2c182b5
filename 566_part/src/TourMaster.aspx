<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="TravelDesk_TourMaster" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <meta http-equiv='Page-Enter' content='blendTrans(Duration=0.5)' />
    <meta http-equiv='Page-Exit' content='blendTrans(Duration=0.5)' />
    <script src='../navbar_files/SpineLapp.js' type='text/javascript'></script>
    <script src="../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>
    <script type="text/javascript" language="javascript">

        function ValidateForm() {

            document.getElementById(parntId + 'lblErrMsg').innerHTML = '';

            if (document.getElementById(parntId + 'txtFromDate').value.trim() == "") {
                messageMgr.ShowError('* From Date can not be blank.');
                $('body').scrollTop('0');
                return false;
            }
            else if (document.getElementById(parntId + 'txtToDate').value.trim() == "") {
                messageMgr.ShowError('* To Date can not be blank.');
                $('body').scrollTop('0');
                return false;
            }

            return true;
        }


        // checked / unchecked checkbox here
        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
        }

        function dataTableinit() {
            $('.tblGrid').applyDataTable();
        }

        function limitChar() {
            var limit = 255;
            var txtRemark = document.getElementById(parntId + 'txtRemark');
            $(txtRemark).keyup(function () {
                if (txtRemark.value.length > limit) { txtRemark.value = txtRemark.value.substring(0, limit - 1); }
                $("#chrcount").text(limit - txtRemark.value.length + " Characters Left");
            });
        }

    </script>
</asp:Content>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" AllowCustomErrorsRedirect="False"></asp:ScriptManager>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <table class="SpineTabBody" cellpadding="0" cellspacing="0">
                <tr>
                    <td class="SpineTD">
                        <asp:Label ID="lblHeader" runat="server" Text="Tour Master"></asp:Label>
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
                                        <td>
                                            <table>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="lblCaption" runat="server" Text=""></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:Label ID="lblTourID" runat="server" Text=""></asp:Label>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="Label1" runat="server" Text="From Date *"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="txtFromDate" runat="server" CssClass="input100" MaxLength="12"></asp:TextBox>
                                                        <asp:ImageButton ID="imgFrom" runat="server" ImageUrl="~/Images/dates.gif" />
                                                        <cc1:CalendarExtender ID="CalendarExtender1" runat="server" Enabled="True" Format="dd-MMM-yy"
                                                            PopupButtonID="imgFrom" TargetControlID="txtFromDate">
                                                        </cc1:CalendarExtender>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="Label2" runat="server" Text="To Date *"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="txtToDate" runat="server" CssClass="input100" MaxLength="12"></asp:TextBox>
                                                        <asp:ImageButton ID="imgTo" runat="server" ImageUrl="~/Images/dates.gif" />
                                                        <cc1:CalendarExtender ID="CalendarExtender2" runat="server" Enabled="True" Format="dd-MMM-yy"
                                                            PopupButtonID="imgTo" TargetControlID="txtToDate">
                                                        </cc1:CalendarExtender>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td style="vertical-align: top;">
                                                        <asp:Label ID="Label3" runat="server" Text="Remark"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="txtRemark" runat="server" TextMode="MultiLine" Height="100px" CssClass="input350" onkeyPress="limitChar()"></asp:TextBox>
                                                    </td>
                                                    <td>
                                                        <span id="chrcount"></span>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="Label4" runat="server" Text="Is Completed"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:DropDownList ID="drpIsCompleted" runat="server">
                                                            <asp:ListItem Text="No" Value="0"></asp:ListItem>
                                                            <asp:ListItem Text="Yes" Value="1"></asp:ListItem>
                                                        </asp:DropDownList>

                                                    </td>
                                                </tr>

                                                <tr>
                                                    <td></td>
                                                    <td>
                                                        <asp:Button ID="btnSave" runat="server" Text="Save" OnClientClick="return ValidateForm();" OnClick="btnSave_Click" />
                                                        <asp:Button ID="btnCancel" runat="server" Text="Cancel" OnClick="btnCancel_Click" />
                                                        <asp:Button ID="btnReset" runat="server" Text="Reset" OnClick="btnReset_Click" />
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                </table>
                            </asp:View>
                            <asp:View ID="lstList" runat="server">
                                <table class="SpineTabBody">
                                    <tr>
                                        <td class="padBotm10 padTop10">
                                            <asp:Menu ID="Menu1" runat="server" Font-Bold="False" Orientation="Horizontal"
                                                StaticSubMenuIndent="16px" OnMenuItemClick="Menu1_MenuItemClick">
                                                <Items>
                                                    <asp:MenuItem ImageUrl="~/Images/add.gif" Text=" Add New" ToolTip="Add New" Value="Add New"></asp:MenuItem>
                                                    <asp:MenuItem ImageUrl="~/Images/Del2.png" Text=" Delete" ToolTip=" Delete" Value="Delete"></asp:MenuItem>
                                                </Items>
                                                <LevelMenuItemStyles>
                                                    <asp:MenuItemStyle CssClass="AddPanelStyle" />
                                                </LevelMenuItemStyles>
                                            </asp:Menu>
                                        </td>
                                        <td align="right">
                                            <asp:Button ID="btnBack" runat="server" Text="Back" Style="height: 44px;" OnClick="btnBack_Click" />
                                        </td>
                                    </tr>
                                    <tr>
                                        <td class="padTop10" colspan="2">
                                            <div class="container-table100">
                                                <div class="wrap-table100">
                                                    <div class="table100 ver1 m-b-110">
                                                        <asp:GridView ID="GridView1" runat="server" AllowPaging="False" BackColor="White" PageSize="10"
                                                            BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px" CellPadding="3"
                                                            DataKeyNames="TourId" DataSourceID="SqlDataSource1" Height="1px" Width="740px"
                                                            Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                                                            CssClass="tblGrid"
                                                            OnDataBound="GridView1_DataBound" OnRowDataBound="GridView1_RowDataBound"
                                                            OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnPageIndexChanged="GridView1_PageIndexChanged">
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
                                                                    SelectText=" Edit " ShowSelectButton="True" />
                                                            </Columns>
                                                            <FooterStyle BackColor="White" ForeColor="#000066" />
                                                            <RowStyle CssClass="tablerow" />
                                                            <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                                            <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                                            <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" Height="25px" ForeColor="White" />
                                                        </asp:GridView>
                                                    </div>
                                                </div>
                                            </div>
                                            <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                                        </td>
                                    </tr>
                                </table>
                            </asp:View>
                        </asp:MultiView>
                    </td>
                </tr>
                <tr>
                    <td>
                        <asp:HiddenField ID="hdnTourId" runat="server" />
                        <asp:HiddenField ID="hdnTourCode" runat="server" />
                        <asp:HiddenField ID="hdnFromDate" runat="server" />
                        <asp:HiddenField ID="hdnToDate" runat="server" />
                        <asp:HiddenField ID="hdnBackPageMnu" runat="server" />
                    </td>
                </tr>
            </table>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
