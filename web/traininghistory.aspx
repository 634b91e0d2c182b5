<%@ Page Title="Training History" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="TrainingHistory" %>
<%@ Register Assembly="Web" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<%-- Plainest markup for TrainingHistory (no markup ships with its part): the controls its code uses. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<div class="q20-page" id="page_TrainingHistory">
    <asp:LinkButton ID="lblEmp" runat="server" Text="lEmp" />
    <asp:GridView ID="GridView1" runat="server" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnRowDataBound="GridView1_RowDataBound" OnDataBound="GridView1_DataBound"></asp:GridView>
    <asp:LinkButton ID="lblErr" runat="server" Text="lErr" />
    <asp:LinkButton ID="lblMsg" runat="server" Text="lMsg" />
    <asp:HiddenField ID="hdnEmp" runat="server" OnValueChanged="hdnEmp_ValueChanged" />
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" />
    <asp:CheckBoxList ID="cboReports" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cboReports_SelectedIndexChanged" />
    <asp:CheckBoxList ID="cboAttened" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cboAttened_SelectedIndexChanged" />
    <asp:Panel ID="pnlReportForm" runat="server" />
    <asp:Panel ID="pnlReportViewer" runat="server" />
    <asp:LinkButton ID="lblReportVwHeader" runat="server" Text="lReportVwHeader" />
    <asp:Label ID="Label1" runat="server" />
    <asp:LinkButton ID="lblMsgRV" runat="server" Text="lMsgRV" />
    <asp:HiddenField ID="hdnBackPageMnu" runat="server" />
    <rsweb:ReportViewer ID="ReportViewer1" runat="server" />
</div>
</asp:Content>
