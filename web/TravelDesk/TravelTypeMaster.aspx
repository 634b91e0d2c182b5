<%@ Page Title="Travel Type" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="TravelDesk_TravelTypeMaster" %>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<!-- TravelDesk_TravelTypeMaster: plain markup written for the build (no markup shipped), with the controls its code uses -->
    <asp:Label ID="lblHeader" runat="server" />
    <asp:Label ID="lblErrMsg" runat="server" />
    <asp:Label ID="lblMsg" runat="server" />
    <asp:MultiView ID="MultiView1" runat="server">
        <asp:View ID="lstView" runat="server">
            <asp:Menu ID="Menu1" runat="server" Orientation="Horizontal" OnMenuItemClick="Menu1_MenuItemClick">
                <Items>
                    <asp:MenuItem Text="Add New" Value="Add New" />
                    <asp:MenuItem Text="Delete" Value="Delete" />
                </Items>
            </asp:Menu>
            <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" DataSourceID="SqlDataSource1" AllowPaging="True"
                OnRowDataBound="GridView1_RowDataBound" OnSelectedIndexChanged="GridView1_SelectedIndexChanged"
                OnPageIndexChanged="GridView1_PageIndexChanged" OnDataBound="GridView1_DataBound">
                <Columns>
                    <asp:TemplateField><ItemTemplate><asp:CheckBox ID="chkItem" runat="server" /></ItemTemplate></asp:TemplateField>
                    <asp:CommandField ShowSelectButton="True" SelectText="Edit" />
                    <asp:BoundField DataField="TravelTypeID" />
                    <asp:BoundField DataField="TravelType" HeaderText="Travel Type" />
                </Columns>
            </asp:GridView>
            <asp:SqlDataSource ID="SqlDataSource1" runat="server" />
        </asp:View>
        <asp:View ID="lstEntry" runat="server">
            <asp:Label ID="Label1" runat="server" Text="Travel Type" AssociatedControlID="txtTravelType" />
            <asp:TextBox ID="txtTravelType" runat="server" MaxLength="255" />
            <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
            <asp:Button ID="btnCancel" runat="server" Text="Cancel" OnClick="btnCancel_Click" CausesValidation="False" />
        </asp:View>
    </asp:MultiView>
    <asp:HiddenField ID="hdnBackPageMnu" runat="server" />
    <asp:HiddenField ID="hdnTravelTypeID" runat="server" />
    <asp:HiddenField ID="hdnexistRecord" runat="server" />
</asp:Content>
