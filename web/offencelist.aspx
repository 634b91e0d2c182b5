<%@ Page Title="Offence List" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="OffenceList" %>
<%-- Plainest markup for OffenceList (no markup ships with its part): the controls its code uses. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<div class="q20-page" id="page_OffenceList">
    <asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnRowDataBound="GridView1_RowDataBound" OnDataBound="GridView1_DataBound"></asp:GridView>
    <asp:HiddenField ID="hdnCallFrm" runat="server" />
    <asp:LinkButton ID="lblMsg" runat="server" Text="lMsg" />
    <asp:LinkButton ID="lblErr" runat="server" Text="lErr" />
    <asp:HiddenField ID="hdnBackPageMnu" runat="server" />
    <asp:Label ID="Label1" runat="server" />
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" />
</div>
</asp:Content>
