<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true"
    Inherits="DocCategory" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true"
    %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script type="text/javascript" language="javascript">

        window.onload = getBackPgUrl;

        function getBackPgUrl() {
            try {
                document.getElementById(parntId + 'hdnBackPage').value = document.referrer;
            }
            catch (ex) { }
        }

        function ValidateForm() {

            document.getElementById(parntId + "lblErr").innerHTML = "";

            if (document.getElementById(parntId + "txtDocCategoryName").value.trim() == "") {
                messageMgr.ShowError("* Document Category can not be blank.");
                return false;
            }

            var mPanelCat = new String(document.getElementById(parntId + "txtDocCategoryName").value);

            if (mPanelCat.search("-") != -1) {
                messageMgr.ShowError(" '-' Special character is not allowed.");
                return false;
            }

            return true;
        }
    </script>
</asp:Content>

<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="Label1" runat="server" Text="Document Category"></asp:Label>
                </td>
            </tr>
            <tr style="height: 40px">
                <td>
                    <asp:Label ID="lblErr" runat="server" ForeColor="Red"></asp:Label>
                    <asp:Label ID="lblMsg" runat="server" ForeColor="#006699"></asp:Label>
                </td>
            </tr>
            <tr>
                <td>
                    <table class="SpineTabBody">
                        <tr>
                            <td>
                                <asp:Menu ID="Menu1" runat="server" Font-Bold="False" Orientation="Horizontal"
                                    StaticSubMenuIndent="16px" OnMenuItemClick="Menu1_MenuItemClick">
                                    <Items>
                                        <asp:MenuItem ImageUrl="~/Images/add.gif" Text=" Add New" ToolTip="Add New" Value="Add New"></asp:MenuItem>
                                        <asp:MenuItem ImageUrl="~/Images/Del2.png" Text=" Delete" ToolTip=" Delete" Value="Delete"></asp:MenuItem>
                                    </Items>
                                    <LevelMenuItemStyles>
                                        <asp:MenuItemStyle CssClass="AddPanelStyle" />
                                    </LevelMenuItemStyles>
                                </asp:Menu>
                            </td>
                            <td style="float: right;">
                                <asp:LinkButton ID="lnkBtnBack" runat="server" CssClass="CpyInvBack custCommonBtn"
                                    Font-Underline="True" Font-Bold="False" Text="<< Back to Selection" ToolTip="Go Back"
                                    OnClick="lnkBtnBack_Click"></asp:LinkButton>&nbsp;
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
            <tr>
                <td>
                    <hr />
                </td>
            </tr>
            <tr>
                <td style="padding-left: 0px">
                    <asp:Panel ID="Panel1" runat="server">
                        <table>
                            <tr>
                                <td>
                                    <asp:Label ID="Label2" runat="server" Text="Document category *"></asp:Label>
                                </td>
                                <td>
                                    <asp:TextBox ID="txtDocCategoryName" runat="server" CssClass="input1" MaxLength="100"
                                        Width="300px"></asp:TextBox>
                                </td>
                                <td>
                                    <asp:Button ID="btnSave" runat="server" CssClass="input1" OnClientClick="return ValidateForm();"
                                        Text="Save" ValidationGroup="groupSave" OnClick="btnSave_Click" />
                                    <asp:Button ID="btnClear" runat="server" CssClass="input1" Text="Cancel" OnClick="btnClear_Click" />
                                </td>
                            </tr>
                            <tr style="height: 5px">
                                <td></td>
                            </tr>
                        </table>
                    </asp:Panel>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:GridView ID="GridView1" runat="server" AllowPaging="True" BackColor="White" CssClass="tblGrid"
                        BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px" CellPadding="3"
                        DataKeyNames="DocCategoryId" DataSourceID="SqlDataSource1" Font-Size="8px" Height="1px"
                        Style="font-size: 8px; font-family: 'SEGOEUIL' !important; border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid;"
                        Width="740px" OnDataBound="GridView1_DataBound" OnRowDataBound="GridView1_RowDataBound"
                        OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnPageIndexChanged="GridView1_PageIndexChanged">
                        <Columns>
                            <asp:TemplateField>
                                <ItemTemplate>
                                    <asp:CheckBox ID="chkItem" runat="server" />
                                </ItemTemplate>
                                <HeaderTemplate>
                                    <asp:CheckBox ID="chkAll" runat="server" AutoPostBack="true" OnCheckedChanged="chkAll_CheckedChanged" />
                                </HeaderTemplate>
                                <ItemStyle Width="5%" />
                            </asp:TemplateField>
                            <asp:CommandField ButtonType="Image" HeaderText="Edit" SelectImageUrl="~/Images/Edit2.png"
                                SelectText=" Edit " ShowSelectButton="True">
                                <ItemStyle Width="5%" />
                            </asp:CommandField>
                        </Columns>
                        <FooterStyle BackColor="White" ForeColor="#000066" />
                        <RowStyle CssClass="tablerow" />
                        <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                        <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                        <HeaderStyle CssClass="SpineTDLight" Height="25px" Font-Bold="True" ForeColor="White" />
                    </asp:GridView>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                    <asp:HiddenField ID="hdnDocCategoryId" runat="server" />
                    <asp:HiddenField ID="hdnBackPageUrl" runat="server" />
                    <asp:HiddenField ID="hdnBackPage" runat="server" />
                </td>
            </tr>
            <tr>
                <td style="height: 20px"></td>
            </tr>
        </table>
    </div>
</asp:Content>
