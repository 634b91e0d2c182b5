<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="Expense_BIK_ItemMaster" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script src="../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>
    <link href="../navbar_files/V502/CSS/select2.min.css" rel="stylesheet" />
    <script src="../navbar_files/V502/select2.full.min.js"></script>

    <style>
        .cNumberVal {
            text-align: right;
            width: 100px;
        }

        .canHeader {
            font-size: 18px;
            font-weight: 300 !important;
            padding-left: 5px;
            padding-bottom: 5px;
            border-bottom: 1px solid #eee;
        }
    </style>
</asp:Content>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="lblHeading" runat="server" Text=""></asp:Label>
                </td>
            </tr>
            <tr class="tdInfo_ErrMsg">
                <td>
                    <asp:Label ID="lblMsg" runat="server"></asp:Label>
                    <asp:Label ID="lblErrMsg" runat="server"></asp:Label>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0">
                        <asp:View ID="ListView" runat="server">
                            <table class="tableFullWidth">
                                <tr>
                                    <td>
                                        <table class="tableFullWidth">
                                            <tr>
                                                <td class="tdNoLeft">
                                                    <table>
                                                        <tr>
                                                            <td class="tdNoLeft tdNoRight">
                                                                <asp:Menu ID="Menu1" runat="server" Font-Bold="False" Orientation="Horizontal" StaticSubMenuIndent="16px" OnMenuItemClick="Menu1_MenuItemClick">
                                                                    <Items>
                                                                        <asp:MenuItem ImageUrl="~/Images/add.gif" Text=" Add New" ToolTip="Add New" Value="Add New"></asp:MenuItem>
                                                                        <asp:MenuItem ImageUrl="~/Images/Del2.png" Text=" Delete" ToolTip=" Delete" Value="Delete"></asp:MenuItem>
                                                                    </Items>
                                                                    <LevelMenuItemStyles>
                                                                        <asp:MenuItemStyle CssClass="AddPanelStyle" />
                                                                    </LevelMenuItemStyles>
                                                                </asp:Menu>
                                                            </td>
                                                            <td class="tdNoLeft">
                                                                <ul id="ddlOptions">
                                                                    <li class="dropdown">
                                                                        <a href="#" class="custCommonBtn dropdown-toggle cddlBtn" data-toggle="dropdown"><i class="fas fa-cog cCog"></i>Utility <b class="caret"></b></a>
                                                                        <ul class="dropdown-menu">
                                                                            <li>
                                                                                <asp:Button ID="btnImport" runat="server" Style="background: transparent !important; color: #26282a  !important" CssClass="mnuBtnOther1 copyshift cUtil" Text="Import" OnClick="btnImport_Click" />
                                                                            </li>
                                                                            <li>
                                                                                <asp:Button ID="btnSlab" runat="server" Style="background: transparent !important; color: #26282a  !important" CssClass="ShiftRule addshift cUtil" Text="Add Slab" OnClick="btnSlab_Click" />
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
                                        <hr />
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <div class="container-table100">
                                            <div class="wrap-table100">
                                                <div class="table100 ver1 m-b-110 gridwidth1">
                                                    <asp:GridView ID="GridView1" runat="server" AllowPaging="False" BackColor="White" CssClass="tblGrid"
                                                        BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px" CellPadding="3" DataKeyNames="ItemId"
                                                        Height="1px" Width="100%" OnDataBound="GridView1_DataBound" OnRowDataBound="GridView1_RowDataBound"
                                                        OnSelectedIndexChanged="GridView1_SelectedIndexChanged">
                                                        <Columns>
                                                            <asp:TemplateField>
                                                                <HeaderTemplate>
                                                                    <asp:CheckBox ID="chkAll" runat="server" onclick="CheckUnCheck(this);" />
                                                                </HeaderTemplate>
                                                                <ItemTemplate>
                                                                    <asp:CheckBox ID="chkItem" runat="server" CssClass="chkSelectChild" />
                                                                </ItemTemplate>
                                                            </asp:TemplateField>
                                                            <asp:CommandField ButtonType="Image" HeaderText="Edit" SelectImageUrl="../Images/ico_edit16.gif" SelectText=" Edit " ShowSelectButton="True" />
                                                        </Columns>
                                                        <FooterStyle BackColor="White" ForeColor="#000066" />
                                                        <RowStyle CssClass="tablerow" />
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
                        <asp:View ID="EditView" runat="server">
                            <table>
                                <tr>
                                    <td>Name *
                                    </td>
                                    <td>
                                        <asp:TextBox ID="txtItemName" runat="server" MaxLength="100" CssClass="input350"></asp:TextBox>
                                    </td>
                                </tr>
                                <tr>
                                    <td>Rate *
                                    </td>
                                    <td>
                                        <asp:TextBox ID="txtItemRate" runat="server" MaxLength="9" step=".01" onchange="validateFloatKeyPress1(this);" CssClass="input350 cNumberVal"></asp:TextBox>
                                    </td>
                                </tr>
                                <tr>
                                    <td>Late Rate *
                                    </td>
                                    <td>
                                        <asp:TextBox ID="txtLateItemRate" runat="server" MaxLength="9" onchange="validateFloatKeyPress1(this);" CssClass="input350 cNumberVal"></asp:TextBox>
                                    </td>
                                </tr>
                                <tr>
                                    <td style="vertical-align: top">Description
                                    </td>
                                    <td>
                                        <asp:TextBox ID="txtItemDescp" runat="server" Height="100px" TextMode="MultiLine" CssClass="input350"></asp:TextBox>
                                    </td>
                                </tr>
                                <tr>
                                    <td></td>
                                    <td>
                                        <asp:Button ID="btnSave" runat="server" CssClass="DisableOnSave" Text="Save" OnClientClick="return ValidateForm();" OnClick="btnSave_Click" />
                                        <asp:Button ID="btnCancel" runat="server" CssClass="DisableOnSave" Text="Cancel" OnClick="btnCancel_Click" />
                                    </td>
                                </tr>
                            </table>
                            <div class="canHeader" id="divSlabDetails" runat="server" visible="false">
                                <hr />
                                Slab Details
                            </div>
                            <div class="container-table100">
                                <div class="wrap-table100">
                                    <div class="table100 ver1 m-b-110 gridwidth1">
                                        <asp:GridView ID="GridView4" runat="server" AllowPaging="False" BackColor="White" CssClass="tblGridWithoutSearch"
                                            BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px" CellPadding="3" DataKeyNames="Slabid"
                                            Height="1px" Width="100%" OnRowDataBound="GridView4_RowDataBound">
                                            <Columns>
                                                <asp:TemplateField Visible="False">
                                                    <HeaderTemplate>
                                                        <asp:CheckBox ID="chkAll" runat="server" onclick="CheckUnCheck(this);" />
                                                    </HeaderTemplate>
                                                    <ItemTemplate>
                                                        <asp:CheckBox ID="chkItem" runat="server" CssClass="chkSelectChild" />
                                                    </ItemTemplate>
                                                </asp:TemplateField>
                                                <asp:CommandField ButtonType="Image" Visible="False" HeaderText="Edit" SelectImageUrl="../Images/ico_edit16.gif" SelectText=" Edit " ShowSelectButton="True" />
                                            </Columns>
                                            <FooterStyle BackColor="White" ForeColor="#000066" />
                                            <RowStyle CssClass="tablerow" />
                                            <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                            <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" Height="25px" ForeColor="White" />
                                        </asp:GridView>
                                    </div>
                                </div>
                            </div>
                        </asp:View>
                        <asp:View ID="SlabListView" runat="server">
                            <table class="tableFullWidth">
                                <tr>
                                    <td>
                                        <table class="tableFullWidth">
                                            <tr>
                                                <td>
                                                    <asp:Menu ID="Menu2" runat="server" Font-Bold="False" Orientation="Horizontal" StaticSubMenuIndent="16px" OnMenuItemClick="Menu2_MenuItemClick">
                                                        <Items>
                                                            <asp:MenuItem ImageUrl="~/Images/add.gif" Text=" Add New" ToolTip="Add New" Value="Add New"></asp:MenuItem>
                                                            <asp:MenuItem ImageUrl="~/Images/Del2.png" Text=" Delete" ToolTip=" Delete" Value="Delete"></asp:MenuItem>
                                                            <asp:MenuItem ImageUrl="~/Images/Filter.png" Text=" Filter Data" ToolTip="Filter Data" Value="Filter Data"></asp:MenuItem>
                                                        </Items>
                                                        <LevelMenuItemStyles>
                                                            <asp:MenuItemStyle CssClass="AddPanelStyle" />
                                                        </LevelMenuItemStyles>
                                                    </asp:Menu>
                                                </td>
                                                <td>
                                                    <asp:Button ID="btnBack" runat="server" CssClass="float-right" Text="Back" OnClick="btnBack_Click" />
                                                    <asp:Button ID="btnImportSlab" runat="server" CssClass="float-right" Text="Import" OnClick="btnImportSlab_Click" />
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:MultiView ID="MultiView2" runat="server">
                                            <asp:View ID="View1" runat="server">
                                                <table>
                                                    <tr>
                                                        <td>
                                                            <asp:Label ID="lbl1" runat="server" Text="Search for ,"></asp:Label>
                                                        </td>
                                                        <td>
                                                            <asp:DropDownList ID="cboFields" runat="server" Enabled="False">
                                                                <asp:ListItem Value="ItemName" Text="Name"></asp:ListItem>
                                                            </asp:DropDownList>
                                                        </td>
                                                        <td>
                                                            <asp:Label ID="Label3" runat="server" Text="="></asp:Label>
                                                        </td>
                                                        <td>
                                                            <asp:TextBox ID="txtSearch" runat="server" CssClass="input1" AutoPostBack="True" Width="380px" OnTextChanged="txtSearch_TextChanged"></asp:TextBox>
                                                        </td>
                                                        <td>
                                                            <asp:ImageButton ID="ImageButton1" runat="server" BorderColor="#3A63C2" BorderStyle="Solid" BorderWidth="1px"
                                                                ImageUrl="~/Images/go.png" Style="vertical-align: middle; text-align: left" ToolTip="Refresh"
                                                                OnClick="ImageButton1_Click" />
                                                        </td>
                                                    </tr>
                                                </table>
                                            </asp:View>
                                        </asp:MultiView>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <hr />
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <div class="container-table100">
                                            <div class="wrap-table100">
                                                <div class="table100 ver1 m-b-110 gridwidth1">
                                                    <asp:GridView ID="GridView2" runat="server" AllowPaging="True" BackColor="White" CssClass="tblGridNoDt"
                                                        BorderColor="#CCCCCC" BorderStyle="Solid" BorderWidth="1px" CellPadding="3" DataKeyNames="Slabid"
                                                        DataSourceID="SqlDataSource2" Height="1px" Width="100%" OnDataBound="GridView2_DataBound"
                                                        OnPageIndexChanging="GridView2_PageIndexChanging" OnRowDataBound="GridView2_RowDataBound"
                                                        OnSelectedIndexChanged="GridView2_SelectedIndexChanged">
                                                        <Columns>
                                                            <asp:TemplateField>
                                                                <HeaderTemplate>
                                                                    <asp:CheckBox ID="chkAll" runat="server" onclick="CheckUnCheck(this);" />
                                                                </HeaderTemplate>
                                                                <ItemTemplate>
                                                                    <asp:CheckBox ID="chkItem" runat="server" CssClass="chkSelectChild" />
                                                                </ItemTemplate>
                                                            </asp:TemplateField>
                                                            <asp:CommandField ButtonType="Image" HeaderText="Edit" SelectImageUrl="../Images/Edit2.png" SelectText=" Edit " ShowSelectButton="True" />
                                                        </Columns>
                                                        <FooterStyle BackColor="White" ForeColor="#000066" />
                                                        <RowStyle CssClass="tablerow" />
                                                        <PagerStyle BackColor="White" CssClass="Cust-Pager" ForeColor="#000066" HorizontalAlign="Left" />
                                                        <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" Height="25px" ForeColor="White" />
                                                    </asp:GridView>
                                                </div>
                                            </div>
                                        </div>
                                        <asp:SqlDataSource ID="SqlDataSource2" runat="server"></asp:SqlDataSource>
                                    </td>
                                </tr>
                            </table>
                        </asp:View>
                        <asp:View ID="SlabForm" runat="server">
                            <div class="NoteHead">
                                * Note
                            </div>
                            <div class="NoteBody">
                                - For first slab Rate and Late rate can be zero.
                            </div>
                            <br />

                            <table>
                                <tr id="trItem" runat="server">
                                    <td>Item *
                                    </td>
                                    <td>
                                        <asp:DropDownList ID="ddlItem" runat="server" AutoPostBack="True" Style="width: 350px;" CssClass="select2" OnSelectedIndexChanged="ddlItem_SelectedIndexChanged"></asp:DropDownList>
                                    </td>
                                </tr>
                                <tr>
                                    <td>Quantity From *</td>
                                    <td>
                                        <table>
                                            <tr>
                                                <td style="padding-left: 0">
                                                    <asp:TextBox ID="txtQtyFrom" runat="server" ReadOnly="True" Style="background: #e9e9e9" CssClass="input350 cNumberVal"></asp:TextBox>
                                                </td>
                                                <td>Quantity To *</td>
                                                <td>
                                                    <asp:TextBox ID="txtQtyTo" runat="server" MaxLength="7" CssClass="input350 cNumberVal"></asp:TextBox>
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>

                                <tr>
                                    <td>Rate *
                                    </td>
                                    <td>
                                        <asp:TextBox ID="txtSlabRate" runat="server" MaxLength="9" onchange="validateFloatKeyPress1(this);" CssClass="input350 cNumberVal"></asp:TextBox>
                                    </td>
                                </tr>
                                <tr>
                                    <td>Late Rate *
                                    </td>
                                    <td>
                                        <asp:TextBox ID="txtSlabLateRate" runat="server" MaxLength="9" onchange="validateFloatKeyPress1(this);" CssClass="input350 cNumberVal"></asp:TextBox>
                                    </td>
                                </tr>
                                <tr>
                                    <td></td>
                                    <td>
                                        <asp:Button ID="btnSaveSlab" runat="server" CssClass="DisableOnSave" Text="Save" OnClientClick="return ValidateSlabForm();" OnClick="btnSaveSlab_Click" />
                                        <asp:Button ID="btnCancelSlab" runat="server" CssClass="DisableOnSave" Text="Cancel" OnClick="btnCancelSlab_Click" />
                                    </td>
                                </tr>

                            </table>
                            <hr />
                            <div>
                                <table class="tableFullWidth">
                                    <tr>
                                        <td>
                                            <table class="tableFullWidth">
                                                <tr>
                                                    <td>
                                                        <asp:Menu ID="Menu3" runat="server" Font-Bold="False" Orientation="Horizontal" StaticSubMenuIndent="16px" OnMenuItemClick="Menu3_MenuItemClick">
                                                            <Items>
                                                                <asp:MenuItem ImageUrl="~/Images/Del2.png" Text=" Delete" ToolTip=" Delete" Value="Delete"></asp:MenuItem>
                                                            </Items>
                                                            <LevelMenuItemStyles>
                                                                <asp:MenuItemStyle CssClass="AddPanelStyle" />
                                                            </LevelMenuItemStyles>
                                                        </asp:Menu>
                                                        <br />
                                                    </td>

                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <div class="container-table100">
                                                <div class="wrap-table100">
                                                    <div class="table100 ver1 m-b-110 gridwidth1">
                                                        <asp:GridView ID="GridView3" runat="server" AllowPaging="False" BackColor="White" CssClass="tblGridWithoutSearch"
                                                            BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px" CellPadding="3" DataKeyNames="Slabid"
                                                            Height="1px" Width="100%" OnDataBound="GridView3_DataBound" OnRowDataBound="GridView3_RowDataBound">
                                                            <Columns>
                                                                <asp:TemplateField>
                                                                    <HeaderTemplate>
                                                                        <asp:CheckBox ID="chkAll" runat="server" onclick="CheckUnCheck(this);" />
                                                                    </HeaderTemplate>
                                                                    <ItemTemplate>
                                                                        <asp:CheckBox ID="chkItem" runat="server" CssClass="chkSelectChild" />
                                                                    </ItemTemplate>
                                                                </asp:TemplateField>
                                                                <asp:CommandField ButtonType="Image" HeaderText="Edit" SelectImageUrl="../Images/ico_edit16.gif" SelectText=" Edit " ShowSelectButton="True" />
                                                            </Columns>
                                                            <FooterStyle BackColor="White" ForeColor="#000066" />
                                                            <RowStyle CssClass="tablerow" />
                                                            <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                                            <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" Height="25px" ForeColor="White" />
                                                        </asp:GridView>
                                                    </div>
                                                </div>
                                            </div>
                                        </td>
                                    </tr>
                                </table>
                            </div>
                        </asp:View>
                    </asp:MultiView>
                </td>
            </tr>
        </table>
        <div>
            <asp:HiddenField ID="hdnItemId" runat="server" />
            <asp:HiddenField ID="hdnSlabItemId" runat="server" />
            <asp:HiddenField ID="hdnFilter" runat="server" Value="0" />
        </div>
    </div>

    <script type="text/javascript">

        $(document).ready(function () { cPageLoad(); });

        // Common Page Load function (document ready)

        function cPageLoad() {
            $(getFullJQId('txtItemRate')).on('keydown', function (e) {
                if (AllowDecimalOnly(e)) {

                } else {
                    return false;
                }
            });

            $(getFullJQId('txtItemRate')).on('keyup paste', function (e) {
                var intItemRate = $(getFullJQId('txtItemRate')).val();
                if (intItemRate.trim() != '') {

                    intItemRate = (isNaN(intItemRate)) ? '' : parseFloat(intItemRate).toFixed(4)

                    $(getFullJQId('txtLateItemRate')).val(intItemRate);
                }
            });

            $(getFullJQId('txtLateItemRate')).on('keydown', function (e) {
                return AllowDecimalOnly(e);
            });

            $(getFullJQId('txtItemDescp')).on('keydown', function () {
                ValidLength('txtItemDescp', 1000);
            });

            //Slab
            $(getFullJQId('txtQtyTo')).on('keydown', function (e) {
                return AllowNumericOnly(e);
            });

            $(getFullJQId('txtSlabRate')).on('keydown', function (e) {
                return AllowDecimalOnly(e);
            });

            $(getFullJQId('txtSlabRate')).on('keyup paste', function (e) {
                var intItemRate = $(getFullJQId('txtSlabRate')).val();
                if (intItemRate.trim() != '') {

                    intItemRate = (isNaN(intItemRate)) ? '' : parseFloat(intItemRate).toFixed(4)

                    $(getFullJQId('txtSlabLateRate')).val(intItemRate);
                }
            });

            $(getFullJQId('txtSlabLateRate')).on('keydown', function (e) {
                return AllowDecimalOnly(e);
            });

            //Common
            $('.select2').select2();
        }

        //******************** Master START ************************

        function ValidateForm() {
            try {
                if (getValById('txtItemName') == "") {
                    messageMgr.ShowError('* Name can not be blank.');
                    return false;
                }
                else if (getValById('txtItemRate') == "") {
                    messageMgr.ShowError('* Rate can not be blank.');
                    return false;
                }
                else if (getValById('txtLateItemRate') == "") {
                    messageMgr.ShowError('* Late rate can not be blank.');
                    return false;
                }
                else if (Number(getValById('txtItemRate')) <= 0) {
                    messageMgr.ShowError('* Rate should be greater than 0.');
                    return false;
                }
                else if (Number(getValById('txtLateItemRate')) < 0) {
                    messageMgr.ShowError('* Invalid value for late rate.');
                    return false;
                }
                else if (!validateSpecialCharsString(getValById('txtItemName'))) {
                    messageMgr.ShowError('* Following < > - & % special  characters are not allowed in Name.');
                    return false;
                }
                else if (!validateSpecialCharsString(getValById('txtItemDescp'))) {
                    messageMgr.ShowError('* Following < > - & % special  characters are not allowed in Description.');
                    return false;
                }
                else if (getValById('txtItemDescp').length > 1000) {
                    messageMgr.ShowError('* Description can not be greater than 1000 characters.');
                    return false;
                }
                else if (Number(getValById('txtItemRate')) < Number(getValById('txtLateItemRate'))) {
                    messageMgr.ShowError('* Rate can not be less than Late Item Rate.');
                    return false;
                }

                $('.DisableOnSave').DisableBtn();
                __doPostBack('ctl00$BodyContentPlaceHolder$btnSave', '');

            } catch (e) {
                messageMgr.ShowError('* Something went wrong.');
                console.log(e);
                return false;
            }
        }

        //******************** Slab START ************************

        function ValidateSlabForm() {
            try {
                if (getValById('ddlItem') == "") {
                    messageMgr.ShowError('* Item can not be blank.');
                    return false;
                }
                else if (getValById('txtQtyTo') == "") {
                    messageMgr.ShowError('* Quantity To can not be blank.');
                    return false;
                }
                else if (Number(getValById('txtQtyTo')) < Number(getValById('txtQtyFrom'))) {
                    messageMgr.ShowError('* Quantity To can not be less than Quantity From.');
                    return false;
                }
                else if (getValById('txtSlabRate') == "") {
                    messageMgr.ShowError('* Rate can not be blank.');
                    return false;
                }
                else if (getValById('txtSlabLateRate') == "") {
                    messageMgr.ShowError('* Late Rate can not be blank.');
                    return false;
                }
                else if (Number(getValById('txtQtyFrom')) > 1 && Number(getValById('txtSlabRate')) <= 0) {
                    messageMgr.ShowError('* Rate can not be less than 0.');
                    return false;
                }
                else if (Number(getValById('txtSlabRate')) < Number(getValById('txtSlabLateRate'))) {
                    messageMgr.ShowError('* Rate can not be less than Late Item Rate.');
                    return false;
                }

                $('.DisableOnSave').DisableBtn();
                __doPostBack('ctl00$BodyContentPlaceHolder$btnSaveSlab', '');
            } catch (e) {
                messageMgr.ShowError('* Something went wrong.');
                console.log(e);
                return false;
            }
        }

        //******************** Helpers START ************************

        function dataTableinit() {
            DataTableConfig.defaultNoSort = [0, 1];
            DataTableConfig.defaultSortCol = 2;
            $('.tblGrid').applyDataTable();

            DataTableConfig.defaultNoSort = [0];
            DataTableConfig.defaultSortCol = 1;
            $('.tblGridWithoutSearch').applyDataTable({
                "paging": false,
                "searching": false
            });

            DataTableConfig.noDatatable = true;
            $('.tblGridNoDt').applyDataTable();
            $('.tblGridNoDt tbody tr td').css('border', '')
        }

        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) {
                $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true);
            }
            else {
                $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false);
            }
        }

        function validateFloatKeyPress(el) {
            var v = parseFloat(el.value);
            el.value = (isNaN(v)) ? '' : v.toFixed(2);
        }
        function validateFloatKeyPress1(el) {
            var v = parseFloat(el.value);
            el.value = (isNaN(v)) ? '' : v.toFixed(4);
        }

    </script>

</asp:Content>
