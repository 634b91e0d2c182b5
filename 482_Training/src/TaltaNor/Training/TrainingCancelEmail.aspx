<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="Training_TrainingCancelEmail" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" ValidateRequest="false" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <script type="text/javascript" src="../navbar_files/SpineLapp.js" language="javascript"></script>
    <script type='text/javascript'>

        $(document).ready(function () {

            $('#' + parntId + 'btnSendEmail').click(function (e) {

                if ($('#' + parntId + 'txtTraining').val() == '') {
                    messageMgr.ShowError('* Please select a Training.');
                    e.preventDefault();
                    return false;
                }

                document.getElementById(parntId + "btnSendEmail").style.backgroundColor = '#808080';
                document.getElementById(parntId + "btnSendEmail").disabled = true;
                __doPostBack('ctl00$BodyContentPlaceHolder$btnSendEmail', '');
                return true;
            });
        });
        $('.tbAppStatus td').on('click', function () {
            if ($(this).find('a').length > 0)
                eval($(this).find('a').attr('href').substr(11));
        });

        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').attr('checked', true); }
            else { $('.chkSelectChild :checkbox').attr('checked', false); }
        }

        function openSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }


    </script>
    <style type="text/css">
        .TrCanEmail {
            padding-top: 10px;
        }
    </style>
</asp:Content>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
                <tr>
                    <td class="SpineTD">
                        <asp:Label ID="Label1" runat="server" Text="Send Training Cancellation Email"></asp:Label>
                    </td>
                </tr>
                <tr>
                    <td style="height: 40px">
                        <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red"></asp:Label>
                        <asp:Label ID="lblMsg" runat="server" ForeColor="#006699"></asp:Label>
                    </td>
                </tr>
                <tr>
                    <td>
                        <table class="tableFullWidth">
                            <tr>
                                <td>
                                    <table>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblTraining" runat="server" Text="Training Selection *"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:TextBox ID="txtTraining" runat="server" Width="350px" ReadOnly="true"></asp:TextBox>
                                            </td>
                                            <td>
                                                <asp:ImageButton ID="ImageButton2" runat="server" ImageUrl="~/Images/emp1.gif" OnClientClick="openSearch('hdnTrId','txtHFld','TRAININGLIST');" />
                                            </td>
                                        </tr>
                                    </table>
                                </td>
                            </tr>
                            <tr>
                                <td class="tdNoLeft">
                                    <asp:Panel ID="pnlCount" runat="server">
                                            <br />
                                    <table id="Table1" runat="server" class="tbAppStatus" cellspacing="10">
                                            <tr>
                                                <td id="tdFil" runat="server" class="tdFil hidden"></td>
                                                <td class="tdInProcessFiller"></td>
                                                <td id="tdIn" runat="server" class="tdInProcess borderReduis">
                                                        <div class="alignRight inprocess_btn">
                                                        <span id="tdReqByEmp" runat="server">0</span>
                                                    </div>
                                                    <div class="tdStatusText">
                                                        <asp:LinkButton ID="lbtnEmpReq" runat="server" Font-Underline="false" ForeColor="White" ToolTip="Request By Emp" Style="text-transform: uppercase;" OnClick="lbtnIn_Click">Req. By Emp</asp:LinkButton>
                                                    </div>
                                                </td>
                                                <td class="tdApprFiller"></td>
                                                <td id="tdApr" runat="server" class="tdAppr borderReduis">
                                                        <div class="alignRight approved_btn">
                                                        <span id="tdInterestedCount" runat="server">0</span></div>
                                                    <div class="tdStatusText">
                                                        <asp:LinkButton ID="lbtnInterested" runat="server" Font-Underline="false" ForeColor="White" ToolTip="Interested" Style="text-transform: uppercase;" OnClick="lbtnIn_Click">Interested</asp:LinkButton>
                                                    </div>
                                                </td>
                                                <td class="tdApprFiller"></td>
                                                <td id="tdRej" runat="server" class="tdRejected">
                                                        <div class="alignRight rejected_btn">
                                                        <span id="tdPendingCount" runat="server">0</span></div>
                                                       <div class="tdStatusText">
                                                        <asp:LinkButton ID="lbtnPending" runat="server" Font-Underline="false" ForeColor="White" ToolTip="Pending" Style="text-transform: uppercase;" OnClick="lbtnIn_Click">Pending</asp:LinkButton>
                                                    </div>
                                                </td>
                                                <td class="tdApprFiller"></td>
                                                <td id="tdAll" runat="server" class="tdAll borderReduis">
                                                    <div class="alignRight all_btn">
                                                        <span id="tdRequestCount" runat="server">0</span></div>
                                                    <div class="tdStatusText">
                                                        <asp:LinkButton ID="lbtnInvited" runat="server" Font-Underline="false" ForeColor="White" ToolTip="Invited" Style="text-transform: uppercase;" OnClick="lbtnIn_Click">Invited</asp:LinkButton></div>
                                                </td>
                                            </tr>
                                        </table>

                                        <div class="divStatusSelected">
                                            <asp:Label ID="lblStatusSelected" runat="server" Text=""></asp:Label>
                                        </div>
                                    </asp:Panel>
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
                                        <asp:GridView ID="GridView1" runat="server" AllowPaging="false" BackColor="White"
                                            BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px" CellPadding="3" Style="border-right: #cccccc 1px solid;
                                            border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                                            CssClass="tblGrid" OnRowDataBound="GridView1_RowDataBound" OnDataBound="GridView1_DataBound">
                                            <Columns>
                                                <asp:TemplateField>
                                                    <HeaderTemplate>
                                                        <asp:CheckBox ID="chkAll" runat="server" onclick="CheckUnCheck(this);" />
                                                    </HeaderTemplate>
                                                    <ItemTemplate>
                                                        <asp:CheckBox ID="chkItem" runat="server" CssClass="chkSelectChild" />
                                                    </ItemTemplate>
                                                    <ItemStyle Width="5px" />
                                                </asp:TemplateField>
                                            </Columns>
                                            <FooterStyle BackColor="White" ForeColor="#000066" />
                                            <RowStyle CssClass="tablerow" />
                                            <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                            <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                            <HeaderStyle CssClass="SpineTDLight" Height="25px" Font-Bold="true" ForeColor="White" />
                                        </asp:GridView>
                                    </asp:Panel>
                                </td>
                            </tr>
                            <tr>
                                <td class="TrCanEmail">
                                    <asp:Button ID="btnSendEmail" runat="server" Text="Send Email" OnClick="btnSendEmail_Click" />
                                </td>
                            </tr>
                </tr>
            </table>
            </td> </tr>
            <tr>
                <td>
                    <asp:HiddenField ID="txtHFld" runat="server" />
                    <asp:HiddenField ID="hdnTrId" runat="server" OnValueChanged="hdnTrId_ValueChanged" />
                </td>
            </tr>
            <tr>
                <td class="spineTDFooter">
                </td>
            </tr>
            </table>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
