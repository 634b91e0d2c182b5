<%@ Page Title="Visitor Type" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="MISHR_VisitorTypeMast" %>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<!-- MISHR_VisitorTypeMast: plain markup written for the build (no markup shipped); one control a field the code uses -->
    <asp:Label ID="lblHeader" runat="server" />
    <asp:Label ID="lblMsg" runat="server" />
    <asp:Label ID="lblErrMsg" runat="server" />
    <asp:HiddenField ID="hdnVisitorId" runat="server" />
    <asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0">
        <asp:View ID="lstView" runat="server">
            <asp:Menu ID="Menu1" runat="server" Orientation="Horizontal" OnMenuItemClick="Menu1_MenuItemClick">
                <Items>
                    <asp:MenuItem Text="Add New" Value="Add New" />
                    <asp:MenuItem Text="Delete" Value="Delete" />
                </Items>
            </asp:Menu>
            <asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" AutoGenerateColumns="true" AllowPaging="true"
                OnDataBound="GridView1_DataBound" OnRowDataBound="GridView1_RowDataBound" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnPageIndexChanged="GridView1_PageIndexChanged">
                <Columns>
                    <asp:TemplateField><ItemTemplate><asp:CheckBox ID="chkItem" runat="server" /></ItemTemplate></asp:TemplateField>
                    <asp:TemplateField><ItemTemplate><asp:LinkButton ID="lnkEdit" runat="server" CommandName="Select" Text="Edit" /></ItemTemplate></asp:TemplateField>
                </Columns>
            </asp:GridView>
            <asp:SqlDataSource ID="SqlDataSource1" runat="server" />
        </asp:View>
        <asp:View ID="lstEntry" runat="server">
            <asp:Label ID="lblVisiterType" runat="server" Text="Visitor Type" AssociatedControlID="txtVisiterType" />
            <asp:TextBox ID="txtVisiterType" runat="server" MaxLength="50" />
            <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
            <asp:Button ID="btnCancel" runat="server" Text="Cancel" OnClick="btnCancel_Click" />
        </asp:View>
    </asp:MultiView>
</asp:Content>
