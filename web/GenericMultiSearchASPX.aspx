<%@ Page Language="C#" AutoEventWireup="true" Inherits="GenericMultiSearchASCX" %>
<%-- Plainest markup for GenericMultiSearchASCX (no markup ships with its part): the controls its code uses. --%>
<!DOCTYPE html>
<html><head runat="server"><title>GenericMultiSearchASCX</title></head>
<body>
<form id="form1" runat="server">
<div class="q20-page" id="page_GenericMultiSearchASCX">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:Label ID="lblHeading" runat="server" />
    <asp:Label ID="lblCount" runat="server" />
    <asp:CheckBox ID="chkSortDesc" runat="server" AutoPostBack="true" OnCheckedChanged="chkSortDesc_CheckedChanged" />
    <asp:Label ID="lbl1" runat="server" />
    <asp:DropDownList ID="cboFields" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cboFields_SelectedIndexChanged" />
    <asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
    <asp:TextBox ID="txtSearch" runat="server" />
    <asp:UpdatePanel ID="UpdatePanel2" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
    <asp:Button ID="btnSearch" runat="server" Text="Search" OnClick="btnSearch_Click" />
    <asp:UpdatePanel ID="UpdatePanel3" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
    <asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnDataBound="GridView1_DataBound" OnPageIndexChanged="GridView1_PageIndexChanged" OnRowDataBound="GridView1_RowDataBound"></asp:GridView>
    <asp:UpdatePanel ID="UpdatePanel4" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
    <asp:TextBox ID="txtStr" runat="server" />
    <asp:UpdatePanel ID="UpdatePanel5" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" OnSelected="SqlDataSource1_Selected" />
    <asp:Label ID="Label1" runat="server" />
</div>
</form>
</body>
</html>
