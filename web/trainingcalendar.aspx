<%@ Page Title="Training Calendar" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="TrainingCalendar" %>
<%-- Plainest markup for TrainingCalendar (no markup ships with its part): the controls its code uses. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<div class="q20-page" id="page_TrainingCalendar">
    <asp:Label ID="Label1" runat="server" />
    <asp:Label ID="lblMsg" runat="server" />
    <asp:Label ID="lblErr" runat="server" />
    <asp:Button ID="btnAddReq" runat="server" Text="AddReq" OnClick="btnAddReq_Click" />
    <asp:DropDownList ID="cboReports" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cboReports_SelectedIndexChanged" />
    <table><tr id="trfFilter" runat="server"><td></td></tr></table>
    <table><tr id="trHRLine" runat="server"><td></td></tr></table>
    <div id="divNotes" runat="server"></div>
    <table><tr id="trtrainingNote" runat="server"><td></td></tr></table>
    <table id="tblNotes" runat="server"><tr><td></td></tr></table>
    <asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnRowDataBound="GridView1_RowDataBound" OnDataBound="GridView1_DataBound" OnPageIndexChanged="GridView1_PageIndexChanged"></asp:GridView>
    <asp:Panel ID="pnlGrid" runat="server" />
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" />
    <asp:HiddenField ID="hdnBackPageMnu" runat="server" />
    <asp:HiddenField ID="hdnCalfrom" runat="server" />
</div>
</asp:Content>
