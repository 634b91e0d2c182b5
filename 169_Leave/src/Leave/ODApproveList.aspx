<%@ Page MaintainScrollPositionOnPostback="true" Language="C#" AutoEventWireup="false" MasterPageFile="~/MasterPg.master" CodeFile="ODApproveList.aspx.cs" Inherits="ODApproveList" ValidateRequest="false" ViewStateEncryptionMode="Always" %>
<asp:Content ID="Content2" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script src="../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>
    <script type="text/javascript">
        function validateData() {

            document.getElementById(parntId + "btnApproveSelected").style.backgroundColor = '#808080';
            document.getElementById(parntId + "btnApproveSelected").disabled = true;
            __doPostBack('ctl00$BodyContentPlaceHolder$btnApproveSelected', '');

            return true;
        }

        function dataTableinit() {

            DataTableConfig.defaultSortCol = [6];
            DataTableConfig.defaultSortOrder = 'desc'

            $('.tblGrid').applyDataTable();
        }

        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
        }
    </script>
</asp:Content>
<asp:Content ID="Content3" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server">
        </asp:ScriptManager>
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
                    <tr>
                        <td class="SpineTD">
                            <asp:Label ID="Label2" runat="server" Text="Outdoor Duty Application for Approval"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td class="appStatusContainer appStatusContainerAddPadding">
                            <table id="Table1" runat="server" cellspacing="10" class="tbAppStatus">
                                <tr>
                                    <td id="tdFil" class="tdFil hidden" runat="server">
                                        <asp:ImageButton ID="imgFilter" runat="server" ImageUrl="~/Images/filter2.jpg" ImageAlign="Middle" ToolTip="Filter Data" />
                                    </td>
                                    <td class="tdInProcessFiller">
                                    </td>
                                    <td id="tdIn" class="tdInProcess" runat="server">
                                        <div class="alignRight approved_btn">
                                            <span id="tdInVal" runat="server">10</span>
                                        </div>
                                        <div class="tdStatusText">
                                            <i class="fas fa-stream"></i>
                                            <asp:LinkButton ToolTip="Recent Applications" Font-Underline="False" ForeColor="White" ID="lbtnIn" runat="server" Text="In Process" Style="text-transform: uppercase;" OnClick="lbtnIn_Click"></asp:LinkButton>
                                        </div>
                                    </td>
                                    <td class="tdApprFiller">
                                    </td>
                                    <td id="tdApr" class="tdAppr" runat="server">
                                        <div class="alignRight approved_btn">
                                            <span id="tdAprVal" runat="server">15</span>
                                        </div>
                                        <div class="tdStatusText">
                                            <i class="far fa-check-square"></i>
                                            <asp:LinkButton ToolTip="Approved Applications" Font-Underline="False" ForeColor="White" ID="lbtnApr" runat="server" Text="Approved" Style="text-transform: uppercase;" OnClick="lbtnIn_Click"></asp:LinkButton>
                                        </div>
                                    </td>
                                    <td class="tdRejFiller">
                                    </td>
                                    <td id="tdRej" class="tdRejected" runat="server">
                                        <div class="alignRight rejected_btn">
                                            <span id="tdRejVal" runat="server">2</span>
                                        </div>
                                        <div class="tdStatusText">
                                            <i class="far fa-times-circle"></i>
                                            <asp:LinkButton ToolTip="Rejected Applications" Font-Underline="False" ForeColor="White" ID="lbtnRej" runat="server" Text="Rejected" Style="text-transform: uppercase;" OnClick="lbtnIn_Click"></asp:LinkButton>
                                        </div>
                                    </td>
                                    <td class="tdLapsedFiller">
                                    </td>
                                    <td id="tdLap" class="tdLapsed" runat="server">
                                        <div class="alignRight lapsed_btn">
                                            <span id="tdLapVal" runat="server">0</span>
                                        </div>
                                        <div class="tdStatusText">
                                            <i class="far fa-minus-square"></i>
                                            <asp:LinkButton ToolTip="Lapsed Applications" Font-Underline="False" ForeColor="White" ID="lbtnLap" runat="server" Text="Lapsed" Style="text-transform: uppercase;" OnClick="lbtnIn_Click"></asp:LinkButton>
                                        </div>
                                    </td>
                                    <td class="tdAllFiller">
                                    </td>
                                    <td id="tdAll" class="tdAll" runat="server">
                                        <div class="alignRight all_btn">
                                            <span id="tdallVal" runat="server">27</span>
                                        </div>
                                        <div class="tdStatusText">
                                            <i class="far fa-sticky-note"></i>
                                            <asp:LinkButton ToolTip="History" Font-Underline="False" ForeColor="White" ID="lbtnAll" runat="server" Text="All" Style="text-transform: uppercase;" OnClick="lbtnIn_Click"></asp:LinkButton>
                                        </div>
                                    </td>
                                </tr>
                            </table>
                            <div class="divStatusSelected">
                                <asp:Label ID="lblStatusSelected" runat="server" Text=""></asp:Label>
                            </div>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <table style="display: none" border="0" cellpadding="0" cellspacing="0" width="750px">
                                <tr>
                                    <td>
                                        <asp:Menu ID="Menu1" runat="server" Width="74px" Orientation="Horizontal" StaticSubMenuIndent="10px"
                                            Visible="False" ForeColor="#284E98" DynamicHorizontalOffset="2" Font-Bold="False"
                                            Font-Names="Verdana" BackColor="White" Style="vertical-align: middle; text-align: left">
                                            <StaticMenuItemStyle HorizontalPadding="5px" VerticalPadding="2px" />
                                            <DynamicHoverStyle BackColor="#C7C7DA" ForeColor="White" />
                                            <DynamicMenuStyle BackColor="#B5C7DE" />
                                            <DynamicSelectedStyle BackColor="#507CD1" />
                                            <DynamicMenuItemStyle HorizontalPadding="5px" VerticalPadding="2px" />
                                            <Items>
                                                <asp:MenuItem ImageUrl="~/Images/approveall.gif" Text=" Approve Selected" ToolTip="Approve Selected"
                                                    Value="Approve Selected"></asp:MenuItem>
                                            </Items>
                                            <StaticHoverStyle BackColor="White" Font-Bold="False" ForeColor="White" />
                                        </asp:Menu>
                                    </td>
                                    <td style="vertical-align: middle; text-align: right">
                                        <asp:Button ID="Button1" runat="server" CssClass="input1" Text="Button" Visible="False" />
                                        <asp:Label ID="Label1" runat="server" Text="View" Width="38px" Style="vertical-align: middle"
                                            Visible="False"></asp:Label>&nbsp;
                                        <asp:DropDownList ID="cboReports" runat="server" Style="vertical-align: middle; text-align: left;"
                                            Visible="False" AutoPostBack="True">
                                        </asp:DropDownList>
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                    <tr>
                        <td class="padBotm10 tdNoLeft">
                            <asp:MultiView ID="MultiView1" runat="server">
                                <asp:View ID="View1" runat="server">
                                    <table>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lbl1" runat="server" Text="Search for :"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:DropDownList ID="cboFields" runat="server"
                                                    AutoPostBack="True">
                                                </asp:DropDownList>
                                            </td>
                                            <td>
                                                <asp:DropDownList ID="drpOperator" runat="server">
                                                </asp:DropDownList>
                                            </td>
                                            <td>
                                                <asp:TextBox ID="txtSearch" runat="server" CssClass="input1"
                                                    Width="380px" AutoPostBack="True" OnTextChanged="txtSearch_TextChanged"></asp:TextBox>
                                            </td>
                                            <td>
                                                <asp:ImageButton ID="ImageButton1" runat="server" BorderColor="#3A63C2"
                                                    BorderStyle="Solid" BorderWidth="1px" ImageUrl="../Images/go.png" ToolTip="Refresh" Style="vertical-align: middle; text-align: left" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td></td>
                                            <td></td>
                                            <td></td>
                                            <td>
                                                <asp:Label ID="Label4" runat="server" ForeColor="#004000" Text="*  To filter dates, use MM/dd/yy format to get best result."></asp:Label>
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
                            <asp:Label ID="lblMsg" runat="server" ForeColor="#006699"
                                Font-Bold="False"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td class="no-padding">
                            <asp:Panel ID="pnlGrid" runat="server">
                                <div class="container-table100">
                                    <div class="wrap-table100">
                                        <div class="table100 ver1 m-b-110">
                                            <asp:GridView ID="GridView1" runat="server" Width="740px" DataSourceID="SqlDataSource1"
                                                CellPadding="3" Height="1px" AllowPaging="False" BackColor="White" BorderColor="#CCCCCC"
                                                BorderStyle="None" BorderWidth="1px" DataKeyNames="TransNo" Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                                                CssClass="tblGrid"
                                                PageSize="15">
                                                <Columns>
                                                    <asp:TemplateField>
                                                        <ItemTemplate>
                                                            <asp:CheckBox ID="chkItem" CssClass="chkSelectChild"
                                                                runat="server" />
                                                        </ItemTemplate>
                                                        <HeaderTemplate>
                                                            <asp:CheckBox ID="chkAll" onclick="CheckUnCheck(this);" runat="server" />
                                                        </HeaderTemplate>
                                                        <ItemStyle Width="10px" />
                                                    </asp:TemplateField>
                                                    <asp:CommandField ButtonType="Image" HeaderText="Edit"
                                                        SelectImageUrl="../Images/ico_edit16.gif" ShowSelectButton="True" SelectText=" Edit "
                                                        ItemStyle-Width="10px" />
                                                </Columns>
                                                <FooterStyle BackColor="White" ForeColor="#000066" />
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
                    <tr style="height: 10px">
                        <td></td>
                    </tr>
                    <tr>
                        <td>
                            <asp:Panel ID="pnlApproveRemark" runat="server">
                                <table>
                                    <tr>
                                        <td>
                                            <asp:Label ID="Label20" runat="server" Text="Status *"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:DropDownList ID="cboStatus" runat="server">
                                                <asp:ListItem Text="Approved" Value="A"></asp:ListItem>
                                                <asp:ListItem Text="Rejected" Value="R"></asp:ListItem>
                                            </asp:DropDownList>
                                        </td>
                                        <td>
                                            <asp:Label ID="Label3" runat="server" Text="Remark"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="txtFeedback" runat="server" CssClass="input350" Rows="3" TextMode="MultiLine"></asp:TextBox>
                                        </td>
                                        <td>
                                            <asp:Button ID="btnApproveSelected" runat="server" Text="Save" CssClass="input1" OnClientClick="validateData();" />
                                        </td>
                                    </tr>
                                </table>
                            </asp:Panel>
                        </td>
                    </tr>
                    <tr>
                        <td align="right">
                            <asp:Label ID="lblcount" runat="server" ForeColor="#006699" Text="Total : (0)" Visible="False"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                            <asp:HiddenField ID="HiddenField1" runat="server" Value="0" />
                            <asp:HiddenField ID="hdnReq" runat="server" EnableViewState="False" />
                            <asp:HiddenField ID="hdnBackPageMnu" runat="server" />
                            <asp:HiddenField ID="hdnApprRemark" runat="server" />
                            <asp:HiddenField ID="hdnNoDetailMsgShow" runat="server" />
                        </td>
                    </tr>
                    <tr style="height: 20px">
                        <td></td>
                    </tr>
                </table>
            </ContentTemplate>
        </asp:UpdatePanel>



        <asp:UpdateProgress ID="UpdateProgress1" runat="server" AssociatedUpdatePanelID="UpdatePanel1">
            <ProgressTemplate>
                <div class="custloading">
                    Loading&#8230;
                </div>
            </ProgressTemplate>
        </asp:UpdateProgress>

    </div>
    <table>
        <tr>
            <td>

                <div id="footer" style=" height:100%;">
                </div>
            </td>
        </tr>
    </table>
    <script type="text/javascript">
        $('.tbAppStatus td').on('click', function () {
            if ($(this).find('a').length > 0)
                eval($(this).find('a').attr('href').substr(11));
        });
    </script>
</asp:Content>
