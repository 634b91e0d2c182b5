<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="Atten_OTtoCOUtility" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>
<%@ Register Assembly="Web" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<%-- Plainest markup for Atten_OTtoCOUtility (part 361_part ships no markup): the controls its code uses. --%>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:Label ID="lblHeader" runat="server" />
    <asp:Label ID="lblErrMsg" runat="server" />
    <asp:Label ID="lblMsg" runat="server" />
    <asp:Label ID="Label4" runat="server" />
    <asp:TextBox ID="txtFromDate" runat="server" />
    <cc1:CalendarExtender ID="txtFromDate_CalendarExtender" runat="server" TargetControlID="txtFromDate" />
    <asp:TextBox ID="txtToDate" runat="server" />
    <cc1:CalendarExtender ID="txtToDate_CalendarExtender" runat="server" TargetControlID="txtToDate" />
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
    <asp:RadioButtonList ID="rdoEmp" runat="server" RepeatDirection="Horizontal" AutoPostBack="true" OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged"><asp:ListItem Text="All" Value="" /><asp:ListItem Text="Current" Value="1" /><asp:ListItem Text="Left" Value="2" /></asp:RadioButtonList>
    <asp:Label ID="lblEmployee" runat="server" />
    <asp:TextBox ID="lEmp" runat="server" />
    <asp:Button ID="btnView" runat="server" Text="View" OnClick="btnExecute_Click" />
    <asp:Button ID="btnClear" runat="server" Text="Clear" OnClick="btnClear_Click" />
    <asp:Button ID="btnBack" runat="server" Text="Back" OnClick="btnBack_Click" />
    <asp:UpdateProgress ID="UpdateProgress1" runat="server"><ProgressTemplate></ProgressTemplate></asp:UpdateProgress>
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
    <asp:HiddenField ID="hdnBackPageMnu" runat="server" />
    <asp:HiddenField ID="hdnCallFrom" runat="server" />
    <asp:HiddenField ID="hdnGroupText" runat="server" />
    <asp:HiddenField ID="hdnCallType" runat="server" />
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" />
    <asp:SqlDataSource ID="SqlDataSource2" runat="server" />
    <asp:HiddenField ID="hdnEmpStatus" runat="server" />
    <asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
    <asp:MultiView ID="MultiView1" runat="server">
        <asp:View ID="FilterView" runat="server"></asp:View>
        <asp:View ID="EmpListView" runat="server"></asp:View>
    </asp:MultiView>
</asp:Content>
