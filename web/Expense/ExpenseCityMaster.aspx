<%@ Page Title="Expense City" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="Expense_ExpenseCityMaster" %>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<!-- Expense_ExpenseCityMaster: plain markup written for the build (no markup shipped), with the controls its code uses -->
    <asp:Label ID="lblHeader" runat="server" />
    <asp:Label ID="lblErrMsg" runat="server" />
    <asp:Label ID="lblMsg" runat="server" />
    <asp:MultiView ID="MultiView1" runat="server">
        <asp:View ID="lstView" runat="server">
            <asp:Menu ID="Menu1" runat="server" Orientation="Horizontal" OnMenuItemClick="Menu1_MenuItemClick">
                <Items>
                    <asp:MenuItem Text="Add New" Value="Add New" />
                    <asp:MenuItem Text="Delete" Value="Delete" />
                    <asp:MenuItem Text="Filter Data" Value="Filter Data" />
                </Items>
            </asp:Menu>
            <table id="filtertable" runat="server" visible="false">
                <tr>
                    <td><asp:Label ID="lbl1" runat="server" Text="Field" AssociatedControlID="cboFields" /></td>
                    <td><asp:DropDownList ID="cboFields" runat="server" AutoPostBack="True" OnSelectedIndexChanged="cboFields_SelectedIndexChanged" /></td>
                    <td><asp:Label ID="Label3" runat="server" Text="Search" AssociatedControlID="txtSearch" /></td>
                    <td><asp:TextBox ID="txtSearch" runat="server" OnTextChanged="txtSearch_TextChanged" /></td>
                    <td><asp:ImageButton ID="ImageButton1" runat="server" AlternateText="Search" OnClick="ImageButton1_Click" /></td>
                </tr>
            </table>
            <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" DataSourceID="SqlDataSource1" AllowPaging="True"
                OnRowDataBound="GridView1_RowDataBound" OnSelectedIndexChanged="GridView1_SelectedIndexChanged"
                OnPageIndexChanged="GridView1_PageIndexChanged" OnDataBound="GridView1_DataBound">
                <Columns>
                    <asp:TemplateField><ItemTemplate><asp:CheckBox ID="chkItem" runat="server" /></ItemTemplate></asp:TemplateField>
                    <asp:CommandField ShowSelectButton="True" SelectText="Edit" />
                    <asp:BoundField DataField="CityID" />
                    <asp:BoundField DataField="CityName" HeaderText="City Name" />
                    <asp:BoundField DataField="CityTypeID" />
                    <asp:BoundField DataField="CityType" HeaderText="City Type" />
                </Columns>
            </asp:GridView>
            <asp:SqlDataSource ID="SqlDataSource1" runat="server" />
        </asp:View>
        <asp:View ID="lstEntry" runat="server">
            <asp:Label ID="Label1" runat="server" Text="City Name" AssociatedControlID="txtCityName" />
            <asp:TextBox ID="txtCityName" runat="server" MaxLength="255" />
            <asp:Label ID="Label2" runat="server" Text="City Type" AssociatedControlID="drpCityType" />
            <asp:DropDownList ID="drpCityType" runat="server" />
            <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
            <asp:Button ID="btnCancel" runat="server" Text="Cancel" OnClick="btnCancel_Click" CausesValidation="False" />
        </asp:View>
    </asp:MultiView>
    <asp:HiddenField ID="hdnBackPageMnu" runat="server" />
    <asp:HiddenField ID="hdnCityID" runat="server" />
    <asp:HiddenField ID="HiddenField1" runat="server" />
    <asp:HiddenField ID="hdnexistRecord" runat="server" />
</asp:Content>
