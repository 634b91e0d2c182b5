<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="PMS_AppraisalTargetRpt" %>
<%@ Register Assembly="Web" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<%@ Register Src="~/UserControls/ExtraGroupFilter.ascx" TagName="ExtraGroupFilter" TagPrefix="uc1" %>
<%-- Plainest markup for PMS_AppraisalTargetRpt, written for the build from the controls its code uses (no markup shipped). --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
<div class="PMS_AppraisalTargetRpt">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:Label ID="lDivision" runat="server" />
    <asp:Label ID="lGroup" runat="server" />
    <asp:Label ID="lCategory" runat="server" />
    <asp:Label ID="lUnit" runat="server" />
    <asp:TextBox ID="lEmp" runat="server" />
    <asp:HiddenField ID="HdnGrade" runat="server" OnValueChanged="HdnGrade_ValueChanged" />
    <asp:Label ID="lGrade" runat="server" />
    <asp:HiddenField ID="hdnFilterCond" runat="server" />
    <asp:HiddenField ID="HdnBranch" runat="server" OnValueChanged="HdnBranch_ValueChanged" />
    <asp:Label ID="lBranch" runat="server" />
    <asp:HiddenField ID="HdnDept" runat="server" OnValueChanged="HdnDept_ValueChanged" />
    <asp:Label ID="lDept" runat="server" />
    <asp:HiddenField ID="HdnDivision" runat="server" OnValueChanged="HdnDivision_ValueChanged" />
    <asp:Label ID="lblErrMsg" runat="server" />
    <asp:HiddenField ID="HdnUnit" runat="server" OnValueChanged="HdnUnit_ValueChanged" />
    <asp:Label ID="Label1" runat="server" />
    <asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged" />
    <asp:Label ID="lblReportVwHeader" runat="server" />
    <asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged" />
    <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
    <asp:RadioButtonList ID="rdoEmp" runat="server" OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged" AutoPostBack="true"><asp:ListItem Value="1">Current</asp:ListItem><asp:ListItem Value="2">Left</asp:ListItem><asp:ListItem Value="">All</asp:ListItem></asp:RadioButtonList>
    <asp:HiddenField ID="hdnEmpStatus" runat="server" />
    <asp:DropDownList ID="drpStatus" runat="server"><asp:ListItem Value="Approved">Approved</asp:ListItem><asp:ListItem Value="AddedButNotSubmitted">Added but not submitted</asp:ListItem><asp:ListItem Value="SubmittedButNotYetApproved">Submitted but not yet approved</asp:ListItem><asp:ListItem Value="Not Started">Not started</asp:ListItem><asp:ListItem Value="Goal Not Defined">Goal not defined</asp:ListItem></asp:DropDownList>
    <asp:HiddenField ID="HdnPeriod" runat="server" OnValueChanged="HdnPeriod_ValueChanged" />
    <asp:HiddenField ID="HdnPMSCategory" runat="server" OnValueChanged="HdnPMSCategory_ValueChanged" />
    <asp:HiddenField ID="HdnCompany" runat="server" OnValueChanged="HdnCompany_ValueChanged" />
    <asp:Label ID="lPeriod" runat="server" />
    <asp:Label ID="lPMSCategory" runat="server" />
    <asp:TextBox ID="txtCompanyName" runat="server" />
    <uc1:ExtraGroupFilter ID="ExtraGroupFilter1" runat="server" />
    <asp:HiddenField ID="hdnAprPeriodPMSCategoryIds" runat="server" />
    <asp:Panel ID="pnlReportForm" runat="server" />
    <asp:Panel ID="pnlReportViewer" runat="server" />
    <asp:Label ID="lblMsg" runat="server" />
    <rsweb:ReportViewer ID="ReportViewer1" runat="server" />
    <asp:CheckBox ID="chkGrade" runat="server" />
    <asp:CheckBox ID="chkBranch" runat="server" />
    <asp:CheckBox ID="chkDept" runat="server" />
    <asp:CheckBox ID="chkDivision" runat="server" />
    <asp:CheckBox ID="chkUnit" runat="server" />
    <asp:CheckBox ID="chkCategory" runat="server" />
    <asp:CheckBox ID="chkGroup" runat="server" />
    <asp:CheckBox ID="chkDesig" runat="server" />
    <asp:Button ID="btnView" runat="server" Text="View" OnClick="btnView_Click" />
    <asp:Button ID="btnClear" runat="server" Text="Clear" OnClick="btnClear_Click" />
    <asp:Button ID="btnBack" runat="server" Text="Back" OnClick="btnBack_Click" />
</div>
</asp:Content>
