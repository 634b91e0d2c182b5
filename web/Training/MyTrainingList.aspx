<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="Training_MyTrainingList" %>
<%-- Written for the build: the page's markup did not ship; these are the controls its code uses (ids from its designer file). --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<asp:Label ID="lblHeader" runat="server" />
<asp:Label ID="Label2" runat="server" />
<asp:TextBox ID="lEmp" runat="server" />
<asp:Label ID="lblMsg" runat="server" />
<asp:Label ID="lblErrMsg" runat="server" />
<asp:Label ID="lblCount" runat="server" />
<asp:GridView ID="GridView1" runat="server" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnRowDataBound="GridView1_RowDataBound" OnDataBound="GridView1_DataBound" OnPageIndexChanged="GridView1_PageIndexChanged" />
<asp:Panel ID="pnlGrid" runat="server" />
<asp:SqlDataSource ID="SqlDataSource1" runat="server" />
<asp:HiddenField ID="hdnTempIndexGird1" runat="server" />
<asp:HiddenField ID="txtHFld" runat="server" />
<asp:HiddenField ID="hdnBackPageMnu" runat="server" />
<asp:HiddenField ID="hdnEmpStatus" runat="server" />
<asp:HiddenField ID="hdnFilterCond" runat="server" />
<asp:HiddenField ID="hdnCallFrom" runat="server" />
<asp:HiddenField ID="hdnEmpCode" runat="server" />
<asp:HiddenField ID="hdnAprEmpCode" runat="server" />
<asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
<img id="Img1" runat="server" alt="" />
<table><tr id="trEmpFilter" runat="server"><td></td></tr></table>
<asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0"><asp:View ID="lstEntry" runat="server"></asp:View><asp:View ID="lstView" runat="server"></asp:View></asp:MultiView>
</asp:Content>
