<%@ Page Title="Comments" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="MISHR_EmpComments" %>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<%-- MISHR_EmpComments: plain markup written for the build (no markup shipped); the controls its code uses --%>
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:Label ID="lblHeader" runat="server" />
    <asp:Label ID="lblErrMsg" runat="server" />
    <asp:Label ID="lblMsg" runat="server" />
    <asp:MultiView ID="MultiView1" runat="server">
        <asp:View ID="lstEntry" runat="server">
            <asp:Label ID="lblFrom" runat="server" Text="Date" />
            <asp:TextBox ID="txtDate" runat="server" />
            <asp:Label ID="Label6" runat="server" Text="Employee" />
            <asp:TextBox ID="lEmpName" runat="server" />
            <asp:ImageButton ID="ImgEmp" runat="server" />
            <asp:Label ID="Label1" runat="server" Text="Comments" />
            <asp:TextBox ID="txtCommentsName" runat="server" />
            <asp:ImageButton ID="ImgComments" runat="server" />
            <asp:Label ID="Label7" runat="server" Text="Supervisor" />
            <asp:TextBox ID="lSupervisor" runat="server" />
            <asp:Label ID="Label2" runat="server" Text="Description" />
            <asp:TextBox ID="txtDesc" runat="server" />
            <asp:Label ID="Label3" runat="server" Text="Explanation" />
            <asp:TextBox ID="txtExplanation" runat="server" TextMode="MultiLine" />
            <asp:Label ID="Label4" runat="server" Text="Action" />
            <asp:TextBox ID="txtAction" runat="server" TextMode="MultiLine" />
            <asp:ImageButton ID="ImgAction" runat="server" />
            <asp:Label ID="Label5" runat="server" Text="Remarks" />
            <asp:TextBox ID="txtComments" runat="server" TextMode="MultiLine" />
            <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
            <asp:Button ID="btnReset" runat="server" Text="Reset" OnClick="btnReset_Click" />
            <asp:Button ID="Button2" runat="server" Text="Cancel" OnClick="btnCancel_Click" />
        </asp:View>
        <asp:View ID="lstList" runat="server">
            <asp:Menu ID="Menu1" runat="server" Orientation="Horizontal" OnMenuItemClick="Menu1_MenuItemClick"><Items><asp:MenuItem Text="Add New" Value="Add New" /><asp:MenuItem Text="Delete" Value="Delete" /></Items></asp:Menu>
            <asp:Panel ID="pnlGrid" runat="server">
                <asp:GridView ID="GridView1" runat="server" AllowPaging="true" OnDataBound="GridView1_DataBound" OnRowDataBound="GridView1_RowDataBound" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnPageIndexChanged="GridView1_PageIndexChanged" />
            </asp:Panel>
            <asp:SqlDataSource ID="SqlDataSource1" runat="server" />
        </asp:View>
    </asp:MultiView>
    <asp:HiddenField ID="HdnQuery" runat="server" />
    <asp:HiddenField ID="hdnBackPageMnu" runat="server" />
    <asp:HiddenField ID="hdnFilterCond" runat="server" />
    <asp:HiddenField ID="hdnCommentId" runat="server" />
    <asp:HiddenField ID="hdnEmpDtls" runat="server" />
    <asp:HiddenField ID="hdnCallFrom" runat="server" />
    <asp:HiddenField ID="HdnEmp1" runat="server" OnValueChanged="HdnEmp1_ValueChanged" />
    <asp:HiddenField ID="HdnComments" runat="server" OnValueChanged="HdnComments_ValueChanged" />
    <asp:HiddenField ID="HdnAction1" runat="server" OnValueChanged="HdnAction1_ValueChanged" />
    <asp:HiddenField ID="txtHFld" runat="server" OnValueChanged="txtHFld_ValueChanged" />
    <asp:HiddenField ID="hdnAllowPastDaysEntry" runat="server" />
</asp:Content>
