<%@ Page Title="Atten_AttrDashBoard" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="Atten_AttrDashBoard" %>
<%-- Plainest markup for Atten_AttrDashBoard (no markup ships with its part): the controls its code uses. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<div class="q20-page" id="page_Atten_AttrDashBoard">
    <asp:Label ID="lblHeader" runat="server" />
    <asp:DropDownList ID="ddlMainFilter1" runat="server" />
    <asp:DropDownList ID="ddlMainFilter2" runat="server" />
    <asp:GridView ID="GridView6" runat="server" OnDataBound="GridView6_DataBound" OnRowDataBound="GridView6_RowDataBound"></asp:GridView>
    <asp:DropDownList ID="ddlMainFilter3" runat="server" />
    <asp:GridView ID="GridView7" runat="server" OnDataBound="GridView7_DataBound" OnRowDataBound="GridView7_RowDataBound"></asp:GridView>
    <asp:Label ID="lblFilter1NoData" runat="server" />
    <asp:Label ID="lblFilter13NoData" runat="server" />
    <asp:Button ID="btnFilter1" runat="server" Text="Filter1" OnClick="btnFilter1_Click" />
    <asp:Button ID="btnReset1" runat="server" Text="Reset1" OnClick="btnReset1_Click" />
</div>
</asp:Content>
