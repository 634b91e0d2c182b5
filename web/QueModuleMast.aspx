<%@ Page Title="Question Module Master" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="QueModuleMast" %>
<%-- Plainest markup for QueModuleMast (no markup ships with its part): the controls its code uses. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<div class="q20-page" id="page_QueModuleMast">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:Label ID="Label1" runat="server" />
    <asp:Label ID="lblErr" runat="server" />
    <asp:Label ID="lblMsg" runat="server" />
    <asp:Menu ID="Menu1" runat="server" Orientation="Horizontal" OnMenuItemClick="Menu1_MenuItemClick"><Items><asp:MenuItem Text="Add New" Value="Add New"></asp:MenuItem><asp:MenuItem Text="Delete" Value="Delete"></asp:MenuItem><asp:MenuItem Text="quemoduleid" Value="quemoduleid"></asp:MenuItem><asp:MenuItem Text="quemodulename" Value="quemodulename"></asp:MenuItem></Items></asp:Menu>
    <asp:UpdatePanel ID="UpdatePanel3" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
    <asp:Label ID="Label2" runat="server" />
    <asp:TextBox ID="txtQueModule" runat="server" />
    <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
    <asp:Button ID="btnClear" runat="server" Text="Clear" OnClick="btnClear_Click" />
    <asp:Panel ID="Panel1" runat="server" />
    <asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
    <asp:GridView ID="GridView1" runat="server" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnRowDataBound="GridView1_RowDataBound" OnDataBound="GridView1_DataBound"></asp:GridView>
    <asp:UpdatePanel ID="UpdatePanel2" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" />
    <asp:HiddenField ID="hdnQueModuleId" runat="server" />
    <asp:UpdatePanel ID="UpdatePanel4" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
</div>
</asp:Content>
