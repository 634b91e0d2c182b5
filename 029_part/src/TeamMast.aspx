<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true"
    Inherits="Leave_LP_TeamMast" MaintainScrollPositionOnPostBack="True"
    ViewStateEncryptionMode="Always" ValidateRequest="false" %>

<%@ Register TagPrefix="rsweb" Namespace="Microsoft.Reporting.WebForms" Assembly="Web" %>
<%@ Register Src="../../UserControls/UserAgreement.ascx" TagName="UserAgreement"
    TagPrefix="uc2" %>
<asp:Content ID="Content2" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
</asp:Content>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <script src="../../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script src="../../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>
    <style type="text/css">
        .TMNoMinMemberPresents {
            width: 70px;
            text-align: left;
            font-size: 16px;
            height: 45px;
        }

        .TDSpace {
            padding-top: 10px;
        }

        .spnTotalTeamMembers {
            padding-left: 10px;
        }

        .txtSize {
            font-size: 12px;
            padding-left: 7px;
        }
    </style>
    <script type="text/javascript">
        function dataTableinit() {

            $('.tblGrid').applyDataTable(); // mandatory
        }
    </script>

    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    <table border="0" cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
        <tr>
            <td class="SpineTD">
                <asp:Label ID="lblHeader" runat="server" EnableTheming="True" Text="Team Master"
                    ToolTip="Team Master"></asp:Label>
            </td>
        </tr>
        <tr>
            <td class="tdNoLeft">
                <asp:Panel ID="pnlMenuWithFilter" runat="server">
                    <table width="100%">
                        <tr>
                            <td class="padBotm10 padTop10">
                                <asp:Menu ID="Menu1" runat="server" EnableTheming="True" Font-Bold="False" Orientation="Horizontal"
                                    StaticSubMenuIndent="16px" OnMenuItemClick="Menu1_MenuItemClick">
                                    <Items>
                                        <asp:MenuItem ImageUrl="~/Images/add.gif" Text=" Add New" ToolTip="Add New" Value="Add New"></asp:MenuItem>
                                        <asp:MenuItem ImageUrl="~/Images/Del2.png" Text=" Delete" ToolTip=" Delete" Value="Delete"></asp:MenuItem>
                                    </Items>
                                    <LevelMenuItemStyles>
                                        <asp:MenuItemStyle CssClass="AddPanelStyle" />
                                    </LevelMenuItemStyles>
                                </asp:Menu>
                            </td>
                            <td align="right">
                                <asp:Button ID="lnkEmpWithoutTeam" runat="server" Text="Unassigned Employee List" OnClick="lnkEmpWithoutTeam_Click" />
                            </td>
                        </tr>
                    </table>
                </asp:Panel>
            </td>
        </tr>
        <tr>
            <td>
                <asp:MultiView ID="MultiView1" runat="server">
                    <asp:View ID="vwTeamMastForm" runat="server">
                        <table>
                            <tr>
                                <td class="padTop10">
                                    <asp:Label ID="lblMsg" runat="server" EnableTheming="True" ForeColor="#006699"></asp:Label>
                                    <asp:Label ID="lblErrMsg" runat="server" EnableTheming="True" ForeColor="Red"></asp:Label>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <table>
                                        <tr>
                                            <td class="lblwidth">
                                                <asp:Label ID="Label6" runat="server" EnableTheming="True" Text="Team Name *"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:TextBox ID="txtTeamName" runat="server" EnableTheming="True"
                                                    MaxLength="50" Width="300px"></asp:TextBox>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td style="vertical-align: top">
                                                <asp:Label ID="Label5" runat="server" EnableTheming="True" Text="Team Description"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:TextBox ID="txtTeamDesc" runat="server" EnableTheming="True"
                                                    Height="50px" TextMode="MultiLine" Width="300px" MaxLength="225"></asp:TextBox>
                                            </td>
                                        </tr>

                                        <tr>
                                            <td class="TDSpace">
                                                <asp:Label ID="Label1" runat="server" EnableTheming="True" Text="Total Team </br> Members"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:Label ID="lblTotalTeamMembers" EnableTheming="True" runat="server" CssClass="txtSize"
                                                    Font-Bold="True" Text=""></asp:Label>
                                                <span class="spnTotalTeamMembers">(Default and Public Member(s)) </span>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td class="TDSpace">
                                                <asp:Label ID="lblNoOfMinMemberPresents" runat="server" EnableTheming="True" Text="No of Minimum </br> members Present"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:TextBox ID="txtNoOfMinMemberPresents" runat="server" EnableTheming="True" CssClass="TMNoMinMemberPresents"
                                                    MaxLength="6" onkeypress="return OnlyNumber()" AutoPostBack="True" OnTextChanged="txtNoOfMinMemberPresents_TextChanged"></asp:TextBox>
                                            </td>
                                        </tr>

                                        <tr>
                                            <td class="TDSpace">
                                                <asp:Label ID="Label2" runat="server" EnableTheming="True" Text="No of Member <br/>  can apply leave "></asp:Label>
                                            </td>
                                            <td>
                                                <asp:Label ID="lblNoOfMemapplyLeave" EnableTheming="True" runat="server" CssClass="txtSize"
                                                    Font-Bold="True"></asp:Label>
                                            </td>
                                        </tr>
                                    </table>
                                </td>
                            </tr>
                            <tr>
                                <td style="padding-top: 15px">
                                    <asp:Button ID="btnSave" runat="server" CssClass="input1" EnableTheming="True" Text="Save"
                                        OnClick="btnSave_Click" />
                                    <asp:Button ID="btnCancel" runat="server" CssClass="input1" EnableTheming="True" Text="Cancel"
                                        OnClick="btnCancel_Click" />
                                </td>
                            </tr>
                        </table>
                    </asp:View>
                    <asp:View ID="vwGrid" runat="server">
                        <table>
                            <tr>
                                <td>
                                    <asp:Panel ID="pnlFilter" runat="server" EnableTheming="True" Visible="False">
                                        <table>
                                            <tr>
                                                <td>
                                                    <asp:Label ID="lbl1" EnableTheming="True" runat="server" Text="Search for ,"></asp:Label>
                                                </td>
                                                <td>
                                                    <asp:DropDownList ID="cboFields" EnableTheming="True" runat="server" AutoPostBack="True"
                                                        OnSelectedIndexChanged="cboFields_SelectedIndexChanged">
                                                    </asp:DropDownList>
                                                </td>
                                                <td>
                                                    <asp:Label ID="Label3" runat="server" EnableTheming="True" Text="="></asp:Label>
                                                </td>
                                                <td>
                                                    <asp:TextBox ID="txtSearch" CssClass="input1" EnableTheming="True" runat="server"
                                                        AutoPostBack="True" Width="380px" OnTextChanged="txtSearch_TextChanged"></asp:TextBox>
                                                </td>
                                                <td>
                                                    <asp:ImageButton ID="ImageButton1" EnableTheming="True" runat="server" BorderColor="#3A63C2"
                                                        BorderStyle="Solid" BorderWidth="1px" ImageUrl="~/Images/go.png" Style="vertical-align: middle; text-align: left"
                                                        ToolTip="Refresh" OnClick="ImageButton1_Click" />
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                </td>
                                                <td>
                                                </td>
                                                <td>
                                                </td>
                                                <td>
                                                    <asp:Label ID="Label4" runat="server" EnableTheming="True" Width="383px" ForeColor="#004000"
                                                        Text="*  To filter dates, use MM/dd/yy format to get best result."></asp:Label>
                                                </td>
                                                <td>
                                                </td>
                                            </tr>
                                        </table>
                                    </asp:Panel>
                                </td>
                            </tr>
                            <tr>
                                <td class="padBotm10">
                                    <asp:Label ID="lblMsg0" runat="server" EnableTheming="True" ForeColor="#006699"></asp:Label>
                                    <asp:Label ID="lblErrMsg0" runat="server" EnableTheming="True" ForeColor="Red"></asp:Label>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Panel ID="pnlGrid" runat="server" EnableTheming="True" CssClass="gridwidth1">
                                        <div class="container-table100">
                                            <div class="wrap-table100">
                                                <div class="table100 ver1 m-b-110">
                                                    <asp:GridView ID="dgvTeamMast" EnableTheming="True" runat="server" AllowPaging="False"
                                                        BackColor="White" BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px" CellPadding="3"
                                                        DataSourceID="SqlDataSource1" Height="1px" OnRowDataBound="dgvTeamMast_RowDataBound"
                                                        OnSelectedIndexChanged="dgvTeamMast_SelectedIndexChanged" OnPageIndexChanged="dgvTeamMast_PageIndexChanged"
                                                        OnDataBound="dgvTeamMast_DataBound" Width="100%" CssClass="tblGrid"
                                                        Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; white-space: nowrap; border-bottom: #cccccc 1px solid">
                                                        <Columns>
                                                            <asp:TemplateField>
                                                                <ItemTemplate>
                                                                    <asp:CheckBox ID="chkDetail" runat="server" EnableTheming="True" CssClass="chkSelectChild" />
                                                                </ItemTemplate>
                                                                <HeaderTemplate>
                                                                    <asp:CheckBox ID="chkHeader" runat="server" EnableTheming="True" onclick="CheckUnCheck(this)" ClientIDMode="Static" />
                                                                </HeaderTemplate>
                                                            </asp:TemplateField>
                                                            <asp:CommandField ButtonType="Image" HeaderText="Edit" SelectImageUrl="../../Images/Edit2.png"
                                                                SelectText=" Edit " ShowSelectButton="True">
                                                            </asp:CommandField>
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
                                    <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                                    <br />
                                </td>
                            </tr>
                        </table>
                    </asp:View>
                    <asp:View ID="vwReport" runat="server">
                        <table class="tableFullWidth">
                            <tr>
                                <td class="tdAlignLeft">
                                    <asp:CheckBox ID="chkShowSingleEmpinTeam" runat="server"
                                        Visible="False" Text="Show only single employee in team" AutoPostBack="True" OnCheckedChanged="chkShowSingleEmpinTeam_CheckedChanged" />
                                </td>
                                <td class="tdAlignRight">
                                    <asp:Button ID="btnBack" runat="server" EnableTheming="True" OnClick="btnBack_Click"
                                        Text="<< Back To Selection" />
                                </td>
                            </tr>
                            <tr>
                                <td colspan="2">
                                    <rsweb:ReportViewer ID="ReportViewer1" runat="server" EnableTheming="True"
                                        EnableTelemetry="False" Width="100%" Height="600px">
                                        <ServerReport></ServerReport>
                                    </rsweb:ReportViewer>
                                </td>
                            </tr>
                        </table>
                    </asp:View>
                </asp:MultiView>
            </td>
        </tr>
        <tr>
            <td>
                <asp:HiddenField ID="HiddenField1" runat="server" Value="0" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:HiddenField ID="hdnTeamId" runat="server" Value="0" />
            </td>
        </tr>
    </table>
    <script type="text/javascript">

        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
        }

        $(document).ready(function () {

            $('body').on('keypress', ('#' + parntId + 'txtTeamDesc'), function () {
                ValidLength('txtTeamDesc', 254);
            });

            $('body').on('click', ('#' + parntId + 'btnSave'), function (e) {
                if ($('#' + parntId + 'txtTeamName').val().trim() == '') {
                    messageMgr.ShowError('* Team Name can not be blank.');
                    return false;
                }

                if (validateSpecialCharsString($('#' + parntId + 'txtTeamDesc').val()) == false) {
                    messageMgr.ShowError('* Special Characters are not allowed in Team Description.');
                    return false;
                }
                if ($('#' + parntId + 'txtTeamDesc').val().length > 255) {
                    messageMgr.ShowError('* Team Description can not be more than 255 characters.');
                    return false;
                }
                $(this).attr('disabled', true);
                $('#' + parntId + 'btnCancel').attr('disabled', true);

                __doPostBack('ctl00$BodyContentPlaceHolder$btnSave', '');
            });
        });
    </script>
</asp:Content>
