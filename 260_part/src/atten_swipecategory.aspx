<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true"
    Inherits="SwipeCategory" ValidateRequest="false"
    ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="True" %>
<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script src="../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>
    <script type="text/javascript" language="javascript">

        function ValidateForm() {

            document.getElementById(parntId + 'lblErrMsg').innerHTML = '';

            if (document.getElementById(parntId + 'txtSwipeCategoryName').value == '') {
                messageMgr.ShowError('* Swipe Category can not be blank.');
                return false;
            }

            var mPanelCat = new String(document.getElementById(parntId + 'txtSwipeCategoryName').value);

            if (mPanelCat.search('-') != -1) {
                messageMgr.ShowError('* Special characters are not allowed.');
                return false;
            }

            return true;
        }

        function dataTableinit() {
            $('.tblGrid').applyDataTable();
        }

        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
        }

    </script>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <div>
        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="lblHeader" runat="server" meta:resourcekey="lblHeaderResource1" Text="Swipe Category"></asp:Label>
                </td>
            </tr>
            <tr style="height: 40px">
                <td class="padTop10 padBotm10">
                    <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red" meta:resourcekey="lblErrMsgResource1"></asp:Label>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:Menu ID="Menu1" runat="server" Font-Bold="False" Orientation="Horizontal" StaticSubMenuIndent="16px"
                        OnMenuItemClick="Menu1_MenuItemClick">
                        <Items>
                            <asp:MenuItem ImageUrl="~/Images/add.gif" Text=" Add New" ToolTip="Add New" Value="Add New"></asp:MenuItem>
                            <asp:MenuItem ImageUrl="~/Images/Del2.png" Text=" Delete" ToolTip=" Delete" Value="Delete"></asp:MenuItem>
                        </Items>
                        <LevelMenuItemStyles>
                            <asp:MenuItemStyle CssClass="AddPanelStyle" />
                        </LevelMenuItemStyles>
                    </asp:Menu>
                </td>
            </tr>
            <tr>
                <td>
                </td>
            </tr>
            <tr>
                <td class="tdNoLeft" style="padding-top: 20px;">
                    <asp:Panel ID="Panel1" runat="server" meta:resourcekey="Panel1Resource1">
                        <div id="IMtdNotes" runat="server" class="tdNoLeft padBotm10">
                            <div class="NoteHead">
                                Note *
                            </div>
                            <div class="NoteBody" id="divNotes" runat="server">
                                This is provided to categorized the swipe request made by employee into different
                                reasons and make analysis on the same.
                                <br />
                                Attendance Type associated with this can also help as indicator in muster view.
                            </div>
                        </div>
                        <table>
                            <tr>
                                <td>
                                    <asp:Label ID="Label2" runat="server" Text="Swipe Category *" meta:resourcekey="Label2Resource1"></asp:Label>
                                </td>
                                <td>
                                    <asp:TextBox ID="txtSwipeCategoryName" runat="server" MaxLength="100" CssClass="input1" Width="400px" meta:resourcekey="txtSwipeCategoryNameResource1"></asp:TextBox>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Label ID="lblSwipeCatUserAttenTypeDisp" runat="server" Text="Atten Type" meta:resourcekey="lblSwipeCatUserAttenTypeDispResource1"></asp:Label>
                                </td>
                                <td>
                                    <asp:DropDownList ID="ddlSwipeCatUserAttenType" runat="server" Width="400px" meta:resourcekey="ddlSwipeCatUserAttenTypeResource1">
                                    </asp:DropDownList>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Label ID="Label1" runat="server" Text="Monthly Max. Req. Allowed" meta:resourcekey="Label1Resource1"></asp:Label>
                                </td>
                                <td>
                                    <asp:TextBox ID="txtMaxReqAllow" runat="server" MaxLength="3" Style="text-align: right;" onkeypress="return OnlyNumber()" CssClass="input100" meta:resourcekey="txtMaxReqAllowResource1"></asp:TextBox>
                                </td>
                            </tr>
                            <tr>
                                <td colspan="2" style="padding-top: 5px">
                                    <asp:Panel ID="pnlSwipeCatMode" runat="server" meta:resourcekey="pnlSwipeCatModeResource1">
                                        <fieldset style="width: 100%">
                                            <legend>Show following In/Out/Both Mode while adding swipe request</legend>
                                            <table border="0">
                                                <tr>
                                                    <td style="padding: 5px 0 5px 20px">
                                                        <asp:CheckBox ID="chkShowIn" runat="server" Text="In" meta:resourcekey="chkShowInResource1" />
                                                    </td>
                                                    <td style="padding: 5px 0 5px 20px">
                                                        <asp:CheckBox ID="chkShowOut" runat="server" Text="Out" meta:resourcekey="chkShowOutResource1" />
                                                    </td>
                                                    <td style="padding: 5px 0 5px 20px">
                                                        <asp:CheckBox ID="chkShowInOut" runat="server" Text="Both" meta:resourcekey="chkShowInOutResource1" />
                                                    </td>
                                                </tr>
                                            </table>
                                        </fieldset>
                                    </asp:Panel>
                                </td>
                            </tr>
                            <tr>
                                <td></td>
                                <td>
                                    <asp:Button ID="btnSave" runat="server" Text="Save" CssClass="input1" OnClientClick="return ValidateForm();" ValidationGroup="groupSave" OnClick="btnSave_Click" meta:resourcekey="btnSaveResource1" />
                                    <asp:Button ID="btnCancel" runat="server" Text="Cancel" CssClass="input1" OnClick="btnClear_Click" meta:resourcekey="btnCancelResource1" />
                                </td>
                            </tr>
                            <tr>
                                <td colspan="2" style="padding: 6px;"></td>
                            </tr>
                        </table>
                    </asp:Panel>
                </td>
            </tr>
            <tr style="height: 40px">
                <td class="padTop10 padBotm10">
                    <asp:Label ID="lblMsg" runat="server" ForeColor="#006699" meta:resourcekey="lblMsgResource1"></asp:Label>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:Panel ID="pnlGrid" runat="server" meta:resourcekey="pnlGridResource1"
                        CssClass="gridwidth1">
                        <div class="container-table100">
                            <div class="wrap-table100">
                                <div class="table100 ver1 m-b-110">
                                    <asp:GridView ID="GridView1" runat="server" AllowPaging="false" Width="740px"
                                        BackColor="White" CssClass="tblGrid" BorderWidth="1px" BorderColor="#CCCCCC" BorderStyle="None"
                                        CellPadding="3" DataSourceID="SqlDataSource1" Font-Size="8px" Height="1px"
                                        Style="font-size: 8px; font-family: Verdana; border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid;"
                                        OnDataBound="GridView1_DataBound" OnRowDataBound="GridView1_RowDataBound"
                                        OnPageIndexChanged="GridView1_PageIndexChanged" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" meta:resourcekey="GridView1Resource1">
                                        <Columns>
                                            <asp:TemplateField meta:resourcekey="TemplateFieldResource1">
                                                <ItemTemplate>
                                                    <asp:CheckBox ID="chkItem" CssClass="chkSelectChild" runat="server" OnCheckedChanged="chkItem_CheckedChanged"
                                                        meta:resourcekey="chkItemResource1" />
                                                </ItemTemplate>
                                                <HeaderTemplate>
                                                    <asp:CheckBox ID="chkAll" runat="server" onclick="CheckUnCheck(this)" />
                                                </HeaderTemplate>
                                                <ItemStyle Width="10px" />
                                            </asp:TemplateField>
                                            <asp:CommandField ButtonType="Image" HeaderText="Edit" SelectImageUrl="~/Images/ico_edit16.gif"
                                                SelectText=" Edit " ShowSelectButton="True" meta:resourcekey="CommandFieldResource1">
                                                <ItemStyle Width="10px" />
                                            </asp:CommandField>
                                        </Columns>
                                        <FooterStyle BackColor="White" ForeColor="#000066" />
                                        <RowStyle CssClass="tablerow" />
                                        <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                        <HeaderStyle Font-Bold="True" Height="25px" CssClass="SpineTDLight" ForeColor="White" />
                                    </asp:GridView>
                                </div>
                            </div>
                        </div>
                    </asp:Panel>
                    <asp:SqlDataSource ID="SqlDataSource1" runat="server" meta:resourcekey="SqlDataSource1Resource1"></asp:SqlDataSource>
                </td>
            </tr>
            <tr style="height: 20px">
                <td></td>
            </tr>
            <tr>
                <td>
                    <asp:HiddenField ID="hdnSwipeCategoryId" runat="server" meta:resourcekey="hdnSwipeCategoryIdResource1" />
                    <asp:HiddenField ID="hdnShowInOutModeforSwipecategory" runat="server" meta:resourcekey="hdnShowInOutModeforSwipecategoryResource1" />
                </td>
            </tr>
        </table>
    </div>
</asp:Content>
