<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" CodeFile="PFInterestCalc.aspx.cs" Inherits="PFInterestCalc" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostback="true" ValidateRequest="false" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="navbar_files/SpineLapp.js" type="text/javascript"></script>
     <script src="navbar_files/SpineTooltip.js" type="text/javascript"></script>
</asp:Content>

<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <div>
        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="lblCaption" runat="server" Text="PF Interest Calculation Report" data-newfeature="myInfoPFCard"></asp:Label>
                </td>
            </tr>
            <tr>
                <td style="height: 40px">
                </td>
            </tr>
            <tr>
                <td>
                    <asp:Label ID="Label1" runat="server" Text="For The Period"></asp:Label>
                    <asp:DropDownList ID="drpPeriod" runat="server"></asp:DropDownList>
                    <asp:Button ID="btnRefresh" runat="server" CssClass="input1" Text="Refresh" OnClick="btnRefresh_Click" />
                </td>
            </tr>
            <tr>
                <td>
                    <hr />
                </td>
            </tr>
            <tr>
                <td>
                    <asp:Literal ID="Literal1" runat="server"></asp:Literal>
                </td>
            </tr>
            <tr>
                <td>
                <br />
                    <asp:GridView ID="GridView1" runat="server" BackColor="White" BorderColor="#CCCCCC"
                        BorderStyle="None" BorderWidth="1px" CellPadding="3" Width="735px" ShowFooter="True"
                        ForeColor="White" OnRowDataBound="GridView1_RowDataBound" OnDataBound="GridView1_DataBound"
                        Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid;
                        border-bottom: #cccccc 1px solid">
                        <FooterStyle ForeColor="White" Height="25px" Font-Bold="True" />
                        <RowStyle CssClass="tablerow" />
                        <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                        <PagerStyle CssClass="SpineTDLight" ForeColor="White" HorizontalAlign="Center" />
                        <HeaderStyle CssClass="SpineTDLight" Height="25px" Font-Bold="True" ForeColor="White" />
                        <EditRowStyle BackColor="#999999" />
                        <AlternatingRowStyle BackColor="White" ForeColor="#284775" />
                    </asp:GridView>
                </td>
            </tr>
            <tr style="height: 20px">
                <td>
                </td>
            </tr>
        </table>
    </div>
</asp:Content>
