<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="QueHRSubCategoryMast" %>
<%-- Written for the build: the page's markup did not ship; these are the controls its code uses. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnRowDataBound="GridView1_RowDataBound" OnDataBound="GridView1_DataBound" OnPageIndexChanged="GridView1_PageIndexChanged" />
<asp:HiddenField ID="HdnQueHRCategoryId" runat="server" OnValueChanged="HdnQueHRCategoryId_ValueChanged" />
<asp:Menu ID="Menu1" runat="server" OnMenuItemClick="Menu1_MenuItemClick" />
<asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0"><asp:View ID="MultiView1_View1" runat="server"></asp:View><asp:View ID="MultiView1_View2" runat="server"></asp:View><asp:View ID="MultiView1_View3" runat="server"></asp:View><asp:View ID="MultiView1_View4" runat="server"></asp:View></asp:MultiView>
<asp:MultiView ID="MultiView2" runat="server" ActiveViewIndex="0"><asp:View ID="MultiView2_View1" runat="server"></asp:View><asp:View ID="MultiView2_View2" runat="server"></asp:View><asp:View ID="MultiView2_View3" runat="server"></asp:View><asp:View ID="MultiView2_View4" runat="server"></asp:View></asp:MultiView>
<asp:SqlDataSource ID="SqlDataSource1" runat="server" />
<asp:DropDownList ID="cboFields" runat="server" OnSelectedIndexChanged="cboFields_SelectedIndexChanged" AutoPostBack="true" />
<asp:HiddenField ID="hdnCallFrm" runat="server" />
<asp:HiddenField ID="hdnQueSubCatName" runat="server" />
<asp:HiddenField ID="hdnSubCatId" runat="server" />
<asp:Label ID="lblErr" runat="server" />
<asp:Label ID="lblErrMsg0" runat="server" />
<asp:Label ID="lblHeader" runat="server" />
<asp:Label ID="lblMsg" runat="server" />
<asp:Label ID="lblMsg0" runat="server" />
<asp:Label ID="lblQueCategoryNameDisp" runat="server" />
<asp:Label ID="lblQueryHRSubCategoryNameDisp" runat="server" />
<asp:TextBox ID="txtQueCategoryName" runat="server" />
<asp:TextBox ID="txtQueryHRSubCategoryName" runat="server" />
<asp:TextBox ID="txtSearch" runat="server" OnTextChanged="txtSearch_TextChanged" AutoPostBack="true" />
<asp:CheckBox ID="chkAll" runat="server" OnCheckedChanged="chkAll_CheckedChanged" AutoPostBack="true" />
<asp:Button ID="btnClear" runat="server" CausesValidation="false" OnClick="btnClear_Click" Text="Clear" />
<asp:Button ID="btnSave" runat="server" CausesValidation="false" OnClick="btnSave_Click" Text="Save" />
<asp:ImageButton ID="ImageButton3" runat="server" CausesValidation="false" OnClick="ImageButton3_Click" />
</asp:Content>
