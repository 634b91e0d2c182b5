<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="ASP.LTC" %>
<%-- Written for the build: the page's markup did not ship; these are the controls its code uses. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Label ID="Label1" runat="server" />
<asp:Label ID="lblMsg" runat="server" />
<asp:Label ID="lblErrMsg" runat="server" />
<asp:Label ID="lblYrBlk" runat="server" />
<asp:DropDownList ID="cboYrBlk" runat="server" OnSelectedIndexChanged="cboYrBlk_SelectedIndexChanged" AutoPostBack="true" />
<asp:Button ID="btnOk" runat="server" CausesValidation="false" OnClick="btnOk_Click" Text="Ok" />
<table><tr id="trX" runat="server"><td></td></tr></table>
<asp:GridView ID="gvLTC" runat="server" OnRowDataBound="gvLTC_RowDataBound" OnDataBound="gvLTC_DataBound" />
<asp:MultiView ID="MV1" runat="server" ActiveViewIndex="0"><asp:View ID="V1" runat="server"></asp:View></asp:MultiView>
<asp:SqlDataSource ID="SqlDataSource2" runat="server" />
<asp:HiddenField ID="hdnDo_Join" runat="server" />
</asp:Content>
