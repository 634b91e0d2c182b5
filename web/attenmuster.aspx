<%@ Page Title="Attendance Muster" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="AttendenceMuster" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>
<%-- Plainest markup for AttendenceMuster (no markup ships with its part): the controls its code uses. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<div class="q20-page" id="page_AttendenceMuster">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:Label ID="Label1" runat="server" />
    <asp:Label ID="lblErrMsg" runat="server" />
    <asp:Label ID="lblFrom" runat="server" />
    <asp:TextBox ID="txtFromDT" runat="server" />
    <asp:TextBox ID="txtFromDT_CalendarExtender_target" runat="server" /><cc1:CalendarExtender ID="txtFromDT_CalendarExtender" runat="server" TargetControlID="txtFromDT_CalendarExtender_target" />
    <asp:Label ID="lblToDate" runat="server" />
    <asp:TextBox ID="txtToDate" runat="server" />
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
    <asp:Label ID="lblEmployeeStaus" runat="server" />
    <asp:RadioButtonList ID="rdoEmp" runat="server" AutoPostBack="true" OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged"><asp:ListItem Value="">All</asp:ListItem><asp:ListItem Value="1">Active</asp:ListItem><asp:ListItem Value="0">Left</asp:ListItem></asp:RadioButtonList>
    <asp:HiddenField ID="hdnEmpStatus" runat="server" />
    <asp:Label ID="lblEmployee" runat="server" />
    <asp:TextBox ID="lEmp" runat="server" />
    <asp:Label ID="Label9" runat="server" />
    <asp:DropDownList ID="cboOrder" runat="server" />
    <asp:DropDownList ID="cboList" runat="server" />
    <asp:CheckBox ID="chkAlternate" runat="server" />
    <asp:CheckBox ID="chkOvertime" runat="server" />
    <asp:CheckBoxList ID="chkAttenTypes" runat="server" />
    <asp:HiddenField ID="txtHFld" runat="server" />
    <asp:HiddenField ID="txtHdnDateFrom" runat="server" />
    <asp:HiddenField ID="hdnFilterCond" runat="server" />
    <asp:HiddenField ID="hdnBackPageMnu" runat="server" />
    <asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
</div>
</asp:Content>
