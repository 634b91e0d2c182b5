<%@ Page Title="Restriction Master" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="ADM_RestrictMaster" %>
<%-- Plainest markup for ADM_RestrictMaster (no markup ships with its part): the controls its code uses. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<div class="q20-page" id="page_ADM_RestrictMaster">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:HiddenField ID="HdnModuleId" runat="server" />
    <asp:MultiView ID="MultiView1" runat="server">
    <asp:View ID="ListView" runat="server">
    <asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnRowDataBound="GridView1_RowDataBound" OnDataBound="GridView1_DataBound" OnPageIndexChanged="GridView1_PageIndexChanged"></asp:GridView>
    <asp:Menu ID="Menu1" runat="server" Orientation="Horizontal" OnMenuItemClick="Menu1_MenuItemClick"><Items><asp:MenuItem Text="Add New" Value="Add New"></asp:MenuItem><asp:MenuItem Text="Delete" Value="Delete"></asp:MenuItem></Items></asp:Menu>
    </asp:View>
    <asp:View ID="EntryView" runat="server">
    <asp:HiddenField ID="HdnId" runat="server" />
    <asp:TextBox ID="lGrade" runat="server" />
    <asp:TextBox ID="lBranch" runat="server" />
    <asp:TextBox ID="lDept" runat="server" />
    <asp:TextBox ID="lDivision" runat="server" />
    <asp:TextBox ID="lUnit" runat="server" />
    <asp:TextBox ID="lCategory" runat="server" />
    <asp:TextBox ID="lGroup" runat="server" />
    <asp:TextBox ID="lDesignation" runat="server" />
    <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
    <asp:Button ID="btnReset" runat="server" Text="Reset" OnClick="btnReset_Click" />
    <asp:Button ID="btnCancel" runat="server" Text="Cancel" OnClick="btnCancel_Click" />
    </asp:View>
    </asp:MultiView>
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" EnableViewState="false" />
    <asp:HiddenField ID="HdnGrade" runat="server" OnValueChanged="HdnGrade_ValueChanged" />
    <asp:HiddenField ID="HdnBranch" runat="server" OnValueChanged="HdnBranch_ValueChanged" />
    <asp:HiddenField ID="HdnDept" runat="server" OnValueChanged="HdnDept_ValueChanged" />
    <asp:HiddenField ID="HdnDivision" runat="server" OnValueChanged="HdnDivision_ValueChanged" />
    <asp:HiddenField ID="HdnUnit" runat="server" OnValueChanged="HdnUnit_ValueChanged" />
    <asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged" />
    <asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged" />
    <asp:Label ID="lblMsg" runat="server" />
    <asp:HiddenField ID="hdnFilterCond" runat="server" />
    <asp:Label ID="lblErrMsg" runat="server" />
    <asp:HiddenField ID="HdnDesignation" runat="server" OnValueChanged="HdnDesignation_ValueChanged" />
    <asp:HiddenField ID="hdnBackPageMnu" runat="server" />
    <asp:HiddenField ID="hdnCall" runat="server" />
    <asp:Label ID="lblHeader" runat="server" />
    <asp:Button ID="btnBack" runat="server" Text="Back" OnClick="btnBack_Click" />
</div>
</asp:Content>
