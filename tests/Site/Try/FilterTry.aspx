<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" Title="Filter try" %>
<%@ Register TagPrefix="uc1" TagName="Pay99MasterFilter" Src="~/UserControls/Pay99MasterFilter.ascx" %>
<script runat="server">
    protected void Page_PreRender(object sender, EventArgs e)
    {
        litCond.Text = HttpUtility.HtmlEncode("[" + Pay99MasterFilter1.GetFilterCondition() + "]");
    }
</script>
<asp:Content ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <uc1:Pay99MasterFilter ID="Pay99MasterFilter1" runat="server" />
    <p id="filterCond"><asp:Literal ID="litCond" runat="server" /></p>
    <asp:Button ID="btnShow" runat="server" Text="Show" />
</asp:Content>
