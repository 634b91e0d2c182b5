<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true"
    Inherits="HolidayList" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true"
    %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="navbar_files/SpineTooltip.js" type="text/javascript"></script>
    <script type="text/javascript" language="javascript">

        function dataTableinit() {

            DataTableConfig.noDatatable = true;
            $('.tblGrid').applyDataTable(); // mandatory

        }

    </script>
    <style type="text/css">
        .divPassesd
        {
            width: 25px;
            height: 25px;
            background-color: LightYellow;
            border: 1px Solid #CCCCCC;
        }
    </style>
</asp:Content>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <div>
        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="Label1" runat="server" Text="Holiday List"></asp:Label>
                </td>
            </tr>
            <tr>
                <td style="height: 40px" class="padTop10 padBotm10">
                    <asp:Label ID="lblMsg" runat="server" ForeColor="#006699" Text="Details not available."></asp:Label>
                </td>
            </tr>
            <tr>
                <td class="tdNoLeft">
                    <asp:Panel ID="pnlHolidayPassed" runat="server">
                        <table>
                            <tr>
                                <td>
                                    <div class="divPassesd">
                                    </div>
                                </td>
                                <td>
                                    <asp:Label ID="Label2" runat="server" Text=" Holiday Passed"></asp:Label>
                                </td>
                            </tr>
                        </table>
                    </asp:Panel>
                </td>
            </tr>
            <tr style="height: 20px">
                <td>
                </td>
            </tr>
            <tr>
                <td>
                    <div class="container-table100">
                        <div class="wrap-table100">
                            <div class="table100 ver1 m-b-110">
                                <asp:GridView ID="GridView1" runat="server" BackColor="White" BorderColor="#CCCCCC"
                                    BorderStyle="None" BorderWidth="1px" CellPadding="8" DataSourceID="SqlDataSource1"
                                    PageSize="31" CssClass="tblGrid" Style="border-right: #cccccc 1px solid; border-left: #cccccc 1px solid;
                                    border-bottom: #cccccc 1px solid" Width="740px" AutoGenerateColumns="False"
                                    OnDataBound="GridView1_DataBound" OnRowDataBound="GridView1_RowDataBound">
                                    <FooterStyle BackColor="White" ForeColor="#000066" />
                                    <RowStyle CssClass="tablerow" />
                                    <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                    <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                    <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" Height="25px" ForeColor="White" />
                                    <Columns>
                                        <asp:BoundField DataField="Dt" />
                                        <asp:BoundField DataField="Dt" />
                                        <asp:BoundField DataField="Remarks" />
                                    </Columns>
                                </asp:GridView>
                            </div>
                        </div>
                    </div>
                </td>
            </tr>
            <tr style="height: 20px">
                <td>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                </td>
            </tr>
        </table>
    </div>
</asp:Content>
