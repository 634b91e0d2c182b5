<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" CodeFile="VisiterExit.aspx.cs" Inherits="VisiterExit" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" ValidateRequestMode="Disabled" %>

<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="../navbar_files/SpineLapp.js" type="text/javascript" language="javascript"></script>

    <script src="../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>
    <link href="../navbar_files/themes/base/jquery.ui.datepicker.css" rel="stylesheet" />
    <script type="text/javascript" language="javascript">
        $(function () {

            $(".datepicker").datepicker(
                {
                    changeMonth: true,
                    changeYear: true,
                    yearRange: '1900:' + new Date().getFullYear(),
                    dateFormat: 'dd-M-y'
                })
        });

        function checkSelection() {
            var grid = document.getElementById(parntId + 'GridView1');
            var gc = grid.getElementsByTagName('input');
            var chkchecked = false;

            for (var i = 0; i < gc.length; i++) {
                if (gc[i].type == "checkbox") {
                    if (gc[i].checked == true) {
                        chkchecked = true; break;
                    }
                }
            }

            if (chkchecked == false) {
                messageMgr.ShowInfo('Please select a record.');

                return false;
            }

            return true;
        }

        function dataTableinit() {
            DataTableConfig.defaultNoSort = [0];
            DataTableConfig.defaultSortCol = 1;
            $('.tblGrid').applyDataTable();
        }


        function chkThis(ele) {

            var CheckBox = $(ele).parent().parent().find('.chkbox').children();
            if ((CheckBox).prop('checked') == false) {
                (CheckBox).prop('checked', true);
            }
        }

    </script>


    <style type="text/css">
        table.dataTable thead th, table.dataTable thead td {
            border: none;
        }

        #ui-datepicker-div {
            display: none;
        }
    </style>
</asp:Content>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <div>
                <table cellpadding="0px" cellspacing="0px" width="750px" class="SpineTabBody">
                    <tr>
                        <td class="SpineTD">
                            <asp:Label ID="Label2" runat="server" Text="Visitor Exit"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td style="height: 40px;" class="padTop10 padBotm10">
                            <asp:Label ID="lblMsg" runat="server" ForeColor="#006699"></asp:Label>
                            <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <table>
                                <tr>
                                    <td>View :
                                <asp:DropDownList ID="drpView" runat="server" AutoPostBack="True" OnSelectedIndexChanged="drpView_SelectedIndexChanged">
                                </asp:DropDownList>
                                    </td>
                                    <td id="tdBranch" runat="server">Branch :
                                <asp:DropDownList ID="ddlBranch" runat="server" AutoPostBack="True" OnSelectedIndexChanged="ddlBranch_SelectedIndexChanged">
                                </asp:DropDownList>
                                    </td>
                                    <td>
                                        <asp:DropDownList ID="ddlDatefiler" runat="server" AutoPostBack="False" Enabled="False">
                                            <asp:ListItem Value="ExpectedDt" Selected="True" Text=" Expt.Date"></asp:ListItem>
                                        </asp:DropDownList>
                                    </td>
                                    <td>From:
                                    </td>
                                    <td>
                                        <asp:TextBox ID="txtFromDate" runat="server" CssClass="input100"></asp:TextBox>
                                        <cc1:CalendarExtender ID="CalendarExtender2" runat="server" PopupButtonID="imgFrom" Format="dd-MMM-yy" Enabled="True" TargetControlID="txtFromDate">
                                        </cc1:CalendarExtender>
                                        <asp:ImageButton ID="imgFrom" runat="server" ImageUrl="~/Images/dates.gif" />
                                    </td>
                                    <td>To:
                                    </td>
                                    <td>
                                        <asp:TextBox ID="txtToDate" runat="server" CssClass="input100"></asp:TextBox>
                                        <cc1:CalendarExtender ID="CalendarExtender1" runat="server" PopupButtonID="imgTo" Format="dd-MMM-yy" Enabled="True" TargetControlID="txtToDate">
                                        </cc1:CalendarExtender>
                                        <asp:ImageButton ID="imgTo" runat="server" ImageUrl="~/Images/dates.gif" />
                                    </td>

                                    <td id="tdRange" runat="server">
                                        <asp:Button ID="btnFilter" runat="server" Text="Filter" OnClientClick="return Validate();" OnClick="btnFilter_Click" />
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <hr />
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <asp:Panel ID="pnlGrid" runat="server" CssClass="gridwidth1">
                                <div class="container-table100">
                                    <div class="wrap-table100">
                                        <div class="table100 ver1 m-b-110">
                                            <asp:GridView ID="GridView1" runat="server" BackColor="White" BorderColor="#CCCCCC"
                                                BorderStyle="None" BorderWidth="1px" CellPadding="3" Width="740px" AllowPaging="False"
                                                DataSourceID="SqlDataSource1" CssClass="tblGrid"
                                                Style="border-right: silver 1px solid; border-top: silver 1px solid; border-left: silver 1px solid; white-space: nowrap; border-bottom: silver 1px solid;"
                                                OnPageIndexChanged="GridView1_PageIndexChanged" OnDataBound="GridView1_DataBound" OnRowDataBound="GridView1_RowDataBound">
                                                <FooterStyle BackColor="White" ForeColor="#000066" />
                                                <RowStyle CssClass="tablerow" />
                                                <Columns>
                                                    <asp:TemplateField>
                                                        <HeaderTemplate>
                                                            <asp:CheckBox ID="chkAll" runat="server" AutoPostBack="True" OnCheckedChanged="chkAll_CheckedChanged" />
                                                        </HeaderTemplate>
                                                        <ItemTemplate>
                                                            <asp:CheckBox ID="chkItem" runat="server" CssClass="chkbox" AutoPostBack="True" OnCheckedChanged="chkItem_CheckedChanged" />
                                                        </ItemTemplate>
                                                    </asp:TemplateField>
                                                    <asp:TemplateField>
                                                        <HeaderTemplate>
                                                            <asp:Label ID="Label1" runat="server" Text="Material"></asp:Label>
                                                        </HeaderTemplate>
                                                        <ItemTemplate>
                                                            <asp:TextBox runat="server" CssClass="input1" ID="txtMaterial" onKeyup="chkThis(this);" MaxLength="40"></asp:TextBox>
                                                        </ItemTemplate>
                                                    </asp:TemplateField>
                                                </Columns>
                                                <SelectedRowStyle CssClass="SpineSelectorRowstyle" BackColor="#E0F0F8" Font-Bold="True" ForeColor="White" />
                                                <HeaderStyle CssClass="SpineTDLight" Height="25px" Font-Bold="True" ForeColor="White" />
                                            </asp:GridView>
                                        </div>
                                    </div>
                                </div>
                            </asp:Panel>
                            <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                            <asp:HiddenField ID="hdnCallfrm" runat="server" />
                        </td>
                    </tr>
                    <tr>
                        <td style="height: 10px;"></td>
                    </tr>
                    <tr>
                        <td>
                            <asp:Button CssClass="input1" ID="btnUpdate" runat="server" Text="Check Out" OnClientClick="return checkSelection()" OnClick="btnUpdate_Click" />
                            <asp:Button CssClass="input1" ID="btnCancel" runat="server" Text="Cancel" OnClick="btnCancel_Click" />
                        </td>
                    </tr>
                    <tr>
                        <td style="height: 20px;"></td>
                    </tr>
                </table>
            </div>
            <asp:HiddenField ID="hdnIsFinalExitReq" runat="server" />
            <asp:HiddenField ID="hdnIsGRBR" runat="server" />
        </ContentTemplate>
    </asp:UpdatePanel>
    <script src="../navbar_files/jquery-ui.js?v=607" type="text/javascript"></script>
    <link href="../navbar_files/themes/base/jquery.ui.all.css" rel="stylesheet" type="text/css" />

    <script type="text/javascript">
        function Validate() {
            if (ValidateDate(parntId + 'txtFromDate') == false) {
                document.getElementById(parntId + "lblErrMsg").innerHTML = "* From date should be in dd-MMM-yy format.";
                return false;
            }
            if (ValidateDate(parntId + 'txtToDate') == false) {
                document.getElementById(parntId + "lblErrMsg").innerHTML = "* To date should be in dd-MMM-yy format.";
                return false;
            }
        }
    </script>
</asp:Content>
