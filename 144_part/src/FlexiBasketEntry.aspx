<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="Reim_FlexiBasketEntry" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" ValidateRequest="false" %>

<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script type="text/javascript" src="../navbar_files/SpineLapp.js" language="javascript"></script>
    <script type="text/javascript">

        function calTotal(ctl, colid, isFlag) {
            try {
                if (isFlag == false) {
                    if (Number(ctl.value)) {
                        ctl.value = Number(ctl.value).toFixed(2);
                    }
                }
                var toAmt = 0, sum1 = 0, cId = colid;
                var AllocatedAmt = document.getElementById(parntId + 'lblAllocatedAmt').innerHTML;
                var gv = document.getElementById(parntId + 'GridView1');

                for (j = 1; j < gv.rows.length; j++) {

                    sum1 = $(gv.rows[j].cells[cId]).find('.input1').val();

                    if (Number(sum1)) {
                        if (Number(sum1)) {

                            (gv.rows[j].cells[(parseInt(cId) + 1)].getElementsByTagName('input'))[0].value = Math.round((parseFloat(sum1) * 12)).toFixed(2);

                            sum1 = (gv.rows[j].cells[(parseInt(cId) + 1)].getElementsByTagName('input'))[0].value;

                            toAmt = parseFloat(toAmt) + parseFloat(sum1);;
                        }

                    }
                    else { (gv.rows[j].cells[(parseInt(cId) + 1)].getElementsByTagName('input'))[0].value = '0.00'; }
                }

                document.getElementById(parntId + 'lblUsedAmount').value = toAmt.toFixed(2);
                document.getElementById(parntId + 'lblBalanceAmount').value = (parseFloat(AllocatedAmt) - parseFloat(toAmt)).toFixed(2);
                document.getElementById(parntId + 'lblMonthUsedAmount').value = parseFloat(toAmt/12).toFixed(2);
                document.getElementById(parntId + 'lblMonthBalanceAmount').value = (parseFloat((parseFloat(AllocatedAmt) - parseFloat(toAmt))/12)).toFixed(2);

                if (parseFloat(toAmt) > parseFloat(AllocatedAmt)) {
                    document.getElementById(parntId + 'lblErrMsg').innerHTML = "* Used amount can not be greater.";
                }
                else { document.getElementById(parntId + 'lblErrMsg').innerHTML = ""; }
            }
            catch (ex) { }
        }

        function keyPressChk(txtbox) {
            var keyId = event.keyCode;
            var txtVal = new String(document.getElementById(txtbox).value);

            if (txtVal.length > 255) {
                document.getElementById(txtbox).value = txtVal.substr(0, 255);
            }
        }

        function validateGrid() {

            $('.flexiColMonthlyAmt').css('borderColor', '');
            $('.flexiColNarration').css('borderColor', '');
            $('.MonthlyVouch').css('borderColor', '');

            if (validateSpecialChars(document.getElementById(parntId + 'txtEmpRemark').value) == false) {
                document.getElementById(parntId + 'lblErrMsg').innerHTML = "* Special characters are not allowed in Employee remark.";
                return false;
            }

            if (document.getElementById(parntId + 'hdnCallFrm').value == 'APPR') {
                if (validateSpecialChars(document.getElementById(parntId + 'txtApprRemark').value) == false) {
                    document.getElementById(parntId + 'lblErrMsg').innerHTML = "* Special characters are not allowed in Approver feedback.";
                    return false;
                }
            }

            // --------------- Numeric validation ------------------------

            var isValid = true;
            $('.flexiColMonthlyAmt').each(function (i, v) {

                if (!Number($(v).val()) && Number($(v).val()) != '0') {
                    $(v).css('borderColor', 'red');
                    isValid = false;
                }
            });

            if (isValid == false) {
                document.getElementById(parntId + 'lblErrMsg').innerHTML = "* Please Enter Numeric Values.";
                return isValid;
            }

            $('.flexiColNarration').each(function (i, v) {
                if (validateSpecialChars($(v).val()) == false) {
                    $(v).css('borderColor', 'red');
                    isValid = false;
                }
            });

            if (isValid == false) {
                document.getElementById(parntId + 'lblErrMsg').innerHTML = "* Special characters are not allowed in Narration.";
                return isValid;
            }
            //----------------- Check Numeric in MonthlyVouch Column

            $('.MonthlyVouch').each(function (i, v) {
                if (!Number($(v).val()) && Number($(v).val()) != '0') {
                    $(v).css('borderColor', 'red');
                    isValid = false;
                }
            });

            if (isValid == false) {
                document.getElementById(parntId + 'lblErrMsg').innerHTML = "* Please Enter Numeric Values.";
                return isValid;
            }

            // --------------- Comparing Comma seperated Amount with Min and Max Amount ------------------------
            if (isValid) {

                $('.flexiColMonthlyAmt').each(function (i, v) {
                    var mSelAmt = $(v).val();
                    var mAmt = parseFloat(mSelAmt);
                    var mMonthlyMin = parseFloat($(v).parent().parent().find('.classMonthlyMin').text());
                    var mMonthlyMax = parseFloat($(v).parent().parent().find('.classMonthlyMax').text());

                    if (isNaN(mAmt)) {
                        $(v).css('borderColor', 'red');
                        isValid = false;
                    }
                    if (mMonthlyMin != 0 || mMonthlyMax != 0) {
                        if ((mAmt < mMonthlyMin || mAmt > mMonthlyMax) && mAmt != 0) {
                            $(v).css('borderColor', 'red');
                            isValid = false;
                        }
                    }
                });

                if (isValid == false) {
                    document.getElementById(parntId + 'lblErrMsg').innerHTML = "* Monthly Amount Value should be between Monthly Minimum Amount and Monthly Maximum Amount web.";
                    return isValid;
                }
            }

            // Comparing Monthly Voucher with Yearly Amount
            if (isValid) {

                $('.MonthlyVouch').each(function (i, v) {

                    var mSelAmt = $(v).val();

                    var mAmt = parseFloat(mSelAmt);
                    var mYearAmt = $(v).parent().parent().find('.classYearAmt').val()

                    if (mAmt < 0 || mAmt > mYearAmt) {
                        $(v).css('borderColor', 'red');
                        isValid = false;
                    }
                });

                if (isValid == false) {
                    document.getElementById(parntId + 'lblErrMsg').innerHTML = "* Maximum Voucher Claim should not be greater than Yearly Amount or less than Zero.";
                    return isValid;
                }
            }
            //-------------

            document.getElementById(parntId + "btnSave").style.backgroundColor = '#808080';
            document.getElementById(parntId + "btnSave").disabled = true;
            __doPostBack('ctl00$BodyContentPlaceHolder$btnSave', '');

            return true;
        }

        function validateSpecialChars(SourceStr) {
            var expr = /^[a-zA-Z0-9\s\?\/\\_]+$/;

            if (SourceStr.length > 0 && !SourceStr.match(expr)) { return false; }
            else { return true; }
        }

        function checknote() {
            if (document.getElementById(parntId + "lblFlexiBasketNote").innerHTML != "") {
                document.getElementById("flexiBasketnote").setAttribute("class", "FlexiBasketNote")
            }
        }

        // Convert Grid To DataTable 
        function dataTableinit() {
            DataTableConfig.noDatatable = true;
            $('.tblGrid').applyDataTable();
        }

        function iframeFun() {
            setTimeout(function () {
                var Frame = document.getElementById(parntId + 'FlexiBasketNote');
                $(getFullJQId('FlexiBasketNote')).height(Frame.contentWindow.document.documentElement.scrollHeight);
            }, 100);
        }

        $(document).ready(function () {
            iframeFun();
        });

    </script>
    <style type="text/css">
        th {
            line-height: 20px !important;
        }

        .FlexiBasketNote {
            padding: 7px;
            border: 1px solid #ECECEC;
            background-color: #F8F8F8;
            font-size: 12px;
        }

        .BackToSelection {
            float: right;
        }

        .Rptviewer {
            margin-top: 10px;
        }

        .ReimbursementsHead {
            background-color: #FFE7CA;
            padding: 10px;
        }

        .MonthlyVouch {
            text-align: right;
        }

        .classYearAmt {
            text-align: right;
        }

        .flexiColMonthlyAmt {
            text-align: right;
        }

        .flexiMonthlySelAmt {
            text-align: right;
        }
    </style>
</asp:Content>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <table class="SpineTabBody">
                <tr>
                    <td class="SpineTD">
                        <asp:Label ID="Label2" runat="server" Text="Flexi Basket Entry"></asp:Label>
                    </td>
                </tr>

            </table>
            <asp:MultiView ID="MultiView1" runat="server">
                <asp:View ID="EntryView" runat="server">
                    <table cellspacing="0" cellpadding="0" width="750px" class="SpineTabBody">
                        <tr>
                            <td id="flexiBasketnote">
                                <asp:Label ID="lblFlexiBasketNote" runat="server" CssClass="note-header"></asp:Label>
                                <iframe id="FlexiBasketNote" runat="server" style="border: none; width: 100%; height: 20px;"></iframe>
                            </td>
                        </tr>
                        <tr style="height: 40px">
                            <td>
                                <asp:Label ID="lblMsg" runat="server" ForeColor="#006699"></asp:Label>
                                <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red"></asp:Label>
                            </td>
                        </tr>
                        <tr>
                            <td style="padding-left: 0px">
                                <table>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblEmpDisp" runat="server" Text="Employee"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:Label ID="lblEmp" runat="server" Text="" BorderStyle="Solid" BorderColor="#EEEEEE" BorderWidth="1px" Height="40px" Width="350px" Style="padding: 10px; margin-bottom: 5px;"></asp:Label>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td style="vertical-align: top">
                                            <asp:Label ID="lblEmpRemark" runat="server" Text="Employee remark"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="txtEmpRemark" runat="server" CssClass="input1" Width="350px" Height="50px" TextMode="MultiLine"></asp:TextBox>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td style="vertical-align: top">
                                            <asp:Label ID="lblApprRemark" runat="server" Text="Manager feedback"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="txtApprRemark" runat="server" CssClass="input1" Width="350px" Height="50px" TextMode="MultiLine"></asp:TextBox>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblStatus" runat="server" Text="Status"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:DropDownList ID="drpStatus" runat="server"></asp:DropDownList>
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                        <tr>
                            <td style="height: 10px"></td>
                        </tr>
                        <tr>
                            <td style="padding-left: 0px; border-bottom-width: thin; border-bottom-style: solid; border-bottom-color: lightgray; border-left-width: thin; border-top-width: thin; border-top-style: solid; border-top-color: lightgray;">
                                <table id="tblTotal" width="100%" cellpadding="0" cellspacing="0" style="background-color: #FFFFEA; height: 25px">
                                    <thead style="font-size:16px !important; font-weight:bold;">
                                        <td>Mode</td>
                                        <td>Allocate Amt.</td>
                                        <td>Used Amt.</td>
                                        <td>Balance Amt.</td>
                                    </thead>
                                    <tr>
                                        <td>Yearly</td>
                                        <td >
                                            <asp:Label ID="lblAllocatedAmt" runat="server" ForeColor="#006600" Font-Bold="true" Text="0.00"></asp:Label>
                                        </td>
                                        <td >
                                            <asp:TextBox ID="lblUsedAmount" runat="server" ForeColor="#845900" CssClass="input1" Style="text-align: right" Enabled="false" Text="0.00" BackColor="#F2F2F2" BorderStyle="None" Width="80px" Font-Bold="true"></asp:TextBox>
                                        </td>
                                        <td  style="padding-right: 4px">
                                            <asp:TextBox ID="lblBalanceAmount" runat="server" ForeColor="#993300" Style="text-align: right" CssClass="input1" Text="0.00" Enabled="false" BackColor="#F2F2F2" BorderStyle="None" Width="80px" Font-Bold="true"></asp:TextBox>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>Monthly</td>
                                        <td align="left">
                                            <asp:Label ID="lblAllocatedMonthAmt" runat="server" ForeColor="#006600" Font-Bold="true" Text="0.00"></asp:Label>
                                        </td>
                                        <td >
                                            <asp:TextBox ID="lblMonthUsedAmount" runat="server" ForeColor="#845900" CssClass="input1" Style="text-align: right" Enabled="false" Text="0.00" BackColor="#F2F2F2" BorderStyle="None" Width="80px" Font-Bold="true"></asp:TextBox>
                                        </td>
                                        <td style="padding-right: 4px">
                                            <asp:TextBox ID="lblMonthBalanceAmount" runat="server" ForeColor="#993300" Style="text-align: right" CssClass="input1" Text="0.00" Enabled="false" BackColor="#F2F2F2" BorderStyle="None" Width="80px" Font-Bold="true"></asp:TextBox>
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                        <tr>
                            <td style="height: 5px"></td>
                        </tr>
                        <tr>
                            <td>
                                <table width="150px">
                                    <tr>
                                        <td>
                                            <div class="ReimbursementsHead">
                                            </div>
                                        </td>
                                        <td>Reimbursement Head
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <div class="container-table100">
                                    <div class="wrap-table100">
                                        <div class="table100 ver1 m-b-110">
                                            <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" BackColor="White"
                                                BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px" CellPadding="3" Width="740px"
                                                EnableViewState="true" Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                                                CssClass="tblGrid" OnDataBound="GridView1_DataBound" OnRowDataBound="GridView1_RowDataBound">
                                                <Columns>
                                                    <asp:BoundField DataField="emp_code" />
                                                    <asp:BoundField DataField="gr_code" />
                                                    <asp:BoundField DataField="transNo" />
                                                    <asp:BoundField DataField="col_code" />
                                                    <asp:BoundField DataField="Increment_col_code" />
                                                    <asp:BoundField DataField="col_name" />
                                                    <asp:BoundField DataField="MonthlyMin" />
                                                    <asp:BoundField DataField="MonthlyMax" />
                                                    <asp:TemplateField ItemStyle-HorizontalAlign="Center">
                                                        <ItemTemplate>
                                                            <asp:TextBox ID="txtMonthlySelAmt" runat="server" Enabled="true" Width="90%" CssClass="input1 flexiMonthlySelAmt" MaxLength="15" Text='<%# Eval("MonthlySelAmt") %>'></asp:TextBox>
                                                        </ItemTemplate>
                                                    </asp:TemplateField>
                                                    <asp:TemplateField ItemStyle-HorizontalAlign="Center">
                                                        <ItemTemplate>
                                                            <asp:TextBox ID="txtGMonthlyAmt" runat="server" Enabled="true" Width="90%" CssClass="input1 flexiColMonthlyAmt" MaxLength="15" Text='<%# Eval("MonthlyAmt") %>'></asp:TextBox>
                                                            <asp:DropDownList ID="drpMonthlySelAmt" runat="server" Style="text-align: right" Width="100%" AutoPostBack="false" CssClass="input1"></asp:DropDownList>
                                                            <asp:HiddenField ID="hdnFlag" runat="server" Value='<%# Eval("f_slab") %>' />
                                                        </ItemTemplate>
                                                    </asp:TemplateField>
                                                    <asp:TemplateField ItemStyle-HorizontalAlign="Center">
                                                        <ItemTemplate>
                                                            <asp:TextBox ID="txtGYearAmt" runat="server" Width="90%" Enabled="false" CssClass="input1 classYearAmt" MaxLength="15" Text='<%# Eval("YearAmt") %>'></asp:TextBox>
                                                        </ItemTemplate>
                                                    </asp:TemplateField>
                                                    <asp:TemplateField>
                                                        <ItemTemplate>
                                                            <asp:TextBox ID="txtMonthlyVouch" runat="server" CssClass="MonthlyVouch" Text='<%# Eval("MonthlyVouch") %>'></asp:TextBox>
                                                        </ItemTemplate>
                                                    </asp:TemplateField>
                                                    <asp:TemplateField ItemStyle-HorizontalAlign="Center">
                                                        <ItemTemplate>
                                                            <asp:TextBox ID="txtGNarration" runat="server" Width="95%" CssClass="input1 flexiColNarration" MaxLength="255" Text='<%# Eval("Narration") %>'></asp:TextBox>
                                                        </ItemTemplate>
                                                    </asp:TemplateField>
                                                </Columns>
                                                <FooterStyle BackColor="White" ForeColor="#000066" />
                                                <RowStyle CssClass="tablerow" />
                                                <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                                <PagerStyle BackColor="White" BorderColor="White" BorderStyle="None" BorderWidth="0px" ForeColor="#000066" HorizontalAlign="Left" Wrap="True" />
                                                <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" Height="25px" ForeColor="White" />
                                            </asp:GridView>
                                        </div>
                                    </div>
                                </div>
                            </td>
                        </tr>
                        <tr style="height: 10px">
                            <td></td>
                        </tr>
                        <tr>
                            <td style="padding-left: 0px">
                                <table width="100%" border="0" cellpadding="0" cellspacing="0">
                                    <tr>
                                        <td>
                                            <asp:Button ID="btnSave" runat="server" CssClass="input1" Text="Save" OnClientClick="return validateGrid()" OnClick="btnSave_Click" />
                                            <asp:Button ID="btnCancel" runat="server" CssClass="input1" Text="Cancel" OnClick="btnCancel_Click" />
                                            <asp:Button ID="btnPrintVoucher" runat="server" Text="Print Voucher" OnClick="btnPrintVoucher_Click" />
                                        </td>
                                        <td align="right" style="padding-right: 0px;">
                                            <asp:Button ID="btnSubmitHOD" runat="server" CssClass="input1" Text="Submit to Manager" OnClientClick="return validateGrid()" OnClick="btnSubmitHOD_Click" />
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:HiddenField ID="hdnCallFrm" runat="server" />
                                <asp:HiddenField ID="hdnSrNo" runat="server" />
                                <asp:HiddenField ID="hdnStatus" runat="server" />
                                <asp:HiddenField ID="hdnEmpCode" runat="server" />
                                <asp:HiddenField ID="hdnSubmitHOD" runat="server" Value="0" />
                                <asp:HiddenField ID="hdnReqDate" runat="server" />
                                <asp:HiddenField ID="hdnReqTime" runat="server" />
                                <asp:HiddenField ID="hdnFlexiBasketColumn" runat="server" />
                                <asp:HiddenField ID="hdnHREmpCode" runat="server" />
                                <asp:HiddenField ID="hdngr_code" runat="server" />
                                <asp:HiddenField ID="hdnBackPageMnu" runat="server" />
                            </td>
                        </tr>
                        <tr>
                            <td style="padding: 0px">
                                <asp:Literal ID="ltrApplicationStatus" runat="server"></asp:Literal>
                            </td>
                        </tr>
                    </table>
                </asp:View>
                <asp:View ID="ReportView" runat="server">
                    <table cellpadding="0" cellspacing="0" class="tableFullWidth">
                        <tr>
                            <td>
                                <asp:Button ID="btnbacktoSelection" runat="server" CssClass="BackToSelection" Text="Back to Selection" OnClick="btnbacktoSelection_Click" />
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <rsweb:ReportViewer ID="ReportViewer1" runat="server" CssClass="Rptviewer" Width="100%" Height="600px"></rsweb:ReportViewer>
                            </td>
                        </tr>
                    </table>
                </asp:View>
            </asp:MultiView>
        </ContentTemplate>
        <Triggers>
            <asp:PostBackTrigger ControlID="btnPrintVoucher" />
        </Triggers>
    </asp:UpdatePanel>
</asp:Content>
