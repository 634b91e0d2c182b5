<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="ResignRequestAdminList" %>
<%-- Written for the build: the page's markup did not ship; these are the controls its code uses. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" OnRowDataBound="GridView1_RowDataBound" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnDataBound="GridView1_DataBound" OnPageIndexChanged="GridView1_PageIndexChanged" />
<asp:Label ID="Label2" runat="server" />
<asp:SqlDataSource ID="SqlDataSource1" runat="server" />
<asp:DropDownList ID="dpStatus" runat="server" OnSelectedIndexChanged="dpStatus_SelectedIndexChanged" AutoPostBack="true" />
<asp:HiddenField ID="hdnBackPageMnu" runat="server" />
<asp:HiddenField ID="hdnHODCaption" runat="server" />
<asp:HiddenField ID="hdnNoDetailMsgShow" runat="server" />
<asp:HiddenField ID="hdnReasonForLeaveIsComp" runat="server" />
<asp:Label ID="lblMsg" runat="server" />
</asp:Content>
