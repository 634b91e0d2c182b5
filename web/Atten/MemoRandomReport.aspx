<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="Atten_MemoRandomReport" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>
<%@ Register Assembly="Web" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<%-- Plainest markup for Atten_MemoRandomReport (part 375_part ships no markup): the controls its code uses. --%>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:Label ID="lblHeader" runat="server" />
    <asp:Label ID="lblErrMsg" runat="server" />
    <asp:Label ID="lblMsg" runat="server" />
    <asp:Label ID="lblReqFromDateDisp" runat="server" />
    <asp:TextBox ID="txtFromDate" runat="server" />
    <asp:ImageButton ID="ImageButton3" runat="server" />
    <cc1:CalendarExtender ID="CalendarExtender1" runat="server" TargetControlID="txtFromDate" />
    <asp:Label ID="lblReqToDateDisp" runat="server" />
    <asp:TextBox ID="txtToDate" runat="server" />
    <asp:ImageButton ID="ImageButton1" runat="server" />
    <cc1:CalendarExtender ID="CalendarExtender2" runat="server" TargetControlID="txtFromDate" />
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
    <asp:RadioButtonList ID="rdoEmp" runat="server" RepeatDirection="Horizontal" AutoPostBack="true" OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged"><asp:ListItem Text="All" Value="" /><asp:ListItem Text="Current" Value="1" /><asp:ListItem Text="Left" Value="2" /></asp:RadioButtonList>
    <asp:Label ID="lblEmployee" runat="server" />
    <asp:TextBox ID="lEmployee" runat="server" />
    <asp:Label ID="Label1" runat="server" />
    <asp:TextBox ID="lblNewShift" runat="server" />
    <asp:Label ID="Label2" runat="server" />
    <asp:DropDownList ID="drpGender" runat="server" />
    <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
    <asp:Button ID="btnReset" runat="server" Text="Reset" OnClick="btnReset_Click" />
    <asp:Button ID="btnBack" runat="server" Text="Back" OnClick="btnBack_Click" />
    <rsweb:ReportViewer ID="ReportViewer1" runat="server" />
    <asp:HiddenField ID="txtHFld" runat="server" />
    <asp:HiddenField ID="hdnFilterCond" runat="server" />
    <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
    <asp:HiddenField ID="HdnGrade" runat="server" OnValueChanged="HdnGrade_ValueChanged" />
    <asp:HiddenField ID="HdnBranch" runat="server" OnValueChanged="HdnBranch_ValueChanged" />
    <asp:HiddenField ID="HdnDept" runat="server" OnValueChanged="HdnDept_ValueChanged" />
    <asp:HiddenField ID="HdnDivision" runat="server" OnValueChanged="HdnDivision_ValueChanged" />
    <asp:HiddenField ID="HdnUnit" runat="server" OnValueChanged="HdnUnit_ValueChanged" />
    <asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged" />
    <asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged" />
    <asp:HiddenField ID="HdnNewShift" runat="server" OnValueChanged="HdnNewShift_ValueChanged" />
    <asp:HiddenField ID="hdnCall" runat="server" />
    <asp:HiddenField ID="hdnShowDept" runat="server" />
    <asp:HiddenField ID="hdnShowDesig" runat="server" />
    <asp:HiddenField ID="hdnEmpStatus" runat="server" />
    <asp:HiddenField ID="HdnCompany" runat="server" OnValueChanged="HdnCompany_ValueChanged" />
    <asp:MultiView ID="MultiView1" runat="server">
        <asp:View ID="lstEntry" runat="server"></asp:View>
        <asp:View ID="lstView" runat="server"></asp:View>
    </asp:MultiView>
</asp:Content>
