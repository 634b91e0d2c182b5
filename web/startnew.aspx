<%@ Page Language="C#" AutoEventWireup="true" Inherits="startnew" %>
<%-- Written for the build: the page's markup did not ship; these are the controls its code uses. --%>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">

</form></body></html>
