<%@ Page Title="Confirmation Request Report" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="ConfirmationReqReport" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>
<%@ Register Assembly="Web" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<%-- Plainest markup for ConfirmationReqReport (no markup ships with its part): the controls its code uses. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<div class="q20-page" id="page_ConfirmationReqReport">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:Label ID="Label1" runat="server" />
    <asp:Label ID="lblErrMsg" runat="server" />
    <asp:Label ID="lblMsg" runat="server" />
    <asp:Label ID="lblCompany" runat="server" />
    <asp:TextBox ID="txtCompanyName" runat="server" />
    <asp:ImageButton ID="imgCompany" runat="server" />
    <asp:Label ID="lblGrade" runat="server" />
    <asp:TextBox ID="lGrade" runat="server" />
    <asp:ImageButton ID="ImageButton2" runat="server" />
    <asp:Label ID="lblBranch" runat="server" />
    <asp:TextBox ID="lBranch" runat="server" />
    <asp:ImageButton ID="ImageButton3" runat="server" />
    <asp:Label ID="lblDepartment" runat="server" />
    <asp:TextBox ID="lDept" runat="server" />
    <asp:ImageButton ID="ImageButton4" runat="server" />
    <asp:Label ID="lblDivision" runat="server" />
    <asp:TextBox ID="lDivision" runat="server" />
    <asp:ImageButton ID="ImageButton5" runat="server" />
    <asp:Label ID="lblUnit" runat="server" />
    <asp:TextBox ID="lUnit" runat="server" />
    <asp:ImageButton ID="ImageButton6" runat="server" />
    <asp:Label ID="lblCategory" runat="server" />
    <asp:TextBox ID="lCategory" runat="server" />
    <asp:ImageButton ID="ImageButton7" runat="server" />
    <asp:Label ID="lblGroup" runat="server" />
    <asp:TextBox ID="lGroup" runat="server" />
    <asp:ImageButton ID="ImageButton8" runat="server" />
    <asp:RadioButtonList ID="rdoEmp" runat="server" AutoPostBack="true" OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged"><asp:ListItem Value="">All</asp:ListItem><asp:ListItem Value="1">Active</asp:ListItem><asp:ListItem Value="0">Left</asp:ListItem></asp:RadioButtonList>
    <asp:Label ID="Label11" runat="server" />
    <asp:TextBox ID="lEmp" runat="server" />
    <asp:ImageButton ID="ImageButton9" runat="server" />
    <asp:Label ID="Label8" runat="server" />
    <asp:TextBox ID="lApprover" runat="server" />
    <asp:ImageButton ID="ImageButton1" runat="server" />
    <asp:Label ID="Label9" runat="server" />
    <asp:TextBox ID="lReqApprover" runat="server" />
    <asp:ImageButton ID="ImageButton16" runat="server" />
    <asp:Label ID="Label5" runat="server" />
    <asp:TextBox ID="txtConfReqFromDate" runat="server" />
    <asp:ImageButton ID="ImageButton10" runat="server" />
    <asp:TextBox ID="txtConfReqFromDate_CalendarExtender_target" runat="server" /><cc1:CalendarExtender ID="txtConfReqFromDate_CalendarExtender" runat="server" TargetControlID="txtConfReqFromDate_CalendarExtender_target" />
    <asp:Label ID="Label2" runat="server" />
    <asp:TextBox ID="txtConfReqToDate" runat="server" />
    <asp:ImageButton ID="ImageButton11" runat="server" />
    <asp:TextBox ID="Calendarextender1_target" runat="server" /><cc1:CalendarExtender ID="Calendarextender1" runat="server" TargetControlID="Calendarextender1_target" />
    <asp:Label ID="Label3" runat="server" />
    <asp:TextBox ID="txtExtFromDate" runat="server" />
    <asp:ImageButton ID="ImageButton12" runat="server" />
    <asp:TextBox ID="CalendarExtender2_target" runat="server" /><cc1:CalendarExtender ID="CalendarExtender2" runat="server" TargetControlID="CalendarExtender2_target" />
    <asp:Label ID="Label4" runat="server" />
    <asp:TextBox ID="txtExtToDate" runat="server" />
    <asp:ImageButton ID="ImageButton13" runat="server" />
    <asp:TextBox ID="Calendarextender3_target" runat="server" /><cc1:CalendarExtender ID="Calendarextender3" runat="server" TargetControlID="Calendarextender3_target" />
    <asp:Label ID="Label6" runat="server" />
    <asp:TextBox ID="txtAprFromDate" runat="server" />
    <asp:ImageButton ID="ImageButton14" runat="server" />
    <asp:TextBox ID="CalendarExtender4_target" runat="server" /><cc1:CalendarExtender ID="CalendarExtender4" runat="server" TargetControlID="CalendarExtender4_target" />
    <asp:Label ID="Label7" runat="server" />
    <asp:TextBox ID="txtAprToDate" runat="server" />
    <asp:ImageButton ID="ImageButton15" runat="server" />
    <asp:TextBox ID="Calendarextender5_target" runat="server" /><cc1:CalendarExtender ID="Calendarextender5" runat="server" TargetControlID="Calendarextender5_target" />
    <asp:Label ID="Label10" runat="server" />
    <asp:DropDownList ID="drpStatus" runat="server" />
    <asp:Button ID="btnView" runat="server" Text="View" OnClick="btnView_Click" />
    <asp:Button ID="btnReset" runat="server" Text="Reset" OnClick="btnReset_Click" />
    <asp:Button ID="btnBack" runat="server" Text="Back" OnClick="btnBack_Click" />
    <rsweb:ReportViewer ID="ReportViewer1" runat="server" />
    <asp:MultiView ID="MultiView1" runat="server"><asp:View ID="View1" runat="server"></asp:View><asp:View ID="View2" runat="server"></asp:View></asp:MultiView>
    <asp:HiddenField ID="txtHFld" runat="server" />
    <asp:HiddenField ID="hdnFilterCond" runat="server" />
    <asp:HiddenField ID="HdnGrade" runat="server" OnValueChanged="HdnGrade_ValueChanged" />
    <asp:HiddenField ID="HdnBranch" runat="server" OnValueChanged="HdnBranch_ValueChanged" />
    <asp:HiddenField ID="HdnDept" runat="server" OnValueChanged="HdnDept_ValueChanged" />
    <asp:HiddenField ID="HdnDivision" runat="server" OnValueChanged="HdnDivision_ValueChanged" />
    <asp:HiddenField ID="HdnUnit" runat="server" OnValueChanged="HdnUnit_ValueChanged" />
    <asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged" />
    <asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged" />
    <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
    <asp:HiddenField ID="HdnApprover" runat="server" OnValueChanged="HdnApprover_ValueChanged" />
    <asp:HiddenField ID="HdnReqApprover" runat="server" OnValueChanged="HdnReqApprover_ValueChanged" />
    <asp:HiddenField ID="hdnCall" runat="server" />
    <asp:HiddenField ID="hdnHODCaption" runat="server" />
    <asp:HiddenField ID="hdnEmpStatus" runat="server" />
    <asp:HiddenField ID="hdnMngStatus" runat="server" />
    <asp:HiddenField ID="HdnCompany" runat="server" OnValueChanged="HdnCompany_ValueChanged" />
    <asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
</div>
</asp:Content>
