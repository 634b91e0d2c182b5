<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="TTForm" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" ValidateRequest="false" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script src="../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>
    <script type='text/javascript' language='javascript'>


        function ValidateForm() {

            document.getElementById(parntId + 'lblErrMsg').innerHTML = '';
            document.getElementById(parntId + 'lblErrMsg').setAttribute('class', 'warning');

            if (document.getElementById(parntId + 'txtTopics').value == '') {
                messageMgr.ShowError('* Training Topic can not be blank.');
                return false;
            }
            var txtRemark = document.getElementById(parntId + 'txtRemark').value
            if (txtRemark.length > 255) {
                messageMgr.ShowError('* Remark Cannot be more than 255 characters');
                return false;
            }
            return true;
        }

        function limitChar() {
            var limit = 255;
            var txtRemark = document.getElementById(parntId + 'txtRemark');
            $(txtRemark).keyup(function () {
                if (txtRemark.value.length > limit) { txtRemark.value = txtRemark.value.substring(0, limit - 1); }
                $("#chrcount").text(limit - txtRemark.value.length + " Characters Left");
            });
        }

        function fnkeyLength() {
            var key;
            var isCtrl = false;
            if (window.event) {
                key = window.event.keyCode; //IE
                isCtrl = window.event.ctrlKey;
            }
            else {
                key = e.which; //firefox
                isCtrl = e.ctrlKey;
            }
            if (isCtrl && (key == 118 || key == 86)) { limitChar(); }
        }

        function dataTableinit() {

            DataTableConfig.defaultNoSort = [0, 1]; // optional - to stop sorting for columns
            DataTableConfig.defaultSortCol = 2; // optional - to provide default sort column
            DataTableConfig.defaultSortOrder = 'asc'; // optional - to provide sorting order

            $('.tblGrid').applyDataTable(); // mandatory
        }

        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
        }
    </script>
    <style>
        .w-30 {
            width: 30% !important;
        }
    </style>
</asp:Content>

<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <div>
        <table cellpadding="0" cellspacing="0" width="750px" class="SpineTabBody">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="Label1" runat="server" Text="Training Topic Details"></asp:Label>
                </td>
            </tr>
            <tr>
                <td style="height: 20px">
                    <asp:Label ID="lblMsg" runat="server" ForeColor="#006699" Font-Bold="True"></asp:Label>
                    <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red"></asp:Label>
                </td>
            </tr>

            <tr>
                <td>
                    <div class="container-table100">
                        <div class="wrap-table100">
                            <asp:MultiView ID="MultiView1" runat="server">
                                <asp:View ID="View1" runat="server">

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

                                    <div class="table100 ver1 m-b-110">
                                        <asp:GridView ID="GridView1" runat="server" AllowPaging="False" BackColor="White" CssClass="tblGrid"
                                            BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px" CellPadding="3"
                                            DataKeyNames="TopicId" DataSourceID="SqlDataSource1"
                                            Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid;"
                                            OnDataBound="GridView1_DataBound" OnRowDataBound="GridView1_RowDataBound"
                                            OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnPageIndexChanged="GridView1_PageIndexChanged">
                                            <Columns>
                                                <asp:TemplateField>
                                                    <ItemTemplate>
                                                        <asp:CheckBox ID="chkItem" runat="server" CssClass="chkSelectChild" OnCheckedChanged="chkItem_CheckedChanged" />
                                                    </ItemTemplate>
                                                    <HeaderTemplate>
                                                        <asp:CheckBox ID="chkAll" runat="server" onclick="CheckUnCheck(this)" />
                                                    </HeaderTemplate>
                                                </asp:TemplateField>
                                                <asp:CommandField ButtonType="Image" HeaderText="Edit" SelectImageUrl="~/Images/ico_edit16.gif"
                                                    SelectText=" Edit " ShowSelectButton="True" />
                                            </Columns>
                                            <FooterStyle BackColor="White" ForeColor="#000066" />
                                            <RowStyle CssClass="tablerow" />
                                            <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                            <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                            <HeaderStyle CssClass="SpineTDLight" Height="25px" Font-Bold="True" ForeColor="White" />
                                        </asp:GridView>
                                    </div>
                                </asp:View>
                                <asp:View ID="View2" runat="server">
                                    <table class="w-30">
                                        <tr>
                                            <td>
                                                <asp:Label ID="Label2" runat="server" Text="Training Topics "></asp:Label>
                                            </td>
                                            <td>
                                                <asp:TextBox ID="txtTopics" runat="server" CssClass="input1" MaxLength="50" Width="300px"></asp:TextBox>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label runat="server" Text="Remark " ID="lblRemarks"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:TextBox ID="txtRemark" runat="server" CssClass="input300" MaxLength="255"
                                                    TextMode="MultiLine" onkeyPress="limitChar()" Rows="3"></asp:TextBox>
                                            </td>
                                            <td>
                                                <span id="chrcount"></span>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td></td>
                                            <td>
                                                <asp:Button ID="btnSave" runat="server" Text="Save" ValidationGroup="groupSave"
                                                    OnClientClick="return ValidateForm();" OnClick="btnSave_Click" />
                                                <asp:Button ID="btnClear" runat="server" CssClass="input1" Text="Cancel" OnClick="btnClear_Click" />
                                            </td>
                                        </tr>
                                    </table>

                                </asp:View>
                            </asp:MultiView>
                        </div>
                    </div>
                </td>
            </tr>
            <tr>
                <td style="height: 20px">
                    <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                    <asp:HiddenField ID="hdnTopicsID" runat="server" />
                </td>
            </tr>
        </table>
    </div>
</asp:Content>
