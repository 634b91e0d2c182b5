<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" Title="Question list try" %>
<%@ Register TagPrefix="ucg" Namespace="ASP" Assembly="Web" %>
<asp:Content ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <asp:ScriptManager ID="sm" runat="server" />
    <p id="qlistTry">Question list</p>
    <ucg:usercontrols_qlist_ascx ID="qlist" runat="server" SheetId="7" EmpCode="42" App_id="15" />
</asp:Content>
