<%@ Page Title="PMS Dashboard" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="PMS_PMSDashBoard" %>
<%-- Plainest markup for PMS_PMSDashBoard (no markup ships with its part): the controls its code uses. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<div class="q20-page" id="page_PMS_PMSDashBoard">
    <asp:Label ID="lblHeader" runat="server" />
    <asp:Label ID="lblNote" runat="server" />
    <asp:Label ID="lblErrMsg" runat="server" />
    <asp:Label ID="lblMsg" runat="server" />
    <asp:Label ID="lblCalendar" runat="server" />
    <asp:TextBox ID="lCalendar" runat="server" />
    <asp:Button ID="btnRefersh" runat="server" Text="Refersh" OnClick="btnRefersh_Click" />
    <asp:Button ID="btnSummary" runat="server" Text="Summary" OnClick="btnSummary_Click" />
    <asp:DropDownList ID="ddlAppraisalPeriod" runat="server" />
    <asp:DropDownList ID="ddlGoalCategory1" runat="server" />
    <asp:DropDownList ID="ddlGoalCategory" runat="server" />
    <asp:HiddenField ID="txtHFld" runat="server" />
    <asp:HiddenField ID="HdnCalendar" runat="server" OnValueChanged="HdnCalendar_ValueChanged" />
    <asp:HiddenField ID="hdnCall" runat="server" />
    <asp:HiddenField ID="hdnCallFrm" runat="server" />
    <asp:HiddenField ID="hdnAprCode" runat="server" />
</div>
</asp:Content>
