<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="MISHR_ResignRequestHRList" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>
    <script type="text/javascript" language="javascript">

        function dataTableinit() {

            DataTableConfig.defaultNoSort = [0]; // optional - to stop sorting for columns
            DataTableConfig.defaultSortCol = 1; // optional - to provide default sort column
            DataTableConfig.defaultSortOrder = 'asc'; // optional - to provide sorting order

            $('.tblGrid').applyDataTable(); // mandatory
        }
    </script>
    <style type="text/css">
        th {
            line-height: 20px !important;
        }

        table.dataTable thead th, table.dataTable thead td {
            padding: 12px 17px !important;
            border-bottom: 1px solid #ccc !important;
        }
    </style>
</asp:Content>

<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <div>
        <table cellpadding="0" cellspacing="0" width="750px" class="SpineTabBody">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="lblHeader" runat="server" Text="Resign Request HR List"></asp:Label>
                </td>
            </tr>
            <tr>
                <td style="height: 40px" class="padTop10 padBotm10">
                    <asp:Label ID="lblMsg" runat="server" ForeColor="#006699"></asp:Label>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:Menu ID="Menu1" runat="server" Font-Bold="False" Orientation="Horizontal" StaticSubMenuIndent="16px" OnMenuItemClick="Menu1_MenuItemClick">
                        <LevelMenuItemStyles>
                            <asp:MenuItemStyle CssClass="AddPanelStyle" />
                        </LevelMenuItemStyles>
                    </asp:Menu>
                </td>
            </tr>
            <tr style="height: 20px">
            </tr>
            <tr>
                <td>
                    <asp:MultiView ID="MultiView2" runat="server">
                        <asp:View ID="View1" runat="server">
                            <div class="vacAssignBorderTop">
                            </div>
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
                                        <asp:TextBox ID="txtSearch" runat="server" CssClass="input1" AutoPostBack="True" Width="350px" OnTextChanged="txtSearch_TextChanged"></asp:TextBox>
                                    </td>
                                    <td>
                                        <asp:ImageButton ID="ImageButton1" runat="server" BorderColor="#3A63C2" BorderStyle="Solid" BorderWidth="1px" ImageUrl="~/Images/go.png" Style="vertical-align: middle; text-align: left" ToolTip="Refresh" OnClick="ImageButton1_Click" />
                                    </td>
                                </tr>
                                <tr>
                                    <td></td>
                                    <td></td>
                                    <td></td>
                                    <td>
                                        <asp:Label ID="Label4" runat="server" ForeColor="#004000" Text="*  To filter dates, use MM/dd/yy format to get best result." Width="350px"></asp:Label>
                                    </td>
                                    <td></td>
                                </tr>
                            </table>
                        </asp:View>
                    </asp:MultiView>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:Panel ID="Panel1" runat="server" Height="500px" ScrollBars="Auto" Width="1100px">
                        <div class="container-table100 table table-responsive">
                            <div class="wrap-table100">
                                <div class="table100 ver1 m-b-110">
                                    <asp:GridView ID="GridView1" runat="server" AllowPaging="False" BackColor="White" BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px" CellPadding="3" DataSourceID="SqlDataSource1" Width="740px"
                                        Style="width: 157% !important; border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                                        CssClass="tblGrid" OnRowDataBound="GridView1_RowDataBound" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnDataBound="GridView1_DataBound" OnPageIndexChanged="GridView1_PageIndexChanged">
                                        <Columns>
                                            <asp:CommandField ButtonType="Image" HeaderText="Edit" SelectImageUrl="~/Images/ico_edit16.gif" SelectText=" Edit " ShowSelectButton="True" />
                                        </Columns>
                                        <FooterStyle BackColor="White" ForeColor="#000066" />
                                        <RowStyle CssClass="tablerow" />
                                        <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                        <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                        <HeaderStyle CssClass="SpineTDLight" Height="25px" Font-Bold="True" ForeColor="White" />
                                    </asp:GridView>
                                </div>
                            </div>
                        </div>
                        <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                    </asp:Panel>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:HiddenField ID="hdnBackPageMnu" runat="server" />
                    <asp:HiddenField ID="hdnCallFor" runat="server" />
                    <asp:HiddenField ID="hdnHODCaption" runat="server" />
                </td>
            </tr>
            <tr>
                <td style="height: 20px"></td>
            </tr>
        </table>
    </div>
</asp:Content>
