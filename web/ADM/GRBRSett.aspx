<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="GRBRSett" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajaxToolkit" %>
<%-- Written for the build: the page's markup did not ship; these are the controls its code uses. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Label ID="Label1" runat="server" />
<asp:Label ID="lblMsg2" runat="server" />
<asp:Menu ID="Menu1" runat="server" OnMenuItemClick="Menu1_MenuItemClick" />
<asp:Label ID="lblGrid2TotalRec" runat="server" />
<asp:Label ID="lbl1" runat="server" />
<asp:DropDownList ID="cboFields" runat="server" OnSelectedIndexChanged="cboFields_SelectedIndexChanged" AutoPostBack="true" />
<asp:Label ID="Label3" runat="server" />
<asp:TextBox ID="txtSearch" runat="server" OnTextChanged="txtSearch_TextChanged" AutoPostBack="true" />
<asp:ImageButton ID="ImageButton1" runat="server" CausesValidation="false" OnClick="ImageButton1_Click" />
<asp:MultiView ID="MultiView2" runat="server" ActiveViewIndex="0"><asp:View ID="View1" runat="server"></asp:View><asp:View ID="ListView" runat="server"></asp:View><asp:View ID="EntryView" runat="server"></asp:View><asp:View ID="EditView" runat="server"></asp:View></asp:MultiView>
<div id="divHead" runat="server"></div>
<div id="divNote" runat="server"></div>
<asp:GridView ID="GridView2" runat="server" OnDataBound="GridView2_DataBound" OnRowDataBound="GridView2_RowDataBound" OnPageIndexChanged="GridView2_PageIndexChanged" OnPageIndexChanging="GridView2_PageIndexChanging" />
<asp:SqlDataSource ID="SqlDataSource2" runat="server" />
<asp:Panel ID="Panel1" runat="server" />
<asp:LinkButton ID="lnkBtnBack" runat="server" CausesValidation="false" Text="Back" />
<asp:Label ID="Label2" runat="server" />
<asp:TextBox ID="lGrade1" runat="server" />
<asp:Label ID="Label4" runat="server" />
<asp:TextBox ID="lBranch1" runat="server" />
<asp:Label ID="Label5" runat="server" />
<asp:TextBox ID="lDept1" runat="server" />
<asp:Label ID="Label6" runat="server" />
<asp:TextBox ID="lDivision1" runat="server" />
<asp:Label ID="Label7" runat="server" />
<asp:TextBox ID="lUnit1" runat="server" />
<asp:Label ID="Label8" runat="server" />
<asp:TextBox ID="lCategory1" runat="server" />
<asp:Label ID="Label9" runat="server" />
<asp:TextBox ID="lGroup1" runat="server" />
<asp:RadioButtonList ID="rdoEmp" runat="server" OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged" AutoPostBack="true" />
<asp:Label ID="lblEmployee" runat="server" />
<asp:TextBox ID="lEmp" runat="server" />
<asp:Button ID="btnClearEmpSel" runat="server" CausesValidation="false" OnClick="btnClearEmpSel_Click" Text="ClearEmpSel" />
<ajaxToolkit:TabPanel ID="TpnlSelectionCriteria" runat="server" />
<asp:RadioButton ID="rdoAllow" runat="server" />
<asp:RadioButton ID="rdoDeny" runat="server" />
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
<asp:Label ID="lblErrMsg" runat="server" />
<asp:Button ID="btnClear" runat="server" CausesValidation="false" OnClick="btnClear_Click" Text="Clear" />
<ajaxToolkit:TabPanel ID="TpnlMasterRestriction" runat="server" />
<ajaxToolkit:TabContainer ID="TabContainer1" runat="server" OnActiveTabChanged="TabContainer1_ActiveTabChanged" />
<asp:Button ID="btnOk" runat="server" CausesValidation="false" OnClick="btnOk_Click" Text="Ok" />
<asp:Button ID="btnCancelSel" runat="server" CausesValidation="false" OnClick="btnCancelSel_Click" Text="CancelSel" />
<asp:HiddenField ID="hdnFilterCond1" runat="server" />
<asp:HiddenField ID="HdnGrade1" runat="server" OnValueChanged="HdnGrade1_ValueChanged" />
<asp:HiddenField ID="HdnBranch1" runat="server" OnValueChanged="HdnBranch1_ValueChanged" />
<asp:HiddenField ID="HdnDept1" runat="server" OnValueChanged="HdnDept1_ValueChanged" />
<asp:HiddenField ID="HdnDivision1" runat="server" OnValueChanged="HdnDivision1_ValueChanged" />
<asp:HiddenField ID="HdnUnit1" runat="server" OnValueChanged="HdnUnit1_ValueChanged" />
<asp:HiddenField ID="HdnCategory1" runat="server" OnValueChanged="HdnCategory1_ValueChanged" />
<asp:HiddenField ID="HdnGroup1" runat="server" OnValueChanged="HdnGroup1_ValueChanged" />
<asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
<asp:HiddenField ID="txtHFld" runat="server" />
<asp:HiddenField ID="hdnFilterCond" runat="server" />
<asp:HiddenField ID="HdnGrade" runat="server" OnValueChanged="HdnGrade_ValueChanged" />
<asp:HiddenField ID="HdnBranch" runat="server" OnValueChanged="HdnBranch_ValueChanged" />
<asp:HiddenField ID="HdnDept" runat="server" OnValueChanged="HdnDept_ValueChanged" />
<asp:HiddenField ID="HdnDivision" runat="server" OnValueChanged="HdnDivision_ValueChanged" />
<asp:HiddenField ID="HdnUnit" runat="server" OnValueChanged="HdnUnit_ValueChanged" />
<asp:HiddenField ID="hdnFill" runat="server" />
<asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged" />
<asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged" />
<asp:HiddenField ID="hdnEmpStatus" runat="server" />
<asp:Label ID="lblMsg1" runat="server" />
<asp:Label ID="lblErrMsg1" runat="server" />
<asp:Label ID="lblAR" runat="server" />
<asp:Label ID="lblDispGrade" runat="server" />
<asp:Label ID="lblShowGrade" runat="server" />
<asp:Label ID="lblDispBranch" runat="server" />
<asp:Label ID="lblShowBranch" runat="server" />
<asp:Label ID="lblDispDept" runat="server" />
<asp:Label ID="lblShowDept" runat="server" />
<asp:Label ID="lblDispDiv" runat="server" />
<asp:Label ID="lblShowDiv" runat="server" />
<asp:Label ID="lblDispUnit" runat="server" />
<asp:Label ID="lblShowUnit" runat="server" />
<asp:Label ID="lblDispCat" runat="server" />
<asp:Label ID="lblShowCat" runat="server" />
<asp:Label ID="lblDispGrp" runat="server" />
<asp:Label ID="lblShowGrp" runat="server" />
<asp:Label ID="lblNote" runat="server" />
<asp:Label ID="lblGrid1TotalRec" runat="server" />
<asp:Label ID="lblGrid1Selection" runat="server" />
<asp:GridView ID="GridView1" runat="server" OnPageIndexChanged="GridView1_PageIndexChanged" OnRowDataBound="GridView1_RowDataBound" OnPageIndexChanging="GridView1_PageIndexChanging" OnDataBound="GridView1_DataBound" />
<asp:SqlDataSource ID="SqlDataSource1" runat="server" />
<asp:HiddenField ID="hdnISChild" runat="server" />
<asp:Panel ID="Panel2" runat="server" />
<asp:Label ID="lblMsgF" runat="server" />
<asp:Label ID="lblErrMsgF" runat="server" />
<asp:Button ID="btnSave" runat="server" CausesValidation="false" OnClick="btnSave_Click" Text="Save" />
<asp:Button ID="btnCancel" runat="server" CausesValidation="false" OnClick="btnCancel_Click" Text="Cancel" />
<asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0"><asp:View ID="View1" runat="server"></asp:View><asp:View ID="ListView" runat="server"></asp:View><asp:View ID="EntryView" runat="server"></asp:View><asp:View ID="EditView" runat="server"></asp:View></asp:MultiView>
<asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<asp:CheckBox ID="chkAll" runat="server" OnCheckedChanged="chkAll_CheckedChanged" AutoPostBack="true" />
<asp:Button ID="btnBack" runat="server" CausesValidation="false" OnClick="btnBack_Click" Text="Back" />
</asp:Content>
