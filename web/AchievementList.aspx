<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="AchievementList" %>
<%-- Written for the build: the page's markup did not ship; these are the controls its code uses. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnRowDataBound="GridView1_RowDataBound" OnDataBound="GridView1_DataBound" />
<asp:Label ID="Label1" runat="server" />
<asp:SqlDataSource ID="SqlDataSource1" runat="server" />
<asp:HiddenField ID="hdnBackPageMnu" runat="server" />
<asp:HiddenField ID="hdnColor" runat="server" />
<asp:Label ID="lblErr" runat="server" />
<asp:Label ID="lblMsg" runat="server" />
<asp:CheckBox ID="chkItem" runat="server" OnCheckedChanged="chkItem_CheckedChanged" AutoPostBack="true" />
<asp:ImageButton ID="btnAddNew" runat="server" CausesValidation="false" OnClick="btnAddNew_Click" />
<asp:ImageButton ID="btnDelete" runat="server" CausesValidation="false" OnClick="btnDelete_Click" />
<asp:CheckBox ID="chkAll" runat="server" OnCheckedChanged="chkAll_CheckedChanged" AutoPostBack="true" />
<asp:DropDownList ID="cboReports" runat="server" OnSelectedIndexChanged="cboReports_SelectedIndexChanged" AutoPostBack="true" />
</asp:Content>
