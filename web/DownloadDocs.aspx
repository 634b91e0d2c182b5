<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="DownloadDocs" %>
<%-- Written for the build: the page's markup did not ship; these are the controls its code uses. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<asp:Label ID="Label1" runat="server" />
<asp:Label ID="lblMsg" runat="server" />
<asp:Label ID="lblErrMsg" runat="server" />
<table id="tblFilter" runat="server"><tr><td>
<asp:DropDownList ID="cboReports" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cboReports_SelectedIndexChanged" />
<asp:TextBox ID="txtSearch" runat="server" AutoPostBack="true" OnTextChanged="txtSearch_TextChanged" />
<asp:ImageButton ID="ImageButton1" runat="server" OnClick="ImageButton1_Click" AlternateText="Search" />
</td></tr></table>
<table id="tblFilterData" runat="server"><tr><td>
<asp:Label ID="lblYear" runat="server" Text="Year" />
<asp:DropDownList ID="drpPeriod" runat="server" AutoPostBack="true" OnSelectedIndexChanged="drpPeriod_SelectedIndexChanged" />
<asp:Label ID="lblMonth" runat="server" Text="Month" />
<asp:DropDownList ID="drpMonth" runat="server" AutoPostBack="true" OnSelectedIndexChanged="drpMonth_SelectedIndexChanged" />
</td></tr></table>
<asp:Panel ID="pnlGrid" runat="server">
<asp:GridView ID="GridView1" runat="server" OnRowDataBound="GridView1_RowDataBound" OnDataBound="GridView1_DataBound" />
<asp:GridView ID="GridView2" runat="server" OnRowDataBound="GridView2_RowDataBound" OnDataBound="GridView2_DataBound" />
</asp:Panel>
<asp:HiddenField ID="hdnCallFrm" runat="server" />
<asp:HiddenField ID="hdnCompCode" runat="server" />
<asp:HiddenField ID="hdnEmpPanNo" runat="server" />
<asp:HiddenField ID="hdnIsForm16Call" runat="server" />
</asp:Content>
