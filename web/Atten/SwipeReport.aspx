<%@ Page Title="Atten_SwipeReport" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="Atten_SwipeReport" %>
<%@ Register Assembly="Web" Namespace="ASP" TagPrefix="uc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>
<%@ Register Assembly="Web" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<%-- Plainest markup for Atten_SwipeReport (no markup ships with its part): the controls its code uses. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<div class="q20-page" id="page_Atten_SwipeReport">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:Label ID="Label1" runat="server" />
    <asp:Label ID="lblErrMsg" runat="server" />
    <asp:Label ID="lblMsg1" runat="server" />
    <asp:Label ID="lblCompany" runat="server" />
    <asp:TextBox ID="txtCompanyName" runat="server" />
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
    <asp:Label ID="lblEmployeeStatus" runat="server" />
    <asp:RadioButtonList ID="rdoEmp" runat="server" AutoPostBack="true" OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged"><asp:ListItem Value="">All</asp:ListItem><asp:ListItem Value="1">Active</asp:ListItem><asp:ListItem Value="0">Left</asp:ListItem></asp:RadioButtonList>
    <asp:HiddenField ID="hdnEmpStatus" runat="server" />
    <asp:Label ID="Label11" runat="server" />
    <asp:TextBox ID="lEmp" runat="server" />
    <asp:ImageButton ID="imgEmp" runat="server" />
    <asp:Label ID="Label12" runat="server" />
    <asp:TextBox ID="lEmp0" runat="server" />
    <asp:ImageButton ID="imgEmp0" runat="server" />
    <asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
    <asp:Label ID="Label3" runat="server" />
    <asp:TextBox ID="txtFromDate" runat="server" />
    <asp:TextBox ID="txtFromDate_CalendarExtender_target" runat="server" /><cc1:CalendarExtender ID="txtFromDate_CalendarExtender" runat="server" TargetControlID="txtFromDate_CalendarExtender_target" />
    <asp:TextBox ID="txtToDate" runat="server" />
    <asp:TextBox ID="txtToDate_CalendarExtender_target" runat="server" /><cc1:CalendarExtender ID="txtToDate_CalendarExtender" runat="server" TargetControlID="txtToDate_CalendarExtender_target" />
    <asp:Label ID="Label2" runat="server" />
    <asp:TextBox ID="txtappFromDate" runat="server" />
    <asp:TextBox ID="txtappFromDate_CalendarExtender_target" runat="server" /><cc1:CalendarExtender ID="txtappFromDate_CalendarExtender" runat="server" TargetControlID="txtappFromDate_CalendarExtender_target" />
    <asp:Label ID="Label5" runat="server" />
    <asp:TextBox ID="txtappToDate" runat="server" />
    <asp:TextBox ID="txtappToDate_CalendarExtender_target" runat="server" /><cc1:CalendarExtender ID="txtappToDate_CalendarExtender" runat="server" TargetControlID="txtappToDate_CalendarExtender_target" />
    <asp:Label ID="lblDispSwipeFrmDt" runat="server" />
    <asp:TextBox ID="txtSwipeFromDate" runat="server" />
    <asp:TextBox ID="txtSwipeFromDate_CalendarExtender_target" runat="server" /><cc1:CalendarExtender ID="txtSwipeFromDate_CalendarExtender" runat="server" TargetControlID="txtSwipeFromDate_CalendarExtender_target" />
    <asp:Label ID="lblDispSwipeToDt" runat="server" />
    <asp:TextBox ID="txtSwipeToDate" runat="server" />
    <asp:TextBox ID="txtSwipeToDate_CalendarExtender_target" runat="server" /><cc1:CalendarExtender ID="txtSwipeToDate_CalendarExtender" runat="server" TargetControlID="txtSwipeToDate_CalendarExtender_target" />
    <asp:Label ID="Label6" runat="server" />
    <asp:DropDownList ID="cboStatus" runat="server" />
    <asp:Label ID="lblDispInOutType" runat="server" />
    <asp:DropDownList ID="cboType" runat="server" />
    <asp:Label ID="lblDispSwipeType" runat="server" />
    <asp:DropDownList ID="drpSwipeType" runat="server" />
    <asp:Label ID="lblDispSwipeCategory" runat="server" />
    <asp:DropDownList ID="drpSwipeCategory" runat="server" />
    <asp:Label ID="Label7" runat="server" />
    <asp:DropDownList ID="cboOrder" runat="server" />
    <asp:CheckBox ID="chkShowfeedback" runat="server" />
    <asp:CheckBox ID="chkGrade" runat="server" />
    <asp:CheckBox ID="chkBranch" runat="server" />
    <asp:CheckBox ID="chkDept" runat="server" />
    <asp:CheckBox ID="chkDivision" runat="server" />
    <asp:CheckBox ID="chkUnit" runat="server" />
    <asp:CheckBox ID="chkCategory" runat="server" />
    <asp:CheckBox ID="chkGroup" runat="server" />
    <asp:CheckBox ID="chkDesig" runat="server" />
    <div id="dvMstDetls" runat="server"></div>
    <uc1:usercontrols_extragroupfilter_ascx ID="ExtraGroupFilter1" runat="server" />
    <asp:Button ID="btnView" runat="server" Text="View" OnClick="btnView_Click" />
    <asp:Button ID="btnClear" runat="server" Text="Clear" OnClick="btnClear_Click" />
    <asp:HiddenField ID="txtHFld" runat="server" />
    <asp:HiddenField ID="hdnFilterCond" runat="server" />
    <asp:HiddenField ID="HdnGrade" runat="server" OnValueChanged="HdnGrade_ValueChanged" />
    <asp:HiddenField ID="HdnBranch" runat="server" OnValueChanged="HdnBranch_ValueChanged" />
    <asp:HiddenField ID="HdnDept" runat="server" OnValueChanged="HdnDept_ValueChanged" />
    <asp:HiddenField ID="HdnDivision" runat="server" OnValueChanged="HdnDivision_ValueChanged" />
    <asp:HiddenField ID="HdnUnit" runat="server" OnValueChanged="HdnUnit_ValueChanged" />
    <asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged" />
    <asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged" />
    <asp:HiddenField ID="hdnRequestType" runat="server" />
    <asp:HiddenField ID="hdnCall" runat="server" />
    <asp:HiddenField ID="hdnType" runat="server" />
    <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
    <asp:HiddenField ID="HdnEmp0" runat="server" OnValueChanged="HdnEmp0_ValueChanged" />
    <asp:HiddenField ID="hdnFilterCond0" runat="server" />
    <asp:HiddenField ID="HdnCompany" runat="server" OnValueChanged="HdnCompany_ValueChanged" />
    <asp:Panel ID="pnlReportForm" runat="server" />
    <asp:Label ID="lblReportVwHeader" runat="server" />
    <asp:Label ID="Label13" runat="server" />
    <asp:Label ID="lblMsg" runat="server" />
    <asp:Button ID="btnBack" runat="server" Text="Back" OnClick="btnBack_Click" />
    <rsweb:ReportViewer ID="ReportViewer1" runat="server" />
    <asp:Panel ID="pnlReportViewer" runat="server" />
    <asp:UpdatePanel ID="UpdatePanel2" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
</div>
</asp:Content>
