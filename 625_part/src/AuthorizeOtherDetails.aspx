<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="AuthorizeOtherDetails" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" ValidateRequest="false" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <script src="navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script src="navbar_files/SpineTooltip.js" type="text/javascript"></script>
    <script src="navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>
    <style>
        form input, form select, form textarea {
        }
    </style>
    <script type="text/javascript">
        function dataTableinit() {
            DataTableConfig.noDatatable = true;
            $('.tblGrid').applyDataTable();
        }

        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox:enabled').attr('checked', true); }
            else { $('.chkSelectChild :checkbox').attr('checked', false); }
        }

        function selectRecord(ctrl) {
            RemoveCssClass();
            var chk = $(ctrl).parent().parent().find('.chkSelectChild :checkbox:enabled')[0];

            if (chk) { $(chk).attr('checked', true); }

        }

        function RemoveCssClass() {
            var gv = document.getElementById(parntId + "GridView1");

            for (var i = 1; i < gv.rows.length; i++) {
                if ($(gv.rows[i]).hasClass('AuthorizeDocInValidDoc')) {

                    $(gv.rows[i]).removeClass('AuthorizeDocInValidDoc');
                    $(gv.rows[i]).addClass('AuthorizeDocValidDoc');
                    document.getElementById(parntId + "lblMsg").innerHTML = "";


                    if ($('.chkSelectChild :checkbox').is(':Checked')) {
                        $('.chkSelectChild :checkbox').attr('checked', false);
                    }
                }
            }
        }

        function ValidateData() {
            try {
                var gv = document.getElementById(parntId + "GridView1");
                var status = false;

                document.getElementById(parntId + "lblMsg").innerHTML = "";
                document.getElementById(parntId + "lblMsgF").innerHTML = "";



                for (var i = 1; i < gv.rows.length; i++) {
                    var chk = gv.rows[i].cells[0].getElementsByTagName('input')[0].id;
                    if (chk != "") {
                        if (document.getElementById(chk).checked) {
                            status = true;

                            dpVal = document.getElementById(gv.rows[i].cells[6].getElementsByTagName('SELECT')[0].id);
                            var selItem = dpVal.options[dpVal.selectedIndex].value;

                            var txtAppRmrk = "";
                            var txtAppRmrk = gv.rows[i].cells[7].getElementsByTagName('input')[0].value;

                            if (txtAppRmrk.trim() == "" && selItem == "D") {
                                messageMgr.ShowError("* Manager Remark can not be blank");
                                return false;
                            }
                            else if (validateSpecialCharsString(txtAppRmrk) == false) {
                                messageMgr.ShowError("* Special Characters are not allowed in Manager Remark");
                                return false;
                            }
                        }
                    }
                }

                if (status == false) {
                    messageMgr.ShowInfo("Please select a record");
                    return false;
                }
                return true;
            } catch (ex) { }

        }
    </script>
    <style type="text/css">
        .AuthorizeDoc a:hover {
            font-weight: normal;
            color: rgb(13, 32, 255);
            text-decoration: underline;
        }

        .AuthorizeDoc a {
            text-decoration: none;
            font-weight: normal;
            color: rgb(34, 152, 255);
        }

        .AuthorizeDocInValidDoc td {
            color: Red;
        }

        .AuthorizeDocValidDoc td {
            color: #5d5d5d;
        }
    </style>
</asp:Content>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <div>
        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="Label1" runat="server" data-newfeature="407_306_607" Text="Approve Employee Docs"></asp:Label>
                </td>
            </tr>
            <tr>
                <td style="padding-left: 0px; padding-bottom: 8px">
                    <div class="NoteHead">
                        Note *
                    </div>
                    <div class="NoteBody">
                        <asp:Label ID="lblNote" runat="server"></asp:Label>
                    </div>
                </td>
            </tr>
            <tr>
                <td style="height: 40px">
                    <asp:Label ID="lblMsg" runat="server" ForeColor="#006699"></asp:Label>
                    <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red"></asp:Label>
                </td>
            </tr>
            <tr>
                <td style="padding-bottom: 10px;">
                    <table>
                        <tr>
                            <td class="tdNoLeft">
                                <asp:Menu ID="Menu1" runat="server" Font-Bold="False" Orientation="Horizontal" StaticSubMenuIndent="16px" OnMenuItemClick="Menu1_MenuItemClick">
                                    <Items>
                                        <asp:MenuItem ImageUrl="~/Images/Filter.png" Text=" Filter Data" ToolTip="Filter Data" Value="Filter Data"></asp:MenuItem>
                                    </Items>
                                    <LevelMenuItemStyles>
                                        <asp:MenuItemStyle CssClass="AddPanelStyle" />
                                    </LevelMenuItemStyles>
                                </asp:Menu>
                            </td>
                            <td>
                                <asp:CheckBox ID="chkUploadedDocOnly" runat="server" AutoPostBack="True" Text="Show records with document uploaded only (Only those custom fields for which associated flag set to YES)" OnCheckedChanged="chkUploadedDocOnly_CheckedChanged" />
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:MultiView ID="MultiView2" runat="server">
                        <asp:View ID="View1" runat="server">
                            <table>
                                <tr>
                                    <td>
                                        <asp:Label ID="Label6" runat="server" Text="Search for :"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:DropDownList ID="cboFields" runat="server" AutoPostBack="True" OnSelectedIndexChanged="cboFields_SelectedIndexChanged">
                                        </asp:DropDownList>
                                    </td>
                                    <td>
                                        <asp:Label ID="Label25" runat="server" Text="="></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="txtSearch" runat="server" CssClass="input1" AutoPostBack="True" Style="vertical-align: middle; text-align: left" Width="380px" OnTextChanged="txtSearch_TextChanged"></asp:TextBox>
                                    </td>
                                    <td>
                                        <asp:ImageButton ID="ImageButton3" runat="server" BorderColor="#3A63C2" BorderStyle="Solid" BorderWidth="1px" ImageUrl="Images/go.png" Style="vertical-align: middle; text-align: left" ToolTip="Refresh" OnClick="ImageButton3_Click" />
                                    </td>
                                </tr>
                                <tr>
                                    <td></td>
                                    <td></td>
                                    <td></td>
                                    <td>
                                        <asp:Label ID="Label8" runat="server" ForeColor="#004000" Text="*  To filter dates, use MM/dd/yy format to get best result."></asp:Label>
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
                    <asp:Panel ID="pnlGrid" runat="server" CssClass="gridwidth1">
                        <div class="container-table100">
                            <div class="wrap-table100">
                                <div class="table100 ver1 m-b-110">
                                    <asp:GridView ID="GridView1" runat="server" BackColor="White" BorderColor="#CCCCCC" CssClass="tblGrid"
                                        BorderStyle="None" BorderWidth="0px" CellPadding="3" DataSourceID="SqlDataSource1" Width="740px"
                                        Style="border-right: #cccccc 0px solid; border-top: #cccccc 0px solid; white-space: nowrap; border-left: #cccccc 1px solid; border-bottom: #cccccc 0px solid"
                                        AutoGenerateColumns="False" PageSize="15" AllowPaging="True"
                                        OnDataBound="GridView1_DataBound" OnRowDataBound="GridView1_RowDataBound" OnPageIndexChanged="GridView1_PageIndexChanged">
                                        <Columns>
                                            <asp:TemplateField>
                                                <HeaderTemplate>
                                                    <asp:CheckBox ID="chkAll" runat="server" onclick="CheckUnCheck(this);" />
                                                </HeaderTemplate>
                                                <ItemTemplate>
                                                    <asp:CheckBox ID="chkItem" runat="server" CssClass="chkSelectChild" />
                                                </ItemTemplate>
                                            </asp:TemplateField>
                                            <asp:BoundField DataField="MM_ID" HeaderText="MM_ID" />
                                            <asp:BoundField DataField="emp_code" HeaderText="emp_code" />
                                            <asp:BoundField DataField="emp_t_code" HeaderText="emp_t_code" />
                                            <asp:BoundField DataField="emp_name" HeaderText="emp_name" />
                                            <asp:BoundField DataField="br_code" HeaderText="br_code" />
                                            <asp:BoundField DataField="MM_NAME" HeaderText="MM_NAME" />
                                            <asp:BoundField DataField="ME_DOCNAME" HeaderText="ME_DOCNAME" />
                                            <asp:TemplateField>
                                                <ItemTemplate>
                                                    <span class="AuthorizeDoc">
                                                        <asp:HyperLink ID="lnkDoc" runat="server"></asp:HyperLink>
                                                    </span>
                                                </ItemTemplate>
                                            </asp:TemplateField>
                                            <asp:BoundField DataField="MM_DOCFLAG" HeaderText="MM_DOCFLAG" />
                                            <asp:BoundField DataField="SubDt" HeaderText="SubDt" />
                                            <asp:BoundField DataField="ME_COMPLETED" HeaderText="ME_COMPLETED" />
                                            <asp:TemplateField>
                                                <ItemTemplate>
                                                    <asp:DropDownList ID="ddlME_COMPLETED" runat="server" onchange="selectRecord(this)">
                                                    </asp:DropDownList>
                                                </ItemTemplate>
                                            </asp:TemplateField>
                                            <asp:TemplateField>
                                                <ItemTemplate>
                                                    <asp:TextBox ID="txtAppRemark" runat="server" CssClass="chkSelectChild" MaxLength="255" onfocus="selectRecord(this)" Width="100%" Text='<%# Eval("ApproverRemark") %>'></asp:TextBox>
                                                </ItemTemplate>
                                            </asp:TemplateField>
                                        </Columns>
                                        <FooterStyle BackColor="White" ForeColor="#000066" />
                                        <RowStyle CssClass="tablerow" />
                                        <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                        <PagerStyle BackColor="White" CssClass="Cust-Pager" ForeColor="#000066" HorizontalAlign="Left" />
                                        <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" Height="25px" ForeColor="White" />
                                    </asp:GridView>
                                </div>
                            </div>
                        </div>
                    </asp:Panel>
                    <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                </td>
            </tr>
            <tr>
                <td style="height: 40px">
                    <asp:Label ID="lblMsgF" runat="server" ForeColor="#006699"></asp:Label>
                    <asp:Label ID="lblErrMsgF" runat="server" ForeColor="Red"></asp:Label>
                </td>
            </tr>
            <tr>
                <td style="padding-top: 10px;">
                    <asp:Button ID="btnSave" runat="server" Text="Save" OnClientClick="return ValidateData()" OnClick="btnSave_Click" />
                </td>
            </tr>
            <tr>
                <td style="height: 20px;"></td>
            </tr>
            <tr>
                <td>
                    <asp:HiddenField ID="hdnempcode" runat="server" />
                </td>
            </tr>
        </table>
    </div>
</asp:Content>
