<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="PMS_GoalListReport" %>
<%@ Register Assembly="Web" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<%@ Register Src="~/UserControls/ExtraGroupFilter.ascx" TagName="ExtraGroupFilter" TagPrefix="uc1" %>
<%-- Plainest markup for PMS_GoalListReport, written for the build from the controls its code uses (no markup shipped). --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
<div class="PMS_GoalListReport">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <uc1:ExtraGroupFilter ID="ExtraGroupFilter1" runat="server" />
    <asp:HiddenField ID="hdnEmpStatus" runat="server" />
    <asp:DropDownList ID="drpGoalHeadCategory" runat="server" OnSelectedIndexChanged="drpGoalHeadCategory_SelectedIndexChanged" AutoPostBack="true" />
    <asp:DropDownList ID="drpGoalCategory" runat="server" />
    <asp:Label ID="lblMsg" runat="server" />
    <rsweb:ReportViewer ID="ReportViewer1" runat="server" />
    <asp:TextBox ID="txtCompanyName" runat="server" />
    <asp:CheckBox ID="chkGrade" runat="server" />
    <asp:CheckBox ID="chkBranch" runat="server" />
    <asp:CheckBox ID="chkDept" runat="server" />
    <asp:CheckBox ID="chkDivision" runat="server" />
    <asp:CheckBox ID="chkUnit" runat="server" />
    <asp:CheckBox ID="chkCategory" runat="server" />
    <asp:CheckBox ID="chkGroup" runat="server" />
    <asp:CheckBox ID="chkDesig" runat="server" />
    <asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0"><asp:View runat="server"></asp:View></asp:MultiView>
    <asp:Label ID="lPMSCategory" runat="server" />
    <asp:Label ID="lPeriod" runat="server" />
    <asp:DropDownList ID="dpGoalType" runat="server" />
    <asp:HiddenField ID="HdnPMSCategory" runat="server" OnValueChanged="HdnPMSCategory_ValueChanged" />
    <asp:HiddenField ID="HdnPeriod" runat="server" OnValueChanged="HdnPeriod_ValueChanged" />
    <asp:HiddenField ID="HdnGrade" runat="server" OnValueChanged="HdnGrade_ValueChanged" />
    <asp:Label ID="lGrade" runat="server" />
    <asp:TextBox ID="lEmp" runat="server" />
    <asp:HiddenField ID="hdnFilterCond" runat="server" />
    <asp:HiddenField ID="HdnBranch" runat="server" OnValueChanged="HdnBranch_ValueChanged" />
    <asp:Label ID="lBranch" runat="server" />
    <asp:Label ID="lblErrMsg" runat="server" />
    <asp:HiddenField ID="HdnDept" runat="server" OnValueChanged="HdnDept_ValueChanged" />
    <asp:Label ID="lDept" runat="server" />
    <asp:HiddenField ID="HdnDivision" runat="server" OnValueChanged="HdnDivision_ValueChanged" />
    <asp:Label ID="lDivision" runat="server" />
    <asp:HiddenField ID="HdnUnit" runat="server" OnValueChanged="HdnUnit_ValueChanged" />
    <asp:Label ID="lUnit" runat="server" />
    <asp:Label ID="Label10" runat="server" />
    <asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged" />
    <asp:Label ID="lCategory" runat="server" />
    <asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged" />
    <asp:Label ID="lGroup" runat="server" />
    <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
    <asp:RadioButtonList ID="rdoEmp" runat="server" OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged" AutoPostBack="true"><asp:ListItem Value="1">Current</asp:ListItem><asp:ListItem Value="2">Left</asp:ListItem><asp:ListItem Value="">All</asp:ListItem></asp:RadioButtonList>
    <asp:HiddenField ID="HdnCompany" runat="server" OnValueChanged="HdnCompany_ValueChanged" />
    <asp:Button ID="btnView" runat="server" Text="View" OnClick="btnView_Click" />
    <asp:Button ID="btnCancel" runat="server" Text="Cancel" OnClick="btnCancel_Click" />
    <asp:Button ID="btnBack" runat="server" Text="Back" OnClick="btnBack_Click" />
</div>
</asp:Content>
