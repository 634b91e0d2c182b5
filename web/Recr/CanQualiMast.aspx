<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="Recr_CanQualiMast" %>
<%-- Written for the build: the page's markup did not ship; these are the controls its code uses (ids from its designer file). --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate>
<asp:Label ID="Label1" runat="server" />
<asp:Label ID="lblMsg" runat="server" />
<asp:Label ID="lblErrMsg1" runat="server" />
<asp:Label ID="lblErrMsg" runat="server" />
<asp:Label ID="lblCanName" runat="server" />
<asp:TextBox ID="txtCanName" runat="server" />
<asp:ImageButton ID="Img2" runat="server" CausesValidation="false" OnClick="Img2_Click" />
<asp:Menu ID="Menu1" runat="server" OnMenuItemClick="Menu1_MenuItemClick" />
<asp:GridView ID="gvQualiDetails" runat="server" OnRowDataBound="gvQualiDetails_RowDataBound" OnDataBound="gvQualiDetails_DataBound" OnSelectedIndexChanged="gvQualiDetails_SelectedIndexChanged" />
<asp:Panel ID="pnlGrid" runat="server" />
<asp:Label ID="lblDegree" runat="server" />
<asp:TextBox ID="txtDegree" runat="server" />
<asp:Label ID="lblUnivers" runat="server" />
<asp:TextBox ID="txtUniversity" runat="server" />
<asp:Label ID="lblMajor" runat="server" />
<asp:TextBox ID="txtMjrIn" runat="server" />
<asp:Label ID="lblYear" runat="server" />
<asp:TextBox ID="txtYear" runat="server" />
<asp:Label ID="lblPercent" runat="server" />
<asp:TextBox ID="txtPercent" runat="server" />
<asp:Label ID="lblGrade" runat="server" />
<asp:TextBox ID="txtGrade" runat="server" />
<asp:Button ID="btnSave" runat="server" CausesValidation="false" Text="Save" OnClick="btnSave_Click" />
<asp:Button ID="btnCancel" runat="server" CausesValidation="false" Text="Cancel" OnClick="btnCancel_Click" />
<asp:HiddenField ID="hdnCandidateID" runat="server" OnValueChanged="hdnCandidateID_ValueChanged" />
<asp:HiddenField ID="hdnSrNo" runat="server" />
<asp:HiddenField ID="txtHFld" runat="server" />
<asp:HiddenField ID="txtHFldMode" runat="server" />
<asp:HiddenField ID="hdnAddEditFlag" runat="server" />
<asp:SqlDataSource ID="SqlDataSource1" runat="server" />
<table><tr><td id="tdEn" runat="server"></td></tr></table>
<asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0"><asp:View ID="View1" runat="server"></asp:View><asp:View ID="View2" runat="server"></asp:View></asp:MultiView>
</ContentTemplate></asp:UpdatePanel>
</asp:Content>
