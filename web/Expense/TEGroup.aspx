<%@ Page Title="Expense Group" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="Expense_TEGroup" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajaxToolkit" %>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<!-- Expense_TEGroup: plain markup written for the build (no markup shipped); one control a field the code uses -->

    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:Label ID="lblHeader" runat="server" />
    <asp:Label ID="lblMsg" runat="server" />
    <asp:Label ID="lblErrMsg" runat="server" />
    <asp:Menu ID="Menu1" runat="server" OnMenuItemClick="Menu1_MenuItemClick" />
    <asp:LinkButton ID="lnkbtnAssignExpenseGrp" runat="server" />
    <asp:Label ID="lbl1" runat="server" />
    <asp:DropDownList ID="drpFields" runat="server" OnSelectedIndexChanged="drpFields_SelectedIndexChanged" AutoPostBack="true" />
    <asp:Label ID="Label3" runat="server" />
    <asp:TextBox ID="txtSearch" runat="server" OnTextChanged="txtSearch_TextChanged" />
    <asp:ImageButton ID="ImageButton1" runat="server" OnClick="ImageButton1_Click" />
    <asp:Panel ID="pnlFilter" runat="server" />
    <asp:GridView ID="GridView1" runat="server" OnRowDataBound="GridView1_RowDataBound" OnPageIndexChanging="GridView1_PageIndexChanging" OnDataBound="GridView1_DataBound" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" AutoGenerateColumns="true" />
    <asp:Panel ID="pnlGrid" runat="server" />
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" />
    <asp:Label ID="Label1" runat="server" />
    <asp:TextBox ID="txtExpenseGroupName" runat="server" />
    <asp:Label ID="Label2" runat="server" />
    <asp:TextBox ID="txtExpenseGroupDesc" runat="server" />
    <asp:Button ID="btnSave" runat="server" OnClick="btnSave_Click" />
    <asp:Button ID="btnCancel" runat="server" OnClick="btnCancel_Click" />
    <asp:HiddenField ID="hdnExpenseGroupId" runat="server" />
    <asp:HiddenField ID="hdnBackPageMnu" runat="server" />
    <asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
    <asp:MultiView ID="MultiView1" runat="server">
        <asp:View ID="MainView" runat="server"></asp:View>
        <asp:View ID="EditView" runat="server"></asp:View>
    </asp:MultiView>
</asp:Content>
