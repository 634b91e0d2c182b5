<%@ Page Title="User Quick Links" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="ADM_UserQuickLinks" %>
<%-- Plainest markup for ADM_UserQuickLinks (no markup ships with its part): the controls its code uses. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<div class="q20-page" id="page_ADM_UserQuickLinks">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnRowDataBound="GridView1_RowDataBound" OnDataBound="GridView1_DataBound"></asp:GridView>
    <asp:MultiView ID="MultiView1" runat="server"><asp:View ID="MultiView1_View0" runat="server"></asp:View><asp:View ID="MultiView1_View1" runat="server"></asp:View></asp:MultiView>
    <asp:MultiView ID="MultiView2" runat="server"><asp:View ID="MultiView2_View0" runat="server"></asp:View></asp:MultiView>
    <asp:TextBox ID="txtSearch" runat="server" AutoPostBack="true" OnTextChanged="txtSearch_TextChanged" />
    <asp:DropDownList ID="drpFields" runat="server" AutoPostBack="true" OnSelectedIndexChanged="drpFields_SelectedIndexChanged" />
    <asp:HiddenField ID="hdnQuickLnk_Id" runat="server" />
    <asp:DropDownList ID="drpLinkType" runat="server" AutoPostBack="true" OnSelectedIndexChanged="drpLinkType_SelectedIndexChanged"></asp:DropDownList>
    <asp:TextBox ID="txtMenu" runat="server" />
    <asp:TextBox ID="txtCustomLink" runat="server" />
    <asp:TextBox ID="txtLinkCaption" runat="server" />
    <asp:HiddenField ID="hdnMenu" runat="server" OnValueChanged="hdnMenu_ValueChanged" />
    <asp:Label ID="lblMsg" runat="server" />
    <asp:Label ID="lblErrMsg" runat="server" />
    <asp:Label ID="lblHeader" runat="server" />
    <asp:HiddenField ID="hdnAllowCustomField" runat="server" />
    <asp:Label ID="lblMenu" runat="server" />
    <asp:ImageButton ID="imgbtnMenu" runat="server" />
    <asp:Label ID="lblCustomLink" runat="server" />
    <asp:Label ID="lblCustomNote" runat="server" />
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" EnableViewState="false" />
    <asp:Menu ID="Menu1" runat="server" Orientation="Horizontal" OnMenuItemClick="Menu1_MenuItemClick"><Items><asp:MenuItem Text="Add New" Value="Add New"></asp:MenuItem><asp:MenuItem Text="Delete" Value="Delete"></asp:MenuItem><asp:MenuItem Text="Filter Data" Value="Filter Data"></asp:MenuItem><asp:MenuItem Text="Hide Filter" Value="Hide Filter"></asp:MenuItem></Items></asp:Menu>
    <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
    <asp:ImageButton ID="ImageButton1" runat="server" OnClick="ImageButton1_Click" />
    <asp:Button ID="btnCancel" runat="server" Text="Cancel" OnClick="btnCancel_Click" />
</div>
</asp:Content>
