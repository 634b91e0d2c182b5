<%@ Page Language="C#" MasterPageFile="~/MasterPg_New.master" Title="New master page try" %>
<asp:Content ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <p id="tryNewBody">Inside the new master page</p>
</asp:Content>
