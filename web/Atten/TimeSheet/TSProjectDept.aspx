<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="Atten_TimeSheet_TSProjectDept" %>
<%-- Plainest markup for Atten_TimeSheet_TSProjectDept (part 561_part ships no markup): the controls its code uses. --%>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <h3><asp:Label ID="lblHeader" runat="server" /></h3>
    <asp:Label ID="lblErrMsg" runat="server" />
    <asp:Label ID="lblMsg" runat="server" />
    <asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0">
        <asp:View ID="View1" runat="server">
            <asp:Menu ID="Menu1" runat="server" Orientation="Horizontal" OnMenuItemClick="Menu1_MenuItemClick">
                <Items>
                    <asp:MenuItem Text="Add New" Value="Add New" />
                    <asp:MenuItem Text="Delete" Value="Delete" />
                </Items>
            </asp:Menu>
            <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="true" DataSourceID="SqlDataSource1"
                OnDataBound="GridView1_DataBound" OnRowDataBound="GridView1_RowDataBound" OnSelectedIndexChanged="GridView1_SelectedIndexChanged">
                <Columns>
                    <asp:TemplateField><ItemTemplate><asp:CheckBox ID="chkItem" runat="server" /></ItemTemplate></asp:TemplateField>
                    <asp:CommandField ShowSelectButton="true" SelectText="Edit" />
                </Columns>
            </asp:GridView>
            <asp:SqlDataSource ID="SqlDataSource1" runat="server" />
        </asp:View>
        <asp:View ID="View2" runat="server">
            <asp:Label ID="lblProjectDeptName" runat="server" Text="Name" />
            <asp:TextBox ID="txtProjectDeptName" runat="server" />
            <asp:Label ID="lblProjectDeptDesc" runat="server" Text="Description" />
            <asp:TextBox ID="txtProjectDeptDesc" runat="server" TextMode="MultiLine" />
            <asp:Button ID="btnsave" runat="server" Text="Save" OnClick="btnsave_Click" />
            <asp:Button ID="btncancel" runat="server" Text="Cancel" OnClick="btnBack_Click" />
        </asp:View>
    </asp:MultiView>
    <asp:HiddenField ID="hdnProjectDeptID" runat="server" Value="0" />
    <asp:HiddenField ID="hdnEdit" runat="server" />
    <asp:HiddenField ID="MenuID" runat="server" />
</asp:Content>
