<%@ Page Title="Atten_AttenContAbsentListReport" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="Atten_AttenContAbsentListReport" %>
<%@ Register Src="~/UserControls/ExtraGroupFilter.ascx" TagName="ExtraGroupFilter" TagPrefix="uc1" %>
<%@ Register Assembly="Web" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<%-- Plainest markup for Atten_AttenContAbsentListReport (no markup ships with its part): the controls its code uses. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<div class="q20-page" id="page_Atten_AttenContAbsentListReport">
    <asp:TextBox ID="lGroup" runat="server" />
    <asp:TextBox ID="lCategory" runat="server" />
    <asp:TextBox ID="lUnit" runat="server" />
    <asp:TextBox ID="lEmp" runat="server" />
    <asp:HiddenField ID="hdnCall" runat="server" />
    <asp:HiddenField ID="HdnGrade" runat="server" OnValueChanged="HdnGrade_ValueChanged" />
    <asp:TextBox ID="lGrade" runat="server" />
    <asp:HiddenField ID="hdnFilterCond" runat="server" />
    <asp:HiddenField ID="HdnBranch" runat="server" OnValueChanged="HdnBranch_ValueChanged" />
    <asp:TextBox ID="lBranch" runat="server" />
    <asp:HiddenField ID="HdnDept" runat="server" OnValueChanged="HdnDept_ValueChanged" />
    <asp:TextBox ID="lDept" runat="server" />
    <asp:HiddenField ID="HdnDivision" runat="server" OnValueChanged="HdnDivision_ValueChanged" />
    <asp:TextBox ID="lDivision" runat="server" />
    <asp:Label ID="lblInfoMsg" runat="server" />
    <asp:Label ID="lblErrMsg" runat="server" />
    <asp:HiddenField ID="HdnUnit" runat="server" OnValueChanged="HdnUnit_ValueChanged" />
    <asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged" />
    <asp:Label ID="lblFormHeader" runat="server" />
    <asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged" />
    <asp:Label ID="Label3" runat="server" />
    <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
    <asp:RadioButtonList ID="rdoEmp" runat="server" AutoPostBack="true" OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged"><asp:ListItem Value="">All</asp:ListItem><asp:ListItem Value="1">Active</asp:ListItem><asp:ListItem Value="0">Left</asp:ListItem></asp:RadioButtonList>
    <asp:HiddenField ID="hdnEmpStatus" runat="server" />
    <uc1:ExtraGroupFilter ID="ExtraGroupFilter1" runat="server" />
    <asp:CheckBoxList ID="chkAttenTypes" runat="server" />
    <asp:TextBox ID="txtFromDate" runat="server" />
    <asp:TextBox ID="txtToDate" runat="server" />
    <asp:DropDownList ID="ddlAttenTypeGroup" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlAttenTypeGroup_SelectedIndexChanged" />
    <asp:TextBox ID="txtNoOfDaysAbsent" runat="server" />
    <asp:Label ID="lblReportMsg" runat="server" />
    <rsweb:ReportViewer ID="ReportViewer1" runat="server" />
    <asp:TextBox ID="txtCompanyName" runat="server" />
    <asp:Label ID="vwReportForm" runat="server" />
    <asp:Label ID="vwReportViewer" runat="server" />
    <div id="divNote" runat="server"></div>
    <asp:HiddenField ID="HdnCompany" runat="server" OnValueChanged="HdnCompany_ValueChanged" />
    <asp:Button ID="btnView" runat="server" Text="View" OnClick="btnView_Click" />
    <asp:Button ID="btnClear" runat="server" Text="Clear" OnClick="btnClear_Click" />
    <asp:Button ID="btnBack" runat="server" Text="Back" OnClick="btnBack_Click" />
</div>
</asp:Content>
