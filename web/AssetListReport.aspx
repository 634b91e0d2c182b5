<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="AssetListReport" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajaxToolkit" %>
<%@ Register Assembly="Web" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<%-- Written for the build: the page's markup did not ship; these are the controls its code uses. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Label ID="Label2" runat="server" />
<asp:LinkButton ID="lnkBtnBack" runat="server" CausesValidation="false" OnClick="lnkBtnBack_Click" Text="Back" />
<asp:Label ID="lblErr" runat="server" />
<asp:Label ID="lblMsg" runat="server" />
<asp:Label ID="TownNameLbl" runat="server" />
<asp:DropDownList ID="dpTableSelect" runat="server" OnSelectedIndexChanged="dpTableSelect_SelectedIndexChanged" AutoPostBack="true" />
<asp:Panel ID="AddPanel" runat="server" />
<asp:Button ID="btnHideReport" runat="server" CausesValidation="false" OnClick="btnHideReport_Click" Text="HideReport" />
<rsweb:ReportViewer ID="ReportViewer1" runat="server" />
<asp:TextBox ID="txtFromPrchs" runat="server" />
<ajaxToolkit:CalendarExtender ID="txtFromPrchs_CalendarExtender" runat="server" />
<asp:TextBox ID="txtToPrchs" runat="server" />
<ajaxToolkit:CalendarExtender ID="txtToPrchs_CalendarExtender" runat="server" />
<asp:TextBox ID="txtFromMktVal" runat="server" />
<asp:TextBox ID="txtToMktVal" runat="server" />
<asp:TextBox ID="txtFromCost" runat="server" />
<asp:TextBox ID="txtToCost" runat="server" />
<asp:Button ID="btnViewArtclRept" runat="server" CausesValidation="false" OnClick="btnViewArtclRept_Click" Text="ViewArtclRept" />
<asp:Button ID="btnClearAssetsFields" runat="server" CausesValidation="false" OnClick="btnClearAssetsFields_Click" Text="ClearAssetsFields" />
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
<asp:RadioButtonList ID="rdoEmp" runat="server" OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged" AutoPostBack="true" />
<asp:Label ID="Label11" runat="server" />
<asp:TextBox ID="lEmp" runat="server" />
<img id="imgEmp" runat="server" />
<asp:Label ID="Label1" runat="server" />
<asp:TextBox ID="lAssets" runat="server" />
<asp:TextBox ID="txtIssueDateFrom" runat="server" />
<ajaxToolkit:CalendarExtender ID="txtIssueDateFrom_CalendarExtender" runat="server" />
<asp:TextBox ID="txtIssueDateTo" runat="server" />
<ajaxToolkit:CalendarExtender ID="txtIssueDateTo_CalendarExtender" runat="server" />
<asp:TextBox ID="txtDueDateFrom" runat="server" />
<ajaxToolkit:CalendarExtender ID="txtDueDateFrom_CalendarExtender" runat="server" />
<asp:TextBox ID="txtDueDateTo" runat="server" />
<ajaxToolkit:CalendarExtender ID="txtDueDateTo_CalendarExtender" runat="server" />
<asp:TextBox ID="txtRecievedDateFrom" runat="server" />
<ajaxToolkit:CalendarExtender ID="txtRecievedDateFrom_CalendarExtender" runat="server" />
<asp:TextBox ID="txtRecievedDateTo" runat="server" />
<ajaxToolkit:CalendarExtender ID="txtRecievedDateTo_CalendarExtender" runat="server" />
<asp:CheckBox ID="ChkShwUnrecieved" runat="server" OnCheckedChanged="ChkShwUnrecieved_CheckedChanged" AutoPostBack="true" />
<asp:Button ID="btnViewTransRept" runat="server" CausesValidation="false" OnClick="btnViewTransRept_Click" Text="ViewTransRept" />
<asp:Button ID="btnClearAssetsFields0" runat="server" CausesValidation="false" OnClick="btnClearAssetsFields0_Click" Text="ClearAssetsFields0" />
<asp:HiddenField ID="txtHFld" runat="server" />
<asp:HiddenField ID="hdnFilterCond" runat="server" />
<asp:HiddenField ID="HdnGrade" runat="server" OnValueChanged="HdnGrade_ValueChanged" />
<asp:HiddenField ID="HdnBranch" runat="server" OnValueChanged="HdnBranch_ValueChanged" />
<asp:HiddenField ID="HdnDept" runat="server" OnValueChanged="HdnDept_ValueChanged" />
<asp:HiddenField ID="HdnDivision" runat="server" OnValueChanged="HdnDivision_ValueChanged" />
<asp:HiddenField ID="HdnUnit" runat="server" OnValueChanged="HdnUnit_ValueChanged" />
<asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged" />
<asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged" />
<asp:HiddenField ID="HdnAsset" runat="server" OnValueChanged="HdnAsset_ValueChanged" />
<asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
<asp:HiddenField ID="hdnBackPageMnu" runat="server" />
<asp:HiddenField ID="hdnEmpStatus" runat="server" />
<asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0"><asp:View ID="View1" runat="server"></asp:View><asp:View ID="View2" runat="server"></asp:View><asp:View ID="View3" runat="server"></asp:View><asp:View ID="View4" runat="server"></asp:View></asp:MultiView>
<asp:UpdateProgress ID="UpdateProgress1" runat="server" />
<asp:Panel ID="pnlMain" runat="server" />
<asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
</asp:Content>
