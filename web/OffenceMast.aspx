<%@ Page Title="Offence Master" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="OffenceMast" %>
<%-- Plainest markup for OffenceMast (no markup ships with its part): the controls its code uses. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<div class="q20-page" id="page_OffenceMast">
    <asp:HyperLink ID="lnktxt_OffenceDoc" runat="server" />
    <asp:HiddenField ID="hdnUploadedFile" runat="server" />
    <asp:Image ID="imgDelFile" runat="server" OnClick="imgDelFile_Click" />
    <asp:Label ID="Label8" runat="server" />
    <asp:TextBox ID="txtMultiEntrySupervisor" runat="server" />
    <asp:MultiView ID="MultiView1" runat="server"><asp:View ID="lstMultiEntry" runat="server"></asp:View><asp:View ID="lstEntry" runat="server"></asp:View></asp:MultiView>
    <asp:TextBox ID="txtMultiEntryExplanation" runat="server" />
    <asp:TextBox ID="txtAmt" runat="server" />
    <asp:TextBox ID="txtDate" runat="server" />
    <asp:Label ID="lSupervisor" runat="server" />
    <asp:Label ID="lEmpName" runat="server" />
    <asp:TextBox ID="txtOffence" runat="server" />
    <asp:TextBox ID="txtDesc" runat="server" />
    <asp:TextBox ID="txtExplanation" runat="server" />
    <asp:TextBox ID="txtAction" runat="server" />
    <asp:TextBox ID="txtComments" runat="server" />
    <asp:FileUpload ID="txt_OffenceDoc" runat="server" />
    <asp:HiddenField ID="hdnDeleteDoc" runat="server" />
    <asp:HiddenField ID="HdnEmp1" runat="server" OnValueChanged="HdnEmp1_ValueChanged" />
    <asp:HiddenField ID="HdnOffence1" runat="server" OnValueChanged="HdnOffence1_ValueChanged" />
    <asp:TextBox ID="txtMultiEntryOffence" runat="server" />
    <asp:HiddenField ID="HdnAction1" runat="server" OnValueChanged="HdnAction1_ValueChanged" />
    <asp:TextBox ID="txtMultiEtryActionTaken" runat="server" />
    <a id="aEmp" runat="server"></a>
    <a id="aOffence" runat="server"></a>
    <a id="aAction" runat="server"></a>
    <asp:TextBox ID="txtDate_CalendarExtender" runat="server" />
    <asp:HiddenField ID="hdnBackPageMnu" runat="server" />
    <asp:HiddenField ID="HdnGrade" runat="server" OnValueChanged="HdnGrade_ValueChanged" />
    <asp:Label ID="lGrade" runat="server" />
    <asp:Label ID="lMEntryEmpName" runat="server" />
    <asp:HiddenField ID="hdnFilterCond" runat="server" />
    <asp:HiddenField ID="HdnBranch" runat="server" OnValueChanged="HdnBranch_ValueChanged" />
    <asp:LinkButton ID="lBranch" runat="server" Text="lBranch" />
    <asp:HiddenField ID="HdnDept" runat="server" OnValueChanged="HdnDept_ValueChanged" />
    <asp:Label ID="lDept" runat="server" />
    <asp:HiddenField ID="HdnDivision" runat="server" OnValueChanged="HdnDivision_ValueChanged" />
    <asp:Label ID="lDivision" runat="server" />
    <asp:HiddenField ID="HdnUnit" runat="server" OnValueChanged="HdnUnit_ValueChanged" />
    <asp:Label ID="lUnit" runat="server" />
    <asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged" />
    <asp:Label ID="lCategory" runat="server" />
    <asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged" />
    <asp:Label ID="lGroup" runat="server" />
    <asp:HiddenField ID="hdnCall" runat="server" />
    <asp:HiddenField ID="HdnAction" runat="server" />
    <asp:HiddenField ID="HdnMEntryEmp" runat="server" OnValueChanged="HdnMEntryEmp_ValueChanged" />
    <asp:HiddenField ID="HdnOffence" runat="server" />
    <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
    <asp:LinkButton ID="lblErrMsg" runat="server" Text="lErrMsg" />
    <asp:TextBox ID="txtAmount" runat="server" />
    <asp:TextBox ID="txtMultiEntryDesc" runat="server" />
    <asp:TextBox ID="txtMultuEntryDate" runat="server" />
    <asp:TextBox ID="txtMultiEnytryComments" runat="server" />
</div>
</asp:Content>
