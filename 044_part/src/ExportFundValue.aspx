<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="PMS_ExportFundValue" Title="" ValidateRequest="false" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="True" %>

<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script src="../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>
    <script type="text/javascript" language="javascript">

        function openSearchWithFilter(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup;
            var IsHR = 1;

            datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery + "&ClosedOnly=1&IsHRRpt=" + IsHR, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function openSearchSingle(ref, hdnfield, hdnQuery) {

            var datepopup
            document.getElementById(parntId + hdnfield).value = parntId + ref;

            datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&IsHRRpt=1", "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function OpenSingleSearchWithFilter(ref, hdnfield, hdnQuery, hdnFilter) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery + "&FilterCond=" + document.getElementById(parntId + hdnFilter).value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function IMG1_onclick() { }

        function dataTableinit() {
            DataTableConfig.defaultSortCol = 2;
            DataTableConfig.defaultSortOrder = 'asc';
            $('.tblGrid').applyDataTable();
        }

        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
        }

    </script>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <table class="SpineTabBody">
        <tr>
            <td class="SpineTD">
                <asp:Label ID="Label1" runat="server" Text="Export Fund Value to Salary Structure ( Payroll )"></asp:Label>
            </td>
        </tr>
        <tr>
            <td class="padBotm10 padTop10">
                <asp:Label ID="lblMsg" runat="server" ForeColor="#006699"></asp:Label>
                <asp:Label ID="lblErrMsg" runat="server" ForeColor="red"></asp:Label>
            </td>
        </tr>
        <tr>
            <td class="padBotm10 padTop10">
                <asp:MultiView ID="MultiView1" runat="server">
                    <asp:View ID="vViewList" runat="server">
                        <table>
                            <tr>
                                <td class="tdNoLeft">
                                    <asp:Label ID="Label2" runat="server" Text="Batch Name *"></asp:Label>
                                </td>
                                <td>
                                    <asp:TextBox ID="txtFundBatch" runat="server" CssClass="input350" ReadOnly="True"></asp:TextBox>
                                </td>
                                <td>
                                    <a href="javascript:openSearchWithFilter('HdnFundBatch','txtHFld','FundBatchRpt')">
                                        <img id="Img7" align="middle" border="0" src="../Images/emp1.gif" />
                                    </a>
                                </td>
                            </tr>
                            <tr>
                                <td class="tdNoLeft">
                                    <asp:Label ID="lblFundGrp" runat="server" Text="Fund Group "></asp:Label>
                                </td>
                                <td>
                                    <asp:TextBox ID="txtFundGroup" runat="server" CssClass="input350" ReadOnly="True"></asp:TextBox>
                                </td>
                                <td>
                                    <a href="javascript:openSearchSingle('HdnGroup','txtHFld','FundExport')">
                                        <img id="Img1" align="middle" border="0" src="../Images/emp1.gif" width="16" height="16" />
                                    </a>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Label ID="lblColumnDisp" runat="server" Text="Column *"></asp:Label>
                                </td>
                                <td>
                                    <asp:TextBox ID="lColumn" runat="server" CssClass="input350" ReadOnly="True"></asp:TextBox>
                                </td>
                                <td>
                                    <a href="javascript:OpenSingleSearchWithFilter('hdnColumn','txtHFld','ColumnMaster','hdnFilterCond')">
                                        <img id="imgColumn" runat="server" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif" />
                                    </a>
                                </td>
                            </tr>
                            <tr>
                                <td></td>
                                <td colspan="2">
                                    <asp:Button ID="btnOk" runat="server" OnClick="btnOk_Click"
                                        Text="View" OnClientClick="return checkform()" />
                                    <asp:Button ID="btnClear" runat="server" OnClick="btnClear_Click"
                                        Text="Reset" />
                                </td>
                            </tr>
                        </table>
                    </asp:View>
                    <asp:View ID="vViewReport" runat="server">
                        <table class="SpineTabBody">
                            <tr>
                                <td class="padBotm10 padTop10" style="height: 25px">
                                    <asp:Label ID="lblColumn_Display" runat="server" Font-Size="10pt"></asp:Label>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Panel ID="pnlGrid" runat="server" CssClass="gridwidth1">
                                        <div class="container-table100">
                                            <div class="wrap-table100">
                                                <div class="table100 ver1 m-b-110">
                                                    <asp:GridView ID="GridView1" runat="server" BackColor="White"
                                                        BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px" CellPadding="3" Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                                                        Width="735px" CssClass="tblGrid" DataSourceID="SqlDataSource1" OnDataBound="GridView1_DataBound" OnRowDataBound="GridView1_RowDataBound">
                                                        <FooterStyle BackColor="White" ForeColor="#000066" />
                                                        <Columns>
                                                            <asp:TemplateField>
                                                                <HeaderTemplate>
                                                                    <asp:CheckBox ID="chkAll" runat="server" onclick="CheckUnCheck(this)" />
                                                                </HeaderTemplate>
                                                                <ItemTemplate>
                                                                    <asp:CheckBox ID="chkItem" runat="server" CssClass="chkSelectChild" />
                                                                </ItemTemplate>
                                                            </asp:TemplateField>
                                                        </Columns>
                                                        <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" ForeColor="white" />
                                                        <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                                        <RowStyle CssClass="tablerow" />
                                                        <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                                    </asp:GridView>
                                                </div>
                                            </div>
                                        </div>
                                    </asp:Panel>
                                    <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                                </td>
                            </tr>
                            <tr>
                                <td></td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Button ID="btnSave" runat="server" OnClick="btnSave_Click" Text="Export" />
                                    <asp:Button ID="btnBack" runat="server" OnClick="btnBack_Click" Text="Back" />
                                </td>
                            </tr>
                        </table>
                    </asp:View>
                </asp:MultiView>
            </td>
        </tr>
        <tr>
            <td>
                <asp:HiddenField ID="txtHFld" runat="server"></asp:HiddenField>
                <asp:HiddenField ID="hdnFilterCond" runat="server"></asp:HiddenField>
                <asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged" />
                <asp:HiddenField ID="HdnFundBatch" runat="server" OnValueChanged="HdnFundBatch_ValueChanged" />
                <asp:HiddenField ID="hdnColumn" runat="server" OnValueChanged="hdnColumn_ValueChanged" />
            </td>
        </tr>
    </table>
</asp:Content>
