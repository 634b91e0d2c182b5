<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="ReportViewerRecr" %>
<%@ Register Assembly="Web" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<%-- Written for the build: the page's markup did not ship; these are the controls its code uses. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Label ID="lblHeading" runat="server" />
<asp:Label ID="lblMsg" runat="server" />
<asp:Button ID="btnBack" runat="server" CausesValidation="false" OnClick="btnBack_Click" Text="Back" />
<rsweb:ReportViewer ID="ReportViewer1" runat="server" />
<asp:HiddenField ID="hdnBackPage" runat="server" />
</asp:Content>
