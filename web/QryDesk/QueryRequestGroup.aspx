<%@ Page Title="Query Request Group" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="QryDesk_QueryRequestGroup" %>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<!-- QryDesk_QueryRequestGroup: plain markup written for the build (no markup shipped); one control a field the code uses -->
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:Label ID="Label1" runat="server" />
    <asp:Label ID="lblMsg" runat="server" />
    <asp:Label ID="lblErrMsg" runat="server" />
    <asp:HiddenField ID="hdnBackPageMnu" runat="server" />
    <asp:HiddenField ID="hdnQueryRequestGroupId" runat="server" />
    <asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0">
        <asp:View ID="lstView" runat="server">
            <asp:Menu ID="Menu1" runat="server" Orientation="Horizontal" OnMenuItemClick="Menu1_MenuItemClick">
                <Items>
                    <asp:MenuItem Text="Add New" Value="Add New" />
                    <asp:MenuItem Text="Delete" Value="Delete" />
                </Items>
            </asp:Menu>
            <asp:LinkButton ID="lnkbtnAssignQueryReqGrp" runat="server" Text="Assign" OnClick="lnkbtnAssignQueryReqGrp_Click" />
            <asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" AutoGenerateColumns="true" AllowPaging="true"
                OnDataBound="GridView1_DataBound" OnRowDataBound="GridView1_RowDataBound" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnPageIndexChanged="GridView1_PageIndexChanged">
                <Columns>
                    <asp:TemplateField>
                        <HeaderTemplate><asp:CheckBox ID="chkAll" runat="server" AutoPostBack="true" OnCheckedChanged="chkAll_CheckedChanged" /></HeaderTemplate>
                        <ItemTemplate><asp:CheckBox ID="chkItem" runat="server" /></ItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField><ItemTemplate><asp:LinkButton ID="lnkEdit" runat="server" CommandName="Select" Text="Edit" /></ItemTemplate></asp:TemplateField>
                </Columns>
            </asp:GridView>
            <asp:SqlDataSource ID="SqlDataSource1" runat="server" />
        </asp:View>
        <asp:View ID="lstEntry" runat="server">
            <asp:Label ID="lblQueryRequestGroupName" runat="server" Text="Request Group" AssociatedControlID="txtQueryRequestGroupName" />
            <asp:TextBox ID="txtQueryRequestGroupName" runat="server" MaxLength="50" />
            <asp:Label ID="lblDescription" runat="server" Text="Description" AssociatedControlID="txtDescription" />
            <asp:TextBox ID="txtDescription" runat="server" TextMode="MultiLine" />
            <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
            <asp:Button ID="btnCancel" runat="server" Text="Cancel" OnClick="btnCancel_Click" />
        </asp:View>
    </asp:MultiView>
</asp:Content>
