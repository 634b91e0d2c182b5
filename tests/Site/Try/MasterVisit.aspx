<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" Title="Master page visit try" %>
<asp:Content ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <p id="tryBody">Inside the master page</p>
</asp:Content>
