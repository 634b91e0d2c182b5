<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="PMS_CopyKSAKRA" %>
<%-- Plainest markup for PMS_CopyKSAKRA, written for the build from the controls its code uses (no markup shipped). --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
<div class="PMS_CopyKSAKRA">
    <asp:Label ID="lblHeading" runat="server" />
    <asp:Label ID="lblMsg" runat="server" />
    <asp:Label ID="lblErrMsg" runat="server" />
    <asp:Label ID="lblcal" runat="server" />
    <asp:TextBox ID="lAppraisalPeriod" runat="server" />
    <asp:ImageButton ID="imgApprPeriod" runat="server" />
    <asp:CheckBox ID="chkCopyZero" runat="server" />
    <asp:Button ID="btnOk" runat="server" OnClick="btnOk_Click" />
    <asp:Button ID="btnBack" runat="server" OnClick="btnBack_Click" />
    <asp:HiddenField ID="hdnCallFrm" runat="server" />
    <asp:HiddenField ID="txtHFld" runat="server" />
    <asp:HiddenField ID="hdnFilterCond" runat="server" />
    <asp:HiddenField ID="HdnPeriod" runat="server" OnValueChanged="HdnPeriod_ValueChanged" />
</div>
</asp:Content>
