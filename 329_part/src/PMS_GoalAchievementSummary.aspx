<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true"
    Inherits="PMS_GoalAchievementSummary" ViewStateEncryptionMode="Always" ValidateRequest="false" MaintainScrollPositionOnPostBack="true" %>


<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script src="../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>
    <style>
        .padTop20 {
            padding-top: 20px
        }

        .tblGrid, .tblGrid2 {
            border: none;
        }

        /*progress bar start*/
        .skill {
            width: 270px !important;
            margin-bottom: auto;
            position: relative;
            overflow-x: hidden;
        }

            .skill > p {
                height: 30px;
                margin: 0;
            }

            .skill:before {
                width: 100%;
                height: 5px;
                content: "";
                display: block;
                position: absolute;
                background: #cbcbcb;
                bottom: 0;
            }

        .skill-bar {
            width: 100%;
            height: 5px;
            display: block;
            position: relative;
        }

        .skill span {
            position: absolute;
            top: -30px;
            padding: 0;
            padding: 3px 0;
        }

        .cTargetAchieved {
            font-size: 22px !important;
        }

        .cTAPerc {
            font-size: 12px !important;
        }

        .skill span, .skill-Total, .cTargetAchieved {
            font-size: 18px;
            font-weight: 800;
            color: #808080;
        }

        .skill-bar {
            position: relative;
        }

        .skill-progress .skill-count1 {
        }
        /*progress bar end*/
        .alert {
            margin: 10px 0 0 0;
        }

        .tblGrid tbody tr {
            background-color: #ffffff !important;
        }

        .cPeriodHeader td {
            border: none !important;
            font-size: 18px !important;
            color: #808080 !important;
            padding: 10px 0 10px 12px !important;
            background-color: #f7f7f7 !important;
            border-bottom: 1px solid #d6d6d6 !important;
        }

        .cVarianceVal {
            font-weight: bold;
        }


        .Rsmodal {
            display: none;
            position: fixed;
            top: 0px;
            left: 0;
            width: 100%;
            height: 100% !important;
            background: #696767e3;
            opacity: 1.0;
            filter: alpha(opacity=80);
            z-index: 1000;
            overflow: hidden;
        }

            .Rsmodal .modal-dialog {
                margin: 70px auto;
                margin-left: 116px;
            }

        .modal-content {
            position: absolute;
            top: 20%;
            left: 23%;
            width: 80%;
            background: #fefefe;
            z-index: 100;
            box-shadow: 7px 12px 10px 0 #4A4A4A;
            border: 1px solid #858585;
            border-radius: 4px;
            overflow: visible !important;
        }

        .close {
            color: #aaa;
            float: right;
            font-size: 28px;
            font-weight: bold;
            opacity: 1;
        }

            .close:hover, .close:focus {
                color: Black;
                text-decoration: none;
                cursor: pointer;
            }

        .modalHeader {
            padding: 12px 15px;
        }

        .cSpanCancel i {
            font-size: 28px;
            padding-top: 5px;
            cursor: pointer;
        }

        .cVal {
            font-weight: bold;
        }
    </style>

</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">

    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server">
        </asp:ScriptManager>

        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="lblHeading" ApplyStyleSheetSkin="true" runat="server" Text="Goal Achievement Summary"></asp:Label>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:Label ID="lblErrMsg" runat="server" ApplyStyleSheetSkin="true" ForeColor="Red"></asp:Label>
                    <asp:Label ID="lblMsg" runat="server" ApplyStyleSheetSkin="true" CssClass="m-b-none" ForeColor="#006699"></asp:Label>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0">
                        <asp:View ID="View1" runat="server">
                            <table class="full-widthDc">
                                <tr>
                                    <td class="padTop20">
                                        <table>
                                            <tr>
                                                <td>
                                                    <asp:Label ID="lblPmsCat" ApplyStyleSheetSkin="true" runat="server" Text="Appraisal Period *"></asp:Label>
                                                </td>
                                                <td>
                                                    <asp:TextBox ID="txtPeriod" ApplyStyleSheetSkin="true" ReadOnly="true" CssClass="input1" Width="300px" runat="server"></asp:TextBox>
                                                </td>
                                                <td style="width: 50px">
                                                    <a href="javascript:openSearch('hdnAppPeriod','txtHFld','AppPeriod')">
                                                        <img id="Img1" align="middle" border="0" src="../Images/emp1.gif" />
                                                    </a>
                                                </td>
                                                <td>
                                                    <asp:Label ID="lblEmp" ApplyStyleSheetSkin="true" runat="server" Text="Employee"></asp:Label>
                                                </td>
                                                <td>
                                                    <asp:TextBox ID="txtEmployee" ApplyStyleSheetSkin="true" ReadOnly="true" CssClass="input1" Width="300px" runat="server"></asp:TextBox>
                                                </td>
                                                <td>
                                                    <a href="javascript:openSearch('hdnEmp','txtHFld','Employee')">
                                                        <img id="Img2" align="middle" border="0" src="../Images/emp1.gif" />
                                                    </a>
                                                </td>
                                                <td style="width: 220px; padding-right: 0">
                                                    <asp:Button ID="btnBack" runat="server" ApplyStyleSheetSkin="true" CssClass="pull-right" Text="Back" OnClick="btnBack_Click" />
                                                </td>
                                            </tr>
                                            <tr>
                                                <td></td>
                                                <td colspan="6">
                                                    <asp:CheckBox ID="chkIsAppraisalPeriod" ApplyStyleSheetSkin="true" AutoPostBack="true"
                                                        Text="Show records as per Appraisal Period" runat="server" OnCheckedChanged="chkIsAppraisalPeriod_CheckedChanged" />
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
                                        <div class="container-table100">
                                            <div class="wrap-table100">
                                                <div class="table100 ver1 m-b-110 gridwidth1">
                                                    <asp:GridView ID="GridView1" ApplyStyleSheetSkin="true" runat="server" AutoGenerateColumns="false" BackColor="White"
                                                        Width="100%" AllowPaging="false" CssClass="tblGrid" OnDataBound="GridView1_DataBound"
                                                        OnPageIndexChanging="GridView1_PageIndexChanging" OnRowDataBound="GridView1_RowDataBound">
                                                        <Columns>
                                                            <asp:BoundField DataField="PeriodAlias" HeaderText="Period" />
                                                            <asp:BoundField DataField="AppraisalGroupBy" HeaderText="AppraisalGroupBy" />
                                                            <asp:TemplateField>
                                                                <HeaderTemplate>
                                                                    Goal Code
                                                                </HeaderTemplate>
                                                                <ItemTemplate>
                                                                    <asp:linkbutton id="lnkGoalCode" ApplyStyleSheetSkin="true" runat="server" Text='<%#Convert.ToString(Eval("GoalCode"))%>'
                                                                        OnClick="lnkGoalCode_Click" Style="text-decoration: underline!important"></asp:linkbutton>
                                                                    <asp:HiddenField ID="hdnGoalCode" Value='<%#Convert.ToString(Eval("GoalCode"))%>' runat="server" />
                                                                    <asp:HiddenField ID="hdnPeriodId" Value='<%#Convert.ToString(Eval("PeriodId"))%>' runat="server" />
                                                                </ItemTemplate>
                                                            </asp:TemplateField>
                                                            <asp:BoundField DataField="GoalDef" HeaderText="Goal Name" />
                                                            <asp:BoundField DataField="GoalCategoryName" HeaderText="Goal Category" />
                                                            <asp:BoundField DataField="EmpValue" HeaderText="Total Target" />
                                                            <asp:BoundField DataField="Achieved" HeaderText="Total Achieved" />
                                                            <asp:TemplateField>
                                                                <HeaderTemplate>
                                                                    Achieved / Target
                                                                </HeaderTemplate>
                                                                <ItemTemplate>
                                                                    <div class="skill">
                                                                        <p></p>
                                                                        <div class="themeColor skill-bar skill-progress wow slideInLeft animated" id="divProgress" runat="server">
                                                                            <asp:Label ID="lblAchieved" ApplyStyleSheetSkin="true" ToolTip="Total Achieved"
                                                                                CssClass="skill-count1" runat="server" Text='<%# string.Format("{0:0.00}", Eval("Achieved")) %>'></asp:Label>
                                                                        </div>
                                                                        <span class="cVariance pull-left" id="spanVariance" runat="server" visible='<%# Eval("Variance").ToString() != "" %>'>Variance:
                                                                            <asp:Label ID="lblVariance" ApplyStyleSheetSkin="true" ToolTip="Variance"
                                                                                CssClass="cVarianceVal" runat="server" Text='<%# string.Format("{0:0.00}", Eval("Variance")) %>'></asp:Label>
                                                                        </span>
                                                                        <asp:Label ID="lblTotal" ApplyStyleSheetSkin="true" ToolTip="Total Target" CssClass="skill-Total pull-right"
                                                                            runat="server" Text='<%# string.Format("{0:0.00}", Eval("EmpValue")) %>'></asp:Label>
                                                                    </div>
                                                                </ItemTemplate>
                                                            </asp:TemplateField>
                                                            <asp:BoundField HeaderText="Target Achieved" />
                                                        </Columns>
                                                        <PagerStyle ForeColor="#000066" BackColor="White" CssClass="Cust-Pager" HorizontalAlign="Left"></PagerStyle>
                                                        <SelectedRowStyle CssClass="SpineSelectorRowstyle"></SelectedRowStyle>
                                                        <HeaderStyle Font-Bold="true" ForeColor="White" CssClass="SpineTDLight"></HeaderStyle>
                                                    </asp:GridView>
                                                </div>
                                            </div>
                                        </div>
                                    </td>
                                </tr>
                            </table>
                        </asp:View>
                    </asp:MultiView>
                </td>
            </tr>
        </table>
        <div id="dvModal" class="Rsmodal ">
            <div class="modal-dialog modal-lg">
                <div class="modal-content">
                    <div class="modalHeader themeColor">
                        <h3 class="modal-title ">Achievement  Details
                            <span class="cSpanCancel" onclick="showHideModal(false)">
                                <i class="fas fa-times pull-right"></i>
                            </span>
                        </h3>
                    </div>
                    <div class="modal-body">
                        <table class="full-width">
                            <tr>
                                <td>
                                    <table class="full-width">
                                        <tr>
                                            <td style="width: 15%; padding-bottom: 10px;">Goal Code:</td>
                                            <td class="cVal" style="width: 45%; padding-bottom: 10px;">
                                                <asp:Label ID="lblGoalCode" ApplyStyleSheetSkin="true" runat="server" Text="Label"></asp:Label>
                                            </td>
                                            <td style="width: 15%; padding-bottom: 10px;">
                                                <asp:Label ID="lblPeriodCap" ApplyStyleSheetSkin="true" runat="server" Text="Period:"></asp:Label>
                                            </td>
                                            <td class="cVal" style="width: 25%; padding-bottom: 10px;">
                                                <asp:Label ID="lblPeriodVal" ApplyStyleSheetSkin="true" runat="server" Text="Label"></asp:Label>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td style="vertical-align: top;">Goal Name:</td>
                                            <td class="cVal" style="vertical-align: top;">
                                                <asp:Label ID="lblGoalName" ApplyStyleSheetSkin="true" runat="server" Text="Label"></asp:Label>
                                            </td>

                                            <td style="vertical-align: top;">Goal Category:</td>
                                            <td class="cVal" style="vertical-align: top;">
                                                <asp:Label ID="lblGoalCat" ApplyStyleSheetSkin="true" runat="server" Text="Label"></asp:Label>
                                            </td>
                                        </tr>
                                    </table>
                                    <br />
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <div class="container-table100">
                                        <div class="wrap-table100">
                                            <div class="table100 ver1 m-b-110">
                                                <asp:GridView ID="GridView2" ApplyStyleSheetSkin="true" runat="server" AutoGenerateColumns="true" BackColor="White"
                                                    Width="100%" AllowPaging="false" CssClass="tblGrid2" OnDataBound="GridView2_DataBound"
                                                    OnPageIndexChanging="GridView2_PageIndexChanging" OnRowDataBound="GridView2_RowDataBound">

                                                    <PagerStyle ForeColor="#000066" BackColor="White" CssClass="Cust-Pager" HorizontalAlign="Left"></PagerStyle>
                                                    <SelectedRowStyle CssClass="SpineSelectorRowstyle"></SelectedRowStyle>
                                                    <HeaderStyle Font-Bold="true" ForeColor="White" CssClass="SpineTDLight"></HeaderStyle>
                                                </asp:GridView>
                                            </div>
                                        </div>
                                    </div>
                                </td>
                            </tr>
                        </table>
                    </div>
                </div>
            </div>
        </div>
        <div>
            <asp:HiddenField ID="hdnAppPeriod" runat="server" OnValueChanged="hdnAppPeriod_ValueChanged" />
            <asp:HiddenField ID="hdnEmp" runat="server" OnValueChanged="hdnEmp_ValueChanged" />
            <asp:HiddenField ID="txtHFld" runat="server" />
            <asp:HiddenField ID="hdnFilterCond" runat="server" />
            <asp:HiddenField ID="hdnCall" runat="server" />
            <asp:HiddenField ID="hdnDataFilled" runat="server" />
        </div>
    </div>
    <script>
        function dataTableinit() {
            DataTableConfig.noDatatable = true;
            $('.tblGrid').applyDataTable();
            $('.tblGrid2').applyDataTable();
        }

        function openSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            if (hdnQuery === 'AppPeriod') {
                datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=GoalAchvSumAppPeriod",
                    "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
            }
            else if (hdnQuery === 'Employee') {
                if (getValById('txtPeriod') === '') {
                    messageMgr.ShowInfo('* Please select appraisal period.');
                    return false;
                }

                let strFilterCond = "&PeriodId=" + getValById('txtPeriod');

                let CallFrom = "GoalAchvSumAppEmp";

                if (getValById('hdnCall') == 'hod') CallFrom = 'HOD_GoalAchvSumAppEmp';

                datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + CallFrom + strFilterCond,
                    "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
            }
        }


        function showHideModal(isVisible) {
            if (isVisible) {
                $('#dvModal').show()
            } else {
                $('#dvModal').hide()
            }
            return false;
        }
    </script>

</asp:Content>
