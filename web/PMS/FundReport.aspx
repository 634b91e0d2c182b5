<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="PMS_FundReport" %>
<%@ Register Assembly="Web" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<%-- Plainest markup for PMS_FundReport, written for the build from the controls its code uses (no markup shipped). --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
<div class="PMS_FundReport">
    <asp:HiddenField ID="hdnCallFrm" runat="server" />
    <asp:DropDownList ID="dpReport" runat="server" OnSelectedIndexChanged="dpReport_SelectedIndexChanged" AutoPostBack="true" />
    <asp:TextBox ID="txtToDate" runat="server" />
    <asp:CheckBox ID="chkClosedBatch" runat="server" />
    <asp:TextBox ID="txtFromDate" runat="server" />
    <asp:CheckBox ID="chkFundGproup" runat="server" />
    <asp:HiddenField ID="hdnEmpStatus" runat="server" />
    <asp:Label ID="lblMsg" runat="server" />
    <rsweb:ReportViewer ID="ReportViewer1" runat="server" />
    <asp:Label ID="lblErrMsg" runat="server" />
    <asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0"><asp:View runat="server"></asp:View></asp:MultiView>
    <asp:TextBox ID="txtFundBatch" runat="server" />
    <asp:Label ID="Label10" runat="server" />
    <asp:TextBox ID="txtFundGroup" runat="server" />
    <asp:HiddenField ID="HdnFundBatch" runat="server" OnValueChanged="HdnFundBatch_ValueChanged" />
    <asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged" />
    <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
    <asp:RadioButtonList ID="rdoEmp" runat="server" OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged" AutoPostBack="true"><asp:ListItem Value="1">Current</asp:ListItem><asp:ListItem Value="2">Left</asp:ListItem><asp:ListItem Value="">All</asp:ListItem></asp:RadioButtonList>
    <asp:TextBox ID="lEmp" runat="server" />
    <asp:HiddenField ID="hdnFilterCond" runat="server" />
    <tr id="trEmp" runat="server" />
    <tr id="trEmp1" runat="server" />
    <tr id="trRptchk" runat="server" />
</div>
</asp:Content>
