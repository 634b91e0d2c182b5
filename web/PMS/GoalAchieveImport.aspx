<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="PMS_GoalAchieveImport" %>
<%-- Plainest markup for PMS_GoalAchieveImport, written for the build from the controls its code uses (no markup shipped). --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
<div class="PMS_GoalAchieveImport">
    <asp:Panel ID="pnlView" runat="server" />
    <asp:HiddenField ID="hdnCallFrm" runat="server" />
    <asp:HiddenField ID="hdnlblRemark" runat="server" />
    <asp:HiddenField ID="hdnlblAchievedValue" runat="server" />
    <asp:HiddenField ID="hdnlblCompDate" runat="server" />
    <asp:HiddenField ID="hdnBackPageMnu" runat="server" />
    <asp:HiddenField ID="hdnUploadedFile" runat="server" />
    <asp:FileUpload ID="FileUpload1" runat="server" />
    <asp:HiddenField ID="hdnEmpTCode" runat="server" />
    <asp:DropDownList ID="drpFileSelect" runat="server" />
    <asp:HiddenField ID="hdnUploadFilePath" runat="server" />
    <asp:HiddenField ID="hdnUploadErrorFilePath" runat="server" />
    <asp:HiddenField ID="hdnGoalDef" runat="server" />
    <asp:HiddenField ID="hdnlblEnteredby" runat="server" />
    <asp:HiddenField ID="hdnlblEntryType" runat="server" />
    <asp:HiddenField ID="hdnlblEntryDate" runat="server" />
    <asp:Label ID="lPeriod" runat="server" />
    <asp:Label ID="ltrFileFormatDisp" runat="server" />
    <asp:HyperLink ID="lnkDoc" runat="server" />
    <asp:Image ID="imgDelFile" runat="server" OnClick="imgDelFile_Click" />
    <asp:Button ID="btnImport" runat="server" OnClick="btnImport_Click" />
    <asp:Button ID="btnReset" runat="server" OnClick="btnReset_Click" />
    <asp:Button ID="btnUpload" runat="server" OnClick="btnUpload_Click" />
    <asp:Button ID="btnSelect" runat="server" OnClick="btnSelect_Click" />
    <asp:Label ID="lblOr" runat="server" />
    <asp:Label ID="lblTotFile" runat="server" />
    <asp:TextBox ID="txtSearch" runat="server" OnTextChanged="txtSearch_TextChanged" AutoPostBack="true" />
    <asp:DropDownList ID="cboFields" runat="server" OnSelectedIndexChanged="cboFields_SelectedIndexChanged" AutoPostBack="true" />
    <asp:GridView ID="GridView1" runat="server" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnRowDataBound="GridView1_RowDataBound" OnPageIndexChanging="GridView1_PageIndexChanging" />
    <asp:Menu ID="Menu1" runat="server" OnMenuItemClick="Menu1_MenuItemClick" />
    <asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0"><asp:View runat="server"></asp:View></asp:MultiView>
    <asp:Label ID="lblMsg" runat="server" />
    <asp:Label ID="lblErrMsg" runat="server" />
    <asp:Label ID="lblMsgFileMsg" runat="server" />
    <asp:Label ID="lblMsgFileErrMsg" runat="server" />
    <asp:Label ID="lblHeader" runat="server" />
    <asp:HiddenField ID="HdnPeriod" runat="server" OnValueChanged="HdnPeriod_ValueChanged" />
    <asp:HiddenField ID="hdnFilterCond" runat="server" />
</div>
</asp:Content>
