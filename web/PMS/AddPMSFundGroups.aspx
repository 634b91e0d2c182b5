<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="PMS_AddPMSFundGroups" %>
<%-- Plainest markup for PMS_AddPMSFundGroups, written for the build from the controls its code uses (no markup shipped). --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
<div class="PMS_AddPMSFundGroups">
    <asp:HiddenField ID="hdnUploadFilePath" runat="server" />
    <asp:HiddenField ID="hdnUploadErrorFilePath" runat="server" />
    <asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0"><asp:View ID="lstView" runat="server"></asp:View><asp:View ID="lstEntry" runat="server"></asp:View><asp:View ID="lstImport" runat="server"></asp:View></asp:MultiView>
    <asp:Label ID="ltrFileFormatDisp" runat="server" />
    <asp:HyperLink ID="lnkDoc" runat="server" />
    <asp:Image ID="imgDelFile" runat="server" OnClick="imgDelFile_Click" />
    <asp:Button ID="btnImport" runat="server" OnClick="btnImport_Click" />
    <asp:Panel ID="pnlErrorLink" runat="server" />
    <asp:HiddenField ID="hdnBackPageMnu" runat="server" />
    <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
    <asp:RadioButtonList ID="rdoEmp" runat="server" OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged" AutoPostBack="true"><asp:ListItem Value="1">Current</asp:ListItem><asp:ListItem Value="2">Left</asp:ListItem><asp:ListItem Value="">All</asp:ListItem></asp:RadioButtonList>
    <asp:HiddenField ID="hdnEmpStatus" runat="server" />
    <asp:HiddenField ID="hdnLeftEmp" runat="server" />
    <asp:TextBox ID="lEmp" runat="server" />
    <asp:HiddenField ID="hdnFilterCond" runat="server" />
    <asp:Button ID="btnReset" runat="server" OnClick="btnReset_Click" />
    <asp:TextBox ID="txtFundGroupName" runat="server" />
    <asp:HiddenField ID="hdnFundGroupId" runat="server" />
    <asp:GridView ID="GridView1" runat="server" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnRowDataBound="GridView1_RowDataBound" />
    <asp:TextBox ID="txtFundGroupRemark" runat="server" />
    <asp:HiddenField ID="hdnUploadedFile" runat="server" />
    <asp:HyperLink ID="lnkErrorLog" runat="server" />
    <asp:FileUpload ID="FileUpload1" runat="server" />
    <asp:Label ID="lblMsg" runat="server" />
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" />
    <asp:Button ID="btnUpload" runat="server" OnClick="btnUpload_Click" />
    <asp:Label ID="lblErrMsg" runat="server" />
    <asp:Label ID="lblHeader" runat="server" />
    <asp:HiddenField ID="hdnEmpTCode" runat="server" />
</div>
</asp:Content>
