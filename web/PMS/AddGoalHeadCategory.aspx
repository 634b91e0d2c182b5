<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="PMS_AddGoalHeadCategory" %>
<%-- Plainest markup for PMS_AddGoalHeadCategory, written for the build from the controls its code uses (no markup shipped). --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
<div class="PMS_AddGoalHeadCategory">
    <asp:Label ID="lblHeader" runat="server" />
    <asp:Label ID="lblErrMsg" runat="server" />
    <asp:Label ID="lblMsg" runat="server" />
    <asp:Label ID="Label1" runat="server" />
    <asp:TextBox ID="txtGoalHeadCategoryName" runat="server" />
    <asp:Label ID="Label2" runat="server" />
    <asp:TextBox ID="txtWtgPer" runat="server" />
    <asp:Button ID="btnSave" runat="server" OnClick="btnSave_Click" />
    <asp:Button ID="btnReset" runat="server" OnClick="btnReset_Click" />
    <asp:Button ID="btnCancel" runat="server" OnClick="btnCancel_Click" />
    <asp:Menu ID="Menu1" runat="server" OnMenuItemClick="Menu1_MenuItemClick" Orientation="Horizontal"><Items><asp:MenuItem Text="List" Value="0" /><asp:MenuItem Text="Entry" Value="1" /></Items></asp:Menu>
    <asp:GridView ID="GridView1" runat="server" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnRowDataBound="GridView1_RowDataBound" OnDataBound="GridView1_DataBound" />
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" />
    <asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0"><asp:View ID="lstEntry" runat="server"></asp:View><asp:View ID="lstList" runat="server"></asp:View></asp:MultiView>
    <asp:HiddenField ID="hdnGoalHeadCategoryId" runat="server" />
</div>
</asp:Content>
