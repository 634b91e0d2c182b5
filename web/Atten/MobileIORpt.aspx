<%@ Page Title="Atten_MobileIORpt" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="Atten_MobileIORpt" %>
<%-- Plainest markup for Atten_MobileIORpt (no markup ships with its part): the controls its code uses. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<div class="q20-page" id="page_Atten_MobileIORpt">
    <asp:MultiView ID="MultiView1" runat="server"><asp:View ID="MultiView1_View0" runat="server"></asp:View><asp:View ID="MultiView1_View1" runat="server"><asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" DataSourceID="SqlDataSource1" OnRowDataBound="GridView1_RowDataBound" OnPageIndexChanged="GridView1_PageIndexChanged" OnDataBound="GridView1_DataBound"></asp:GridView></asp:View></asp:MultiView>
    <asp:HiddenField ID="HdnGrade" runat="server" OnValueChanged="HdnGrade_ValueChanged" />
    <asp:TextBox ID="lGrade" runat="server" />
    <asp:HiddenField ID="hdnFilterCond" runat="server" />
    <asp:HiddenField ID="HdnBranch" runat="server" OnValueChanged="HdnBranch_ValueChanged" />
    <asp:TextBox ID="lBranch" runat="server" />
    <asp:HiddenField ID="HdnDept" runat="server" OnValueChanged="HdnDept_ValueChanged" />
    <asp:TextBox ID="lDept" runat="server" />
    <asp:HiddenField ID="HdnDivision" runat="server" OnValueChanged="HdnDivision_ValueChanged" />
    <asp:TextBox ID="lDivision" runat="server" />
    <asp:HiddenField ID="HdnUnit" runat="server" OnValueChanged="HdnUnit_ValueChanged" />
    <asp:TextBox ID="lUnit" runat="server" />
    <asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged" />
    <asp:TextBox ID="lCategory" runat="server" />
    <asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged" />
    <asp:TextBox ID="lGroup" runat="server" />
    <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
    <asp:RadioButtonList ID="rdoEmp" runat="server" AutoPostBack="true" OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged"><asp:ListItem Value="">All</asp:ListItem><asp:ListItem Value="1">Active</asp:ListItem><asp:ListItem Value="0">Left</asp:ListItem></asp:RadioButtonList>
    <asp:HiddenField ID="hdnEmpStatus" runat="server" />
    <asp:TextBox ID="lEmp" runat="server" />
    <asp:HiddenField ID="HdnShifts" runat="server" OnValueChanged="HdnShifts_ValueChanged" />
    <asp:Label ID="lblOldShift" runat="server" />
    <table><tr id="trNote" runat="server"><td></td></tr></table>
    <asp:TextBox ID="txtCompanyName" runat="server" />
    <asp:HiddenField ID="HdnCompany" runat="server" OnValueChanged="HdnCompany_ValueChanged" />
    <asp:DropDownList ID="ddlStatus" runat="server" />
    <asp:DropDownList ID="ddlOrderBy" runat="server"><asp:ListItem Value="D">Request Date</asp:ListItem><asp:ListItem Value="N">Employee Name</asp:ListItem></asp:DropDownList>
    <asp:HiddenField ID="hdnSaveEmpImgMobile" runat="server" />
    <asp:HiddenField ID="hdnShowCovid" runat="server" />
    <asp:TextBox ID="txtFromDate" runat="server" />
    <asp:TextBox ID="txtToDate" runat="server" />
    <asp:HiddenField ID="hdnCallFrom" runat="server" />
    <asp:DropDownList ID="ddlFenceRange" runat="server"><asp:ListItem Value="0">All</asp:ListItem><asp:ListItem Value="1">Inside Fence</asp:ListItem><asp:ListItem Value="2">Outside Fence</asp:ListItem></asp:DropDownList>
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" />
    <asp:Label ID="lblErrMsg" runat="server" />
    <asp:Label ID="lblMsg" runat="server" />
    <asp:Label ID="lblHeading" runat="server" />
    <asp:ImageButton ID="ImageButton9" runat="server" />
    <table><tr id="trFenceDtl" runat="server"><td></td></tr></table>
    <asp:Button ID="btnView" runat="server" Text="View" OnClick="btnView_Click" />
    <asp:Button ID="btnReset" runat="server" Text="Reset" OnClick="btnReset_Click" />
    <asp:Button ID="btnBack" runat="server" Text="Back" OnClick="btnBack_Click" />
    <asp:LinkButton ID="lnkExportToExcel" runat="server" Text="ExportToExcel" OnClick="lnkExportToExcel_Click" />
</div>
</asp:Content>
