<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" CodeFile="ExpenseHeadAssign.aspx.cs" Inherits="ExpenseHeadAssign" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" ValidateRequestMode="Disabled" %>

<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script type="text/javascript" src="../navbar_files/SpineLapp.js" language="javascript"></script>
    <style type="text/css">
        #ctl00_BodyContentPlaceHolder_TabContainer1_TabPanel2_GridView2 th {
            line-height: 20px !important;
        }

        .ExpHeadAssntxt {
            text-align: right;
            width: 85px;
        }
    </style>
    <script language="javascript" type="text/javascript">

        function ActTabChanged() {
            var lbl1 = document.getElementById(parntId + "TabContainer1_TabPanel1_lblMsg1").innerHTML;
            var lbl2 = document.getElementById(parntId + "TabContainer1_TabPanel2_lblMsg2").innerHTML;

            if (lbl1 != "Details not available. !") {
                document.getElementById(parntId + "TabContainer1_TabPanel1_lblMsg1").innerHTML = "";
            }

            if (lbl2 != "Details not available. !") {
                document.getElementById(parntId + "TabContainer1_TabPanel2_lblMsg2").innerHTML = "";
            }
        }

        function txtvalconv(textval) {
            if (Number(textval.value)) {
                textval.value = Number(textval.value).toFixed(2);
            }
            else {
                textval.value = "0.00";
            }
        }

        function validateData() {

            var $gv = $('#' + parntId + 'TabContainer1_TabPanel2_GridView2');
            var dailyAmt, monthlyAmt, yearAmt;
            var DayCount, MonthCount, YearCount;
            $('#' + parntId + "TabContainer1_TabPanel2_lblErrMsg2").text('');
            $('#' + parntId + "TabContainer1_TabPanel2_lblMsg2").text('');


            var isValid = true;
            var showDailyMsg = '', showDailyYrMsg = '', showMonthlyMsg = '';
            var showDayCountMsg = '', showMonthCountMsg = '', showErrMsg = '';

            $gv.find('tr').each(function (i, v) {

                dailyAmt = 0;
                monthlyAmt = 0;
                yearAmt = 0;

                DayCount = 0;
                MonthCount = 0;
                YearCount = 0;

                $(v).find('.expHeadDaily').css('border-Color', '');
                $(v).find('.expHeadMonthly').css('border-Color', '');

                $(v).find('.ExpHeadDayCount').css('border-Color', '');
                $(v).find('.ExpHeadMonthCount').css('border-Color', '');

                if ($(v).find('.expHeadDaily').val() != undefined) { dailyAmt = parseFloat($(v).find('.expHeadDaily').val()); }

                if ($(v).find('.expHeadMonthly').val() != undefined) { monthlyAmt = parseFloat($(v).find('.expHeadMonthly').val()); }

                if ($(v).find('.expHeadYearly').val() != undefined) { yearAmt = parseFloat($(v).find('.expHeadYearly').val()); }

                if (dailyAmt > monthlyAmt && monthlyAmt != 0) {
                    $(v).find('.expHeadDaily').css('border-Color', 'red');
                    showDailyMsg = '* Daily Claim Limit can not be greater than Monthly Claim Limit';
                    isValid = false;
                }

                if (dailyAmt > yearAmt && yearAmt != 0) {
                    $(v).find('.expHeadDaily').css('border-Color', 'red');
                    showDailyYrMsg = '<br />* Daily Claim Limit can not be greater than Yearly Claim Limit';
                    isValid = false;
                }

                if (monthlyAmt > yearAmt && yearAmt != 0) {
                    $(v).find('.expHeadMonthly').css('border-Color', 'red');
                    showMonthlyMsg = '<br />* Monthly Claim Limit can not be greater than Yearly Claim Limit';
                    isValid = false;
                }

                if ($(v).find('.ExpHeadDayCount').val() != undefined) {
                    DayCount = parseFloat($(v).find('.ExpHeadDayCount').val());
                }
                if ($(v).find('.ExpHeadMonthCount').val() != undefined) {
                    MonthCount = parseFloat($(v).find('.ExpHeadMonthCount').val());
                }
                if ($(v).find('.ExpHeadYearCount').val() != undefined) {
                    YearCount = parseFloat($(v).find('.ExpHeadYearCount').val());
                }

                if ((!Number(DayCount) && Number(DayCount) != '0')) {
                    $(v).find('.ExpHeadDayCount').css('border-Color', 'red');
                    showDayCountMsg = '* Please Enter non decimal numeric values.';
                    isValid = false;
                }
                else if ((!Number(MonthCount) && Number(MonthCount) != '0')) {
                    $(v).find('.ExpHeadMonthCount').css('border-Color', 'red');
                    showDayCountMsg = '* Please Enter non decimal numeric values.';
                    isValid = false;
                }
                else if ((!Number(YearCount) && Number(YearCount) != '0')) {
                    $(v).find('.ExpHeadYearCount').css('border-Color', 'red');
                    showDayCountMsg = '* Please Enter non decimal numeric values.';
                    isValid = false;
                }

                if (DayCount > MonthCount && MonthCount != 0) {
                    $(v).find('.ExpHeadDayCount').css('border-Color', 'red');
                    showDayCountMsg = '* Daily Claim Instance can not be greater than Monthly Claim Instance';
                    isValid = false;
                }
                if (DayCount > YearCount && YearCount != 0) {
                    $(v).find('.ExpHeadDayCount').css('border-Color', 'red');
                    showDayCountMsg = '* Daily Claim Instance can not be greater than Yearly Claim Instance';
                    isValid = false;
                }
                if (MonthCount > YearCount && YearCount != 0) {
                    $(v).find('.ExpHeadMonthCount').css('border-Color', 'red');
                    showMonthCountMsg = '* Monthly Claim Instance can not be greater than Yearly Claim Instance';
                    isValid = false;
                }

            });
            if ((showDailyMsg + showDailyYrMsg + showMonthlyMsg + showDayCountMsg + showMonthCountMsg + showErrMsg) != '') {
                messageMgr.ShowError(showDailyMsg + ' ' + showDailyYrMsg + ' ' + showMonthlyMsg + ' ' + showDayCountMsg + ' ' + showMonthCountMsg + ' ' + showErrMsg);
            }

            return isValid;
        }

    </script>
    <script type="text/javascript">
        function onlyNumberNew(evt) {

            var mKeyCode = (evt.which) ? evt.which : evt.keyCode;
            if (mKeyCode != 46 && mKeyCode > 31 && (mKeyCode < 48 || mKeyCode > 57)) {
                return false;
            }
            return true;
        }

        // Convert grid To DataTable
        function dataTableinit() {
            DataTableConfig.noDatatable = true;
            $('.tblGrid1').applyDataTable();
            $('.tblGrid2').applyDataTable();
        }

        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
        }

        function CheckUnCheck1(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild1 :checkbox').not(':disabled').prop('checked', true); }
            else { $('.chkSelectChild1 :checkbox').not(':disabled').prop('checked', false); }
        }

        function OpenImport() {
            var PageMenu = $('#' + parntId + 'hdnBackPageMnue').val();
            var vUrl = 'Expenseheadlimitimport.aspx?' + PageMenu;
            window.open(vUrl,'_blank','')
        }

        function OpenReport() {
            var PageMenu = $('#' + parntId + 'hdnBackPageMnue').val();
            var vUrl = 'ExpenseHeadReport.aspx?' + PageMenu;
            window.open(vUrl,'_blank','')
        }

    </script> 
</asp:Content>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server" AllowCustomErrorsRedirect="false"></asp:ScriptManager>
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
                    <tr>
                        <td class="SpineTD">
                            <asp:Label ID="lblMenueVal" runat="server"></asp:Label>
                            <asp:Label ID="Label2" runat="server" Text="Expense Head Assign" ToolTip="Expense Head Assign"></asp:Label>
                        </td>
                    </tr>
                    <tr style="height: 10px">
                        <td></td>
                    </tr>
                    <tr>
                        <td style="padding-left: 0px">
                            <table>
                                <tr>
                                    <td>Select Expense Group
                                    </td>
                                    <td>
                                        <asp:DropDownList ID="cboExpenseGroup" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cboExpenseGroup_SelectedIndexChanged">
                                        </asp:DropDownList>

                                    </td>
                                  
                                    <asp:Panel ID="pnlCityType" runat="server" Visible="false">
                                        <td>
                                            <asp:Label runat="server" Text="City Type "></asp:Label>
                                        </td>
                                        <td>
                                            <asp:DropDownList ID="ddlCityType" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlCityType_SelectedIndexChanged">
                                            </asp:DropDownList>
                                        </td>
                                        <td>
                                            <asp:Label ID="Label1" runat="server" Text="Travel Type "></asp:Label>
                                        </td>
                                        <td>
                                            <asp:DropDownList ID="ddlTravelType" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlTravelType_SelectedIndexChanged">
                                                <asp:ListItem Text="Default" Value="1"></asp:ListItem>
                                            </asp:DropDownList>
                                        </td>
                                    </asp:Panel>
                                      <td>
                                        <ul id="ddlOptions">
                                            <li class="dropdown">
                                                <a href="#" class="custCommonBtn dropdown-toggle cddlBtn" data-toggle="dropdown"><i class="fas fa-cog cCog"></i>Utility <b class="caret"></b></a>
                                                <ul class="dropdown-menu" style="font-size:small">
                                                    <li>
                                                        <asp:LinkButton ID="btnImportExpense" runat="server" OnClientClick="OpenImport();" Text="Expense Head limit Import" CssClass="cddlLnkBtn cUtil"></asp:LinkButton>
                                                    </li>
                                                    <li>
                                                        <asp:LinkButton ID="lnkbtnAssignGroup" runat="server" OnClientClick="OpenReport();" Text="Expense Head limit Report" CssClass="cddlLnkBtn cUtil"></asp:LinkButton>
                                                    </li>

                                                </ul>
                                            </li>
                                        </ul>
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
                            <cc1:TabContainer ID="TabContainer1" runat="server" ActiveTabIndex="1" Width="100%" OnClientActiveTabChanged="ActTabChanged" Visible="false">
                                <cc1:TabPanel ID="TabPanel1" runat="server" HeaderText="Available to Assign" TabIndex="0">
                                    <HeaderTemplate>
                                        Available to Assign
                                    </HeaderTemplate>
                                    <ContentTemplate>
                                        <table width="100%">
                                            <tr style="height: 40px">
                                                <td>
                                                    <asp:Label ID="lblMsg1" runat="server" ForeColor="#006699"></asp:Label>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td style="padding-left: 0px">
                                                    <div class="container-table100">
                                                        <div class="wrap-table100">
                                                            <div class="table100 ver1 m-b-110">
                                                                <asp:GridView ID="GridView1" runat="server" CssClass="tblGrid tblGrid1" BackColor="White" BorderColor="#CCCCCC"
                                                                    BorderStyle="None" BorderWidth="1px" CellPadding="3"
                                                                    Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                                                                    DataSourceID="SqlDataSource1" Width="720px" OnDataBound="GridView1_DataBound" OnRowDataBound="GridView1_RowDataBound">
                                                                    <Columns>
                                                                        <asp:TemplateField>
                                                                            <HeaderTemplate>
                                                                                <asp:CheckBox ID="chkAll1" runat="server" onclick="CheckUnCheck1(this)" />
                                                                                
                                                                            </HeaderTemplate>
                                                                            <ItemTemplate>
                                                                                <asp:CheckBox ID="chkItem1" runat="server" CssClass="chkSelectChild1" />
                                                                            </ItemTemplate>
                                                                        </asp:TemplateField>
                                                                    </Columns>
                                                                    <FooterStyle BackColor="White" ForeColor="#000066" />
                                                                    <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" Height="25px" ForeColor="White" />
                                                                    <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                                                    <RowStyle CssClass="tablerow" />
                                                                    <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                                                </asp:GridView>
                                                            </div>
                                                        </div>
                                                    </div>
                                                    <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                                                </td>
                                            </tr>
                                            <tr style="height: 5px">
                                                <td></td>
                                            </tr>
                                            <tr>
                                                <td style="padding-left: 0px">
                                                    <asp:Button ID="btnSave" runat="server" CssClass="input1" Text="Save" OnClick="btnSave_Click" />
                                                    <asp:Button ID="btnCancelAvailable" runat="server" CssClass="input1" Text="Cancel" OnClick="btnCancelAvailable_Click" />
                                                </td>
                                            </tr>
                                        </table>
                                    </ContentTemplate>
                                </cc1:TabPanel>
                                <cc1:TabPanel ID="TabPanel2" runat="server" HeaderText="Already Assigned" TabIndex="1">
                                    <ContentTemplate>
                                        <table width="100%">
                                            <tr style="height: 40px">
                                                <td>
                                                    <asp:Label ID="lblMsg2" runat="server" ForeColor="#006699"></asp:Label>
                                                    <asp:Label ID="lblErrMsg2" runat="server" ForeColor="Red"></asp:Label>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    <b>Note : </b>Additional Claim entries will follow Cut off Workflow if cut off workflow is present.
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    <asp:CheckBox runat="server" Text="Validate Monthly Claim Limit as per Process Attendance cycle." ID="chkValidateLim" />
                                                </td>
                                            </tr>
                                            <tr>
                                                <td style="padding-left: 0px">
                                                    <div class="container-table100">
                                                        <div class="wrap-table100">
                                                            <div class="table100 ver1 m-b-110">
                                                                <asp:GridView ID="GridView2" runat="server" CssClass="tblGrid tblGrid2" DataSourceID="SqlDataSource2"
                                                                    BackColor="White" BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px" CellPadding="3"
                                                                    Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                                                                    Width="720px" AutoGenerateColumns="False" OnDataBound="GridView2_DataBound" OnRowDataBound="GridView2_RowDataBound">
                                                                    <Columns>
                                                                        <asp:TemplateField>
                                                                            <HeaderTemplate>
                                                                                <asp:CheckBox ID="chkAll2" runat="server" onclick="CheckUnCheck(this)" />
                                                                                
                                                                            </HeaderTemplate>
                                                                            <ItemTemplate>
                                                                                <asp:CheckBox ID="chkItem2" runat="server" CssClass="chkSelectChild" />
                                                                            </ItemTemplate>
                                                                            <HeaderStyle Width="5px" />
                                                                        </asp:TemplateField>
                                                                        <asp:TemplateField HeaderText="ExpID" Visible="False">
                                                                            <ItemTemplate>
                                                                                <asp:Label ID="lblExpenseID" runat="server" Text='<%# Eval("ExpenseID") %>'></asp:Label>
                                                                            </ItemTemplate>
                                                                        </asp:TemplateField>
                                                                        <asp:TemplateField HeaderText="DesigID" Visible="False">
                                                                            <ItemTemplate>
                                                                                <asp:Label ID="lblDesigId" runat="server" Text='<%# Eval("DesigId") %>'></asp:Label>
                                                                            </ItemTemplate>
                                                                        </asp:TemplateField>
                                                                        <asp:TemplateField HeaderText="Expense Head">
                                                                            <ItemTemplate>
                                                                                <asp:Label ID="lblExpenseName" runat="server" Text='<%# Eval("ExpenseName") %>'></asp:Label>
                                                                            </ItemTemplate>
                                                                        </asp:TemplateField>
                                                                        <asp:TemplateField HeaderText="Rate">
                                                                            <ItemTemplate>
                                                                                <asp:TextBox ID="txtRate" runat="server" CssClass="ExpHeadAssntxt" onkeypress="return onlyNumberNew(event)" MaxLength="9" Text='<%# Eval("Rate") %>'></asp:TextBox>
                                                                            </ItemTemplate>
                                                                        </asp:TemplateField>
                                                                        <asp:TemplateField HeaderText="Unit">
                                                                            <ItemTemplate>
                                                                                <asp:TextBox ID="txtUnit" runat="server" MaxLength="10" CssClass="ExpHeadAssntxt" Text='<%# Eval("Unit") %>'></asp:TextBox>
                                                                            </ItemTemplate>
                                                                        </asp:TemplateField>
                                                                        <asp:TemplateField HeaderText="Daily Claim Instance">
                                                                            <ItemTemplate>
                                                                                <asp:TextBox ID="txtDayInstance" runat="server" onkeypress="return OnlyNumber()" CssClass="ExpHeadAssntxt ExpHeadDayCount" MaxLength="3" Text='<%# Eval("DayInstance") %>'></asp:TextBox>
                                                                            </ItemTemplate>
                                                                        </asp:TemplateField>
                                                                        <asp:TemplateField HeaderText="Monthly Claim Instance">
                                                                            <ItemTemplate>
                                                                                <asp:TextBox ID="txtMonthInstance" runat="server" onkeypress="return OnlyNumber()" CssClass="ExpHeadAssntxt ExpHeadMonthCount" MaxLength="3" Text='<%# Eval("MonthInstance") %>'></asp:TextBox>
                                                                            </ItemTemplate>
                                                                        </asp:TemplateField>
                                                                        <asp:TemplateField HeaderText="Yearly Claim Instance">
                                                                            <ItemTemplate>
                                                                                <asp:TextBox ID="txtYearInstance" runat="server" onkeypress="return OnlyNumber()" CssClass="ExpHeadAssntxt ExpHeadYearCount" MaxLength="3" Text='<%# Eval("YearInstance") %>'></asp:TextBox>
                                                                            </ItemTemplate>
                                                                        </asp:TemplateField>
                                                                        <asp:TemplateField HeaderText="Daily Claim Limit">
                                                                            <ItemTemplate>
                                                                                <asp:TextBox ID="txtDailyAmt" runat="server" onchange="txtvalconv(this)" AutoComplete="off" Style="text-align: right" MaxLength="9" CssClass="expHeadDaily" Width="80px" Text='<%# Eval("DailyAmt") %>'></asp:TextBox>
                                                                            </ItemTemplate>
                                                                            <ItemStyle Width="90px" />
                                                                        </asp:TemplateField>
                                                                        <asp:TemplateField HeaderText="Monthly Claim Limit">
                                                                            <ItemTemplate>
                                                                                <asp:TextBox ID="txtMonthlyAmt" runat="server" onchange="txtvalconv(this)" AutoComplete="off" Style="text-align: right" MaxLength="9" CssClass="expHeadMonthly" Width="80px" Text='<%# Eval("MonthlyAmt") %>'></asp:TextBox>
                                                                            </ItemTemplate>
                                                                            <ItemStyle Width="90px" />
                                                                        </asp:TemplateField>
                                                                        <asp:TemplateField HeaderText="Yearly Claim Limit">
                                                                            <ItemTemplate>
                                                                                <asp:TextBox ID="txtYearlyAmt" runat="server" onchange="txtvalconv(this)" AutoComplete="off" Style="text-align: right" MaxLength="9" CssClass="expHeadYearly" Width="80px" Text='<%# Eval("YearlyAmt") %>'></asp:TextBox>
                                                                            </ItemTemplate>
                                                                            <ItemStyle Width="90px" />
                                                                        </asp:TemplateField>
                                                                        <asp:TemplateField HeaderText="ExpenseGroupID" Visible="False">
                                                                            <ItemTemplate>
                                                                                <asp:Label ID="lblExpenseGroupID" runat="server" Text='<%# Eval("ExpenseGroupID") %>'></asp:Label>
                                                                            </ItemTemplate>
                                                                        </asp:TemplateField>
                                                                        <asp:TemplateField HeaderText="Allow Additional Claim">
                                                                            <ItemTemplate>
                                                                                <asp:CheckBox ID="chkAllowAdditionalAmt" runat="server" Checked='<%# Eval("AllowAddAmt").ToString() == "1" ? true : false %>' />
                                                                            </ItemTemplate>
                                                                        </asp:TemplateField>
                                                                    </Columns>
                                                                    <FooterStyle BackColor="White" ForeColor="#000066" />
                                                                    <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" ForeColor="White" />
                                                                    <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                                                    <RowStyle CssClass="tablerow" />
                                                                    <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                                                </asp:GridView>
                                                            </div>
                                                        </div>
                                                    </div>
                                                    <asp:SqlDataSource ID="SqlDataSource2" runat="server"></asp:SqlDataSource>
                                                </td>
                                            </tr>
                                            <tr style="height: 5px">
                                                <td></td>
                                            </tr>
                                            <tr>
                                                <td style="padding-left: 0px">
                                                    <asp:Button ID="btnSaveAssigned" runat="server" OnClientClick="return validateData()" CssClass="input1" Text="Save" OnClick="btnSaveAssigned_Click" />
                                                    <asp:Button ID="btnRemove" runat="server" CssClass="input1" Text="Remove" OnClick="btnRemove_Click" />
                                                    <asp:Button ID="btnCancelAssigned" runat="server" CssClass="input1" Text="Cancel" OnClick="btnCancelAssigned_Click" />
                                                </td>
                                            </tr>
                                        </table>
                                    </ContentTemplate>
                                </cc1:TabPanel>
                            </cc1:TabContainer>
                        </td>
                    </tr>
                    <tr style="height: 20px">
                        <td></td>
                    </tr>
                </table>
            </ContentTemplate>
        </asp:UpdatePanel>
    </div>
    <asp:HiddenField ID="hdnBackPageMnue" runat="server" />
</asp:Content>
