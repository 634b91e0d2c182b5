<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="Training_AddSubTopic" %>
<%-- Written for the build: the page's markup did not ship; these are the controls its code uses (ids from its designer file). --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate>
<asp:Label ID="lblheading" runat="server" />
<asp:Label ID="lblErr" runat="server" />
<asp:Label ID="lblMsg" runat="server" />
<asp:Menu ID="Menu1" runat="server" OnMenuItemClick="Menu1_MenuItemClick" />
<asp:GridView ID="GridView1" runat="server" OnDataBound="GridView1_DataBound" OnRowDataBound="GridView1_RowDataBound" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnPageIndexChanged="GridView1_PageIndexChanged" />
<asp:Label ID="lblTopics" runat="server" />
<asp:TextBox ID="txtTopics" runat="server" />
<asp:ImageButton ID="ImageButton1" runat="server" CausesValidation="false" />
<asp:Label ID="lblSubTopic" runat="server" />
<asp:TextBox ID="txtSubTopic" runat="server" />
<asp:Label ID="lblSubTopicDesc" runat="server" />
<asp:TextBox ID="txtSubTopicDesc" runat="server" />
<asp:Button ID="btnSave" runat="server" CausesValidation="false" Text="Save" OnClick="btnSave_Click" />
<asp:Button ID="btnCancel" runat="server" CausesValidation="false" Text="Cancel" OnClick="btnCancel_Click" />
<asp:SqlDataSource ID="SqlDataSource1" runat="server" />
<asp:HiddenField ID="txtHFld" runat="server" />
<asp:HiddenField ID="hdnFilterCond" runat="server" />
<asp:HiddenField ID="hdnSubTopicId" runat="server" />
<asp:HiddenField ID="hdnTopicId" runat="server" OnValueChanged="hdnTopicId_ValueChanged" />
<asp:HiddenField ID="hdnBackPageMnu" runat="server" />
<asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0"><asp:View ID="View1" runat="server"></asp:View><asp:View ID="View2" runat="server"></asp:View></asp:MultiView>
</ContentTemplate></asp:UpdatePanel>
</asp:Content>
