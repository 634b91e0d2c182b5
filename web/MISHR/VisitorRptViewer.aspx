<%@ Page Title="Visitor Report" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="MISHR_VisitorRptViewer" %>
<%@ Register Assembly="Web" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<!-- MISHR_VisitorRptViewer: plain markup written for the build (no markup shipped); one control a field its designer declares -->
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:Label ID="LabelFormTitle" runat="server" Text="Visitor Report" />
    <asp:Label ID="lblMsg" runat="server" />
    <asp:Button ID="btnBack" runat="server" Text="Back" OnClick="btnBack_Click" />
    <rsweb:ReportViewer ID="ReportViewer1" runat="server" />
</asp:Content>
