<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="LangUsrData" %>
<%-- Written for the build: the page's markup did not ship; these are the controls its code uses. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" OnPageIndexChanged="GridView1_PageIndexChanged" OnDataBound="GridView1_DataBound" OnRowDataBound="GridView1_RowDataBound" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" />
<asp:Menu ID="Menu1" runat="server" OnMenuItemClick="Menu1_MenuItemClick" />
<asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0"><asp:View ID="MultiView1_View1" runat="server"></asp:View><asp:View ID="MultiView1_View2" runat="server"></asp:View><asp:View ID="MultiView1_View3" runat="server"></asp:View><asp:View ID="MultiView1_View4" runat="server"></asp:View></asp:MultiView>
<asp:MultiView ID="MultiView2" runat="server" ActiveViewIndex="0"><asp:View ID="MultiView2_View1" runat="server"></asp:View><asp:View ID="MultiView2_View2" runat="server"></asp:View><asp:View ID="MultiView2_View3" runat="server"></asp:View><asp:View ID="MultiView2_View4" runat="server"></asp:View></asp:MultiView>
<asp:SqlDataSource ID="SqlDataSource1" runat="server" />
<asp:DropDownList ID="cboFields" runat="server" OnSelectedIndexChanged="cboFields_SelectedIndexChanged" AutoPostBack="true" />
<asp:DropDownList ID="cbo_Lang" runat="server" />
<asp:HiddenField ID="hdnAddEditFlag" runat="server" />
<asp:Label ID="lblErrMsg" runat="server" />
<asp:Label ID="lblMsg" runat="server" />
<asp:TextBox ID="txtKey" runat="server" />
<asp:TextBox ID="txtSearch" runat="server" OnTextChanged="txtSearch_TextChanged" AutoPostBack="true" />
<asp:TextBox ID="txtVal" runat="server" />
<asp:Button ID="btnSave" runat="server" CausesValidation="false" OnClick="btnSave_Click" Text="Save" />
<asp:Button ID="btnCancel" runat="server" CausesValidation="false" OnClick="btnCancel_Click" Text="Cancel" />
<asp:CheckBox ID="chkAll" runat="server" OnCheckedChanged="chkAll_CheckedChanged" AutoPostBack="true" />
</asp:Content>
