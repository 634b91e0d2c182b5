<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true"
    CodeFile="ReimDetails.aspx.cs" Inherits="ReimDetails" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" ValidateRequest="false" %>

<%@ Register Src="~/UserControls/SpineLiteral.ascx" TagName="Spine" TagPrefix="Spine" %>
<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script language="javascript" type="text/javascript">
        function validateData() {
            SpnDisableButton();
            __doPostBack('ctl00$BodyContentPlaceHolder$btnRefresh', '');
        }

        // Convert Grid To DataTable
        function dataTableinit() {

            DataTableConfig.noDatatable = true;
            $('.tblGrid').applyDataTable(); // mandatory

            DataTableConfig.noDatatable = true;
            $('.tblGrid3').applyDataTable(); // mandatory
        }
    </script>
    <style type="text/css">
        input[type="image"] {
            border: 0;
            padding-left: 0px !important;
            width: auto !important;
            height: 20px !important;
            margin: 5px;
        }
    </style>
</asp:Content>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <div>
        <table class="SpineTabBody" width="750px" cellpadding="0" cellspacing="0">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="lblCaption" runat="server" Text="Reimbursements"></asp:Label>
                </td>
            </tr>
            <tr style="height: 20px">
                <td></td>
            </tr>
            <tr>
                <td>
                    <asp:Label ID="Label1" runat="server" Text="For the period"></asp:Label>
                    <asp:DropDownList ID="drpPeriod" runat="server" OnSelectedIndexChanged="drpPeriod_SelectedIndexChanged">
                    </asp:DropDownList>
                    <asp:Button ID="btnRefresh" CssClass="input1" data-disable="default" runat="server" OnClick="btnRefresh_Click" OnClientClick="validateData()" Text="Refresh" />
                </td>
            </tr>
            <tr>
                <td style="height: 15px">
                    <asp:Label ID="lblMsg" runat="server" ForeColor="#5D7B9D"></asp:Label>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:Panel ID="pnlGrid" runat="server" CssClass="gridwidth1">
                        <div class="container-table100">
                            <div class="wrap-table100">
                                <div class="table100 ver1 m-b-110">
                                    <asp:GridView ID="GridView1" BackColor="White" BorderColor="#cccccc" BorderStyle="None" BorderWidth="1px" Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid" CssClass="tblGrid" runat="server" CellPadding="2" DataKeyNames="Col_Code" DataSourceID="SqlDataSource1" Width="740px" OnDataBound="GridView1_DataBound" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnRowDataBound="GridView1_RowDataBound">
                                        <FooterStyle BackColor="White" ForeColor="#000066" />
                                        <PagerStyle HorizontalAlign="Left" ForeColor="#000066" BackColor="White" />
                                        <HeaderStyle Height="25px" CssClass="SpineTDLight" Font-Bold="True" ForeColor="White" />
                                        <RowStyle CssClass="tablerow" />
                                        <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                        <Columns>
                                            <asp:CommandField ButtonType="Image" SelectImageUrl="Images/ico_edit16.gif" ShowSelectButton="True" />
                                        </Columns>
                                    </asp:GridView>
                                </div>
                            </div>
                        </div>
                    </asp:Panel>
                </td>
            </tr>
            <tr>
                <td style="height: 15px"></td>
            </tr>
            <tr>
                <td style="padding-left: 0px">
                    <table width="100%">
                        <tr>
                            <td>
                                <asp:Label ID="lblUsedAmount" runat="server" Font-Bold="True" Text="Used Amount" Visible="false"></asp:Label>
                            </td>
                            <td>
                                <asp:Label ID="lblVouch" runat="server" Style="padding-right: 335px;" Font-Bold="True" Text="Voucher Amount" Visible="false"></asp:Label>
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
            <tr>
                <td style="padding-left: 0px">
                    <table width="100%">
                        <tr>
                            <td style="width: 30%; height: 129px; vertical-align: top; text-align: left;">
                                <div class="container-table100">
                                    <div class="wrap-table100">
                                        <div class="table100 ver1 m-b-110">
                                            <asp:GridView ID="GridView2" BackColor="White" BorderColor="#cccccc" BorderStyle="None" BorderWidth="1px" Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid" CssClass="tblGrid tblGrid2" runat="server" CellPadding="3" DataSourceID="SqlDataSource2" Width="100%" OnDataBound="GridView2_DataBound" OnRowDataBound="GridView2_RowDataBound" OnSelectedIndexChanged="GridView2_SelectedIndexChanged">
                                                <FooterStyle BackColor="White" ForeColor="#000066" />
                                                <PagerStyle HorizontalAlign="Left" ForeColor="#000066" BackColor="White" />
                                                <HeaderStyle Height="25px" CssClass="SpineTDLight" Font-Bold="True" ForeColor="White" />
                                                <RowStyle CssClass="tablerow" />
                                                <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                            </asp:GridView>
                                        </div>
                                    </div>
                                </div>
                            </td>
                            <td width="70%" style="height: 129px; vertical-align: top; text-align: left;">
                                <div class="container-table100">
                                    <div class="wrap-table100">
                                        <div class="table100 ver1 m-b-110">
                                            <asp:GridView ID="GridView3" BackColor="White" BorderColor="#cccccc" BorderStyle="None" BorderWidth="1px" Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid" CssClass="tblGrid tblGrid3" runat="server" CellPadding="3" DataSourceID="SqlDataSource3" Width="100%" OnDataBound="GridView3_DataBound" OnRowDataBound="GridView3_RowDataBound" OnSelectedIndexChanged="GridView3_SelectedIndexChanged">
                                                <FooterStyle BackColor="White" ForeColor="#000066" />
                                                <PagerStyle HorizontalAlign="Left" ForeColor="#000066" BackColor="White" />
                                                <HeaderStyle Height="25px" CssClass="SpineTDLight" Font-Bold="True" ForeColor="White" />
                                                <RowStyle CssClass="tablerow" />
                                                <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                            </asp:GridView>
                                        </div>
                                    </div>
                                </div>
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:SqlDataSource ID="SqlDataSource3" runat="server"></asp:SqlDataSource>
                    <asp:SqlDataSource ID="SqlDataSource2" runat="server"></asp:SqlDataSource>
                    <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                    <asp:HiddenField ID="HdnColCode" runat="server" />
                </td>
            </tr>
            <tr style="height: 20px">
                <td></td>
            </tr>
        </table>
    </div>
</asp:Content>
