<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="Training_TrainingCategory" %>
<%-- Written for the build: the page's markup did not ship; these are the controls its code uses (ids from its designer file). --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate>
<asp:Label ID="lblHeader" runat="server" />
<asp:Label ID="lblMsg" runat="server" />
<asp:Label ID="lblErrMsg" runat="server" />
<asp:Menu ID="Menu1" runat="server" OnMenuItemClick="Menu1_MenuItemClick" />
<asp:Label ID="lbl1" runat="server" />
<asp:DropDownList ID="drpFields" runat="server" OnSelectedIndexChanged="drpFields_SelectedIndexChanged" />
<asp:Label ID="Label3" runat="server" />
<asp:TextBox ID="txtSearch" runat="server" OnTextChanged="txtSearch_TextChanged" />
<asp:ImageButton ID="ImageButton1" runat="server" CausesValidation="false" OnClick="ImageButton1_Click" />
<asp:Panel ID="pnlFilter" runat="server" />
<asp:GridView ID="GridView1" runat="server" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnRowDataBound="GridView1_RowDataBound" OnDataBound="GridView1_DataBound" OnPageIndexChanging="GridView1_PageIndexChanging" />
<asp:Panel ID="pnlGrid" runat="server" />
<asp:SqlDataSource ID="SqlDataSource1" runat="server" />
<asp:Label ID="Label1" runat="server" />
<asp:TextBox ID="txtTrainingCategoryName" runat="server" />
<asp:Label ID="Label2" runat="server" />
<asp:TextBox ID="txtTrainingCategoryDesc" runat="server" />
<asp:Button ID="btnSave" runat="server" CausesValidation="false" Text="Save" OnClick="btnSave_Click" />
<asp:Button ID="btnCancel" runat="server" CausesValidation="false" Text="Cancel" OnClick="btnCancel_Click" />
<asp:HiddenField ID="hdnTrainingCategoryId" runat="server" />
<asp:HiddenField ID="hdnBackPageMnu" runat="server" />
<asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0"><asp:View ID="MainView" runat="server"></asp:View><asp:View ID="EditView" runat="server"></asp:View></asp:MultiView>
</ContentTemplate></asp:UpdatePanel>
</asp:Content>
