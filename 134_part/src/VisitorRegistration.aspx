<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="MISHR_VisitorRegistration" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <meta http-equiv='Page-Enter' content='blendTrans(Duration=0.5)' />
    <meta http-equiv='Page-Exit' content='blendTrans(Duration=0.5)' />
    <script src='../navbar_files/SpineLapp.js' type='text/javascript'></script>
    <script src="../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>
    <script type="text/javascript">

        function ValidateForm() {

            document.getElementById(parntId + 'lblErrMsg').innerHTML = '';

            if ($("#" + parntId + 'txtName').val().trim() == "") {
                messageMgr.ShowError('* Name can not be blank.');
                $('body').scrollTop('0');
                return false;
            }
            else if ($("#" + parntId + 'txtMobileNo').val().trim() == "") {
                messageMgr.ShowError('* Mobile can not be blank.');
                $('body').scrollTop('0');
                return false;
            }
            else if ($("#" + parntId + 'drpType').val() == "") {
                messageMgr.ShowError('* Please select Type.');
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
    </script>
    <style type="text/css">
        table.dataTable thead th, table.dataTable thead td {
            border: none;
        }

    </style>
</asp:Content>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <table class="SpineTabBody" cellpadding="0" cellspacing="0">
        <tr>
            <td class="SpineTD">
                <asp:Label ID="lblHeader" runat="server" Text="Visitor Registration"></asp:Label>
            </td>
        </tr>
        <tr>
            <td class="padTop10 padBotm10">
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
                                    <asp:Label ID="Label1" runat="server" Text="Name *"></asp:Label>
                                </td>
                                <td>
                                    <asp:TextBox ID="txtName" runat="server" CssClass="input350" MaxLength="40"></asp:TextBox>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Label ID="Label2" runat="server" Text="Mobile No. *"></asp:Label>
                                </td>
                                <td>
                                    <asp:TextBox ID="txtMobileNo" runat="server" MaxLength="15" onkeypress="return OnlyNumber()"></asp:TextBox>
                                </td>
                            </tr>
                                <tr>
                                <td>
                                    <asp:Label ID="Label5" runat="server" Text="Email"></asp:Label>
                                </td>
                                <td>
                                    <asp:TextBox ID="txtEmail" runat="server" MaxLength="80" Width="350px"></asp:TextBox>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Label ID="Label3" runat="server" Text="Type"></asp:Label>
                                </td>
                                <td>
                                    <asp:DropDownList ID="drpType" runat="server">
                                    </asp:DropDownList>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Label ID="Label4" runat="server" Text="Remark"></asp:Label>
                                </td>
                                <td>
                                    <asp:TextBox ID="txtRemark" runat="server" TextMode="MultiLine" Width="350px" Height="100px"></asp:TextBox>
                                </td>
                            </tr>
                            <tr>
                                <td></td>
                                <td>
                                    <asp:Button ID="btnSave" runat="server" Text="Save" OnClientClick="return ValidateForm();" OnClick="btnSave_Click" />
                                    <asp:Button ID="btnCancel" runat="server" Text="Cancel" OnClick="btnCancel_Click" />
                                </td>
                            </tr>
                        </table>
                    </asp:View>
                    <asp:View ID="lstView" runat="server">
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
                            </tr>
                            <tr>
                                <td class="padTop10">
                                    <div class="container-table100">
                                        <div class="wrap-table100">
                                            <div class="table100 ver1 m-b-110">
                                                <asp:GridView ID="GridView1" runat="server" AllowPaging="False" BackColor="White"
                                                    PageSize="10" BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px"
                                                    CellPadding="3" DataSourceID="SqlDataSource1" Height="1px" Width="740px"
                                                    Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                                                    CssClass="tblGrid" OnDataBound="GridView1_DataBound" OnRowDataBound="GridView1_RowDataBound"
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
                <asp:HiddenField ID="hdnVisitorId" runat="server" />
                <asp:HiddenField ID="hdnoldNo" runat="server" />
                <asp:HiddenField ID="hdnAllowNoOfDigitforMobile" runat="server" />
            </td>
        </tr>
    </table>
</asp:Content>
