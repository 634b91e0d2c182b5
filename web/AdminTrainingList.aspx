<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="AdminTrainingList" %>
<%-- Written for the build: the page's markup did not ship; these are the controls its code uses. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Label ID="Label1" runat="server" />
<asp:Menu ID="Menu1" runat="server" OnMenuItemClick="Menu1_MenuItemClick" />
<asp:Button ID="btnmnuImport" runat="server" CausesValidation="false" OnClick="btnmnuImport_Click" Text="mnuImport" />
<asp:Label ID="lblFilterData" runat="server" />
<asp:DropDownList ID="cboReports" runat="server" OnSelectedIndexChanged="cboReports_SelectedIndexChanged" AutoPostBack="true" />
<asp:Label ID="lblMode" runat="server" />
<asp:DropDownList ID="ddlTrainingMode" runat="server" OnSelectedIndexChanged="ddlTrainingMode_SelectedIndexChanged" AutoPostBack="true" />
<table><tr><td id="trSendAccInv" runat="server"></td></tr></table>
<asp:Button ID="btnAdminTraining" runat="server" CausesValidation="false" OnClick="btnAdminTraining_Click" Text="AdminTraining" />
<asp:Panel ID="pnlNote" runat="server" />
<table><tr id="trTraningNote" runat="server"><td></td></tr></table>
<asp:Label ID="lblMsg0" runat="server" />
<asp:Label ID="lblMsg" runat="server" />
<asp:Label ID="lblErrMsg" runat="server" />
<asp:Panel ID="pnlGrid" runat="server" />
<asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnRowDataBound="GridView1_RowDataBound" OnDataBound="GridView1_DataBound" OnPageIndexChanged="GridView1_PageIndexChanged" />
<asp:SqlDataSource ID="SqlDataSource1" runat="server" />
<asp:HiddenField ID="hdnCallFrm" runat="server" />
<asp:HiddenField ID="hdnBackPageMnu" runat="server" />
<asp:HiddenField ID="hdnCreateDuplicateEntry" runat="server" />
<asp:CheckBox ID="chkItem" runat="server" OnCheckedChanged="chkItem_CheckedChanged" AutoPostBack="true" />
<asp:CheckBox ID="chkAll" runat="server" OnCheckedChanged="chkAll_CheckedChanged" AutoPostBack="true" />
<asp:LinkButton ID="lnkDuplicateEntry" runat="server" CausesValidation="false" OnCommand="lnkDuplicateEntry_Command" Text="DuplicateEntry" />
</asp:Content>
