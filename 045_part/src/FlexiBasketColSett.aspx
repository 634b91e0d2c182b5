<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true"
    Inherits="Reim_FlexiBasketColSett" Title="" MaintainScrollPositionOnPostback="true"
    ViewStateEncryptionMode="Always" Codebehind="FlexiBasketColSett.aspx.cs" %>
<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <style type="text/css">
        #ctl00_BodyContentPlaceHolder_GridView1 th
        {
            line-height: 20px !important;
        }
        .flexiColSettTDTop10
        {
            padding-top: 10px;
        }
        
        .flexiColSettNumeric
        {
            text-align: right;
        }
    </style>
    <script language="javascript" type="text/javascript">
        //---Allow 0 to 9 and ,
        function valdateMonthlySelAmt() {
            var mKeyCode = event.keyCode;

            if (!((mKeyCode >= 48 && mKeyCode <= 57)) && !(mKeyCode == 44)) {
                event.keyCode = 0;
                return false;
            }
        }

        //-----------------------------  check and uncheck box
        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) {
                $('.chkSelectChild :checkbox').click();
            }
            else {
                $('.chkSelectChild :checkbox').attr('checked', false);
            }
        }

        function ValidateData() {

            var isValid = true;
            var _NumberWithComma = /^[0-9,]*$/;

            $('.flexiColSettNumeric').css('borderColor', '');
            $('.flexiColSettNumericCommaSep').css('borderColor', '');
            $('.flexiColSettNumericMin').css('borderColor', '');
            document.getElementById(parntId + 'lblErrMsg').innerHTML = '';
            document.getElementById(parntId + 'lblMsg').innerHTML = '';

            // --------------- Numeric validation ------------------------
            $('.flexiColSettNumeric').each(function (i, v) {

                if ((!Number($(v).val()) && Number($(v).val()) != '0')) {
                    $(v).css('borderColor', 'red');
                    isValid = false;
                }
            });

            if (isValid == false) {
                messageMgr.ShowError("* Please Enter Numeric Values.");
            }

            // --------------- Numeric validation for Comma seperated values ------------------------
            if (isValid) {
                $('.flexiColSettNumericCommaSep').each(function (i, v) {

                    if (!$(v).val().match(_NumberWithComma)) {
                        $(v).css('borderColor', 'red');
                        isValid = false;
                    }
                });

                if (isValid == false) {
                    messageMgr.ShowError("* Please Enter Comma seperated Numeric Values in Monthly Select Amount.");
                }
            }

            // --------------- Comparing Min and Max Amount ------------------------
            if (isValid) {
                $('.flexiColSettNumericMin').each(function (i, v) {
                    if (parseFloat($(v).val()) > parseFloat($(v).parent().next().find('.flexiColSettNumericMax').val())) {
                        $(v).css('borderColor', 'red');
                        $(v).parent().next().find('.flexiColSettNumeric').css('borderColor', 'red');
                        isValid = false;
                    }
                });

                if (isValid == false) {
                    messageMgr.ShowError("* Monthly Minimum Amount should not be greater than Monthly Maximum Amount.");
                }
            }

            // --------------- Comparing Comma seperated Amount with Min and Max Amount ------------------------
            if (isValid) {
                $('.flexiColSettNumericCommaSep').each(function (i, v) {
                    if ($(v).val().trim() != '') {

                        var mSelAmt = $(v).val().split(',');

                        for (var j = 0; j < mSelAmt.length; j++) {

                            var mAmt = parseFloat(mSelAmt[j]);
                            var mMonthlyMin = parseFloat($(v).parent().parent().find('.flexiColSettNumericMin').val());
                            var mMonthlyMax = parseFloat($(v).parent().parent().find('.flexiColSettNumericMax').val());

                            if (mMonthlyMin == 0 && mMonthlyMax == 0) {
                                if (mAmt == 0 || mAmt != 0) {
                                    $(v).css('borderColor', 'red');
                                    isValid = false;
                                }
                            }

                            if (mAmt != 0 && (mMonthlyMin != 0 || mMonthlyMax != 0)) {
                                if (mAmt < mMonthlyMin || mAmt > mMonthlyMax) {
                                    $(v).css('borderColor', 'red');
                                    isValid = false;
                                }
                            }
                            else if (mAmt == 0) {
                                $(v).css('borderColor', 'red');
                                isValid = false;
                            }
                        }
                    }
                });

                if (isValid == false) {
                    messageMgr.ShowError("* Monthly Select Amount Value should be between Monthly Minimum Amount and Monthly Maximum Amount or Monthly Select Amount Value can not Zero.");
                }
            }

            return isValid;
        }


        function dataTableinit() {
            DataTableConfig.noDatatable = true;
            $('.tblGrid').applyDataTable();
        }

    </script>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server">
        </asp:ScriptManager>
        <asp:UpdatePanel runat="server" ID="UpdatePanel1">
            <ContentTemplate>
                <table class="SpineTabBody" cellpadding="0" cellspacing="0">
                    <tr>
                        <td class="SpineTD">
                            <asp:Label runat="server" ID="Label2" Text="Flexi Basket Limits"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td style="padding-left: 0px; padding-bottom: 8px">
                            <div class="NoteHead">
                                Note *
                            </div>
                            <div class="NoteBody">
                                Below mention column list will appear from column master
                                <br />
                                Column types for allowances are : Fixed, Flag, Reimbursement, Fixed-Reimbursement.
                            </div>
                        </td>
                    </tr>
                    <tr>
                        <td class="tdInfo_ErrMsg">
                            <asp:Label runat="server" ID="lblErrMsg"></asp:Label>
                            <asp:Label runat="server" ID="lblMsg"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <table>
                                <tr>
                                    <td>
                                        <asp:Label runat="server" ID="Label1" Text="Grade:"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:DropDownList ID="drpGrade" AutoPostBack="true" OnSelectedIndexChanged="drpGrade_SelectedIndexChanged"
                                            runat="server">
                                        </asp:DropDownList>
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                    <tr>
                        <td class="flexiColSettTDTop10">
                            <div class="container-table100">
                                <div class="wrap-table100">
                                    <div class="table100 ver1 m-b-110">
                                        <asp:GridView runat="server" ID="GridView1"
                                            DataSourceID="SqlDataSource1" AllowPaging="false" BackColor="White" BorderColor="#CCCCCC"
                                            AutoGenerateColumns="False" BorderStyle="None" BorderWidth="1px" CellPadding="3"
                                            OnDataBound="GridView1_DataBound" Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid;
                                            border-bottom: #cccccc 1px solid" OnRowDataBound="GridView1_RowDataBound" CssClass="tblGrid">
                                            <FooterStyle BackColor="White" ForeColor="#000066"></FooterStyle>
                                            <RowStyle CssClass="tablerow"></RowStyle>
                                            <Columns>
                                                <asp:BoundField DataField="col_code"></asp:BoundField>
                                                <asp:BoundField DataField="col_name"></asp:BoundField>
                                                <asp:TemplateField>
                                                    <ItemTemplate>
                                                        <asp:TextBox ID="txtMonthlyMin" onkeypress="return OnlyNumber()" runat="server"
                                                            CssClass="flexiColSettNumeric flexiColSettNumericMin" Width="90%" Text='<%# Eval("MonthlyMin") %>'
                                                            MaxLength="10" />
                                                    </ItemTemplate>
                                                </asp:TemplateField>
                                                <asp:TemplateField>
                                                    <ItemTemplate>
                                                        <asp:TextBox ID="txtMonthlyMax" onkeypress="return OnlyNumber()" runat="server"
                                                            CssClass="flexiColSettNumeric flexiColSettNumericMax" Width="90%" Text='<%# Eval("MonthlyMax") %>'
                                                            MaxLength="10" />
                                                    </ItemTemplate>
                                                </asp:TemplateField>
                                                <asp:TemplateField>
                                                    <ItemTemplate>
                                                        <asp:TextBox ID="txtMonthlySelAmt" onkeypress="return valdateMonthlySelAmt()" runat="server"
                                                            Width="90%" CssClass="flexiColSettNumericCommaSep" Text='<%# Eval("MonthlySelAmt") %>'
                                                            MaxLength="100" />
                                                    </ItemTemplate>
                                                </asp:TemplateField>
                                                <asp:TemplateField>
                                                    <HeaderTemplate>
                                                        <asp:CheckBox ID="chkHeader" runat="server" Text="Allow for FlexiBasket" onclick="CheckUnCheck(this)" />
                                                    </HeaderTemplate>
                                                    <ItemTemplate>
                                                        <asp:CheckBox ID="chkIsFlexi" runat="server" CssClass="chkSelectChild" />
                                                        <asp:HiddenField ID="hdnIsFlexi" runat="server" Value='<%# Eval("IsFlexi") %>' />
                                                    </ItemTemplate>
                                                </asp:TemplateField>
                                            </Columns>
                                            <PagerStyle BackColor="White" BorderColor="White" BorderStyle="None" BorderWidth="0px"
                                                ForeColor="#000066" HorizontalAlign="Left" Wrap="True" />
                                            <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                            <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" ForeColor="White" Height="25px" />
                                        </asp:GridView>
                                    </div>
                                </div>
                            </div>
                            <asp:SqlDataSource ID="SqlDataSource1" runat="server">
                            </asp:SqlDataSource>
                        </td>
                    </tr>
                    <tr>
                        <td class="flexiColSettTDTop10">
                            <asp:Button runat="server" ID="btnSave" Text="Save" OnClientClick="return ValidateData()"
                                OnClick="btnSave_Click" />
                            <asp:Button runat="server" ID="btnReset" Text="Reset" OnClick="btnReset_Click" />
                        </td>
                    </tr>
                    <tr>
                        <td class="spineTDFooter">
                        </td>
                    </tr>
                </table>
            </ContentTemplate>
        </asp:UpdatePanel>
    </div>
</asp:Content>
