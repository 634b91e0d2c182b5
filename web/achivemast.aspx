<%@ Page Title="Achievements" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="AchiveMast" %>
<%-- Plainest markup for AchiveMast (no markup ships with its part): the controls its code uses. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<div class="q20-page" id="page_AchiveMast">
    <asp:HyperLink ID="lnktxt_AchivsickDoc" runat="server" />
    <asp:FileUpload ID="txt_AchivsickDoc" runat="server" />
    <asp:HiddenField ID="hdndocpath" runat="server" />
    <asp:HiddenField ID="hdnfilename" runat="server" />
    <asp:Image ID="imgDelFile" runat="server" OnClick="imgDelFile_Click" />
    <asp:LinkButton ID="lblHeader" runat="server" Text="lHeader" />
    <asp:TextBox ID="txtMultiEntrySupervisor" runat="server" />
    <asp:MultiView ID="MultiView1" runat="server"><asp:View ID="lstMultiEntry" runat="server"></asp:View><asp:View ID="lstSingletEntry" runat="server"></asp:View></asp:MultiView>
    <asp:Label ID="lEmpName" runat="server" />
    <asp:HiddenField ID="hdnAchivSickdoc" runat="server" />
    <asp:HiddenField ID="hdnDeleteDoc" runat="server" />
    <asp:TextBox ID="txtAmt" runat="server" />
    <asp:TextBox ID="txtDecDate" runat="server" />
    <asp:TextBox ID="txtDesc" runat="server" />
    <asp:TextBox ID="txtNarr" runat="server" />
    <asp:TextBox ID="txtSingEntryAmount" runat="server" />
    <asp:LinkButton ID="lblErr" runat="server" Text="lErr" />
    <asp:HiddenField ID="hdnBackPage" runat="server" />
    <asp:HiddenField ID="HdnEmp1" runat="server" OnValueChanged="HdnEmp1_ValueChanged" />
    <asp:HiddenField ID="HdnGrade" runat="server" OnValueChanged="HdnGrade_ValueChanged" />
    <asp:Label ID="lGrade" runat="server" />
    <asp:HiddenField ID="HdnEmp" runat="server" />
    <asp:Label ID="lMEntryEmpName" runat="server" />
    <asp:HiddenField ID="hdnFilterCond" runat="server" />
    <asp:HiddenField ID="HdnBranch" runat="server" OnValueChanged="HdnBranch_ValueChanged" />
    <asp:LinkButton ID="lBranch" runat="server" Text="lBranch" />
    <asp:HiddenField ID="HdnDept" runat="server" OnValueChanged="HdnDept_ValueChanged" />
    <asp:Label ID="lDept" runat="server" />
    <asp:Label ID="Label3" runat="server" />
    <asp:HiddenField ID="HdnDivision" runat="server" OnValueChanged="HdnDivision_ValueChanged" />
    <asp:Label ID="lDivision" runat="server" />
    <asp:HiddenField ID="HdnUnit" runat="server" OnValueChanged="HdnUnit_ValueChanged" />
    <asp:Label ID="lUnit" runat="server" />
    <asp:Label ID="Label5" runat="server" />
    <asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged" />
    <asp:Label ID="lCategory" runat="server" />
    <asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged" />
    <asp:Label ID="lGroup" runat="server" />
    <asp:HiddenField ID="HdnMEntryEmp" runat="server" OnValueChanged="HdnMEntryEmp_ValueChanged" />
    <asp:HiddenField ID="hdnCall" runat="server" />
    <asp:Label ID="lSupervisor" runat="server" />
    <asp:TextBox ID="txtMultiEntryDesc" runat="server" />
    <asp:TextBox ID="txtAmount" runat="server" />
    <asp:TextBox ID="txtMultiEntryNarration" runat="server" />
    <asp:TextBox ID="txtMultuEntryDate" runat="server" />
</div>
</asp:Content>
