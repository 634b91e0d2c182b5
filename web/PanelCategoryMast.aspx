<%@ Page Title="Panel Category Master" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="PanelCategoryMast" %>
<%-- Plainest markup for PanelCategoryMast (no markup ships with its part): the controls its code uses. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<div class="q20-page" id="page_PanelCategoryMast">
    <asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnRowDataBound="GridView1_RowDataBound" OnDataBound="GridView1_DataBound"></asp:GridView>
    <asp:HiddenField ID="hdnPanelCategoryId" runat="server" />
    <asp:TextBox ID="txtPanelCategoryName" runat="server" />
    <asp:Panel ID="Panel1" runat="server" />
    <asp:LinkButton ID="lblMsg" runat="server" Text="lMsg" />
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" />
    <asp:LinkButton ID="lblErr" runat="server" Text="lErr" />
    <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
    <asp:Button ID="btnClear" runat="server" Text="Clear" OnClick="btnClear_Click" />
    <asp:Menu ID="Menu1" runat="server" Orientation="Horizontal" OnMenuItemClick="Menu1_MenuItemClick"><Items><asp:MenuItem Text="Add New" Value="Add New"></asp:MenuItem><asp:MenuItem Text="Delete" Value="Delete"></asp:MenuItem><asp:MenuItem Text="Edit" Value="Edit"></asp:MenuItem><asp:MenuItem Text="panelcatid" Value="panelcatid"></asp:MenuItem><asp:MenuItem Text="panelcatname" Value="panelcatname"></asp:MenuItem></Items></asp:Menu>
    <asp:Label ID="Label1" runat="server" />
</div>
</asp:Content>
