<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="ApproverList_Workflow" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>
<%@ Register Assembly="Web" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<%-- Plainest markup for ApproverList_Workflow (part 483_part ships no markup): the controls its code uses. --%>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:Label ID="Label1" runat="server" />
    <div id="divNote" runat="server"></div>
    <asp:Button ID="btnImportAssignAppr" runat="server" Text="ImportAssignAppr" OnClick="btnImportAssignAppr_Click" />
    <asp:Label ID="lblMsg" runat="server" />
    <asp:Label ID="lblErr" runat="server" />
    <asp:Menu ID="Menu6" runat="server" />
    <asp:Menu ID="Menu7" runat="server" />
    <asp:Label ID="Label3" runat="server" />
    <asp:TextBox ID="lblEmp" runat="server" />
    <asp:Label ID="lblNote" runat="server" />
    <asp:Label ID="lblEmpMsg" runat="server" />
    <asp:Menu ID="Menu1" runat="server" OnMenuItemClick="Menu1_MenuItemClick" />
    <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="true" OnDataBound="GridView1_DataBound" OnRowDataBound="GridView1_RowDataBound" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" />
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" />
    <cc1:TabPanel ID="tabPrimary" runat="server" />
    <asp:Label ID="lblEmpExtnMsg" runat="server" />
    <asp:Menu ID="Menu4" runat="server" OnMenuItemClick="Menu4_MenuItemClick" />
    <asp:GridView ID="GridView2" runat="server" AutoGenerateColumns="true" OnDataBound="GridView2_DataBound" OnRowDataBound="GridView2_RowDataBound" OnSelectedIndexChanged="GridView2_SelectedIndexChanged" />
    <asp:SqlDataSource ID="SqlDataSource2" runat="server" />
    <cc1:TabPanel ID="tabSecondary" runat="server" />
    <cc1:TabContainer ID="tbContainer" runat="server" />
    <asp:HiddenField ID="txtHFld" runat="server" />
    <asp:HiddenField ID="hdnEmp" runat="server" OnValueChanged="hdnEmp_ValueChanged" />
    <asp:HiddenField ID="hdnBackPageMnu" runat="server" />
    <asp:HiddenField ID="hdnCallFrm" runat="server" />
</asp:Content>
