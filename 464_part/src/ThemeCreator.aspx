<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true"
    EnableEventValidation="true" Inherits="ADM_ThemeCreator" ViewStateEncryptionMode ="Always"  MaintainScrollPositionOnPostBack="true"%>

<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <script type="text/javascript" src="../navbar_files/SpineLapp.js" language="javascript"></script>
    <script src="../navbar_files/SpineTooltip.js" type="text/javascript"></script>
    <script type="text/javascript">
        function openColorDilog(ref, hdnfield) {
            document.getElementById(hdnfield).value = ref;
            var datepopup = window.open("../Atten/ColorSel.aspx", "Color", "left=175,top=150,height=290,width=330,titlebar=0");
        }
    </script>
    <style type="text/css">
        .UDThemeShow
        {
            border-collapse: collapse;
        }
        
        .UDThemeShow th
        {
            font-weight: bold;
            text-align: center !important;
            color: #5d5d5d !important;
        }
        
        .UDThemeShow th, .UDThemeShow td
        {
            border: 1px solid #CCCCCC;
            padding: 8px;
        }
    </style>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
        <tr>
            <td class="SpineTD">
                <asp:Label ID="Label1" runat="server" data-newfeature="407_316_609" Text="Theme Creator"></asp:Label>
            </td>
        </tr>
        <tr>
            <td>
                <asp:MultiView ID="MultiView1" runat="server">
                    <asp:View ID="selectView" runat="server">
                        <table width="100%">
                            <tr height="10">
                            </tr>
                            <tr>
                                <td>
                                    <asp:Menu ID="Menu1" runat="server" Font-Bold="False" Orientation="Horizontal" StaticSubMenuIndent="16px"
                                        OnMenuItemClick="Menu1_MenuItemClick">
                                        <Items>
                                            <asp:MenuItem ImageUrl="~/Images/add.gif" Text=" Create" ToolTip="Add New" Value=" Create">
                                            </asp:MenuItem>
                                        </Items>
                                        <LevelMenuItemStyles>
                                            <asp:MenuItemStyle CssClass="AddPanelStyle" />
                                        </LevelMenuItemStyles>
                                    </asp:Menu>
                                    &nbsp;
                                    <asp:Menu ID="Menu2" runat="server" Font-Bold="False" Orientation="Horizontal" StaticSubMenuIndent="16px"
                                        OnMenuItemClick="Menu1_MenuItemClick">
                                        <Items>
                                            <asp:MenuItem ImageUrl="~/Images/Del2.png" Text=" Delete" ToolTip=" Delete" Value="Delete">
                                            </asp:MenuItem>
                                        </Items>
                                        <LevelMenuItemStyles>
                                            <asp:MenuItemStyle CssClass="AddPanelStyle" />
                                        </LevelMenuItemStyles>
                                    </asp:Menu>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <hr />
                                </td>
                            </tr>
                            <tr>
                                <td style="height: 40px">
                                    <asp:Label ID="lblMsg" runat="server" ForeColor="#006699"></asp:Label>
                                    &nbsp;
                                    <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red"></asp:Label>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Literal ID="Literal1" runat="server" />
                                </td>
                            </tr>
                        </table>
                    </asp:View>
                    <asp:View ID="editView" runat="server">
                        <div class="NoteHead">
                            Note *
                        </div>
                        <div class="NoteBody">
                            Recomended font-size is 11
                        </div>
                        <table>
                            <tr>
                                <td style="height: 40px" colspan="3">
                                    <asp:Label ID="lblMsg1" runat="server" ForeColor="#006699"></asp:Label>
                                    &nbsp;
                                    <asp:Label ID="lblErrMsg1" runat="server" ForeColor="Red"></asp:Label>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    Menu and Header Color
                                </td>
                                <td>
                                    <asp:TextBox ID="txtMnuColor" runat="server" MaxLength="10" Width="150px"></asp:TextBox>
                                </td>
                                <td>
                                    <asp:Button ID="btnColSel" runat="server" Style="cursor: pointer" Text="..." ToolTip="Select color." />
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    Button Color
                                </td>
                                <td>
                                    <asp:TextBox ID="txtBtnColor" runat="server" MaxLength="10" Width="150px"></asp:TextBox>
                                </td>
                                <td>
                                    <asp:Button ID="btnColSel1" runat="server" Style="cursor: pointer" Text="..." ToolTip="Select color." />
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    Font Size
                                </td>
                                <td>
                                    <asp:DropDownList ID="drpFontSize" runat="server" AutoPostBack="True" OnSelectedIndexChanged="drpFontSize_SelectedIndexChanged">
                                    </asp:DropDownList>
                                </td>
                                <td>
                                    <asp:Literal ID="lblSampleText" runat="server"></asp:Literal>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                </td>
                                <td colspan="2">
                                    <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
                                    &nbsp;
                                    <asp:Button ID="btnCancel" runat="server" Text="Cancel" OnClick="btnCancel_Click" />
                                </td>
                            </tr>
                        </table>
                    </asp:View>
                </asp:MultiView>
            </td>
        </tr>
        <tr>
            <td style="height: 20px;">
                <asp:HiddenField ID="hdnThemePath" runat="server" />
                <asp:HiddenField ID="hdnThemeMainSource" runat="server" />
                <asp:HiddenField ID="txtHFld" runat="server" />
                <asp:HiddenField ID="hdnMnuColor" runat="server" OnValueChanged="hdnMnuColor_ValueChanged" />
                <asp:HiddenField ID="hdnBtnColor" runat="server" OnValueChanged="hdnBtnColor_ValueChanged" />
                <asp:HiddenField ID="hdnThemeInUse" runat="server" />
                <asp:HiddenField ID="hdnThemeSettingsExists" runat="server" />
            </td>
        </tr>
    </table>
</asp:Content>
