<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="Recr_CandidateStatusMast" %>
<%-- Written for the build: the page's markup did not ship; these are the controls its code uses (ids from its designer file). --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<asp:Label ID="lblHeader" runat="server" />
<asp:Label ID="lblErrMsg" runat="server" />
<asp:Label ID="lblMsg" runat="server" />
<asp:Label ID="Label1" runat="server" />
<asp:TextBox ID="txtCanStatus" runat="server" />
<asp:Button ID="btnSave" runat="server" CausesValidation="false" Text="Save" OnClick="btnSave_Click" />
<asp:Button ID="btnCancel" runat="server" CausesValidation="false" Text="Cancel" OnClick="btnCancel_Click" />
<asp:Menu ID="Menu1" runat="server" OnMenuItemClick="Menu1_MenuItemClick" />
<asp:GridView ID="GridView1" runat="server" OnRowDataBound="GridView1_RowDataBound" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnPageIndexChanged="GridView1_PageIndexChanged" OnDataBound="GridView1_DataBound" />
<asp:SqlDataSource ID="SqlDataSource1" runat="server" />
<asp:HiddenField ID="hdnCandidateStatusID" runat="server" />
<asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0"><asp:View ID="lstEntry" runat="server"></asp:View><asp:View ID="lstView" runat="server"></asp:View></asp:MultiView>
</asp:Content>
