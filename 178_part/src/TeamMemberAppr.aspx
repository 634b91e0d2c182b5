<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" Inherits="Leave_TeamMemberAppr" MaintainScrollPositionOnPostback="true" ValidateRequest="false" ViewStateEncryptionMode="Always" %>

<%@ Register Src="~/UserControls/PrivacyPolicy.ascx" TagName="PP" TagPrefix="ucPP" %>
<%@ Register Src="~/UserControls/Disclaimer.ascx" TagName="DC" TagPrefix="ucDC" %>
<%@ Register Src="~/UserControls/UserAgreement.ascx" TagName="UA" TagPrefix="ucUA" %>
<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script src="../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>
    <script type="text/javascript">
        function ValidateInput() {
            if (validateSpecialCharsString($('#' + parntId + 'txtApprRemark').val()) == false) {
                messageMgr.ShowError("* Reason can not contain special characters.");
                return false;
            }
            if ($('#' + parntId + 'txtApprRemark').val().length > 100) {
                messageMgr.ShowError("* Reason can not be more than 100 characters.");
                return false;
            }
        }
        $('.tbAppStatus td').on('click', function () {
            if ($(this).find('a').length > 0)
                eval($(this).find('a').attr('href').substr(11));
        });
    </script>
    <script type="text/javascript">

        function dataTableinit() {
            DataTableConfig.defaultNoSort = [0]; // optional - to provide default sort column

            DataTableConfig.defaultSortCol = [4];
            DataTableConfig.defaultSortOrder = 'desc'

            $('.tblGrid').applyDataTable();
        }

        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
        }
    </script>
    <style type="text/css">
        .nopadding{padding:0px;

        }
        .TeamMemTrSpace {
            height: 20px;
            line-height: 30px;
            border: solid 1px #eee;
        }

        .TeamMastBold {
            font-weight: bold;
            width: 150px;
        }

        .tdWidthExtn {
            width: 215px !important;
        }

    </style>
</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>

    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <div>
                <table class="SpineTabBody">
                    <tr>
                        <td class="SpineTD">
                            <asp:Label ID="lblPageHeader" runat="server" Text="Leave Substitute Approval"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <asp:MultiView ID="MultiView1" runat="server">
                                <asp:View ID="MainView" runat="server">
                                    <table class="tableFullWidth">
                                        <tr>
                                            <td class="appStatusContainer">
                                                <table runat="server" cellspacing="10" class="tbAppStatus">
                                                    <tr>
                                                        <td id="tdFil" runat="server" class="tdFil hidden">
                                                            <asp:ImageButton ID="imgFilter"
                                                                runat="server" ImageUrl="~/Images/filter2.jpg" OnClick="imgFilter_Click" ToolTip="Filter Data"
                                                                ImageAlign="Middle" />
                                                        </td>
                                                        <td class="tdInProcessFiller"></td>
                                                        <td id="tdIn" runat="server" class="tdInProcess">
                                                            <div class="alignRight inprocess_btn">
                                                                <span id="tdInVal" runat="server">0</span>
                                                            </div>
                                                            <div class="tdStatusText">
                                                                <i class="fas fa-stream"></i>
                                                                <asp:LinkButton ID="lbtnIn" ToolTip="Recent Applications" Style="text-transform: uppercase;" Font-Underline="False" ForeColor="White"
                                                                    runat="server" OnClick="lbtnIn_Click">In Process</asp:LinkButton>
                                                            </div>
                                                        </td>
                                                        <td class="tdApprFiller"></td>
                                                        <td id="tdApr" runat="server" class="tdAppr" style="width: 215px !important;">
                                                            <div class="alignRight approved_btn">
                                                                <span id="tdAprVal" runat="server">0</span>
                                                            </div>
                                                            <div class="tdStatusText">
                                                                <i class="far fa-check-square"></i>
                                                                <asp:LinkButton ID="lbtnApr" ToolTip="Approved Applications" Style="text-transform: uppercase;" Font-Underline="False" ForeColor="White"
                                                                    runat="server" OnClick="lbtnIn_Click">Accepted : Yes</asp:LinkButton>
                                                            </div>
                                                        </td>
                                                        <td class="tdRejFiller"></td>
                                                        <td id="tdRej" runat="server" class="tdRejected" style="width: 215px !important;">
                                                            <div class="alignRight rejected_btn">
                                                                <span id="tdRejVal" runat="server">0</span>
                                                            </div>
                                                            <div class="tdStatusText">
                                                                <i class="far fa-times-circle"></i>
                                                                <asp:LinkButton ID="lbtnRej" ToolTip="Rejected Applications" Style="text-transform: uppercase;" Font-Underline="False" ForeColor="White"
                                                                    runat="server" OnClick="lbtnIn_Click">Accepted : No</asp:LinkButton>
                                                            </div>
                                                        </td>
                                                        <td class="tdLapsedFiller"></td>
                                                        <td id="tdLap" runat="server" class="tdLapsed" style="display: none;">
                                                            <div class="alignRight lapsed_btn">
                                                                <span id="tdLapVal" runat="server">0</span>
                                                            </div>
                                                            <div class="tdStatusText">
                                                                <i class="far fa-minus-square"></i>
                                                                <asp:LinkButton ID="lbtnLap" ToolTip="Lapsed Applications" Style="text-transform: uppercase;" Font-Underline="False" ForeColor="White"
                                                                    runat="server" OnClick="lbtnIn_Click">Lapsed</asp:LinkButton>
                                                            </div>
                                                        </td>
                                                        <td class="tdAllFiller"></td>
                                                        <td id="tdAll" runat="server" class="tdAll">
                                                            <div class="alignRight all_btn">
                                                                <span id="tdallVal" runat="server">0</span>
                                                            </div>
                                                            <div class="tdStatusText">
                                                                <i class="far fa-sticky-note"></i>
                                                                <asp:LinkButton ID="lbtnAll" ToolTip="History" Style="text-transform: uppercase;" Font-Underline="False" ForeColor="White"
                                                                    runat="server" OnClick="lbtnIn_Click">All</asp:LinkButton>
                                                            </div>
                                                        </td>
                                                        <td style="width: 20px; background-color: #fff;"></td>
                                                        <td id="td1" runat="server" class="tdAll" style="background-color: #fff;"></td>
                                                    </tr>
                                                </table>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <div class="divStatusSelected">
                                                    <asp:Label ID="lblStatusSelected" runat="server" Text="">
                                                    </asp:Label>
                                                </div>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Panel ID="pnlFilter" runat="server" Visible="false">
                                                    <table>
                                                        <tr>
                                                            <td>
                                                                <asp:Label ID="lblSearch" runat="server" Text="Search for :"></asp:Label>
                                                            </td>
                                                            <td>
                                                                <asp:DropDownList ID="cboFields" runat="server" AutoPostBack="True"
                                                                    OnSelectedIndexChanged="cboFields_SelectedIndexChanged">
                                                                </asp:DropDownList>
                                                            </td>
                                                            <td>
                                                                <asp:Label ID="Label3" runat="server" Text="="></asp:Label>
                                                            </td>
                                                            <td>
                                                                <asp:TextBox ID="txtSearch" AutoPostBack="true" Width="400px" MaxLength="50" runat="server"
                                                                    CssClass="input1" OnTextChanged="txtSearch_TextChanged"></asp:TextBox>
                                                            </td>
                                                            <td>
                                                                <asp:ImageButton ID="ImageButton1" ImageUrl="../Images/go.png" runat="server" Style="vertical-align: middle; text-align: left"
                                                                    BorderColor="#3A63C2" BorderStyle="Solid"
                                                                    BorderWidth="1px" ToolTip="Refresh" OnClick="ImageButton1_Click" />
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td colspan="3"></td>
                                                            <td>
                                                                <asp:Label ID="Label4" ForeColor="#004000" runat="server" Text="*  To filter dates, use MM/dd/yy format to get best result."></asp:Label>
                                                            </td>
                                                            <td></td>
                                                        </tr>
                                                    </table>
                                                </asp:Panel>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td class="tdInfo_ErrMsg padTop10 padBotm10 no-padding">
                                                <asp:Label ID="lblMsg" runat="server"></asp:Label>
                                                <asp:Label ID="lblErrMsg" runat="server"></asp:Label>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Panel ID="pnlGrid" runat="server">
                                                    <div class="container-table100">
                                                        <div class="wrap-table100">
                                                            <div class="table100 ver1 m-b-110">
                                                                <asp:GridView ID="GridView1" BackColor="White" BorderColor="#CCCCCC" Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                                                                    BorderStyle="None" BorderWidth="1px" CellPadding="3" CssClass="tblGrid" DataSourceID="SqlDataSource1" Height="1px"
                                                                    AllowPaging="false" PageSize="10" DataKeyNames="TransNo" OnDataBound="GridView1_DataBound" OnRowDataBound="GridView1_RowDataBound"
                                                                    OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnPageIndexChanging="GridView1_PageIndexChanging"
                                                                    runat="server">
                                                                    <Columns>
                                                                        <asp:TemplateField>
                                                                            <ItemTemplate>
                                                                                <asp:CheckBox ID="chkItem" runat="server" />
                                                                            </ItemTemplate>
                                                                            <HeaderTemplate>
                                                                                <asp:CheckBox ID="chkAll" runat="server" AutoPostBack="false" />
                                                                            </HeaderTemplate>
                                                                        </asp:TemplateField>
                                                                        <asp:CommandField SelectImageUrl="../Images/ico_edit16.gif" ButtonType="Image" HeaderText="Edit"
                                                                            SelectText=" Edit " ShowSelectButton="True" />
                                                                    </Columns>
                                                                    <FooterStyle BackColor="White" ForeColor="#000066" />
                                                                    <RowStyle CssClass="tablerow" />
                                                                    <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                                                    <PagerStyle HorizontalAlign="Left" BackColor="White" ForeColor="#000066" />
                                                                    <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" Height="25px" ForeColor="White" />
                                                                </asp:GridView>
                                                            </div>
                                                        </div>
                                                    </div>
                                                </asp:Panel>
                                                <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                                                <asp:SqlDataSource ID="SqlDataSourceHeaderCount" runat="server"></asp:SqlDataSource>
                                            </td>
                                        </tr>
                                    </table>
                                </asp:View>
                                <asp:View ID="DetailView" runat="server">
                                    <table class="tableFullWidth">
                                        <tr>
                                            <td>
                                                <asp:Panel ID="EmpInfoPanel" runat="server">
                                                    <table class="tableFullWidth">
                                                        <tr>
                                                            <td colspan="6" class="SpineTDLight">
                                                                <asp:Label ID="lblEmpHeader" runat="server" Text="Employee Information"></asp:Label>
                                                            </td>
                                                        </tr>
                                                        <tr class="TeamMemTrSpace">
                                                            <td class="TeamMastBold">
                                                                <asp:Label ID="Label33" Text="Employee Name:" runat="server"></asp:Label>
                                                            </td>
                                                            <td>
                                                                <asp:Label ID="lblEmpName" runat="server"></asp:Label>
                                                            </td>
                                                            <td class="TeamMastBold">
                                                                <asp:Label ID="Label23" Text="Employee Code :" runat="server"></asp:Label>
                                                            </td>
                                                            <td>
                                                                <asp:Label ID="lblEmpcode" runat="server"></asp:Label>
                                                            </td>
                                                        </tr>
                                                        <tr class="TeamMemTrSpace">
                                                            <td class="TeamMastBold">
                                                                <asp:Label ID="lblGradeCaption" Text="Grade :" runat="server"></asp:Label>
                                                            </td>
                                                            <td>
                                                                <asp:Label ID="lblGrade" runat="server"></asp:Label>
                                                            </td>
                                                            <td class="TeamMastBold">
                                                                <asp:Label ID="lblGroupCaption" Text="Group :" runat="server"></asp:Label>
                                                            </td>
                                                            <td>
                                                                <asp:Label ID="lblGroup" runat="server"></asp:Label>
                                                            </td>
                                                        </tr>
                                                        <tr class="TeamMemTrSpace">
                                                            <td class="TeamMastBold">
                                                                <asp:Label ID="lblBranchCaption" Text="Branch :" runat="server"></asp:Label>
                                                            </td>
                                                            <td>
                                                                <asp:Label ID="lblBranch" runat="server"></asp:Label>
                                                            </td>
                                                            <td class="TeamMastBold">
                                                                <asp:Label ID="lblDivCaption" Text="Division :" runat="server"></asp:Label>
                                                            </td>
                                                            <td>
                                                                <asp:Label ID="lblDivision" runat="server"></asp:Label>
                                                            </td>
                                                        </tr>
                                                        <tr class="TeamMemTrSpace">
                                                            <td class="TeamMastBold">
                                                                <asp:Label ID="lblDeptCaption" Text="Department :" runat="server"></asp:Label>
                                                            </td>
                                                            <td>
                                                                <asp:Label ID="lblDept" runat="server"></asp:Label>
                                                            </td>
                                                            <td class="TeamMastBold">
                                                                <asp:Label ID="lblCategoryCaption" Text="Category :" runat="server"></asp:Label>
                                                            </td>
                                                            <td>
                                                                <asp:Label ID="lblCategory" runat="server"></asp:Label>
                                                            </td>
                                                        </tr>
                                                        <tr class="TeamMemTrSpace">
                                                            <td class="TeamMastBold">
                                                                <asp:Label ID="lblDesigCaption" Text="Designation :" runat="server"></asp:Label>
                                                            </td>
                                                            <td>
                                                                <asp:Label ID="lblDesignation" runat="server"></asp:Label>
                                                            </td>
                                                            <td class="TeamMastBold">
                                                                <asp:Label ID="lblUnitCaption" Text="Unit :" runat="server"></asp:Label>
                                                            </td>
                                                            <td>
                                                                <asp:Label ID="lblUnit" runat="server"></asp:Label>
                                                            </td>
                                                        </tr>
                                                        <tr class="TeamMemTrSpace">
                                                            <td class="TeamMastBold">
                                                                <asp:Label ID="Label21" Text="Joining Date :" runat="server"></asp:Label>
                                                            </td>
                                                            <td>
                                                                <asp:Label ID="lblJoiningDt" runat="server"></asp:Label>
                                                            </td>
                                                            <td class="TeamMastBold">
                                                                <asp:Label ID="Label22" Text="Confirmation Dt :" runat="server"></asp:Label>
                                                            </td>
                                                            <td>
                                                                <asp:Label ID="lblConfirm" runat="server"></asp:Label>
                                                            </td>
                                                        </tr>
                                                    </table>
                                                </asp:Panel>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <table class="tableFullWidth">
                                                    <tr>
                                                        <td colspan="2" class="SpineTDLight">
                                                            <asp:Label ID="lblHeader" runat="server" Text="Leave Application Details"></asp:Label>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td class="tdNoLeft tdAlignTop">
                                                            <table>
                                                                <tr class="TeamMemTrSpace">
                                                                    <td>
                                                                        <asp:Label ID="Label12" runat="server" Text="For the period :"></asp:Label>
                                                                    </td>
                                                                    <td>
                                                                        <asp:Label ID="lblFromDate" runat="server" Text=""></asp:Label>&nbsp;&nbsp;
                                                                        <asp:Label ID="lblToDate" runat="server" Text=""></asp:Label>
                                                                    </td>
                                                                </tr>
                                                                <tr class="TeamMemTrSpace">
                                                                    <td>
                                                                        <asp:Label ID="Label13" runat="server" Text="Half Type :"></asp:Label>
                                                                    </td>
                                                                    <td>
                                                                        <asp:Label ID="lblType1" runat="server" Text="Type 1"></asp:Label>&nbsp;&nbsp;
                                                                        <asp:Label ID="lblType2" runat="server" Text="Type 2"></asp:Label>
                                                                    </td>
                                                                </tr>
                                                                <tr class="TeamMemTrSpace">
                                                                    <td>
                                                                        <asp:Label ID="Label18" Text="No Of Days :" runat="server"></asp:Label>
                                                                    </td>
                                                                    <td>
                                                                        <asp:Label ID="lblDays" Font-Bold="True" runat="server"></asp:Label>
                                                                    </td>
                                                                </tr>
                                                                <tr class="TeamMemTrSpace">
                                                                    <td>
                                                                        <asp:Label ID="Label2" Text="Leave Type :" runat="server"></asp:Label>
                                                                    </td>
                                                                    <td>
                                                                        <asp:Label ID="lblLeaveType" runat="server" Font-Bold="True"></asp:Label>
                                                                    </td>
                                                                </tr>
                                                                <tr class="TeamMemTrSpace">
                                                                    <td class="tdAlignTop">
                                                                        <asp:Label ID="Label11" Text="Purpose  :" runat="server"></asp:Label>
                                                                    </td>
                                                                    <td>
                                                                        <asp:Label ID="lblRemark" runat="server"></asp:Label>
                                                                    </td>
                                                                </tr>
                                                                <tr class="TeamMemTrSpace">
                                                                    <td class="tdAlignTop">
                                                                        <asp:Label ID="Label5" Text="Leave Category :" runat="server"></asp:Label>
                                                                    </td>
                                                                    <td>
                                                                        <asp:Label ID="lblLeaveCategory" runat="server"></asp:Label>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td colspan="2">
                                                                        <asp:CheckBox ID="chkAgree_DisAgree" Text="I agree to attend duty on behalf of his/her request." runat="server"
                                                                            AutoPostBack="true" OnCheckedChanged="chkAgree_DisAgree_CheckedChanged" />
                                                                    </td>
                                                                </tr>
                                                            </table>
                                                        </td>
                                                        <td class="tdAlignTop">
                                                            <table>
                                                                <tr class="TeamMemTrSpace">
                                                                    <td>
                                                                        <asp:Label ID="Label20" Text="Accepted *" runat="server"></asp:Label>
                                                                    </td>
                                                                    <td>
                                                                        <asp:DropDownList ID="cboStatus" runat="server" AutoPostBack="true"
                                                                            OnSelectedIndexChanged="cboStatus_SelectedIndexChanged">
                                                                        </asp:DropDownList>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td class="TeamMemTrSpace tdAlignTop">
                                                                        <asp:Label ID="Label1" Text=" Reason " runat="server"></asp:Label>
                                                                    </td>
                                                                    <td>
                                                                        <asp:TextBox ID="txtApprRemark" CssClass="input350" Rows="5"
                                                                            TextMode="MultiLine" runat="server"></asp:TextBox>
                                                                    </td>
                                                                </tr>
                                                                <tr class="TeamMemTrSpace">
                                                                    <td>
                                                                        <asp:Label ID="lblSubstituteAttendee" runat="server"></asp:Label>
                                                                    </td>
                                                                    <td>
                                                                        <asp:Label ID="lblSubstituteAttendeeName" Font-Bold="true" runat="server"></asp:Label>
                                                                    </td>
                                                                </tr>
                                                            </table>
                                                        </td>
                                                    </tr>
                                                </table>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <table>
                                                    <tr>
                                                        <td>
                                                            <asp:Button ID="btnSave" Text="Save" runat="server"
                                                                OnClientClick="return ValidateInput()" OnClick="btnSave_Click" />&nbsp;
                                                            <asp:Button ID="btnCancel" Text="Cancel" runat="server"
                                                                OnClick="btnCancel_Click" />
                                                        </td>
                                                    </tr>
                                                </table>
                                            </td>
                                        </tr>
                                    </table>
                                </asp:View>
                            </asp:MultiView>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <asp:HiddenField ID="HdnTransNo" runat="server" />
                            <asp:HiddenField ID="HdnCallFrom" runat="server" />
                            <asp:HiddenField ID="hdnNoDetailMsgShow" runat="server" />
                        </td>
                    </tr>
                </table>
            </div>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
