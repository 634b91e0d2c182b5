<%@ Page Language="C#" AutoEventWireup="true" CodeFile="GenericMultiSearch.aspx.cs" Inherits="GenericMultiSearch" Title="Multi Search" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" ValidateRequestMode="Disabled" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <meta http-equiv="X-UA-Compatible" content="IE=edge,chrome=1" />
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <link href="navbar_files/BaseTheme/BaseStyles.css?v=602" rel="stylesheet" />
    <link href="navbar_files/BaseTheme/font.css" rel="stylesheet" />
    <link href="navbar_files/V502/Custom/V502.css?v=602" rel="stylesheet" type="text/css" />
    <script src="navbar_files/jquery-1.4.2.js" type="text/javascript"></script>
    <!-- Keeps the previously used search option -->
    <script src="navbar_files/external/jquery.cookie.js" type="text/javascript"></script>
    <script language="javascript" type="text/javascript">
        window.onload = setHeightWidth;

        $(document).ready(function () {
            setHeightWidth();
            // Restore the previously used search option for employee lists
            var callFrom = $('#hdnCallFrm').val();
            if (IsCallFrom(callFrom)) {
                if ($.cookie("cook_EmpSearch") != null) {
                    var cookValue = $.cookie("cook_EmpSearch");
                    $("#cboFields").val(cookValue);
                    __doPostBack('cboFields', 0)
                }
            }
        });
        function setHeightWidth() {
            try {

                window.resizeTo(850, 545);

            }
            catch (ex) { }
        }

        function maxWindow() {
            if (document.all) {
                top.window.resizeTo(800, 500);
            }
        }

        function btnApply_onclick() {

            var xx = '';
            var callFrom = $('#hdnCallFrm').val();
            try {

                if ($('#txtStr').val().trim() == "") {
                    $('#lblErrMsg').text('* No value selected.')
                    return false;
                }

                xx = eval("opener.document.forms[0]." + opener.document.forms[0].ctl00_BodyContentPlaceHolder_txtHFld.value)
                // Remember the used search option for employee lists
                if (IsCallFrom(callFrom)) { $.cookie('cook_EmpSearch', $('#cboFields').val(), { expires: 365 }); }
            }

            catch (excep) {
                xx = eval("opener.document.forms[0]." + opener.document.forms[0].ctl00_BodyContentPlaceHolder_Pay99MasterFilter1_txtHFld.value)
                // Remember the used search option for employee lists
                if (callFrom == "Employee") { $.cookie('cook_EmpSearch', $('#cboFields').val(), { expires: 365 }); }
            }

            var strSelectedValue = document.getElementById('txtStr').value;

            if ($('#hdnStatus').val() != "NO") {
                strSelectedValue = strSelectedValue.toString() + "_$_" + $('#drpEmpStatus').val();
            }
            
            xx.value = strSelectedValue;
            opener.document.forms[0].submit()
            window.close()
        }

        function btnCancel_onclick() {
            
            var xx = '';

            try {
                xx = eval("opener.document.forms[0]." + opener.document.forms[0].ctl00_BodyContentPlaceHolder_txtHFld.value)
            }

            catch (excep) {
                xx = eval("opener.document.forms[0]." + opener.document.forms[0].ctl00_BodyContentPlaceHolder_Pay99MasterFilter1_txtHFld.value)
            }

            xx.value = ""
            opener.document.forms[0].submit()
            window.close()
        }

        function IsCallFrom(Callfrom) {
            var arrCallFrom = ['Employee', 'SwipeRequestEmployee', 'SWIPE_HODEmployeeList', 'Timesheet_Employee',
                'OTRequestEmployee', 'AttendanceEmployee', 'TEEmployee', 'PMS_HODEmployeeList', 'AppraisalTargetEmployee',
                'HeadAppraisal', 'HRAppraisal', 'PMSScoreCardEmployee', 'PMSApprReportHOD', 'TrainingEmployee', 'AttenBasketEmployee', 'EmpStatus'
                , 'Employee_Users', 'HREmployeeList', 'QASEmployeeList', 'AllModules', 'EmployeeWithStatusFilter', 'EmployeeContactList',
                'LeaveEmployee', 'LeaveEnCashEmployee', 'ATTEN_APR', 'OTEntryRequestEmployee', 'RequestDeskEmp', 'BookingHODList', 'HODList'];
            if (jQuery.inArray(Callfrom, arrCallFrom) != -1) { return true }
            else { return false; }
        }

        function Reset(callFrom = '') {
            var MainPath = window.location.href;
            if (MainPath.includes('emp_code')) {
                var startIndex = MainPath.indexOf('empinfo.emp_code');
                var endIndex = MainPath.indexOf(")", startIndex) + 1;
                var strEmpCodeCondi = MainPath.substring(startIndex, endIndex);
                MainPath = MainPath.replace(strEmpCodeCondi, " 1=1 ");
            }

            if (MainPath.includes('F_EmpCode')) {
                var startIndex = MainPath.indexOf('F_EmpCode');
                var endIndex = MainPath.indexOf("&", startIndex) + 1;
                if (endIndex != 0) {
                    var strEmpCodeCondi = MainPath.substring(startIndex, endIndex);
                } else {
                    var strEmpCodeCondi = MainPath.substring(startIndex);
                }
                MainPath = MainPath.replace(strEmpCodeCondi, "");
            }

            if (callFrom == 'DropDown') {
                var arrStatus = { "A": "3", "C": "1", "L": "2", "All": "" }
                var startIndex = MainPath.indexOf('mStatus');
                var endIndex = MainPath.indexOf("&", startIndex);
                if (endIndex != -1) {
                    var strEmpCodeCondi = MainPath.substring(startIndex, endIndex);
                } else {
                    var strEmpCodeCondi = MainPath.substring(startIndex);
                }
                MainPath = MainPath.replace(strEmpCodeCondi, "mStatus=" + arrStatus[$('#drpEmpStatus').val()]);
            }

            window.location = MainPath;
        }


        function getScrolledPos() {
            var hdnScroll = document.getElementById('hdnScrollPos');
            var bigDiv = document.getElementById('MainDiv');
            hdnScroll.value = bigDiv.scrollTop;
        }

        function setScrolledPos() {
            var bigDiv = document.getElementById('MainDiv');
            var hdnScroll = document.getElementById('hdnScrollPos');
            bigDiv.scrollTop = hdnScroll.value;
        }

    </script>

    <style type="text/css">
        .Cust-Pager table {
            width: max-content;
            border: none;
        }

        .Cust-Pager td:hover {
            background-color: rgb(230,230,230) !important;
        }

        .Cust-Pager table tr td {
            border: 2px solid #ddd !important;
            padding: 0;
        }

            .Cust-Pager table tr td > span {
                background: #cacacadd;
                color: black;
                padding: 2px 4px;
                font-weight: bold;
                width: 16px;
                display: block;
                text-align: center;
            }

            .Cust-Pager table tr td a {
                display: block;
                padding: 2px 4px;
                width: 16px;
                text-align: center;
            }

        .cFreezeTable .SpineTDLight th,
        .cFreezeTable .SpineTDLight td {
            position: sticky !important;
            z-index: 2;
            background: inherit;
        }

        .cFreezeTable .SpineTDLight td {
            top: 0 !important;
        }

        .cFreezeTable .SpineTDLight th {
            top: 0;
        }
    </style>

</head>
<body topmargin="5" leftmargin="5">
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
        <table cellpadding="0" cellspacing="0" class="SpineTabBody">
            <tr>
                <td class="SpineTD">
                    <table border="0" cellpadding="0" cellspacing="0" width="100%">
                        <tr>
                            <td style="width: 20%">
                                <asp:CheckBox ID="chkSortDesc" runat="server" Style="font-size: 15px; color: Black;" AutoPostBack="True" Text="Sort Descending" OnCheckedChanged="chkSortDesc_CheckedChanged" />
                            </td>
                            <td style="width: 20%" align="right">
                                <asp:Label ID="Label11" runat="server" Text="Search by : " Style="font-size: 15px;"></asp:Label>
                                <asp:DropDownList ID="drpEmpStatus" runat="server" AutoPostBack="False" onChange="return Reset('DropDown');"></asp:DropDownList>
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
            <tr>
                <td style="padding-left: 0px; padding-top: 10px;">
                    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
                        <ContentTemplate>
                            <table width="100%" cellpadding="0" cellspacing="0">
                                <tr>
                                    <td style="white-space: nowrap;">
                                        <asp:Label ID="lbl1" runat="server" Text="Search  :" Style="font-size: 13px;"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:DropDownList ID="cboFields" runat="server" AutoPostBack="True" Style="font-size: 13px; width: 120px;" OnSelectedIndexChanged="cboFields_SelectedIndexChanged"></asp:DropDownList>
                                    </td>
                                    <td>
                                        <asp:DropDownList ID="drpOperator" runat="server" AutoPostBack="True" Style="width: 100px;" OnSelectedIndexChanged="drpOperator_SelectedIndexChanged"></asp:DropDownList>
                                        <asp:DropDownList ID="drpDataType" runat="server" Visible="False"></asp:DropDownList>
                                    </td>
                                    <td>

                                        <asp:TextBox ID="txtSearch" runat="server" CssClass="input1" AutoPostBack="True" onChange="setHeightWidth()" Style="width: 180px;" OnTextChanged="txtSearch_TextChanged"></asp:TextBox>
                                    </td>
                                    <td>
                                        <asp:ImageButton ID="btnSearch" runat="server" ImageUrl="~/images/viewReportnew.gif" OnClick="btnSearch_Click" />
                                    </td>
                                    <td style="text-align: right; white-space: nowrap">
                                        <input id="btnApply0" onclick="return btnApply_onclick()" type="button" value="  Apply  " />
                                        <input id="btnCancel0" onclick="return btnCancel_onclick()" type="button" value=" Cancel " />
                                        <input id="btnResetTop" runat="server" visible="false" onclick="return Reset()" type="button" value=" Reset " />
                                    </td>
                                </tr>
                            </table>
                        </ContentTemplate>
                    </asp:UpdatePanel>
                </td>
            </tr>
            <tr>
                <td style="vertical-align: top; text-align: left">
                    <asp:UpdatePanel ID="UpdatePanel4" runat="server">
                        <ContentTemplate>
                            <asp:Label ID="Label1" runat="server" ForeColor="#006699"></asp:Label>
                            <asp:Label ID="lblErrMsg" runat="server"></asp:Label>
                            <div onscroll="getScrolledPos()" id="MainDiv" style="height: 225px; overflow: auto; border: 1px solid #efefef;">
                                <asp:GridView ID="GridView1" runat="server" AllowPaging="True" CssClass="cFreezeTable"
                                    Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                                    CellPadding="3" DataSourceID="SqlDataSource1" PageSize="5" Width="99%"
                                    OnDataBound="GridView1_DataBound" OnPageIndexChanged="GridView1_PageIndexChanged"
                                    OnRowDataBound="GridView1_RowDataBound" OnSelectedIndexChanged="GridView1_SelectedIndexChanged">
                                    <FooterStyle BackColor="White" ForeColor="#000066" />
                                    <Columns>
                                        <asp:TemplateField HeaderText="X">
                                            <HeaderTemplate>
                                                <asp:CheckBox ID="chkAll" runat="server" AutoPostBack="True" OnCheckedChanged="chkAll_CheckedChanged" />
                                            </HeaderTemplate>
                                            <ItemTemplate>
                                                <asp:CheckBox ID="chkItem" runat="server" AutoPostBack="True" Font-Size="Smaller" OnCheckedChanged="chkItem_CheckedChanged" />
                                            </ItemTemplate>
                                            <ItemStyle Width="5px" />
                                        </asp:TemplateField>
                                    </Columns>
                                    <RowStyle BackColor="#F7F6F3" ForeColor="#333333" Height="25px" />
                                    <AlternatingRowStyle BackColor="White" />
                                    <SelectedRowStyle BackColor="#D8E8FC" Font-Bold="True" ForeColor="White" />
                                    <PagerStyle BackColor="White" ForeColor="#000066" CssClass="Cust-Pager" HorizontalAlign="Left" />
                                    <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" Height="25px" ForeColor="White" />
                                    <EmptyDataTemplate>
                                        &nbsp;
                                    </EmptyDataTemplate>
                                </asp:GridView>
                            </div>
                        </ContentTemplate>
                    </asp:UpdatePanel>
                </td>
            </tr>
            <tr>
                <td style="vertical-align: top; text-align: left">
                    <asp:UpdatePanel ID="UpdatePanel5" runat="server">
                        <ContentTemplate>
                            <asp:TextBox ID="txtStr" runat="server" CssClass="input1" Style="margin-top: 12px" Enabled="False" Width="98%"></asp:TextBox>
                        </ContentTemplate>
                    </asp:UpdatePanel>
                </td>
            </tr>
            <tr style="height: 5px">
                <td></td>
            </tr>
            <tr>
                <td>
                    <table cellpadding="0" cellspacing="0">
                        <tr>
                            <td style="padding-left: 0px">
                                <input id="btnApply" onclick="return btnApply_onclick()" type="button" value="  Apply  " />
                                <input id="btnCancel" onclick="return btnCancel_onclick()" type="button" value=" Cancel " />
                                <input id="btnResetBottom" runat="server" visible="false" onclick="return Reset()" type="button" value=" Reset " />

                            </td>
                            <td>
                                <asp:UpdatePanel ID="UpdatePanel7" runat="server">
                                    <ContentTemplate>
                                        <asp:CheckBox ID="chkPages" runat="server" AutoPostBack="True" Text="Remove Pages" Visible="False" OnCheckedChanged="chkPages_CheckedChanged" />
                                    </ContentTemplate>
                                </asp:UpdatePanel>
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                    <asp:HiddenField ID="hdnCallFrm" runat="server" />
                    <asp:HiddenField ID="hdnStatus" runat="server" Value="NO" />
                    <asp:HiddenField ID="hdnScrollPos" runat="server" />
                </td>
            </tr>
        </table>
    </form>
</body>
</html>
