<%@Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="Booking_GroupMast" enableEventValidation="false" ValidateRequest="false" MaintainScrollPositionOnPostBack="true" ViewStateEncryptionMode="Always" %>

<asp:Content ID="Content2" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <meta http-equiv='Page-Enter' content='blendTrans(Duration=0.5)' />
    <meta http-equiv='Page-Exit' content='blendTrans(Duration=0.5)' />
    <script src='../navbar_files/SpineLapp.js' type='text/javascript'></script>
    <script src="../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>
    <script type="text/javascript">
        function dataTableinit() {
            $('.tblGrid').applyDataTable();
        }
        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
        }

        function ValidateForm() {

            document.getElementById(parntId + 'lblErrMsg').innerHTML = '';
            var gname = $("#" + parntId + "txtBK_GroupName").val();
            var gDesc = $("#" + parntId + "txtBK_GroupDesc").val();
            var regex = new RegExp("^[a-zA-Z0-9- ._(-;:)]+$");

            if (document.getElementById(parntId + 'txtBK_GroupName').value.trim() == "") {
                messageMgr.ShowError('* Group Name can not be blank.');
                $('body').scrollTop('0');
                return false;
            }
            else if (document.getElementById(parntId + 'txtBK_GroupName').value.length > 50) {
                messageMgr.ShowError('* Can not save Group Name too long.');
                $('body').scrollTop('0');
                return false;
            }
            else if (regex.test(gname) == false && gname != "") {
                messageMgr.ShowError('* Group Name Only Alphanumeric characters.');
                $('body').scrollTop('0');
                return false;
            }
            else if (regex.test(gDesc) == false && gDesc != "") {
                messageMgr.ShowError('* Group Desc Only Alphanumeric characters.');
                $('body').scrollTop('0');
                return false;
            }
            else if (document.getElementById(parntId + 'txtBK_GroupDesc').value.trim() != "") {
                if (document.getElementById(parntId + 'txtBK_GroupDesc').value.length > 255) {
                    messageMgr.ShowError('* Group Desc cannot be greater than 255 characters.');
                    $('body').scrollTop('0');
                    return false;
                }
            }

            return true;
        }

        // validate special character
        function blockSpecialChar(e) {
            var k;
            document.all ? k = e.keyCode : k = e.which;
            return ((k > 64 && k < 91) || (k > 96 && k < 123) || k == 8 || k == 32 || (k >= 48 && k <= 57) || (k == 46) || (k >= 40 && k <= 41) || (k >= 44 && k <= 45) || (k >= 58 && k <= 59) || (k == 95));
        }
    </script>
    <style type="text/css">
        .height60 {
            height: 60px;
        }

        .tdAligntop {
            vertical-align: top;
        }

        .noBorderRad {
            border-radius: 5px !important
        }
    </style>


</asp:Content>




<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <table class="SpineTabBody" cellpadding="0" cellspacing="0">
        <tr>
            <td class="SpineTD">
                <asp:Label ID="lblHeader" runat="server" Text="Assets Group"></asp:Label>
            </td>
        </tr>
        <tr>
            <td class="padTop10 padBotm10">
                <asp:Label ID="lblErrMsg" runat="server"></asp:Label>
                <asp:Label ID="lblMsg" runat="server"></asp:Label>
            </td>
        </tr>
        <tr>
            <td>
                <asp:MultiView ID="MultiView1" runat="server">
                    <asp:View ID="lstEntry" runat="server">
                        <table>
                            <tr>
                                <td>
                                    <asp:Label ID="Label1" runat="server" Text="Group Name *"></asp:Label>
                                </td>
                                <td>
                                    <asp:TextBox ID="txtBK_GroupName" runat="server" CssClass="input350" MaxLength="50" onkeypress="return blockSpecialChar(event)"></asp:TextBox>
                                </td>
                            </tr>
                            <tr>
                                <td class="tdAligntop">
                                    <asp:Label ID="Label2" runat="server" Text="Group Desc "></asp:Label>
                                </td>
                                <td>
                                    <asp:TextBox ID="txtBK_GroupDesc" runat="server" CssClass="input350 height60" MaxLength="255"
                                        onkeypress="return blockSpecialChar(event)" TextMode="MultiLine"></asp:TextBox>
                                </td>
                            </tr>
                            <tr>
                                <td></td>
                                <td align="right">
                                    <span style="font-style: italic; color: #cccccc;">Maximum 255 Characters</span>
                                </td>
                            </tr>
                            <tr>
                                <td></td>
                                <td>
                                    <asp:Button ID="btnSave" runat="server" Text="Save" OnClientClick="return ValidateForm()"
                                        OnClick="btnSave_Click" />
                                    <asp:Button ID="btnCancel" runat="server" Text="Cancel" OnClick="btnCancel_Click" />
                                </td>
                            </tr>
                        </table>
                    </asp:View>
                    <asp:View ID="lstView" runat="server">
                        <table class="SpineTabBody">
                            <tr>
                                <td class="padBotm10 padTop10">
                                    <table width="100%">
                                        <tr>
                                            <td>
                                                <table>
                                                    <tr>
                                                        <td class="tdNoLeft tdNoRight">
                                                            <asp:Menu ID="Menu1" runat="server" OnMenuItemClick="Menu1_MenuItemClick" Font-Bold="False" Orientation="Horizontal"
                                                                StaticSubMenuIndent="16px">
                                                                <Items>
                                                                    <asp:MenuItem ImageUrl="~/Images/add.gif" Text=" Add New" Value="Add New" ToolTip="Add New"></asp:MenuItem>
                                                                    <asp:MenuItem ImageUrl="~/Images/Del2.png" Text=" Delete" Value="Delete" ToolTip=" Delete"></asp:MenuItem>
                                                                </Items>
                                                                <LevelMenuItemStyles>
                                                                    <asp:MenuItemStyle CssClass="AddPanelStyle"></asp:MenuItemStyle>
                                                                </LevelMenuItemStyles>
                                                            </asp:Menu>
                                                        </td>
                                                        <td class="tdNoLeft">
                                                            <ul id="ddlOptions">
                                                                <li class="dropdown">
                                                                    <a href="#" style="border-radius: 0" class="custCommonBtn dropdown-toggle cddlBtn noBorderRad" data-toggle="dropdown">Utility <b class="caret"></b></a>
                                                                    <ul class="dropdown-menu">
                                                                        <li>
                                                                            <asp:LinkButton ID="lnkbtn1" runat="server" CssClass="cddlLnkBtn" OnClick="lnkbtn1_Click">Assign Group To Employee</asp:LinkButton>
                                                                        </li>
                                                                        <li>
                                                                            <asp:LinkButton ID="lnkbtn2" runat="server" CssClass="cddlLnkBtn" OnClick="lnkbtn2_Click">Assign Group to Asset Category</asp:LinkButton>
                                                                        </li>
                                                                    </ul>
                                                                </li>
                                                            </ul>
                                                        </td>
                                                    </tr>
                                                </table>

                                            </td>
                                        </tr>
                                    </table>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Panel ID="pnlFilter" runat="server">
                                        <table>
                                            <tr>
                                                <td>
                                                    <asp:Label ID="lbl1" runat="server" Text="Search for ,"></asp:Label>
                                                </td>
                                                <td>
                                                    <asp:DropDownList ID="cboFields" runat="server" AutoPostBack="True" OnSelectedIndexChanged="cboFields_SelectedIndexChanged">
                                                    </asp:DropDownList>
                                                </td>
                                                <td>
                                                    <asp:Label ID="Label3" runat="server" Text="="></asp:Label>
                                                </td>
                                                <td>
                                                    <asp:TextBox ID="txtSearch" CssClass="input1" runat="server" AutoPostBack="True" Width="380px"
                                                        OnTextChanged="txtSearch_TextChanged"></asp:TextBox>
                                                </td>
                                                <td>
                                                    <asp:ImageButton ID="ImageButton1" runat="server" BorderColor="#3A63C2" BorderStyle="Solid"
                                                        BorderWidth="1px" ImageUrl="~/Images/go.png" Style="vertical-align: middle; text-align: left"
                                                        ToolTip="Refresh" OnClick="ImageButton1_Click" />
                                                </td>
                                            </tr>
                                            <tr>
                                                <td></td>
                                                <td></td>
                                                <td></td>
                                                <td></td>
                                            </tr>
                                        </table>
                                    </asp:Panel>
                                </td>
                            </tr>
                            <tr>
                                <td class="padTop10">
                                    <div class="container-table100">
                                        <div class="wrap-table100">
                                            <div class="table100 ver1 m-b-110">
                                                <asp:GridView ID="GridView1" runat="server" AllowPaging="False" BackColor="White" PageSize="10"
                                                    BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px" CellPadding="3" DataSourceID="SqlDataSource1"
                                                    Height="1px" Width="740px" Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                                                    OnDataBound="GridView1_DataBound" OnRowDataBound="GridView1_RowDataBound" OnSelectedIndexChanged="GridView1_SelectedIndexChanged"
                                                    OnPageIndexChanged="GridView1_PageIndexChanged" CssClass="tblGrid">
                                                    <Columns>
                                                        <asp:TemplateField>
                                                            <ItemTemplate>
                                                                <asp:CheckBox ID="chkItem" runat="server" CssClass="chkSelectChild" />
                                                            </ItemTemplate>
                                                            <HeaderTemplate>
                                                                <asp:CheckBox ID="chkAll" runat="server" onclick="CheckUnCheck(this)" />
                                                            </HeaderTemplate>
                                                        </asp:TemplateField>

                                                        <asp:CommandField ButtonType="Image" HeaderText="Edit" SelectImageUrl="../Images/ico_edit16.gif" SelectText=" Edit "
                                                            ShowSelectButton="True" />
                                                    </Columns>
                                                    <FooterStyle BackColor="White" ForeColor="#000066" />
                                                    <RowStyle CssClass="tablerow" />
                                                    <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                                    <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                                    <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" Height="25px" ForeColor="White" />
                                                </asp:GridView>
                                            </div>
                                        </div>
                                    </div>
                                    <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                                </td>
                            </tr>
                        </table>
                    </asp:View>
                </asp:MultiView>
            </td>
        </tr>
        <tr>
            <td>
                <asp:HiddenField ID="hdnBK_GroupId" runat="server" />
                <asp:HiddenField ID="hdnGroupName" runat="server" />
                <asp:HiddenField ID="HiddenField1" runat="server" Value="0" />
            </td>
        </tr>
    </table>
</asp:Content>
