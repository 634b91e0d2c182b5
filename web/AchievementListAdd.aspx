<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="AchievementListAdd" %>
<%-- Written for the build: the page's markup did not ship; these are the controls its code uses. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Label ID="Label1" runat="server" />
<asp:Label ID="lblErrMsg" runat="server" />
<asp:Label ID="lblErr" runat="server" />
<asp:Menu ID="Menu1" runat="server" OnMenuItemClick="Menu1_MenuItemClick" />
<asp:Label ID="Label2" runat="server" />
<asp:DropDownList ID="cboReports" runat="server" OnSelectedIndexChanged="cboReports_SelectedIndexChanged" AutoPostBack="true" />
<asp:Button ID="btnMultipleEntry" runat="server" CausesValidation="false" OnClick="btnMultipleEntry_Click" Text="MultipleEntry" />
<asp:Label ID="lblMsg" runat="server" />
<asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnRowDataBound="GridView1_RowDataBound" OnPageIndexChanged="GridView1_PageIndexChanged" OnDataBound="GridView1_DataBound" />
<asp:SqlDataSource ID="SqlDataSource1" runat="server" />
<asp:HiddenField ID="hdnBackPageMnu" runat="server" />
<asp:HiddenField ID="hdnAllowPastDaysEntry" runat="server" />
<asp:ImageButton ID="btnAddNew" runat="server" CausesValidation="false" OnClick="btnAddNew_Click" />
<asp:CheckBox ID="chkAll" runat="server" OnCheckedChanged="chkAll_CheckedChanged" AutoPostBack="true" />
</asp:Content>
