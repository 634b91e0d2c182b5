<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="PMS_ResetAppraisal" %>
<%-- Plainest markup for PMS_ResetAppraisal, written for the build from the controls its code uses (no markup shipped). --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
<div class="PMS_ResetAppraisal">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:Label ID="lblErrMsg2" runat="server" />
    <asp:Button ID="btnYes" runat="server" OnClick="btnYes_Click" />
    <asp:Label ID="lblHeading" runat="server" />
    <asp:Label ID="lblMsg" runat="server" />
    <asp:Label ID="lblErrMsg" runat="server" />
    <asp:Label ID="lblcal" runat="server" />
    <asp:TextBox ID="lAppraisalPeriod" runat="server" />
    <asp:ImageButton ID="imgApprPeriod" runat="server" />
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
    <asp:RadioButtonList ID="rdoEmp" runat="server" OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged" AutoPostBack="true"><asp:ListItem Value="1">Current</asp:ListItem><asp:ListItem Value="2">Left</asp:ListItem><asp:ListItem Value="">All</asp:ListItem></asp:RadioButtonList>
    <asp:HiddenField ID="hdnEmpStatus" runat="server" />
    <asp:Label ID="Label14" runat="server" />
    <asp:TextBox ID="lEmp" runat="server" />
    <asp:ImageButton ID="ImageButton9" runat="server" />
    <asp:Button ID="btnOk" runat="server" OnClick="btnOk_Click" />
    <asp:Button ID="btnReset" runat="server" OnClick="btnReset_Click" />
    <asp:GridView ID="GridView1" runat="server" OnRowDataBound="GridView1_RowDataBound" OnDataBound="GridView1_DataBound" />
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" />
    <div id="btnStart" runat="server"></div>
    <asp:Button ID="btnback" runat="server" />
    <tr id="trView" runat="server" />
    <asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0"><asp:View ID="View1" runat="server"></asp:View><asp:View ID="View2" runat="server"></asp:View></asp:MultiView>
    <asp:HiddenField ID="hdnCallFrm" runat="server" />
    <asp:HiddenField ID="txtHFld" runat="server" />
    <asp:HiddenField ID="hdnFilterCond" runat="server" />
    <asp:HiddenField ID="HdnPeriod" runat="server" OnValueChanged="HdnPeriod_ValueChanged" />
    <asp:HiddenField ID="HdnGrade" runat="server" OnValueChanged="HdnGrade_ValueChanged" />
    <asp:HiddenField ID="HdnBranch" runat="server" OnValueChanged="HdnBranch_ValueChanged" />
    <asp:HiddenField ID="HdnDept" runat="server" OnValueChanged="HdnDept_ValueChanged" />
    <asp:HiddenField ID="HdnDivision" runat="server" OnValueChanged="HdnDivision_ValueChanged" />
    <asp:HiddenField ID="HdnUnit" runat="server" OnValueChanged="HdnUnit_ValueChanged" />
    <asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged" />
    <asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged" />
    <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
    <asp:HiddenField ID="HdnCompany" runat="server" OnValueChanged="HdnCompany_ValueChanged" />
    <asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
</div>
</asp:Content>
