<%@ Page Title="Assign Discussion Group" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="GDB_AssignDiscussGroup" %>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<!-- GDB_AssignDiscussGroup: plain markup written for the build (no markup shipped); one control a field the code uses -->
    <asp:Label ID="lblHeading" runat="server" />
    <asp:Label ID="lblMsg" runat="server" />
    <asp:Label ID="lblErrMsg" runat="server" />
    <asp:HiddenField ID="hdnBackPageMnu" runat="server" />
    <asp:HiddenField ID="hdnButtonCallFrm" runat="server" />
    <asp:HiddenField ID="hdnFilterCondition" runat="server" />
    <asp:HiddenField ID="hdnEmpList" runat="server" />
    <asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0">
        <asp:View ID="vwAssign" runat="server">
            Discussion Group:
            <asp:Label ID="lDiscussGroup" runat="server" />
            <asp:HiddenField ID="hdnDiscussGroup" runat="server" OnValueChanged="hdnDiscussGroup_ValueChanged" />
            <asp:Panel ID="pnlDiscussGroup" runat="server">
                <div id="tabProject1" runat="server" class="tabHeader tabHeaderShowSelected">
                    <asp:Button ID="btnDiscussGrpAssigned" runat="server" Text="Assigned" OnClick="btnDiscussGrpAssigned_Click" />
                </div>
                <div id="tabProject2" runat="server" class="tabHeader tabHeaderShow">
                    <asp:Button ID="btnDiscussGrpUnAssigned" runat="server" Text="Un Assigned" OnClick="btnDiscussGrpUnAssigned_Click" />
                </div>
                <asp:Menu ID="Menu2" runat="server" Orientation="Horizontal" OnMenuItemClick="Menu2_MenuItemClick">
                    <Items>
                        <asp:MenuItem Text=" Filter Data" Value="Filter Data" />
                    </Items>
                </asp:Menu>
                <asp:MultiView ID="MultiView3" runat="server">
                    <asp:View ID="vwFilter" runat="server">
                        <asp:DropDownList ID="cboProjectFields" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cboProjectFields_SelectedIndexChanged" />
                        <asp:TextBox ID="txtProjectSearch" runat="server" AutoPostBack="true" OnTextChanged="txtProjectSearch_TextChanged" />
                        <asp:ImageButton ID="ImageButton4" runat="server" AlternateText="Search" OnClick="ImageButton4_Click" />
                    </asp:View>
                </asp:MultiView>
                <asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource2" AutoGenerateColumns="true"
                    OnDataBound="GridView1_DataBound" OnRowDataBound="GridView1_RowDataBound">
                    <Columns>
                        <asp:TemplateField><ItemTemplate><asp:CheckBox ID="chkItem" runat="server" /></ItemTemplate></asp:TemplateField>
                    </Columns>
                </asp:GridView>
                <asp:SqlDataSource ID="SqlDataSource2" runat="server" ConnectionString="<%$ ConnectionStrings:C001 %>" ProviderName="SqlStandIn" />
                <asp:Button ID="btnDiscussGrpAdd" runat="server" Text="Add" OnClick="btnDiscussGrpAdd_Click" />
                <asp:Button ID="btnDiscussGrpRemove" runat="server" Text="Remove" OnClick="btnDiscussGrpAdd_Click" />
            </asp:Panel>
            <asp:Button ID="btnBack" runat="server" Text="Back" OnClick="btnBack_Click" />
        </asp:View>
    </asp:MultiView>
</asp:Content>
