<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="ExtraGroupFilter.ascx.cs" Inherits="ExtraGroupFilter" ClassName="UserControls_ExtraGroupFilter_Markup" %>
<style type="text/css">
    fieldset {
        border: 1px solid #ddd !important;
        margin-bottom: 19px !important;
        padding: 10px 4px !important;
    }
</style>
<fieldset>
    <legend>Multi Group Filtration</legend>
    <table cellpadding="2" cellspacing="1">
        <tr>
            <td>
                <asp:Label ID="Label13" runat="server" Text="Multi Group 1"></asp:Label>
            </td>
            <td>
                <asp:DropDownList ID="dpMultiGroup1" runat="server" AutoPostBack="True" OnSelectedIndexChanged="dpMultiGroup1_SelectedIndexChanged"></asp:DropDownList>
                &nbsp;<asp:DropDownList ID="dpMultiGroupVal1" runat="server"></asp:DropDownList>
                <asp:DropDownList ID="dpOperation1" runat="server">
                    <asp:ListItem>--select--</asp:ListItem>
                    <asp:ListItem>OR</asp:ListItem>
                    <asp:ListItem>AND</asp:ListItem>
                </asp:DropDownList>
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="Label14" runat="server" Text="Multi Group 2"></asp:Label>
            </td>
            <td>
                <asp:DropDownList ID="dpMultiGroup2" runat="server" AutoPostBack="True" OnSelectedIndexChanged="dpMultiGroup2_SelectedIndexChanged"></asp:DropDownList>
                &nbsp;<asp:DropDownList ID="dpMultiGroupVal2" runat="server"></asp:DropDownList>
                <asp:DropDownList ID="dpOperation2" runat="server">
                    <asp:ListItem>--select--</asp:ListItem>
                    <asp:ListItem>OR</asp:ListItem>
                    <asp:ListItem>AND</asp:ListItem>
                </asp:DropDownList>
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="Label15" runat="server" Text="Multi Group 3"></asp:Label>
            </td>
            <td>
                <asp:DropDownList ID="dpMultiGroup3" runat="server" AutoPostBack="True" OnSelectedIndexChanged="dpMultiGroup3_SelectedIndexChanged"></asp:DropDownList>
                &nbsp;<asp:DropDownList ID="dpMultiGroupVal3" runat="server"></asp:DropDownList>
            </td>
        </tr>
    </table>
</fieldset>
