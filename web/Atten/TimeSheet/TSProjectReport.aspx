<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="Atten_TimeSheet_TSProjectReport" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>
<%@ Register Assembly="Web" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<%-- Plainest markup for Atten_TimeSheet_TSProjectReport (part 114_part ships no markup): the controls its code uses. --%>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:Label ID="Label2" runat="server" />
    <asp:Label ID="lblErrMsg" runat="server" />
    <asp:Label ID="lblMsg" runat="server" />
    <asp:Label ID="Label1" runat="server" />
    <asp:TextBox ID="lProject" runat="server" />
    <asp:ImageButton ID="ImageButton2" runat="server" />
    <asp:Label ID="Label3" runat="server" />
    <asp:TextBox ID="lEmpName" runat="server" />
    <asp:ImageButton ID="ImageButton1" runat="server" />
    <asp:Label ID="Label4" runat="server" />
    <asp:DropDownList ID="drpGroupBy" runat="server" />
    <asp:Label ID="Label5" runat="server" />
    <asp:DropDownList ID="drpReportType" runat="server" AutoPostBack="true" OnSelectedIndexChanged="drpReportType_SelectedIndexChanged" />
    <asp:Button ID="btnView" runat="server" Text="View" OnClick="btnView_Click" />
    <asp:Button ID="btnReset" runat="server" Text="Reset" OnClick="btnReset_Click" />
    <asp:Button ID="btnBack1" runat="server" Text="Back1" OnClick="btnBack1_Click" />
    <asp:Label ID="lblMsg1" runat="server" />
    <asp:Button ID="btnBack" runat="server" Text="Back" OnClick="btnBack_Click" />
    <rsweb:ReportViewer ID="ReportViewer1" runat="server" />
    <asp:HiddenField ID="hdnCallFrm" runat="server" />
    <asp:HiddenField ID="txtHFld" runat="server" />
    <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
    <asp:HiddenField ID="HdnProject" runat="server" OnValueChanged="HdnProject_ValueChanged" />
    <asp:HiddenField ID="hdnCalFrom_HOD" runat="server" />
    <asp:MultiView ID="MultiView1" runat="server">
        <asp:View ID="lstEntry" runat="server"></asp:View>
        <asp:View ID="lstViewreport" runat="server"></asp:View>
    </asp:MultiView>
</asp:Content>
