<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" CodeBehind="bankDetails.aspx.cs"
    Inherits="bankDetails" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostback="true"
    %>

<asp:Content ID="HeadContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>
    <script type="text/javascript" language="javascript">

        function dataTableinit() {

            DataTableConfig.noDatatable = true;
            $('.tblGrid').applyDataTable(); // mandatory
        }
    </script>
</asp:Content>

<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <div>
        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="lblBankCap" runat="server" Text=" Bank Details"></asp:Label>
                </td>
            </tr>
            <tr style="height: 40px">
                <td class="padTop10 padBotm10">
                    <asp:Label ID="lblMsg" runat="server" ForeColor="#006699"></asp:Label>
                </td>
            </tr>
            <tr>
                <td>
                    <div class="container-table100">
                        <div class="wrap-table100">
                            <div class="table100 ver1 m-b-110">
                                <asp:GridView ID="GridView1" runat="server" CellPadding="4" ForeColor="#333333"
                                    GridLines="None" Height="28px" Width="740px" DataSourceID="SqlDataSource1"
                                    PageSize="8" CssClass="tblGrid" Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid;
                                    border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                                    OnDataBound="GridView1_DataBound" OnRowDataBound="GridView1_RowDataBound"
                                    OnPageIndexChanged="GridView1_PageIndexChanged">
                                    <AlternatingRowStyle BackColor="White" />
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
            <tr style="height: 20px">
                <td>
                </td>
            </tr>
        </table>
    </div>
</asp:Content>
