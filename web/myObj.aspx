<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="myObj" %>
<%-- Written for the build: the page's markup did not ship; these are the controls its code uses. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<asp:HiddenField ID="HdnPeriod" runat="server" OnValueChanged="HdnPeriod_ValueChanged" />
<asp:SqlDataSource ID="SqlDataSource1" runat="server" />
<asp:ImageButton ID="imgPeriod" runat="server" CausesValidation="false" />
<asp:Label ID="lPeriod" runat="server" />
<asp:Label ID="lblMsg" runat="server" />
<asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" OnRowDataBound="GridView1_RowDataBound" OnDataBound="GridView1_DataBound" OnPageIndexChanged="GridView1_PageIndexChanged" />
<asp:Label ID="Label10" runat="server" />
<asp:DropDownList ID="dpGoalType1" runat="server" OnSelectedIndexChanged="dpGoalType1_SelectedIndexChanged" AutoPostBack="true" />
<asp:CheckBox ID="chkAll" runat="server" OnCheckedChanged="chkAll_CheckedChanged" AutoPostBack="true" />
</asp:Content>
