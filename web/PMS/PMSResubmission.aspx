<%@ Page Title="PMS Resubmission" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="PMS_PMSResubmission" %>
<%-- Plainest markup for PMS_PMSResubmission (no markup ships with its part): the controls its code uses. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<div class="q20-page" id="page_PMS_PMSResubmission">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:Label ID="Label1" runat="server" />
    <asp:Label ID="lblMsg" runat="server" />
    <asp:Label ID="lblErrMsg" runat="server" />
    <asp:Label ID="lblPeriod" runat="server" />
    <asp:TextBox ID="lPeriod" runat="server" />
    <asp:ImageButton ID="imgPeriod" runat="server" />
    <asp:Label ID="lblCompany" runat="server" />
    <asp:TextBox ID="txtCompanyName" runat="server" />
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
    <asp:Label ID="lblEmployeeStatus" runat="server" />
    <asp:RadioButtonList ID="rdoEmp" runat="server" AutoPostBack="true" OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged"><asp:ListItem Value="">All</asp:ListItem><asp:ListItem Value="1">Active</asp:ListItem><asp:ListItem Value="0">Left</asp:ListItem></asp:RadioButtonList>
    <asp:HiddenField ID="hdnEmpStatus" runat="server" />
    <asp:Label ID="Label14" runat="server" />
    <asp:TextBox ID="lEmp" runat="server" />
    <asp:ImageButton ID="ImageButton9" runat="server" />
    <asp:DropDownList ID="drpLevel" runat="server" AutoPostBack="true" OnSelectedIndexChanged="drpLevel_SelectedIndexChanged" />
    <asp:Button ID="btnView" runat="server" Text="View" OnClick="btnView_Click" />
    <asp:Button ID="btnReset" runat="server" Text="Reset" OnClick="btnReset_Click" />
    <table><tr id="trFilter" runat="server"><td></td></tr></table>
    <asp:Menu ID="Menu1" runat="server" Orientation="Horizontal" OnMenuItemClick="Menu1_MenuItemClick"><Items><asp:MenuItem Text="Filter Data" Value="Filter Data"></asp:MenuItem></Items></asp:Menu>
    <asp:Label ID="lbl1" runat="server" />
    <asp:DropDownList ID="cboFields" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cboFields_SelectedIndexChanged" />
    <asp:Label ID="Label3" runat="server" />
    <asp:TextBox ID="txtSearch" runat="server" AutoPostBack="true" OnTextChanged="txtSearch_TextChanged" />
    <asp:ImageButton ID="ImageButton1" runat="server" OnClick="ImageButton1_Click" />
    <asp:Label ID="Label4" runat="server" />
    <asp:MultiView ID="MultiView2" runat="server"><asp:View ID="View1" runat="server"></asp:View></asp:MultiView>
    <asp:Button ID="btnback" runat="server" Text="back" />
    <asp:GridView ID="GridView1" runat="server" OnDataBound="GridView1_DataBound" OnRowDataBound="GridView1_RowDataBound"></asp:GridView>
    <asp:Panel ID="pnlGrid" runat="server" />
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" EnableViewState="false" />
    <table><tr id="trGridViewData" runat="server"><td></td></tr></table>
    <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
    <table><tr id="trbtnSave" runat="server"><td></td></tr></table>
    <asp:HiddenField ID="txtHFld" runat="server" />
    <asp:HiddenField ID="HdnPeriod" runat="server" OnValueChanged="HdnPeriod_ValueChanged" />
    <asp:HiddenField ID="hdnFilterCond" runat="server" />
    <asp:HiddenField ID="hdnWFlowCount" runat="server" />
    <asp:HiddenField ID="hdnCalfrom" runat="server" />
    <asp:HiddenField ID="HdnGrade" runat="server" OnValueChanged="HdnGrade_ValueChanged" />
    <asp:HiddenField ID="HdnBranch" runat="server" OnValueChanged="HdnBranch_ValueChanged" />
    <asp:HiddenField ID="HdnDept" runat="server" OnValueChanged="HdnDept_ValueChanged" />
    <asp:HiddenField ID="HdnDivision" runat="server" OnValueChanged="HdnDivision_ValueChanged" />
    <asp:HiddenField ID="HdnUnit" runat="server" OnValueChanged="HdnUnit_ValueChanged" />
    <asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged" />
    <asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged" />
    <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
    <asp:HiddenField ID="HdnCompany" runat="server" OnValueChanged="HdnCompany_ValueChanged" />
    <asp:HiddenField ID="hdnperiodID" runat="server" />
    <asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
</div>
</asp:Content>
