<%@ Page Title="Passport Details" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="PassportInfo" %>
<%-- Plainest markup for PassportInfo (no markup ships with its part): the controls its code uses. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<div class="q20-page" id="page_PassportInfo">
    <asp:Label ID="Label11" runat="server" />
    <asp:Label ID="lblMsgPassport" runat="server" />
    <asp:Literal ID="Literal1" runat="server" />
    <asp:Label ID="lblPassportHead" runat="server" />
    <asp:Label ID="lblpassportMsg" runat="server" />
    <asp:GridView ID="GridView2" runat="server" DataSourceID="SqlDataSource2" OnDataBound="GridView2_DataBound" OnRowDataBound="GridView2_RowDataBound"></asp:GridView>
    <asp:Panel ID="Panel2" runat="server" />
    <asp:SqlDataSource ID="SqlDataSource2" runat="server" />
    <asp:Label ID="Label12" runat="server" />
    <asp:Label ID="lblMsgVisa" runat="server" />
    <asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" OnRowDataBound="GridView1_RowDataBound" OnDataBound="GridView1_DataBound"></asp:GridView>
    <asp:Panel ID="Panel1" runat="server" />
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" />
    <asp:HiddenField ID="hdnGccLicense" runat="server" />
</div>
</asp:Content>
