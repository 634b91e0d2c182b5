<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" Title="Tree menu try" %>
<%@ Register TagPrefix="ucg" Namespace="ASP" Assembly="Web" %>
<%@ Register TagPrefix="uc" TagName="Menu" Src="~/UserControls/Menu.ascx" %>
<script runat="server">
    protected void Page_Load(object sender, EventArgs e)
    {
        // Both forms of the control: its generated class and its markup; each gets one node.
        ((System.Web.UI.WebControls.TreeView)treeGen.FindControl("TreeView1")).Nodes.Add(new System.Web.UI.WebControls.TreeNode("Generated node", "g"));
        ((System.Web.UI.WebControls.TreeView)treeMarkup.FindControl("TreeView1")).Nodes.Add(new System.Web.UI.WebControls.TreeNode("Markup node", "m"));
    }
</script>
<asp:Content ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <p id="menuTry">Tree menu</p>
    <ucg:usercontrols_menu_ascx ID="treeGen" runat="server" />
    <uc:Menu ID="treeMarkup" runat="server" />
</asp:Content>
