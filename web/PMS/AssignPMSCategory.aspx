<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="PMS_AssignPMSCategory" %>
<%-- Plainest markup for PMS_AssignPMSCategory, written for the build from the controls its code uses (no markup shipped). --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
<div class="PMS_AssignPMSCategory">
    <asp:DropDownList ID="drpPMSExistingCategory" runat="server" />
    <asp:Label ID="lblPMSOldCategory" runat="server" />
    <asp:DropDownList ID="drpPMSNewCategory" runat="server" />
    <asp:Label ID="lblPMSNewCategory" runat="server" />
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
    <asp:DropDownList ID="drpAction" runat="server" OnSelectedIndexChanged="drpAction_SelectedIndexChanged" AutoPostBack="true" />
    <asp:Label ID="lblErrMsg" runat="server" />
    <asp:Label ID="lblErrMsg1" runat="server" />
    <asp:Label ID="lblMsg" runat="server" />
    <asp:GridView ID="GridView1" runat="server" OnRowDataBound="GridView1_RowDataBound" />
    <asp:Label ID="lblPMSCatDisp" runat="server" />
    <asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0"><asp:View runat="server"></asp:View></asp:MultiView>
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" />
    <div id="divPageContainer" runat="server"></div>
    <asp:Button ID="btnSave" runat="server" OnClick="btnSave_Click" />
    <asp:Button ID="btnCancel" runat="server" />
</div>
</asp:Content>
