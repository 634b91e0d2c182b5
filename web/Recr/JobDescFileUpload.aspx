<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="Recr_JobDescFileUpload" %>
<%-- Written for the build: the page's markup did not ship; these are the controls its code uses (ids from its designer file). --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<asp:Label ID="Label1" runat="server" />
<asp:Label ID="lblErrMsg" runat="server" />
<asp:Label ID="lblMsg" runat="server" />
<asp:Menu ID="Menu1" runat="server" OnMenuItemClick="Menu1_MenuItemClick" />
<asp:Label ID="lbl1" runat="server" />
<asp:DropDownList ID="cboFields" runat="server" OnSelectedIndexChanged="cboFields_SelectedIndexChanged" />
<asp:Label ID="Label3" runat="server" />
<asp:TextBox ID="txtSearch" runat="server" OnTextChanged="txtSearch_TextChanged" />
<asp:ImageButton ID="ImageButton1" runat="server" CausesValidation="false" OnClick="ImageButton1_Click" />
<asp:Label ID="Label4" runat="server" />
<asp:GridView ID="GridView1" runat="server" OnDataBound="GridView1_DataBound" OnRowDataBound="GridView1_RowDataBound" OnPageIndexChanged="GridView1_PageIndexChanged" />
<asp:SqlDataSource ID="SqlDataSource1" runat="server" />
<asp:DropDownList ID="drpDesignation" runat="server" />
<asp:FileUpload ID="FileUpload1" runat="server" />
<asp:Button ID="btnSave" runat="server" CausesValidation="false" Text="Save" OnClick="btnSave_Click" />
<asp:Button ID="btnCancel" runat="server" CausesValidation="false" Text="Cancel" OnClick="btnCancel_Click" />
<asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0"><asp:View ID="View1" runat="server"></asp:View><asp:View ID="listView" runat="server"></asp:View><asp:View ID="editView" runat="server"></asp:View></asp:MultiView>
</asp:Content>
