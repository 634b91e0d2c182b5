<%@ Page Title="Alternate Designation" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="ADM_AltDesig" %>
<%-- Plainest markup for ADM_AltDesig (no markup ships with its part): the controls its code uses. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<div class="q20-page" id="page_ADM_AltDesig">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" EnableViewState="false" />
    <asp:CheckBoxList ID="cboFields" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cboFields_SelectedIndexChanged"><asp:ListItem Value="0">0</asp:ListItem></asp:CheckBoxList>
    <asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" OnPageIndexChanged="GridView1_PageIndexChanged" OnRowDataBound="GridView1_RowDataBound" OnDataBound="GridView1_DataBound" OnSelectedIndexChanged="GridView1_SelectedIndexChanged"></asp:GridView>
    <asp:Label ID="lblMsg" runat="server" />
    <asp:HiddenField ID="hdnDesigId" runat="server" />
    <asp:Label ID="lblDesigName" runat="server" />
    <asp:CheckBoxList ID="cbo_altdesig" runat="server" />
    <table><tr id="trSave" runat="server"><td></td></tr></table>
    <asp:MultiView ID="MultiView1" runat="server"><asp:View ID="MultiView1_View0" runat="server"></asp:View><asp:View ID="MultiView1_View1" runat="server"></asp:View></asp:MultiView>
    <asp:Label ID="lblErrMsg" runat="server" />
    <asp:Menu ID="Menu1" runat="server" Orientation="Horizontal" OnMenuItemClick="Menu1_MenuItemClick"><Items><asp:MenuItem Text="Filter Data" Value="Filter Data"></asp:MenuItem><asp:MenuItem Text="designame" Value="designame"></asp:MenuItem><asp:MenuItem Text="altdesigname" Value="altdesigname"></asp:MenuItem><asp:MenuItem Text="desigid" Value="desigid"></asp:MenuItem><asp:MenuItem Text="iskeyposition" Value="iskeyposition"></asp:MenuItem><asp:MenuItem Text="altdesigid" Value="altdesigid"></asp:MenuItem></Items></asp:Menu>
    <table><tr id="trFilt" runat="server"><td></td></tr></table>
    <asp:TextBox ID="txtSearch" runat="server" AutoPostBack="true" OnTextChanged="txtSearch_TextChanged" />
    <asp:SqlDataSource ID="SqlDataSource2" runat="server" />
    <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
    <asp:Button ID="Button1" runat="server" Text="Button1" OnClick="Button1_Click" />
</div>
</asp:Content>
