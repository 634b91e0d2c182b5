<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="LeaveRulesforEmp" %>
<%-- Written for the build: the page's markup did not ship; these are the controls its code uses. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<asp:Literal ID="Literal1" runat="server" />
<asp:Label ID="lblMsg" runat="server" />
<asp:Label ID="Label3" runat="server" />
</asp:Content>
