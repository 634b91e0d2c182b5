<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" CodeBehind="LoanReport.aspx.cs" Inherits="LoanReport" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script type="text/javascript" language="javascript">

        function dataTableinit() {

            DataTableConfig.noDatatable = true;
            $('.tblGrid').applyDataTable(); // mandatory
        }

    </script>
</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <div>
        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="lblCaption" runat="server" Text="Loan Summary"></asp:Label>
                </td>
            </tr>
            <tr>
                <td style="height: 40px">
                    <asp:Label ID="lblmsg" runat="server" CssClass="spnMsg" ForeColor="#006699" Text="Details not available."></asp:Label>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:Panel ID="pnlGrid" runat="server" CssClass="gridwidth1">
                        <div class="container-table100">
                            <div class="wrap-table100">
                                <div class="table100 ver1 m-b-110">
                                    <asp:GridView ID="GridView1" runat="server" BackColor="White" BorderColor="#CCCCCC"
                                        CssClass="tblGrid" BorderStyle="None" BorderWidth="1px" CellPadding="3" Width="740px"
                                        Style="border-right: #cccccc 1px solid;
                                        border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                                        OnDataBound="GridView1_DataBound" OnSelectedIndexChanged="GridView1_SelectedIndexChanged">
                                        <FooterStyle BackColor="White" ForeColor="#000066" />
                                        <Columns>
                                            <asp:CommandField ButtonType="Image" SelectImageUrl="Images/Leave.gif" ShowSelectButton="True" />
                                        </Columns>
                                        <RowStyle CssClass="tablerow" />
                                        <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                        <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                        <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" Height="25px" ForeColor="White" />
                                    </asp:GridView>
                                </div>
                            </div>
                        </div>
                    </asp:Panel>
                </td>
            </tr>
            <tr>
                <td style="height: 10px">
                </td>
            </tr>
            <tr>
                <td>
                    <asp:Label ID="lblVouch" runat="server" Font-Bold="True" ForeColor="Black" Text="Loan Ledger :" Visible="False"></asp:Label>
                </td>
            </tr>
            <tr>
                <td>
                    <div class="container-table100">
                        <div class="wrap-table100">
                            <div class="table100 ver1 m-b-110">
                                <asp:GridView ID="GridView2" runat="server" BackColor="White" BorderColor="#CCCCCC"
                                    BorderStyle="None" BorderWidth="1px" CellPadding="3" Width="740px"
                                    Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid;
                                    border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                                    OnDataBound="GridView2_DataBound" OnRowDataBound="GridView2_RowDataBound">
                                    <FooterStyle BackColor="White" ForeColor="#000066" />
                                    <RowStyle CssClass="tablerow" />
                                    <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                    <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                    <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" Height="25px" ForeColor="White" />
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
        </table>
    </div>
</asp:Content>
