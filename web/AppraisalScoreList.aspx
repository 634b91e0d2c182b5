<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="AppraisalScoreList" %>
<%@ Register Assembly="Web" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<%-- Written for the build: the page's markup did not ship; these are the controls its code uses. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Label ID="Label1" runat="server" />
<asp:Label ID="lblErrMsg" runat="server" />
<asp:Label ID="lblMsg" runat="server" />
<asp:Label ID="Label9" runat="server" />
<asp:TextBox ID="lPeriod" runat="server" />
<asp:DropDownList ID="drpBaseOn" runat="server" OnSelectedIndexChanged="drpBaseOn_SelectedIndexChanged" AutoPostBack="true" />
<asp:Label ID="lblBaseOn" runat="server" />
<asp:Label ID="Label8" runat="server" />
<asp:TextBox ID="lPMSCategory" runat="server" />
<asp:Label ID="Label2" runat="server" />
<asp:DropDownList ID="ddlGoalType" runat="server" />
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
<asp:RadioButtonList ID="rdoEmp" runat="server" OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged" AutoPostBack="true" />
<asp:HiddenField ID="hdnEmpStatus" runat="server" />
<asp:Label ID="Label10" runat="server" />
<asp:TextBox ID="lEmployee" runat="server" />
<asp:ImageButton ID="imgEmp" runat="server" CausesValidation="false" />
<asp:Button ID="btnRefresh" runat="server" CausesValidation="false" OnClick="btnRefresh_Click" Text="Refresh" />
<asp:Button ID="btnClear" runat="server" CausesValidation="false" OnClick="btnClear_Click" Text="Clear" />
<asp:UpdateProgress ID="UpdateProgress1" runat="server" />
<asp:GridView ID="GridView1" runat="server" OnDataBound="GridView1_DataBound" OnPageIndexChanged="GridView1_PageIndexChanged" OnRowDataBound="GridView1_RowDataBound" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" />
<asp:SqlDataSource ID="SqlDataSource1" runat="server" />
<asp:HiddenField ID="txtHFld" runat="server" />
<asp:HiddenField ID="HdnPeriod" runat="server" OnValueChanged="HdnPeriod_ValueChanged" />
<asp:HiddenField ID="hdnFilterCond" runat="server" />
<asp:HiddenField ID="hdnMaxwStage" runat="server" />
<asp:HiddenField ID="hdnValueWithoutDesi" runat="server" />
<asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
<asp:HiddenField ID="HdnGrade" runat="server" OnValueChanged="HdnGrade_ValueChanged" />
<asp:HiddenField ID="HdnBranch" runat="server" OnValueChanged="HdnBranch_ValueChanged" />
<asp:HiddenField ID="HdnDept" runat="server" OnValueChanged="HdnDept_ValueChanged" />
<asp:HiddenField ID="HdnDivision" runat="server" OnValueChanged="HdnDivision_ValueChanged" />
<asp:HiddenField ID="HdnUnit" runat="server" OnValueChanged="HdnUnit_ValueChanged" />
<asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged" />
<asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged" />
<asp:HiddenField ID="HdnPMSCategory" runat="server" OnValueChanged="HdnPMSCategory_ValueChanged" />
<asp:HiddenField ID="hdnCallFrm" runat="server" />
<asp:HiddenField ID="hdnDecimalValue" runat="server" />
<asp:HiddenField ID="HdnCompany" runat="server" OnValueChanged="HdnCompany_ValueChanged" />
<asp:HiddenField ID="hdnCalCorrFactorforKRA" runat="server" />
<asp:HiddenField ID="hdnCalCorrFactorforGoal" runat="server" />
<asp:HiddenField ID="hdnShowCorrFactorforKRA" runat="server" />
<asp:HiddenField ID="hdnShowCorrFactorforGoal" runat="server" />
<asp:Panel ID="pnlReportForm" runat="server" />
<asp:Label ID="lblReportVwHeader" runat="server" />
<asp:Label ID="Label13" runat="server" />
<asp:Label ID="lblMsgRW" runat="server" />
<asp:Button ID="btnBack" runat="server" CausesValidation="false" OnClick="btnBack_Click" Text="Back" />
<rsweb:ReportViewer ID="ReportViewer1" runat="server" />
<asp:Panel ID="pnlReportViewer" runat="server" />
<asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
</asp:Content>
