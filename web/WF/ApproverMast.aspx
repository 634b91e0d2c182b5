<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="ApproverMast" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>
<%@ Register Assembly="Web" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<%-- Plainest markup for ApproverMast (part 456_part ships no markup): the controls its code uses. --%>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <asp:Label ID="lblHeader" runat="server" />
    <asp:Label ID="lblErr" runat="server" />
    <asp:Label ID="Label6" runat="server" />
    <asp:Label ID="lEmpName" runat="server" />
    <a id="aImg" runat="server"></a>
    <asp:Label ID="Label5" runat="server" />
    <asp:Label ID="lblApproverLevel" runat="server" />
    <a id="aLevel1" runat="server"></a>
    <asp:Label ID="Label7" runat="server" />
    <asp:Label ID="lblApproverCode" runat="server" />
    <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
    <asp:Button ID="btnCancel" runat="server" Text="Cancel" OnClick="btnCancel_Click" />
    <asp:HiddenField ID="txtHFld" runat="server" />
    <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
    <asp:HiddenField ID="hdnApLevel" runat="server" OnValueChanged="hdnApLevel_ValueChanged" />
    <asp:HiddenField ID="hdnAprCode" runat="server" OnValueChanged="hdnAprCode_ValueChanged" />
    <asp:HiddenField ID="hdnAprMulti" runat="server" />
    <asp:HiddenField ID="hdnFilterCond" runat="server" />
    <asp:HiddenField ID="hdnBackPageMnu" runat="server" />
    <asp:HiddenField ID="hdnCallFrm" runat="server" />
</asp:Content>
