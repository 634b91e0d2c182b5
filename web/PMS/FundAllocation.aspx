<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="PMS_FundAllocation" %>
<%-- Plainest markup for PMS_FundAllocation, written for the build from the controls its code uses (no markup shipped). --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
<div class="PMS_FundAllocation">
    <asp:HiddenField ID="hdnCallFrom" runat="server" />
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" />
    <asp:GridView ID="GridView1" runat="server" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnRowDataBound="GridView1_RowDataBound" />
    <asp:HiddenField ID="hdnAllBatchId" runat="server" />
    <asp:GridView ID="GridView2" runat="server" OnSelectedIndexChanged="GridView2_SelectedIndexChanged" OnRowDataBound="GridView2_RowDataBound" />
    <asp:DropDownList ID="ddlFEGrpName" runat="server" />
    <asp:HiddenField ID="hdnFundTransBatchID" runat="server" />
    <asp:HiddenField ID="hdnShowCheckbox" runat="server" />
    <asp:Button ID="btnSave" runat="server" OnClick="btnSave_Click" />
    <asp:Button ID="btnReset" runat="server" OnClick="btnReset_Click" />
    <asp:HiddenField ID="hdnFundBatchId" runat="server" OnValueChanged="hdnFundBatchId_ValueChanged" />
    <asp:Image ID="Img7" runat="server" />
    <asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0"><asp:View runat="server"></asp:View></asp:MultiView>
    <asp:TextBox ID="txtFundBatch" runat="server" />
    <asp:TextBox ID="txtTotalAmt" runat="server" />
    <asp:HiddenField ID="hdnBatchId" runat="server" OnValueChanged="hdnBatchId_ValueChanged" />
    <asp:TextBox ID="txtFundBatchName" runat="server" />
    <asp:HiddenField ID="hdnAllocGroupId" runat="server" />
    <asp:Label ID="lblAllGrpName" runat="server" />
    <asp:Label ID="lblGrpFundAmt" runat="server" />
    <asp:Label ID="lblFundAmt" runat="server" />
    <tr id="trGrpEmp" runat="server" />
    <tr id="trGrpName" runat="server" />
    <asp:CheckBox ID="chkUsedonly" runat="server" />
    <asp:GridView ID="GridView3" runat="server" OnRowDataBound="GridView3_RowDataBound" OnPageIndexChanging="GridView3_PageIndexChanging" />
    <asp:Label ID="lblMsg" runat="server" />
    <asp:Label ID="lblErrMsg" runat="server" />
    <asp:Label ID="lblHeader" runat="server" />
    <asp:Button ID="btnsaveEmp" runat="server" OnClick="btnsaveEmp_Click" />
    <asp:Button ID="btnResetEmp" runat="server" OnClick="btnResetEmp_Click" />
    <tr id="trEmpRemark" runat="server" />
    <tr id="trgdv1" runat="server" />
    <asp:TextBox ID="txtRemark" runat="server" />
    <tr id="trgdvEmpFund" runat="server" />
    <asp:GridView ID="gdvEmpFund" runat="server" OnRowDataBound="gdvEmpFund_RowDataBound" />
    <tr id="trTotAmt" runat="server" />
    <tr id="trGroup" runat="server" />
    <asp:Label ID="lblRemainingAmt" runat="server" />
    <asp:Label ID="lblUtilisedAmt" runat="server" />
</div>
</asp:Content>
