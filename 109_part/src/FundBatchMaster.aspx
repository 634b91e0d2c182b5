<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="PMS_FundBatchMaster" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <script src="../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>

    <style>
        .cTextBox {
            width: 350px;
        }
    </style>

</asp:Content>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="lblHeading" runat="server" Text="Fund Batch"></asp:Label>
                </td>
            </tr>
            <tr class="">
                <td>
                    <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red"></asp:Label>
                    <asp:Label ID="lblMsg" runat="server" ForeColor="#006699"></asp:Label>
                </td>
            </tr>
            <tr >
                <td>
                    <asp:MultiView ID="MultiView1" runat="server">
                        <asp:View ID="View1" runat="server">

                            <table class="tableFullWidth">
                                <tr >
                                    <td class="padTop10">
                                        <table class="tableFullWidth">
                                            <tr>
                                                <td>
                                                    <asp:Menu ID="Menu1" runat="server" Font-Bold="False" Orientation="Horizontal"
                                                        StaticSubMenuIndent="16px" OnMenuItemClick="Menu1_MenuItemClick">
                                                        <Items>
                                                            <asp:MenuItem ImageUrl="../Images/add.gif" Text=" Add New" ToolTip="Add New" Value="Add New"></asp:MenuItem>
                                                            <asp:MenuItem ImageUrl="../Images/Del2.png" Text=" Delete" ToolTip=" Delete" Value="Delete"></asp:MenuItem>
                                                        </Items>
                                                        <LevelMenuItemStyles>
                                                            <asp:MenuItemStyle CssClass="AddPanelStyle" />
                                                        </LevelMenuItemStyles>
                                                    </asp:Menu>
                                                </td>
                                                <td class="tdAlignRight" style="padding-right:15px">
                                                    <asp:LinkButton ID="lnkbtnAssignBatch" runat="server" Text="Assign group to batch" CssClass="btn custCommonBtn" OnClick="lnkbtnAssignBatch_Click"></asp:LinkButton>
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                                <tr>
                                    <td class="padTop10">
                                        <div class="container-table100 gridwidth1">
                                            <div class="wrap-table100">
                                                <div class="table100 ver1 m-b-110">
                                                    <asp:GridView ID="GridView1" runat="server" BackColor="White" CssClass="tblGrid"
                                                        BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px" CellPadding="3"
                                                        Height="1px" DataSourceID="SqlDatasource1" Width="100%"
                                                        Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                                                        AllowPaging="False" OnRowDataBound="GridView1_RowDataBound"
                                                        OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnDataBound="GridView1_DataBound">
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
                        <asp:View ID="View2" runat="server">
                            <table>
                                <tr>
                                    <td>
                                        <asp:Label ID="lblProjectDeptName" runat="server" Text="Fund Batch Name *"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="txtFundBatchName" runat="server" CssClass="cTextBox" MaxLength="100"></asp:TextBox>
                                    </td>
                                </tr>
                                <tr>
                                    <td class="lblProjDesc">
                                        <asp:Label ID="lblProjectDeptDesc" runat="server" Text="Total Fund Amount *"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="txtFundBatchAmount" runat="server" onchange="return addCommas(this.value)" MaxLength="8"
                                            Style="text-align: right" onkeypress="return OnlyNumber()" CssClass="cTextBox"></asp:TextBox>
                                    </td>
                                </tr>
                                <tr>
                                    <td class="tdAlignTop">
                                        <asp:Label ID="Label2" runat="server" Text="Remark"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="txtFundBatchRemark" runat="server" CssClass="cTextBox" TextMode="MultiLine" Rows="5"></asp:TextBox>
                                    </td>
                                </tr>
                                <tr>
                                    <td></td>
                                    <td class="padTop10">
                                        <asp:Button ID="btnsave" runat="server" OnClientClick="return validateData()" CssClass="buttonclass cIsDisable" Text="Save" OnClick="btnsave_Click" />

                                        <asp:Button ID="btncancel" runat="server" Text="Cancel" CssClass="buttonclass" OnClick="btncancel_Click" />
                                    </td>
                                </tr>
                            </table>
                        </asp:View>
                    </asp:MultiView>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:HiddenField ID="hdnFundBatchId" runat="server" />
                </td>
            </tr>
        </table>
    </div>
    <script type="text/javascript">

        function validateData() {

            var name = getValById('txtFundBatchName').trim();
            var Amt = getValById('txtFundBatchAmount').trim().split(',').join('');
            var Remark = getValById('txtFundBatchRemark').trim();


            if (name == '') {
                messageMgr.ShowError('* Fund Batch Name can not be blank.');
                return false;

            } else if (validateSpecialCharsString(name) == false && name != "") {
                messageMgr.ShowError('* Special characters are not allowed in Fund Batch Name.');
                return false;

            } else if (Amt == '') {
                messageMgr.ShowError('* Total Fund Amount can not be blank.');
                return false;
            }
            else if (isNaN(Amt)) {
                messageMgr.ShowError('* Total Fund Amount should be numeric.');
                return false;
            }
            else if (parseInt(Amt) <= 0) {
                messageMgr.ShowError('* Total Fund Amount should be more than zero.');
                return false;
            }
            else if (validateSpecialCharsString(Remark) == false && Remark != "") {
                messageMgr.ShowError('* Special characters are not allowed in Remark.');
                return false;

            }
            else if (Remark.length > 255) {
                messageMgr.ShowError("* Remark can not be more than 100 characters.");
                return false;
            }

            $(".cIsDisable").DisableBtn();
            __doPostBack('ctl00$BodyContentPlaceHolder$btnsave', '');

            return true;
        };

        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
        }

        function dataTableinit() {
            DataTableConfig.defaultNoSort = [0, 1]; // optional - to stop sorting for columns
            DataTableConfig.defaultSortCol = 2; // optional - to provide default sort column
            DataTableConfig.defaultSortOrder = 'asc'; // optional - to provide sorting order
            $('.tblGrid').applyDataTable(); // mandatory
        }

        function addCommas(nStr) {
            nStr += '';
            x = nStr.split('.');
            x1 = x[0];
            x2 = x.length > 1 ? '.' + x[1] : '';
            var rgx = /(\d+)(\d{3})/;
            while (rgx.test(x1)) {
                x1 = x1.replace(rgx, '$1' + ',' + '$2');
            }

            $(getFullJQId('txtFundBatchAmount')).val(x1 + x2);

            return x1 + x2;
        }

    </script>
</asp:Content>
