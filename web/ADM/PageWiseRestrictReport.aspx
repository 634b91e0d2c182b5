<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="ADM_PageWiseRestrictReport" %>
<%-- Plainest markup for ADM_PageWiseRestrictReport, written for the build from the controls its code uses (no markup shipped). --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
<div id="divPageContainer" runat="server" class="ADM_PageWiseRestrictReport">
    <asp:Label ID="Label1" runat="server" />
    <asp:Label ID="lblErrMsg" runat="server" />
    <asp:DropDownList ID="drpReportType" runat="server" />
    <asp:Label ID="lblGrade" runat="server" />
    <asp:TextBox ID="lGrade" runat="server" />
    <asp:Label ID="lblBranch" runat="server" />
    <asp:TextBox ID="lBranch" runat="server" />
    <asp:Label ID="lblDepartment" runat="server" />
    <asp:TextBox ID="lDept" runat="server" />
    <asp:Label ID="lblDivision" runat="server" />
    <asp:TextBox ID="lDivision" runat="server" />
    <asp:Label ID="lblUnit" runat="server" />
    <asp:TextBox ID="lUnit" runat="server" />
    <asp:Label ID="lblCategory" runat="server" />
    <asp:TextBox ID="lCategory" runat="server" />
    <asp:Label ID="lblGroup" runat="server" />
    <asp:TextBox ID="lGroup" runat="server" />
    <asp:Label ID="lblEmployee" runat="server" />
    <asp:TextBox ID="lEmp" runat="server" />
    <asp:DropDownList ID="drpModules" runat="server" />
    <asp:Button ID="btnOk" runat="server" OnClick="btnOk_Click" />
    <asp:Button ID="btnClear" runat="server" OnClick="btnClear_Click" />
    <asp:HiddenField ID="txtHFld" runat="server" />
    <asp:HiddenField ID="hdnFilterCond" runat="server" />
    <asp:HiddenField ID="HdnGrade" runat="server" OnValueChanged="HdnGrade_ValueChanged" />
    <asp:HiddenField ID="HdnBranch" runat="server" OnValueChanged="HdnBranch_ValueChanged" />
    <asp:HiddenField ID="HdnDept" runat="server" OnValueChanged="HdnDept_ValueChanged" />
    <asp:HiddenField ID="HdnDivision" runat="server" OnValueChanged="HdnDivision_ValueChanged" />
    <asp:HiddenField ID="HdnUnit" runat="server" OnValueChanged="HdnUnit_ValueChanged" />
    <asp:HiddenField ID="hdnFill" runat="server" />
    <asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged" />
    <asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged" />
    <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
</div>
</asp:Content>
