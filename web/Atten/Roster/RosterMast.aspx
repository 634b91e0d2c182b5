<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="Atten_Roster_RosterMast" %>
<%-- Plainest markup for Atten_Roster_RosterMast (part 490_part ships no markup): the controls its code uses. --%>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate>
    <h3><asp:Label ID="LabelFormTitle" runat="server" /></h3>
    <asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0">
        <asp:View ID="View1" runat="server">
            <asp:Menu ID="Menu1" runat="server" Orientation="Horizontal" OnMenuItemClick="Menu1_MenuItemClick">
                <Items>
                    <asp:MenuItem Text="Add New" Value="Add New" />
                    <asp:MenuItem Text="Delete" Value="Delete" />
                    <asp:MenuItem Text=" Filter Data" Value="Filter Data" />
                </Items>
            </asp:Menu>
            <asp:MultiView ID="MultiView2" runat="server">
                <asp:View ID="View4" runat="server">
                    <asp:Label ID="lbl1" runat="server" Text="Field" />
                    <asp:DropDownList ID="cboFields" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cboFields_SelectedIndexChanged" />
                    <asp:Label ID="Label25" runat="server" Text="Search" />
                    <asp:TextBox ID="txtSearch" runat="server" AutoPostBack="true" OnTextChanged="txtSearch_TextChanged" />
                    <asp:ImageButton ID="ImageButton1" runat="server" />
                    <asp:Label ID="Label4" runat="server" />
                </asp:View>
            </asp:MultiView>
            <asp:Label ID="lblMsg0" runat="server" />
            <asp:Label ID="lblErrMsg0" runat="server" />
            <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="true" AllowPaging="true" DataSourceID="SqlDataSource1"
                OnDataBound="GridView1_DataBound" OnPageIndexChanged="GridView1_PageIndexChanged" OnRowDataBound="GridView1_RowDataBound" OnSelectedIndexChanged="GridView1_SelectedIndexChanged">
                <Columns>
                    <asp:TemplateField>
                        <HeaderTemplate><asp:CheckBox ID="chkAll" runat="server" AutoPostBack="true" OnCheckedChanged="chkAll_CheckedChanged" /></HeaderTemplate>
                        <ItemTemplate><asp:CheckBox ID="chkItem" runat="server" /></ItemTemplate>
                    </asp:TemplateField>
                    <asp:CommandField ShowSelectButton="true" SelectText="Edit" />
                </Columns>
            </asp:GridView>
            <asp:SqlDataSource ID="SqlDataSource1" runat="server" />
        </asp:View>
        <asp:View ID="View2" runat="server">
            <asp:Label ID="lblMsg" runat="server" />
            <asp:Label ID="lblErrMsg" runat="server" />
            <asp:Label ID="lblRosterName" runat="server" Text="Roster Name" />
            <asp:TextBox ID="txtRosterName" runat="server" />
            <asp:Label ID="lblRosterDesc" runat="server" Text="Roster Description" />
            <asp:TextBox ID="txtRosterDesc" runat="server" TextMode="MultiLine" />
            <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
            <asp:Button ID="btnCancel" runat="server" Text="Cancel" OnClick="btnCancel_Click" />
        </asp:View>
    </asp:MultiView>
    <asp:HiddenField ID="hdnRosterId" runat="server" />
    <asp:HiddenField ID="txtHFld" runat="server" />
    <asp:HiddenField ID="txtHFldMode" runat="server" />
    <asp:HiddenField ID="txtHFldAllowEdit" runat="server" />
    </ContentTemplate></asp:UpdatePanel>
</asp:Content>
