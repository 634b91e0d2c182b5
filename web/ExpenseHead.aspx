<%@ Page Title="Expense Head" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="ExpenseHead" %>
<%-- Plainest markup for ExpenseHead (no markup ships with its part): the controls its code uses. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<div class="q20-page" id="page_ExpenseHead">
    <asp:CheckBoxList ID="cboFields" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cboFields_SelectedIndexChanged"><asp:ListItem Value="0">0</asp:ListItem></asp:CheckBoxList>
    <asp:Menu ID="Menu1" runat="server" Orientation="Horizontal" OnMenuItemClick="Menu1_MenuItemClick"><Items><asp:MenuItem Text="Add New" Value="Add New"></asp:MenuItem><asp:MenuItem Text="Delete" Value="Delete"></asp:MenuItem><asp:MenuItem Text="Filter Data" Value="Filter Data"></asp:MenuItem><asp:MenuItem Text="Hide Filter" Value="Hide Filter"></asp:MenuItem><asp:MenuItem Text="expensename" Value="expensename"></asp:MenuItem><asp:MenuItem Text="exporder" Value="exporder"></asp:MenuItem><asp:MenuItem Text="acccode" Value="acccode"></asp:MenuItem><asp:MenuItem Text="oppacccode" Value="oppacccode"></asp:MenuItem><asp:MenuItem Text="isdocmandatory" Value="isdocmandatory"></asp:MenuItem><asp:MenuItem Text="edit" Value="edit"></asp:MenuItem><asp:MenuItem Text="expenseid" Value="expenseid"></asp:MenuItem></Items></asp:Menu>
    <asp:LinkButton ID="lnkbtn" runat="server" Text="btn" />
    <asp:MultiView ID="MultiView2" runat="server"><asp:View ID="MultiView2_View0" runat="server"></asp:View></asp:MultiView>
    <asp:MultiView ID="MultiView1" runat="server"><asp:View ID="MultiView1_View0" runat="server"></asp:View><asp:View ID="MultiView1_View1" runat="server"></asp:View></asp:MultiView>
    <asp:LinkButton ID="lblNotify" runat="server" Text="lNotify" />
    <asp:HiddenField ID="hdExpenseId" runat="server" />
    <asp:TextBox ID="txtExpName" runat="server" />
    <asp:TextBox ID="txtExpOrder" runat="server" />
    <asp:TextBox ID="txtAccountCode" runat="server" />
    <asp:TextBox ID="txtOppAccountCode" runat="server" />
    <asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" OnDataBound="GridView1_DataBound" OnRowDataBound="GridView1_RowDataBound" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnPageIndexChanged="GridView1_PageIndexChanged"></asp:GridView>
    <asp:TextBox ID="txtSearch" runat="server" AutoPostBack="true" OnTextChanged="txtSearch_TextChanged" />
    <asp:CheckBox ID="chkIsDocMandatory" runat="server" />
    <asp:TextBox ID="txtAddAccountCode" runat="server" />
    <asp:LinkButton ID="lblMsg" runat="server" Text="lMsg" />
    <asp:LinkButton ID="lblNotify1" runat="server" Text="lNotify1" />
    <asp:Label ID="Label2" runat="server" />
    <asp:HiddenField ID="hdnBackPageMnu" runat="server" />
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" />
</div>
</asp:Content>
