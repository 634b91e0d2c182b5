<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="PMSPendingListReport" %>
<%@ Register Src="~/UserControls/ExtraGroupFilter.ascx" TagName="ExtraGroupFilter" TagPrefix="uc1" %>
<%-- Written for the build: the page's markup did not ship; these are the controls its code uses. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<uc1:ExtraGroupFilter ID="ExtraGroupFilter1" runat="server" />
<asp:GridView ID="GridView1" runat="server" OnRowDataBound="GridView1_RowDataBound" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnDataBound="GridView1_DataBound" />
<asp:HiddenField ID="HdnBranch" runat="server" OnValueChanged="HdnBranch_ValueChanged" />
<asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged" />
<asp:HiddenField ID="HdnCompany" runat="server" OnValueChanged="HdnCompany_ValueChanged" />
<asp:HiddenField ID="HdnDept" runat="server" OnValueChanged="HdnDept_ValueChanged" />
<asp:HiddenField ID="HdnDivision" runat="server" OnValueChanged="HdnDivision_ValueChanged" />
<asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
<asp:HiddenField ID="HdnGrade" runat="server" OnValueChanged="HdnGrade_ValueChanged" />
<asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged" />
<asp:HiddenField ID="HdnPMSCategory" runat="server" OnValueChanged="HdnPMSCategory_ValueChanged" />
<asp:HiddenField ID="HdnPeriod" runat="server" OnValueChanged="HdnPeriod_ValueChanged" />
<asp:HiddenField ID="HdnUnit" runat="server" OnValueChanged="HdnUnit_ValueChanged" />
<asp:Label ID="Label2" runat="server" />
<asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0"><asp:View ID="MultiView1_View1" runat="server"></asp:View><asp:View ID="MultiView1_View2" runat="server"></asp:View><asp:View ID="MultiView1_View3" runat="server"></asp:View><asp:View ID="MultiView1_View4" runat="server"></asp:View></asp:MultiView>
<asp:Button ID="btnBack" runat="server" CausesValidation="false" OnClick="btnBack_Click" Text="Back" />
<asp:DropDownList ID="cboFields" runat="server" OnSelectedIndexChanged="cboFields_SelectedIndexChanged" AutoPostBack="true" />
<asp:CheckBox ID="chkBranch" runat="server" />
<asp:CheckBox ID="chkCategory" runat="server" />
<asp:CheckBox ID="chkDept" runat="server" />
<asp:CheckBox ID="chkDesig" runat="server" />
<asp:CheckBox ID="chkDivision" runat="server" />
<asp:CheckBox ID="chkGrade" runat="server" />
<asp:CheckBox ID="chkGroup" runat="server" />
<asp:CheckBox ID="chkUnit" runat="server" />
<asp:DropDownList ID="drpPeriod" runat="server" OnSelectedIndexChanged="drpPeriod_SelectedIndexChanged" AutoPostBack="true" />
<asp:HiddenField ID="hdnAprPeriodPMSCategoryIds" runat="server" />
<asp:HiddenField ID="hdnEmpStatus" runat="server" />
<asp:HiddenField ID="hdnFilterCond" runat="server" />
<asp:HiddenField ID="hdnMaxwStage" runat="server" />
<asp:HiddenField ID="hdnPeriodIDs" runat="server" />
<asp:HiddenField ID="hdncalfrm" runat="server" />
<asp:Label ID="lBranch" runat="server" />
<asp:Label ID="lCategory" runat="server" />
<asp:Label ID="lDept" runat="server" />
<asp:Label ID="lDivision" runat="server" />
<asp:TextBox ID="lEmp" runat="server" />
<asp:Label ID="lGrade" runat="server" />
<asp:Label ID="lGroup" runat="server" />
<asp:Label ID="lPMSCategory" runat="server" />
<asp:Label ID="lPeriod" runat="server" />
<asp:Label ID="lUnit" runat="server" />
<asp:Label ID="lblMsg" runat="server" />
<asp:Label ID="lblReportTitle" runat="server" />
<asp:Label ID="lblperiod" runat="server" />
<asp:RadioButtonList ID="rdoEmp" runat="server" OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged" AutoPostBack="true" />
<asp:TextBox ID="txtCompanyName" runat="server" />
<asp:TextBox ID="txtSearch" runat="server" OnTextChanged="txtSearch_TextChanged" AutoPostBack="true" />
<asp:Button ID="btnViewReport" runat="server" CausesValidation="false" OnClick="btnViewReport_Click" Text="ViewReport" />
<asp:HiddenField ID="txtHFld" runat="server" OnValueChanged="txtHFld_ValueChanged" />
<asp:Button ID="btnReset" runat="server" CausesValidation="false" OnClick="btnReset_Click" Text="Reset" />
<asp:ImageButton ID="ImageButton1" runat="server" CausesValidation="false" OnClick="ImageButton1_Click" />
<asp:Button ID="btnExportToExcel" runat="server" CausesValidation="false" OnClick="btnExportToExcel_Click" Text="ExportToExcel" />
</asp:Content>
