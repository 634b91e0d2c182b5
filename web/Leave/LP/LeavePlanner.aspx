<%@ Page Title="Leave Planner" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="Leave_LP_LeavePlanner" %>
<%-- Plainest markup for Leave_LP_LeavePlanner (no markup ships with its part): the controls its code uses. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<div class="q20-page" id="page_Leave_LP_LeavePlanner">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:Panel ID="pnlFilter" runat="server" />
    <asp:HiddenField ID="HiddenField1" runat="server" />
    <asp:TextBox ID="txtSearch" runat="server" AutoPostBack="true" OnTextChanged="txtSearch_TextChanged" />
    <asp:CheckBoxList ID="cboFields" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cboFields_SelectedIndexChanged"><asp:ListItem Value="0">0</asp:ListItem></asp:CheckBoxList>
    <asp:GridView ID="dgvLeavePlanner" runat="server" DataSourceID="SqlDataSource1" OnRowDataBound="dgvLeavePlanner_RowDataBound" OnPageIndexChanged="dgvLeavePlanner_PageIndexChanged" OnSelectedIndexChanged="dgvLeavePlanner_SelectedIndexChanged" OnDataBound="dgvLeavePlanner_DataBound"></asp:GridView>
    <asp:Label ID="lblMsg" runat="server" />
    <asp:Label ID="lblMsg0" runat="server" />
    <asp:Label ID="lblErrMsg" runat="server" />
    <asp:Label ID="lblErrMsg0" runat="server" />
    <asp:TextBox ID="txtFromDate" runat="server" />
    <asp:TextBox ID="txtToDate" runat="server" />
    <asp:TextBox ID="txtRemark" runat="server" />
    <asp:DropDownList ID="ddlType" runat="server" />
    <asp:Panel ID="pnlMenuWithFilter" runat="server" />
    <asp:MultiView ID="MultiView1" runat="server"><asp:View ID="vwGrid" runat="server"></asp:View><asp:View ID="vwLeavePlannerForm" runat="server"></asp:View></asp:MultiView>
    <asp:Label ID="lblHeader" runat="server" />
    <asp:Menu ID="Menu1" runat="server" Orientation="Horizontal" OnMenuItemClick="Menu1_MenuItemClick"><Items><asp:MenuItem Text="Add New" Value="Add New"></asp:MenuItem><asp:MenuItem Text="Delete" Value="Delete"></asp:MenuItem><asp:MenuItem Text="Filter Data" Value="Filter Data"></asp:MenuItem><asp:MenuItem Text="fromDate" Value="fromDate"></asp:MenuItem><asp:MenuItem Text="toDate" Value="toDate"></asp:MenuItem><asp:MenuItem Text="Remark" Value="Remark"></asp:MenuItem><asp:MenuItem Text="PlannerType" Value="PlannerType"></asp:MenuItem></Items></asp:Menu>
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" EnableViewState="false" />
    <asp:CheckBoxList ID="cboFilterOnYear" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cboFilterOnYear_SelectedIndexChanged" />
    <asp:HiddenField ID="hdnTransId" runat="server" />
    <asp:ImageButton ID="imgFilter" runat="server" OnClick="imgFilter_Click" />
    <asp:ImageButton ID="ImageButton1" runat="server" OnClick="ImageButton1_Click" />
    <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
    <asp:Button ID="btnCancel" runat="server" Text="Cancel" OnClick="btnCancel_Click" />
</div>
</asp:Content>
