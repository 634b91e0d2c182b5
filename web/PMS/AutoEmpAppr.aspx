<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="PMS_AutoEmpAppr" %>
<%-- Plainest markup for PMS_AutoEmpAppr, written for the build from the controls its code uses (no markup shipped). --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
<div class="PMS_AutoEmpAppr">
    <asp:Label ID="lblErrMsg" runat="server" />
    <asp:Label ID="lblMsg" runat="server" />
    <asp:Label ID="Label1" runat="server" />
    <asp:HiddenField ID="HdnPMSCategory" runat="server" OnValueChanged="HdnPMSCategory_ValueChanged" />
    <asp:Label ID="lPMSCategory" runat="server" />
    <asp:HiddenField ID="HdnPeriod" runat="server" OnValueChanged="HdnPeriod_ValueChanged" />
    <asp:Label ID="lPeriod" runat="server" />
</div>
</asp:Content>
