<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" CodeBehind="driveLicInfo.aspx.cs" Inherits="driveLicInfo" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script type="text/javascript">
        function dataTableinit() {
            DataTableConfig.noDatatable = true;
            $('.tblGrid').applyDataTable();
        }
    </script>
    <style>
        table {
            border-collapse: collapse;
        }
    </style>
</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <div>
        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px" id="TABLE1">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="Label12" runat="server" Text="Driving Licenses Details"></asp:Label>
                </td>
            </tr>
            <tr style="height: 40px">
                <td>
                    <asp:Label ID="lblMsg" runat="server" ForeColor="#006699"></asp:Label>
                </td>
            </tr>
            <tr>
                <td style="padding-left: 0px">
                    <p>
                        <table border="0" cellpadding="1" cellspacing="1" width="100%">
                            <tr>
                                <td class="Alt">
                                    <asp:Literal ID="Literal1" runat="server"></asp:Literal>
                                </td>
                            </tr>
                        </table>
                    </p>
                </td>
            </tr>
            <tr>
                <td>
                    <div class="container-table100">
                        <div class="wrap-table100">
                            <div class="table100 ver1 m-b-110">
                                <asp:Panel ID="Panel1" runat="server" CssClass="gridwidth1">
                                    <asp:GridView ID="GridView1" runat="server" AllowPaging="False" CellPadding="4" CssClass="tblGrid"
                                        DataSourceID="SqlDataSource1" ForeColor="#333333" GridLines="None" Height="28px" PageSize="8"
                                        Width="740px" Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                                        OnDataBound="GridView1_DataBound" OnRowDataBound="GridView1_RowDataBound">
                                        <AlternatingRowStyle BackColor="White" ForeColor="#284775" />
                                        <FooterStyle BackColor="White" ForeColor="#000066" />
                                        <RowStyle CssClass="tablerow" />
                                        <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                        <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                        <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" Height="25px" ForeColor="White" />
                                    </asp:GridView>
                                </asp:Panel>
                            </div>
                        </div>
                    </div>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:SqlDataSource ID="SqlDataSource1" runat="server">
                        <SelectParameters>
                            <asp:SessionParameter Name="emp_code" SessionField="EmpCode" Type="Int32" />
                        </SelectParameters>
                    </asp:SqlDataSource>
                </td>
            </tr>
            <tr style="height: 20px">
                <td></td>
            </tr>
        </table>
    </div>
</asp:Content>
