<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="SpineLoc_LocMast" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
</asp:Content>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <div>
        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
            <tr><td class="SpineTD">Language</td></tr>
            <tr style="height: 40px">
                <td>
                    <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red"></asp:Label>
                    <asp:Label ID="lblMsg" runat="server" ForeColor="#006699"></asp:Label>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:MultiView ID="MultiView1" runat="server">
                        <asp:View ID="View1" runat="server">
                            <asp:Menu ID="Menu1" runat="server" Orientation="Horizontal" OnMenuItemClick="Menu1_MenuItemClick">
                                <Items>
                                    <asp:MenuItem Text=" Add New" Value="Add New"></asp:MenuItem>
                                    <asp:MenuItem Text=" Delete" Value="Delete"></asp:MenuItem>
                                    <asp:MenuItem Text=" Filter Data" Value="Filter Data"></asp:MenuItem>
                                </Items>
                            </asp:Menu>
                            <asp:MultiView ID="MultiView2" runat="server">
                                <asp:View ID="View3" runat="server">
                                    <asp:DropDownList ID="cboFields" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cboFields_SelectedIndexChanged"></asp:DropDownList>
                                    <asp:TextBox ID="txtSearch" runat="server" AutoPostBack="true" OnTextChanged="txtSearch_TextChanged"></asp:TextBox>
                                    <asp:ImageButton ID="ImageButton1" runat="server" ImageUrl="~/Images/search.gif" OnClick="ImageButton1_Click" />
                                </asp:View>
                            </asp:MultiView>
                            <asp:GridView ID="GridView1" runat="server" AllowPaging="True" AllowSorting="True" CssClass="tblGrid"
                                DataSourceID="SqlDataSource1" Width="740px" OnDataBound="GridView1_DataBound"
                                OnRowDataBound="GridView1_RowDataBound" OnSelectedIndexChanged="GridView1_SelectedIndexChanged"
                                OnPageIndexChanged="GridView1_PageIndexChanged">
                                <Columns>
                                    <asp:TemplateField>
                                        <ItemTemplate><asp:CheckBox ID="chkItem" runat="server" /></ItemTemplate>
                                    </asp:TemplateField>
                                    <asp:CommandField ButtonType="Image" HeaderText="Edit" SelectImageUrl="~/Images/Edit2.png" ShowSelectButton="True" />
                                </Columns>
                            </asp:GridView>
                        </asp:View>
                        <asp:View ID="View2" runat="server">
                            Language *
                            <asp:TextBox ID="txtLocalName" runat="server" MaxLength="100" Width="300px"></asp:TextBox>
                            <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
                            <asp:Button ID="btnCancel" runat="server" Text="Cancel" OnClick="btnCancel_Click" />
                        </asp:View>
                    </asp:MultiView>
                    <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                    <asp:HiddenField ID="hdnLocId" runat="server" />
                </td>
            </tr>
        </table>
    </div>
</asp:Content>
