<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" Title="Master page try" %>
<%@ Register TagPrefix="uc" TagName="SpineLiteral" Src="~/UserControls/SpineLiteral.ascx" %>
<asp:Content ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <p id="tryBody">Inside the master page</p>
    <uc:SpineLiteral ID="msg" runat="server" />
</asp:Content>
