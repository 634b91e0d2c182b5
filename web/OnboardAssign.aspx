<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="OnboardAssign" %>
<%@ Register Src="~/UserControls/ExtraGroupFilter.ascx" TagName="ExtraGroupFilter" TagPrefix="uc1" %>
<%-- Written for the build: the page's markup did not ship; these are the controls its code uses. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<uc1:ExtraGroupFilter ID="ExtraGroupFilter1" runat="server" />
<asp:GridView ID="GridView1" runat="server" OnRowDataBound="GridView1_RowDataBound" OnPageIndexChanging="GridView1_PageIndexChanging" OnDataBound="GridView1_DataBound" />
<asp:HiddenField ID="HdnBranch" runat="server" OnValueChanged="HdnBranch_ValueChanged" />
<asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged" />
<asp:HiddenField ID="HdnDept" runat="server" OnValueChanged="HdnDept_ValueChanged" />
<asp:HiddenField ID="HdnDivision" runat="server" OnValueChanged="HdnDivision_ValueChanged" />
<asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
<asp:HiddenField ID="HdnGrade" runat="server" OnValueChanged="HdnGrade_ValueChanged" />
<asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged" />
<asp:HiddenField ID="HdnUnit" runat="server" OnValueChanged="HdnUnit_ValueChanged" />
<asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0"><asp:View ID="MultiView1_View1" runat="server"></asp:View><asp:View ID="MultiView1_View2" runat="server"></asp:View><asp:View ID="MultiView1_View3" runat="server"></asp:View><asp:View ID="MultiView1_View4" runat="server"></asp:View></asp:MultiView>
<asp:SqlDataSource ID="SqlDataSource2" runat="server" />
<asp:CheckBox ID="chkNotAssigned" runat="server" />
<asp:CheckBox ID="chkPending" runat="server" />
<asp:HiddenField ID="hdnEmpStatus" runat="server" />
<asp:HiddenField ID="hdnFilterCond" runat="server" />
<asp:HiddenField ID="hdnOnboard" runat="server" OnValueChanged="hdnOnboard_ValueChanged" />
<asp:Label ID="lBranch" runat="server" />
<asp:Label ID="lCategory" runat="server" />
<asp:Label ID="lDept" runat="server" />
<asp:Label ID="lDivision" runat="server" />
<asp:Label ID="lEmp" runat="server" />
<asp:Label ID="lGrade" runat="server" />
<asp:Label ID="lGroup" runat="server" />
<asp:Label ID="lUnit" runat="server" />
<asp:Label ID="lblCount" runat="server" />
<asp:Label ID="lblErrMsg" runat="server" />
<asp:Label ID="lblMsg" runat="server" />
<asp:RadioButtonList ID="rdoEmp" runat="server" OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged" AutoPostBack="true" />
<asp:TextBox ID="txtFromDate" runat="server" />
<asp:TextBox ID="txtOnboardHr" runat="server" />
<asp:TextBox ID="txtToDate" runat="server" />
<asp:Button ID="btnView" runat="server" CausesValidation="false" OnClick="btnView_Click" Text="View" />
<asp:Button ID="btnClear" runat="server" CausesValidation="false" OnClick="btnClear_Click" Text="Clear" />
<asp:Button ID="btnSave" runat="server" CausesValidation="false" OnClick="btnSave_Click" Text="Save" />
<asp:Button ID="btnBack" runat="server" CausesValidation="false" OnClick="btnBack_Click" Text="Back" />
</asp:Content>
