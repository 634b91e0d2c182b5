<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" MaintainScrollPositionOnPostBack="true" ViewStateEncryptionMode="Always" ValidateRequestMode="Disabled" Inherits="ADM_WebPublish" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <meta http-equiv='Page-Enter' content='blendTrans(Duration=0.5)' />
    <meta http-equiv='Page-Exit' content='blendTrans(Duration=0.5)' />

    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>

    <script src="../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>

    <script language="javascript" type="text/javascript">
        function dataTableinit() {
            DataTableConfig.noDatatable = true;
            $('.tblGrid').applyDataTable();

            DataTableConfig.noDatatable = false;
            DataTableConfig.defaultNoSort = [0];
            DataTableConfig.defaultSortCol = -1;
            $('.tblGrid1').applyDataTable();
        }
        function OnClientResizeImage(sender, eventArgs) {
            $get("lastResize").innerHTML = "Last image resize at " + (new Date()).toString();
        }

    </script>

    <script language="javascript" type="text/javascript">

        function ValidateGrid(mgrid) {
            try {
                if (mgrid) {
                    var isChecked = false;

                    for (i = 1; i < mgrid.rows.length; i++) {
                        if (mgrid.rows[i].cells[0].getElementsByTagName('input') != null) {
                            if (mgrid.rows[i].cells[0].getElementsByTagName('input')[0].checked) {
                                isChecked = true;
                                break;
                            }
                        }
                    }

                    if (isChecked == false) {
                        messageMgr.ShowInfo("Please select a record.");
                        return false;
                    }
                }
            } catch (e) {

            }
        }

        function HidePopup() {

            var a = $find("behave1");

            a.hide();

        }

    </script>

</asp:Content>
<asp:Content ID="BodyContent" runat="Server" ContentPlaceHolderID="BodyContentPlaceHolder">

    <div>

        <asp:ScriptManager ID="ScriptManager1" runat="server">
        </asp:ScriptManager>
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <table width="750px" cellpadding="0" cellspacing="0" class="SpineTabBody">
                    <tr>
                        <td class="SpineTD">
                            <asp:Label ID="Label1" runat="server" Text="Publish Month"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td style="height: 40px;" class="padTop10 padBotm10">
                            <asp:Label ID="lblErr" runat="server" ForeColor="Red" CssClass="spnErrMsg"></asp:Label>
                            <asp:Label ID="lblMsg_header" runat="server" Text=""></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td style="padding-left: 0px; padding-bottom: 8px">
                            <div id="divHead" runat="server" class="NoteHead">
                                Note *
                            </div>
                            <div id="divNote" runat="server" class="NoteBody">
                            </div>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <asp:Panel ID="pnl" runat="server" Height="420px" ScrollBars="Vertical" BorderColor="Silver"
                                BorderWidth="1px" CssClass="gridwidth1">
                                <div class="container-table100">
                                    <div class="wrap-table100">
                                        <div class="table100 ver1 m-b-110">
                                            <asp:GridView ID="gvPublish" CssClass="SpineGrid tblGrid1" runat="server" Height="1px" Style="border-right: silver 1px solid; border-top: silver 1px solid; border-left: silver 1px solid; border-bottom: silver 1px solid" Width="100%" CellPadding="3" BackColor="White" BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px" OnRowDataBound="gvPublish_RowDataBound" OnDataBound="gvPublish_DataBound">
                                                <FooterStyle BackColor="White" ForeColor="#000066" />
                                                <RowStyle CssClass="tablerow" />
                                                <Columns>
                                                    <asp:TemplateField>
                                                        <ItemTemplate>
                                                            <asp:CheckBox ID="chkItem" runat="server" />
                                                        </ItemTemplate>
                                                    </asp:TemplateField>
                                                </Columns>
                                                <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                                <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                                <HeaderStyle CssClass="SpineTDLight" Height="25px" Font-Bold="true" ForeColor="White" />
                                            </asp:GridView>
                                        </div>
                                    </div>
                                </div>
                            </asp:Panel>
                        </td>
                    </tr>
                    <tr>
                        <td style="height: 5px;"></td>
                    </tr>
                    <tr>
                        <td>
                            <asp:Button ID="btnPub" class="input1" runat="server" ToolTip="View Publish Employees"
                                Text="View Publish Employees" OnClick="btnPub_Click" />
                            <asp:Button ID="btnUnpub" class="input1" runat="server" ToolTip="View Publish Employees"
                                Text="View Unpublish Employees" OnClick="btnUnpub_Click" />
                            <asp:Button ID="btnSave" class="input1" runat="server" Text="Save Publish" ToolTip="Save Publish"
                                OnClick="btnSave_Click" />
                        </td>
                    </tr>
                    <tr>
                        <td style="height: 10px;"></td>
                    </tr>
                </table>
                <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                <asp:HiddenField ID="hdnMnthYr" runat="server" />
                <asp:HiddenField ID="hdnWebflag" runat="server" />
                <asp:HiddenField ID="hdnCallFrm" runat="server" />
                <asp:Panel ID="panel2" CssClass="modalPopup" Height="400px" Width="620px" runat="server">
                    <table width="600px">
                        <tr>
                            <td>
                                <asp:Label ID="lblCnt" ForeColor="Purple" runat="server"></asp:Label>
                                <asp:Label ID="lblMsg" ForeColor="Purple" runat="server"></asp:Label>
                            </td>
                            <td align="right">
                                <img id="img1" src="../Images/close_sm.gif" onclick="return HidePopup()" />
                            </td>
                        </tr>
                        <tr>
                            <td colspan="2">
                                <asp:Panel ID="panel3" runat="server" ScrollBars="Vertical" Width="595px" Height="350px" BorderColor="#eeeeee" BorderStyle="Solid"
                                    BorderWidth="1px">
                                    <table>
                                        <tr>
                                            <td>
                                                <div class="container-table100">
                                                    <div class="wrap-table100">
                                                        <div class="table100 ver1 m-b-110">
                                                            <asp:GridView ID="GridView1" CssClass="tblGrid" runat="server" BorderColor="#eeeeee" BorderStyle="Solid"  
                                                                BorderWidth="1px" CellPadding="3" BackColor="White" DataSourceID="SqlDataSource1" DataKeyNames="emp_code" OnRowDataBound="GridView1_RowDataBound">
                                                                <FooterStyle BackColor="White" ForeColor="#000066" />
                                                                <RowStyle CssClass="tablerow" />
                                                                <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                                                <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                                                <HeaderStyle CssClass="SpineTDLight" Height="25px" Font-Bold="true" ForeColor="White" />
                                                            </asp:GridView>
                                                        </div>
                                                    </div>
                                                </div>
                                            </td>
                                        </tr>
                                    </table>
                                </asp:Panel>
                            </td>
                        </tr>
                    </table>
                </asp:Panel>
                <asp:ModalPopupExtender ID="GridExtender" runat="server" 
                    Enabled="True" TargetControlID="lblMsg" PopupControlID="panel2"
                    BackgroundCssClass="modalBackground" BehaviorID="behave1" DynamicServicePath="">
                </asp:ModalPopupExtender>
            </ContentTemplate>
        </asp:UpdatePanel>
    </div>
</asp:Content>
