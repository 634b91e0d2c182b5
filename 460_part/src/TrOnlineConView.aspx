<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="Training_TrOnlineConView" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <meta http-equiv='Page-Enter' content='blendTrans(Duration=0.5)' />
    <meta http-equiv='Page-Exit' content='blendTrans(Duration=0.5)' />
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script src="../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>
    <script type="text/javascript">

        function chkAll(chk) {
            try {

                var grid = document.getElementById(parntId + 'GridView1');

                var gridLength = 0;

                gridLength = grid.rows.length;

                for (i = 1; i < gridLength; i++) {
                    if (grid.rows[i].cells[0].getElementsByTagName('input')[0].disabled == false) {
                        grid.rows[i].cells[0].getElementsByTagName('input')[0].checked = chk.checked;
                    }
                }
            }
            catch (ex) { }
        }

        function hdrUnchk(chk) {
            try {
                var grid = document.getElementById(parntId + 'GridView1');

                if (chk.checked == false) {
                    grid.rows[0].cells[0].getElementsByTagName('input')[0].checked = false;
                }
            }
            catch (ex) { }
        }


        // Convert DataGrid To DataTable
        function dataTableinit() {

            DataTableConfig.defaultSortCol = 7; // optional - to provide default sort column
            DataTableConfig.defaultSortOrder = 'asc'; // optional - to provide sorting order

            $('.tblGrid').applyDataTable(); // mandatory
        }
    </script>
    <style type="text/css">
        table.dataTable thead .sorting, table.dataTable thead .sorting_asc, table.dataTable thead .sorting_desc {
        }

        .tblGrid td {
            vertical-align: top !important;
        }

        .CustView {
            height:30px !important;
            width:30px !important;
        }

        .colorLegend {
            height: 14px;
            width: 14px;
            float: left;
            border-radius: 20px;
            margin: 3px 2px 0px 0px;
        }
    </style>
</asp:Content>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <div>
        <table border="0" cellspacing="0" width="750px" class="SpineTabBody">
            <tr>
                <td class="SpineTD" colspan="2">
                    <asp:Label ID="Label1" runat="server" Text="Training Online Content List"></asp:Label>
                </td>
            </tr>
            <tr>
                <td style="height: 40px;" colspan="2" class="padTop10 padBotm10">
                    <asp:Label ID="lblMsg" runat="server" ForeColor="#006699" Font-Bold="False"></asp:Label>
                    <asp:Label ID="lblErr" runat="server" ForeColor="Red"></asp:Label>
                </td>
            </tr>
            <tr>
                <td></td>
                <td style="text-align: right; padding-right: 4px;">
                    <asp:DropDownList ID="cboReports" runat="server" AutoPostBack="True" Visible="False" OnSelectedIndexChanged="cboReports_SelectedIndexChanged"></asp:DropDownList>
                </td>
            </tr>
            <tr id="trTraningNote" runat="server">
                <td colspan="3">
                    <asp:Panel ID="pnlNote" runat="server" style="padding-bottom: 4px;">
                        <div style="margin: 0px"><b>Notes :</b></div>
                        <div class="">
                            <div class='colorLegend' style="background-color: lightgray"></div>
                            <div class='captionLegend'>
                                Training Lock Entry
                            </div>
                        </div>
                    </asp:Panel>
                </td>
            </tr>
            <tr>
                <td colspan="2">
                    <asp:Panel ID="pnlGrid" runat="server" CssClass="gridwidth1">
                        <div class="container-table100">
                            <div class="wrap-table100">
                                <div class="table100 ver1 m-b-110">
                                    <asp:GridView ID="GridView1" runat="server" AllowPaging="False" BackColor="White" BorderColor="#CCCCCC"
                                        BorderStyle="None" BorderWidth="1px" CellPadding="1" DataKeyNames="TR_ID" DataSourceID="SqlDataSource1"
                                        Height="1px" Style="font-size: 8px; font-family: Verdana; border-right: silver 1px solid; border-top: silver 1px solid; border-left: silver 1px solid; border-bottom: silver 1px solid;"
                                        Font-Size="8px" Width="740px" CssClass="tblGrid"
                                        OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnRowDataBound="GridView1_RowDataBound" OnDataBound="GridView1_DataBound">
                                        <Columns>
                                            <asp:TemplateField>
                                                <ItemTemplate>
                                                    <asp:CheckBox ID="chkItem" runat="server" onclick="hdrUnchk(this)" />
                                                </ItemTemplate>
                                                <HeaderTemplate>
                                                    <asp:CheckBox ID="chkAll" runat="server" onclick="chkAll(this)" />
                                                </HeaderTemplate>
                                            </asp:TemplateField>
                                            <asp:CommandField ButtonType="Image" HeaderText="View" SelectImageUrl="~/navbar_files/V502/Images/Training.png"
                                                SelectText=" Edit " ShowSelectButton="True" ControlStyle-CssClass="CustView" />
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
                    </asp:Panel>
                </td>
            </tr>
            <tr>
                <td colspan="2" style="height: 20px"></td>
            </tr>
        </table>
    </div>
    <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
    <asp:HiddenField ID="hdnBackPageMnu" runat="server" />
</asp:Content>
