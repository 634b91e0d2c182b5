<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="PMS_ImportApprScore" %>
<%@ Register Src="~/UserControls/ExtraGroupFilter.ascx" TagName="ExtraGroupFilter" TagPrefix="uc1" %>
<%-- Plainest markup for PMS_ImportApprScore, written for the build from the controls its code uses (no markup shipped). --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
<div class="PMS_ImportApprScore">
    <asp:TextBox ID="txtCompanyName" runat="server" />
    <asp:Label ID="lGrade" runat="server" />
    <asp:Label ID="lBranch" runat="server" />
    <asp:Label ID="lDept" runat="server" />
    <asp:Label ID="lDivision" runat="server" />
    <asp:Label ID="lGroup" runat="server" />
    <asp:Label ID="lCategory" runat="server" />
    <asp:Label ID="lUnit" runat="server" />
    <asp:TextBox ID="lEmp" runat="server" />
    <asp:HiddenField ID="HdnGrade" runat="server" OnValueChanged="HdnGrade_ValueChanged" />
    <asp:HiddenField ID="hdnFilterCond" runat="server" />
    <asp:HiddenField ID="HdnBranch" runat="server" OnValueChanged="HdnBranch_ValueChanged" />
    <asp:HiddenField ID="HdnDept" runat="server" OnValueChanged="HdnDept_ValueChanged" />
    <asp:HiddenField ID="HdnDivision" runat="server" OnValueChanged="HdnDivision_ValueChanged" />
    <asp:HiddenField ID="HdnUnit" runat="server" OnValueChanged="HdnUnit_ValueChanged" />
    <asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged" />
    <asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged" />
    <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
    <asp:RadioButtonList ID="rdoEmp" runat="server" OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged" AutoPostBack="true"><asp:ListItem Value="1">Current</asp:ListItem><asp:ListItem Value="2">Left</asp:ListItem><asp:ListItem Value="">All</asp:ListItem></asp:RadioButtonList>
    <asp:HiddenField ID="hdnEmpStatus" runat="server" />
    <asp:HiddenField ID="HdnPeriod" runat="server" OnValueChanged="HdnPeriod_ValueChanged" />
    <asp:Label ID="lPeriod" runat="server" />
    <asp:HiddenField ID="hdnColumn" runat="server" OnValueChanged="hdnColumn_ValueChanged" />
    <asp:Label ID="lColumn" runat="server" />
    <asp:HiddenField ID="HdnPMSCategory" runat="server" OnValueChanged="HdnPMSCategory_ValueChanged" />
    <asp:Label ID="lPMSCategory" runat="server" />
    <asp:Label ID="lblErrMsg" runat="server" />
    <uc1:ExtraGroupFilter ID="ExtraGroupFilter1" runat="server" />
    <asp:Label ID="lblMsg" runat="server" />
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" />
    <asp:GridView ID="GridView1" runat="server" OnRowDataBound="GridView1_RowDataBound" />
    <asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0"><asp:View runat="server"></asp:View></asp:MultiView>
    <asp:HiddenField ID="txtHFld" runat="server" />
    <asp:HiddenField ID="HdnCompany" runat="server" OnValueChanged="HdnCompany_ValueChanged" />
    <asp:Label ID="Label1" runat="server" />
    <asp:DropDownList ID="drpImport" runat="server" />
    <asp:Button ID="btnSave" runat="server" OnClick="btnSave_Click" />
    <asp:Label ID="lblColumn_Display" runat="server" />
</div>
</asp:Content>
