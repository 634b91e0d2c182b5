<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="AppraisalDef" %>
<%-- Written for the build: the page's markup did not ship; these are the controls its code uses. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<asp:Label ID="Label1" runat="server" />
<asp:Label ID="lblErrMsg" runat="server" />
<asp:Label ID="lblMsg" runat="server" />
<asp:Label ID="lblAutoSlfApprMsg" runat="server" />
<asp:Label ID="Label9" runat="server" />
<asp:TextBox ID="lPeriod" runat="server" />
<asp:Label ID="Label2" runat="server" />
<asp:DropDownList ID="dpActiveStatus" runat="server" OnSelectedIndexChanged="dpActiveStatus_SelectedIndexChanged" AutoPostBack="true" />
<asp:Label ID="Label4" runat="server" />
<asp:TextBox ID="lCategory" runat="server" />
<asp:Label ID="Label10" runat="server" />
<asp:DropDownList ID="dpGoalType" runat="server" />
<asp:Menu ID="Menu1" runat="server" OnMenuItemClick="Menu1_MenuItemClick" />
<asp:Label ID="Label6" runat="server" />
<asp:DropDownList ID="cboFields" runat="server" OnSelectedIndexChanged="cboFields_SelectedIndexChanged" AutoPostBack="true" />
<asp:Label ID="Label25" runat="server" />
<asp:TextBox ID="txtSearch" runat="server" OnTextChanged="txtSearch_TextChanged" AutoPostBack="true" />
<asp:ImageButton ID="ImageButton3" runat="server" CausesValidation="false" OnClick="ImageButton3_Click" />
<asp:MultiView ID="MultiView2" runat="server" ActiveViewIndex="0"><asp:View ID="View4" runat="server"></asp:View></asp:MultiView>
<asp:GridView ID="GridView1" runat="server" OnRowDataBound="GridView1_RowDataBound" OnDataBound="GridView1_DataBound" OnPageIndexChanged="GridView1_PageIndexChanged" />
<asp:SqlDataSource ID="SqlDataSource1" runat="server" />
<asp:Button ID="btnSave" runat="server" CausesValidation="false" OnClick="btnSave_Click" Text="Save" />
<asp:Button ID="btnDelete" runat="server" CausesValidation="false" OnClick="btnDelete_Click" Text="Delete" />
<asp:HiddenField ID="txtHFld" runat="server" />
<asp:HiddenField ID="HdnPeriod" runat="server" OnValueChanged="HdnPeriod_ValueChanged" />
<asp:HiddenField ID="hdnFilterCond" runat="server" OnValueChanged="hdnFilterCond_ValueChanged" />
<asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged" />
<asp:HiddenField ID="hdnIsAutoAppraisal" runat="server" />
<asp:HiddenField ID="hdnAprPeriodPMSCategoryIds" runat="server" />
<asp:HiddenField ID="hdnPMSCategoryID" runat="server" />
<asp:CheckBox ID="chkAll" runat="server" OnCheckedChanged="chkAll_CheckedChanged" AutoPostBack="true" />
<asp:Button ID="btnRefresh" runat="server" CausesValidation="false" OnClick="btnRefresh_Click" Text="Refresh" />
</asp:Content>
