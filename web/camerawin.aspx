<%@ Page Language="C#" AutoEventWireup="true" Inherits="camerawin" %>
<%-- Written for the build: the page's markup did not ship; these are the controls its code uses. --%>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:HiddenField ID="hdnImageUrl" runat="server" />
</form></body></html>
