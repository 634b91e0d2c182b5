<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="ADM_EssmPageSetup"
    MaintainScrollPositionOnPostBack="true" ViewStateEncryptionMode="Always" ValidateRequest="false" %>

<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <meta http-equiv='Page-Enter' content='blendTrans(Duration=0.5)' />
    <meta http-equiv='Page-Exit' content='blendTrans(Duration=0.5)' />
    
    <script src='../navbar_files/SpineLapp.js' type='text/javascript'></script>
    <script src="../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>
    <script language="javascript" type="text/javascript">

        function dataTableinit() {
            DataTableConfig.noDatatable = true;
            $('.tblGrid').applyDataTable();
        }

        function openSearch(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

    </script>
    <script type='text/javascript' language='javascript'>

        function ValidateForm() {

            document.getElementById(parntId + 'lblErr').innerHTML = '';

            if (document.getElementById(parntId + 'txtModuleName').value == '') {
                messageMgr.ShowInfo('* Module Name can not be blank.');
                return false;
            }

            return true;
        }

    </script>
    
    <style>
        .txtGridInput {
            border-width: 0px !important;
            padding: -2px !important;
            height: 17px !important;
        }
    </style>
    <script type='text/javascript' language='javascript'>

        function VerifyCheck() {

        }
    </script>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server">
        </asp:ScriptManager>
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <table cellpadding="0" cellspacing="0" width="750px" class="SpineTabBody">
                    <tr>
                        <td class="SpineTD">
                            <asp:Label ID="Label1" runat="server" Text="Page Setup (Self Service -  Page Customization)"></asp:Label>
                        </td>
                    </tr>
                    <tr style="height: 40px">
                        <td>
                            <asp:Label ID="lblErr" runat="server" ForeColor="Red" CssClass="spnErrMsg"></asp:Label>
                            <asp:Label ID="lblMsg" runat="server" CssClass="spnErrMsg"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td style="padding-left: 0px;">
                            <asp:Panel ID="pnl1" runat="server">
                                <table>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblModule" runat="server" Text="Module Name * "></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="txtModuleName" runat="server" CssClass="input1" ReadOnly="True" Width="300px"></asp:TextBox>
                                        </td>
                                        <td class="tdNoLeft">
                                            <asp:ImageButton ID="ImageButton1" runat="server" ImageUrl="~/Images/emp1.gif"
                                                OnClientClick="openSearch('hdnModuleID','txtHFld','ModuleMast')" />
                                        </td>
                                        <td>
                                            <asp:Button ID="btnOk" runat="server" OnClick="btnOk_Click" OnClientClick="return ValidateForm();" CssClass="input1" Text="Ok" ToolTip="Ok" />
                                        </td>
                                    </tr>
                                    <tr>
                                        <td colspan="4">
                                            <asp:Label ID="Label3" runat="server" Style="font-style: italic" Text="Press OK button after selecting module name"></asp:Label>
                                        </td>
                                    </tr>
                                </table>
                            </asp:Panel>
                        </td>
                    </tr>
                    <tr runat="server" id="trLast">
                        <td style="padding-left: 0px;">
                            <table>
                                <tr>
                                    <td>
                                        <div class="container-table100">
                                            <div class="wrap-table100">
                                                <div class="table100 ver1 m-b-110">
                                                    <asp:GridView ID="gvSetup" runat="server" BackColor="White" BorderColor="#CCCCCC"
                                                        AutoGenerateColumns="False" BorderStyle="None" BorderWidth="1px" CellPadding="3" DataKeyNames="ModuleId"
                                                        DataSourceID="SqlDataSource1" OnRowDataBound="gvSetup_RowDataBound" Style="border-right: silver 1px solid; border-top: silver 1px solid; border-left: silver 1px solid; border-bottom: silver 1px solid"
                                                        Width="1100px" OnSelectedIndexChanged="gvSetup_SelectedIndexChanged" CssClass="tblGrid">
                                                        <FooterStyle BackColor="White" ForeColor="#000066" />
                                                        <RowStyle CssClass="tablerow" />
                                                        <Columns>
                                                            <asp:BoundField DataField="ControlID" HeaderText="ControlID" />
                                                            <asp:BoundField DataField="ModuleID" HeaderText="ModuleID" />
                                                            <asp:BoundField DataField="ControlName" HeaderText="ControlName" />
                                                            <asp:BoundField DataField="OriginalName" HeaderText="OriginalName" />
                                                            <asp:TemplateField HeaderText="DisplayName">
                                                                <ItemTemplate>
                                                                    <asp:TextBox ID="txtDispName" runat="server" CssClass="input1 txtGridInput"
                                                                        MaxLength="50" Text='<%# Bind("DisplayName") %>' Width="365px"></asp:TextBox>
                                                                </ItemTemplate>
                                                            </asp:TemplateField>
                                                            <asp:BoundField DataField="DataTypeID" HeaderText="DataTypeID" />
                                                            <asp:TemplateField HeaderText="WebFlag">
                                                                <ItemStyle HorizontalAlign="Center" />
                                                                <ItemTemplate>
                                                                    <asp:Label ID="lblFlag" runat="server" Text='<%# Bind("WebFlag") %>'></asp:Label>
                                                                    <asp:CheckBox ID="chkFlag" runat="server"></asp:CheckBox>
                                                                </ItemTemplate>
                                                            </asp:TemplateField>
                                                            <asp:BoundField DataField="OrderNo" HeaderText="OrderNo" />
                                                            <asp:TemplateField HeaderText="AtRow">
                                                                <ItemTemplate>
                                                                    <asp:TextBox ID="txtRow" runat="server" Style="text-align: right"
                                                                        Width="50px" CssClass="txtGridInput" MaxLength="3" onkeypress="return OnlyNumber();"
                                                                        Text='<%# Bind("AtRow") %>'></asp:TextBox>
                                                                </ItemTemplate>
                                                            </asp:TemplateField>
                                                            <asp:TemplateField HeaderText="AtCol">
                                                                <ItemTemplate>
                                                                    <asp:TextBox ID="txtCol" runat="server" Style="text-align: right"
                                                                        Width="50px" CssClass="txtGridInput" MaxLength="3" onkeypress="return OnlyNumber();"
                                                                        Text='<%# Bind("AtCol") %>'></asp:TextBox>
                                                                </ItemTemplate>
                                                            </asp:TemplateField>
                                                        </Columns>
                                                        <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                                        <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                                        <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" ForeColor="White" Height="25px" />
                                                    </asp:GridView>
                                                </div>
                                            </div>
                                        </div>
                                    </td>
                                </tr>
                                <tr>
                                    <td style="padding-top: 10px;">
                                        <asp:Label ID="Label2" runat="server" Style="font-style: italic" Text="After  saving the data , Re-login to view the actual changes appearing on web page."></asp:Label>
                                    </td>
                                </tr>
                                <tr>
                                    <td style="padding-left: 0px; padding-right: 0px;">
                                        <table width="100%">
                                            <tr>
                                                <td>
                                                    <asp:Button ID="btnSave" runat="server" OnClick="btnSave_Click"
                                                        OnClientClick="return VerifyCheck();" Text="Save" ToolTip="Save" />
                                                    <asp:Button ID="btnCancel" runat="server" OnClick="btnCancel_Click" Text="Cancel" ToolTip="Cancel" />
                                                </td>
                                                <td align="right" style="padding-right: 0px;">
                                                    <asp:Button ID="btnVerify" runat="server" OnClick="btnVerify_Click" Text="Verify Column Position" ToolTip="Verify Column Position" />
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                </table>
                <asp:HiddenField ID="hdnModuleID" runat="server" OnValueChanged="hdnModuleID_ValueChanged" />
                <asp:HiddenField ID="hdnModID" runat="server" />
                <asp:HiddenField ID="txtHFld" runat="server" />
                <asp:SqlDataSource ID="SqlDataSource1" runat="server">
                </asp:SqlDataSource>
            </ContentTemplate>
        </asp:UpdatePanel>
    </div>
</asp:Content>
