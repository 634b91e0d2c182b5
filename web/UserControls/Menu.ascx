<%@ Control Language="C#" AutoEventWireup="true" Inherits="UserControls_Menu" ClassName="UserControls_Menu_Markup" %>
<%-- Plainest markup of the tree menu control (013_ASP; its generated class ASP.usercontrols_menu_ascx builds the same tree). --%>
<asp:TreeView ID="TreeView1" runat="server" ImageSet="Simple">
    <NodeStyle HorizontalPadding="0px" NodeSpacing="0px" VerticalPadding="0px" />
</asp:TreeView>
