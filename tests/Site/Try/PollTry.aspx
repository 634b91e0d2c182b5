<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" Title="Poll try" %>
<%@ Register TagPrefix="ucg" Namespace="ASP" Assembly="Web" %>
<asp:Content ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <ucg:usercontrols_spinepoll_ascx ID="poll" runat="server" />
</asp:Content>
