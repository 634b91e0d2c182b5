<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="ApproverLevel" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>
<%@ Register Assembly="Web" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<%-- Plainest markup for ApproverLevel (part 591_part ships no markup): the controls its code uses. --%>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <asp:Label ID="Label1" runat="server" />
    <asp:Label ID="lblMsg" runat="server" />
    <asp:Label ID="lblErr" runat="server" />
    <asp:Label ID="Label2" runat="server" />
    <asp:TextBox ID="txtFeedback" runat="server" />
    <asp:Label ID="lblRemark" runat="server" />
    <asp:TextBox ID="txtRemark" runat="server" />
    <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
    <asp:Button ID="btnClear" runat="server" Text="Clear" />
    <asp:Menu ID="Menu1" runat="server" OnMenuItemClick="Menu1_MenuItemClick" />
    <asp:LinkButton ID="btnAddDefault" runat="server" Text="AddDefault" />
    <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="true" OnDataBound="GridView1_DataBound" OnPageIndexChanging="GridView1_PageIndexChanging" OnRowCancelingEdit="GridView1_RowCancelingEdit" OnRowEditing="GridView1_RowEditing" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" />
    <asp:Panel ID="pnlGrid" runat="server"></asp:Panel>
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" />
    <asp:HiddenField ID="hdnApproverLevelID" runat="server" />
    <asp:MultiView ID="MultiView1" runat="server">
        <asp:View ID="viewForm" runat="server"></asp:View>
        <asp:View ID="viewGrid" runat="server"></asp:View>
    </asp:MultiView>
</asp:Content>
