<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="PMS_GoalAcheiveListReport" %>
<%@ Register Assembly="Web" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<%@ Register Src="~/UserControls/ExtraGroupFilter.ascx" TagName="ExtraGroupFilter" TagPrefix="uc1" %>
<%-- Plainest markup for PMS_GoalAcheiveListReport, written for the build from the controls its code uses (no markup shipped). --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
<div class="PMS_GoalAcheiveListReport">
    <asp:HiddenField ID="HdnGrade" runat="server" OnValueChanged="HdnGrade_ValueChanged" />
    <asp:HiddenField ID="HdnBranch" runat="server" OnValueChanged="HdnBranch_ValueChanged" />
    <asp:HiddenField ID="HdnDept" runat="server" OnValueChanged="HdnDept_ValueChanged" />
    <asp:HiddenField ID="HdnDivision" runat="server" OnValueChanged="HdnDivision_ValueChanged" />
    <asp:HiddenField ID="HdnUnit" runat="server" OnValueChanged="HdnUnit_ValueChanged" />
    <asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged" />
    <asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged" />
    <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
    <asp:HiddenField ID="hdnFilterCond" runat="server" />
    <asp:HiddenField ID="HdnCompany" runat="server" OnValueChanged="HdnCompany_ValueChanged" />
    <asp:Label ID="lPeriod" runat="server" />
    <asp:Label ID="lGrade" runat="server" />
    <asp:Label ID="lBranch" runat="server" />
    <asp:Label ID="lDept" runat="server" />
    <asp:Label ID="lDivision" runat="server" />
    <asp:Label ID="lUnit" runat="server" />
    <asp:Label ID="lCategory" runat="server" />
    <asp:Label ID="lGroup" runat="server" />
    <asp:TextBox ID="lEmp" runat="server" />
    <asp:TextBox ID="txtCompanyName" runat="server" />
    <asp:HiddenField ID="hdnEmpStatus" runat="server" />
    <asp:RadioButtonList ID="rdoEmp" runat="server" OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged" AutoPostBack="true"><asp:ListItem Value="1">Current</asp:ListItem><asp:ListItem Value="2">Left</asp:ListItem><asp:ListItem Value="">All</asp:ListItem></asp:RadioButtonList>
    <asp:DropDownList ID="drpGoalHeadCategory" runat="server" OnSelectedIndexChanged="drpGoalHeadCategory_SelectedIndexChanged" AutoPostBack="true" />
    <asp:DropDownList ID="drpGoalCategory" runat="server" />
    <asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0"><asp:View runat="server"></asp:View></asp:MultiView>
    <asp:Label ID="lblMsg" runat="server" />
    <rsweb:ReportViewer ID="ReportViewer1" runat="server" />
    <asp:Label ID="lblErrMsg" runat="server" />
    <asp:HiddenField ID="HdnPeriod" runat="server" OnValueChanged="HdnPeriod_ValueChanged" />
    <uc1:ExtraGroupFilter ID="ExtraGroupFilter1" runat="server" />
</div>
</asp:Content>
