<%@ Page Title="Print Voucher" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="ReportViewerReim" %>
<%@ Register Assembly="Web" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<!-- ReportViewerReim: plain markup written for the build (no markup shipped); one control a field the code uses -->
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:Label ID="LabelFormTitle" runat="server" Text="" />
    <asp:Label ID="lblMsg" runat="server" Text="" />
    <asp:Button ID="btnBack" runat="server" OnClick="btnBack_Click" Text="Back" />
    <rsweb:ReportViewer ID="ReportViewer1" runat="server" />
    <asp:HiddenField ID="hdnBackPage" runat="server" />
    <asp:HiddenField ID="hdnReimCapNowClaiming" runat="server" />
    <asp:HiddenField ID="hdnReimCapRemarks" runat="server" />
    <asp:HiddenField ID="hdnReimCapYearlyTotal" runat="server" />
    <asp:HiddenField ID="hdnReimCapAvlbltoClaimAmt" runat="server" />
    <asp:HiddenField ID="hdnReimCapAlreadyClaimed" runat="server" />
    <asp:HiddenField ID="hdnReimCapBalAmt" runat="server" />
    <asp:HiddenField ID="hdnReimCapReimbursementHead" runat="server" />
    <asp:HiddenField ID="hdnReimCapClaimedAmt" runat="server" />
    <asp:HiddenField ID="hdnReimCapApprovedAmt" runat="server" />
    <asp:HiddenField ID="hdnReimCapNonApprovedAmt" runat="server" />
    <asp:HiddenField ID="hdnReimFooterNote" runat="server" />
</asp:Content>
