<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" CodeFile="LeaveBalanceDetail.aspx.cs"
    Inherits="Leave_LeaveBalanceDetail" Title="" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true"  ValidateRequest="false"  %>

<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>

<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script src="../navbar_files/SpineTooltip.js" type="text/javascript"></script>
    <style type="text/css">
        .nopadding {
            padding: 0px !important
        }

        .CustsubHeader1 {
            background-color: #e9ffe1 !important;
        }

        .CustsubHeader2 {
            background-color: #ffedfc !important;
        }

        .lvDetailTable {
            border-collapse: collapse;
            position: relative;
        }

            .lvDetailTable:after {
                border-bottom: 12px solid #DDDDDD;
                border-left: 10px solid transparent;
                border-right: 10px solid transparent;
                width: 0;
                height: 0;
                content: "";
                top: -12px;
                display: block;
                position: absolute;
                border: 100%;
                left: 2px;
            }

            .lvDetailTable th {
                border: 1px solid #DDDDDD;
                color: #3D3D3D;
                background-color: #F1F1F1;
                padding: 5px;
            }

            .lvDetailTable td {
                border: 1px solid #EBCDAE;
                padding: 5px;
            }

        .lvNoLeftPad {
            padding-bottom: 20px;
            padding-left: 5px;
            padding-top: 5px;
        }

        .lvHeader {
            padding: 6px;
            color: #FFFFFF;
            font-size: 15px;
            font-weight: 400;
            background-color: #ACACAC;
            text-align: center;
        }

        .lvCancel {
            padding: 2px;
            background-color: #7CCEE2;
            color: white;
            margin-left: 5px;
        }

        .lvDetails {
            background-color: #f7f7f7;
            height: 30px;
        }

        .lvDetailsHeader {
            background-color: rgba(14, 118, 121, 0.6);
        }

        @media screen and (-webkit-min-device-pixel-ratio:0) {
            .lvDetails {
                box-shadow: 2px 6px 9px 1px #CCCCCC;
                background-color: #f7f7f7;
            }

            .lvDetailsHeader {
                box-shadow: 2px 6px 9px 1px #CCCCCC;
                background-color: rgba(14, 118, 121, 0.6);
            }
        }

        .lvDetailsHeader td {
            font-size: 15px !important;
            color: White !important;
        }

        span[data-togglevalue] {
            font-size: 14px;
            cursor: pointer;
            width: 40px;
            display: block;
        }

        .lvGrid2 {
            display: none;
        }

        th {
            line-height: 20px !important;
        }
    </style>
    <script type="text/javascript">

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            if (document.getElementById(parntId + 'hdnCallFrm').value == 'hr') {
                datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery + "&mStatus=" +
                    document.getElementById(parntId + 'hdnEmpStatus').value + "&reqfor=HR&FilterCond=", "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
            }
            else {
                datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery + "&mStatus=" +
                    document.getElementById(parntId + 'hdnEmpStatus').value + "&FilterCond=", "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
            }
        }

        function openSearchSingle(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }


        function OpenSingleSearchWithFilter(ref, hdnfield, hdnQuery, hdnFilter) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            if (document.getElementById(parntId + 'hdnCallFrm').value == 'hrreg') {
                var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery + "&FilterCond=0", "Search", "left=5,top=140,height=285,width=785,scrollbars=1");

            }
            else {

                if (document.getElementById(parntId + hdnFilter).value != '') {

                    var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery + "&FilterCond=" + document.getElementById(parntId + hdnFilter).value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
                }
                else {
                    messageMgr.ShowError('* Please select Employee first');
                }
            }
        }

        function openSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup;
            datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&reqfor=HR", "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function openEmployeeSearchAdminHR(ref, hdnfield, hdnQuery, hdnFilter) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup;
            datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&mStatus=" +
                document.getElementById(parntId + 'hdnEmpStatus').value +
                "&reqfor=HR&FilterCond=" + document.getElementById(parntId + hdnFilter).value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function IMG1_onclick() {

        }

        function showHideNextRow(ctrl) {
            $(ctrl).parent().next().fadeToggle();

            if ($(ctrl).text() == '-') { $(ctrl).text('+').css('background-color', '#FDCFC8').attr('title', 'Expand'); }
            else { $(ctrl).text('-').css('background-color', '#E9FFD2').attr('title', 'Collapse'); }
        }

        $(document).ready(function () {

            $('span.lvPrevMonth').parent().parent().css('background-color', '#FFFAC0').attr('title', 'Cross Month leave Previous & Current Month Leave');
            $('span.lvNextMonth').parent().parent().css('background-color', '#E0FDF9').attr('title', 'Cross Month leave Current & Next Month Leave');
        });

        function ValidateForm(btnVal) {

            if (btnVal == "btnView" || btnVal == "btnView2") {
                if ($('#' + parntId + 'lEmp').val() == '') {
                    messageMgr.ShowError('* Employee can not be blank');
                    return false;
                }
            }
            if ($('#' + parntId + 'drpPeriod').val() == '') {
                messageMgr.ShowError('* For Period can not be blank');
                return false;
            }

            var btnId = 'ctl00$BodyContentPlaceHolder$' + btnVal;

            SpnDisableButton();

            __doPostBack(btnId, '');

            return true;
        }

        $(document).ready(function () {

            $('span[data-toggle]').each(function (i, v) {
                $(v).parent().parent().hide();
            });

            $('span[data-togglevalue]').on('click', function () {
                $('span[data-toggle=' + $(this).attr('data-togglevalue') + ']').parent().parent().fadeToggle('500');

                if ($(this).text() == '+') {
                    $(this).text('-');
                    $(this).parent().parent().addClass('lvDetailsHeader');
                } else {
                    $(this).text('+');
                    $(this).parent().parent().removeClass('lvDetailsHeader');
                }
            });

            $('.lvGrid2').fadeIn('500');

        });

    </script>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server" EnablePartialRendering="false">
        </asp:ScriptManager>
        <asp:UpdatePanel ID="UpdatePanel2" runat="server">
            <ContentTemplate>
                <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
                    <tr>
                        <td class="SpineTD">
                            <asp:Label ID="Label1" runat="server" Text="Leave Balance"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td style="height: 40px" class="padTop10 padBotm10 nopadding">
                            <asp:Label ID="lblMsg" runat="server" ForeColor="#006699"></asp:Label>
                            <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <asp:MultiView ID="MultiView1" runat="server">
                                <asp:View ID="filterView" runat="server">
                                    <div class="NoteHead" id="divHead" runat="server">
                                        Note *
                                    </div>
                                    <div class="NoteBody" id="divNote" runat="server">
                                    </div>
                                    <br />
                                    <table>
                                        <tr style="display: none;">
                                            <td>From *
                                            </td>
                                            <td style="padding-left: 0px;" colspan="2">
                                                <table>
                                                    <tr>
                                                        <td style="padding-left: 0px;">
                                                            <asp:DropDownList ID="drpFrmMonth" runat="server" AutoPostBack="True"
                                                                OnSelectedIndexChanged="drpFrmMonth_SelectedIndexChanged">
                                                            </asp:DropDownList>
                                                        </td>
                                                        <td>
                                                            <asp:TextBox ID="txtFrmYear" runat="server" MaxLength="4" Style="text-align: right"
                                                                Width="50px" AutoPostBack="True" OnTextChanged="txtFrmYear_TextChanged"></asp:TextBox>
                                                        </td>
                                                        <td style="padding-left: 43px">To *
                                                        </td>
                                                        <td>
                                                            <asp:DropDownList ID="drpToMonth" runat="server" Enabled="False">
                                                            </asp:DropDownList>
                                                        </td>
                                                        <td>
                                                            <asp:TextBox ID="txtToYear" runat="server" Enabled="False" Style="text-align: right"
                                                                Width="50px"></asp:TextBox>
                                                        </td>
                                                    </tr>
                                                </table>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td style="width: 85px;">
                                                <asp:Label ID="lblReportType" runat="server" Text="Report Type"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:DropDownList ID="drpHRReportType" runat="server" AutoPostBack="True"
                                                    OnSelectedIndexChanged="drpHRReportType_SelectedIndexChanged">
                                                </asp:DropDownList>
                                            </td>
                                            <td class="tdNoLeft"></td>
                                        </tr>
                                        <tr style="height: 28px;" id="trStatus" runat="server">
                                            <td class="tdwidth cStatusHeight_Filter">Status
                                            </td>
                                            <td colspan="2">
                                                <asp:RadioButtonList ID="rdoEmp" runat="server" RepeatDirection="Horizontal"
                                                    CellPadding="0" CellSpacing="0" OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged"
                                                    AutoPostBack="True">
                                                    <asp:ListItem Text="All" Value=""></asp:ListItem>
                                                    <asp:ListItem Text="Current" Value="1"></asp:ListItem>
                                                    <asp:ListItem Text="Left" Value="2"></asp:ListItem>
                                                    <asp:ListItem Text="Web Active" Value="3"></asp:ListItem>
                                                </asp:RadioButtonList>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td style="width: 85px;">
                                                <asp:Label ID="lblEmployee" runat="server" Text="Employee"></asp:Label>

                                                <asp:Label ID="lblEmployee1" runat="server" Text="Employee *"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:TextBox ID="lEmp" runat="server" Width="310px" ReadOnly="True"></asp:TextBox>
                                            </td>
                                            <td class="tdNoLeft">
                                                <asp:ImageButton ID="imgEmp" runat="server" src="../Images/emp1.gif" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>For Period *
                                            </td>
                                            <td>
                                                <asp:TextBox ID="lPeriod" runat="server" CssClass="input1" ReadOnly="True"
                                                    Width="310px" Visible="False"></asp:TextBox>
                                                <asp:DropDownList ID="drpPeriod" runat="server" CssClass="input1" Width="310px">
                                                </asp:DropDownList>
                                            </td>
                                            <td>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="Label2" runat="server" Text="Leave Type"></asp:Label>
                                            </td>
                                            <td colspan="2">
                                                <asp:DropDownList ID="drpLeaveType" runat="server" Width="310px">
                                                </asp:DropDownList>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td colspan="3" class="tdNoLeft">
                                                <asp:Panel ID="pnlMasterFilter" runat="server">
                                                    <table>
                                                        <tr>
                                                            <td style="width: 85px">
                                                                <asp:Label ID="lblCompany" runat="server" Text="Company Name"></asp:Label>
                                                            </td>
                                                            <td>
                                                                <asp:TextBox ID="txtCompanyName" runat="server" CssClass="input300"
                                                                    ReadOnly="True"></asp:TextBox>
                                                            </td>
                                                            <td>
                                                                <asp:ImageButton ID="imgCmp" runat="server" ImageUrl="../Images/emp1.gif"
                                                                    OnClientClick="openSearchSingle('HdnCompany','txtHFld','Company')" />
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td>
                                                                <asp:Label ID="lblGrade" runat="server" Text="Grade"></asp:Label>
                                                            </td>
                                                            <td>
                                                                <asp:TextBox ID="lGrade" runat="server" CssClass="input300" ReadOnly="True"></asp:TextBox>
                                                            </td>
                                                            <td>
                                                                <asp:ImageButton ID="ImageButton2" runat="server" ImageUrl="../Images/emp1.gif"
                                                                    OnClientClick="openSearch('HdnGrade','txtHFld','Grade')" />
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td>
                                                                <asp:Label ID="lblBranch" runat="server" Text="Branch"></asp:Label>
                                                            </td>
                                                            <td>
                                                                <asp:TextBox ID="lBranch" runat="server" CssClass="input300" ReadOnly="True"></asp:TextBox>
                                                            </td>
                                                            <td>
                                                                <asp:ImageButton ID="ImageButton3" runat="server" ImageUrl="../Images/emp1.gif"
                                                                    OnClientClick="openSearch('HdnBranch','txtHFld','Branch')" />
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td>
                                                                <asp:Label ID="lblDepartment" runat="server" Text="Department"></asp:Label>
                                                            </td>
                                                            <td>
                                                                <asp:TextBox ID="lDept" runat="server" CssClass="input300" ReadOnly="True"></asp:TextBox>
                                                            </td>
                                                            <td>
                                                                <asp:ImageButton ID="ImageButton4" runat="server" ImageUrl="../Images/emp1.gif"
                                                                    OnClientClick="openSearch('HdnDept','txtHFld','Department')" />
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td>
                                                                <asp:Label ID="lblDivision" runat="server" Text="Division"></asp:Label>
                                                            </td>
                                                            <td>
                                                                <asp:TextBox ID="lDivision" runat="server" CssClass="input300"
                                                                    ReadOnly="True"></asp:TextBox>
                                                            </td>
                                                            <td>
                                                                <asp:ImageButton ID="ImageButton5" runat="server" ImageUrl="../Images/emp1.gif"
                                                                    OnClientClick="openSearch('HdnDivision','txtHFld','Division')" />
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td>
                                                                <asp:Label ID="lblUnit" runat="server" Text="Unit"></asp:Label>
                                                            </td>
                                                            <td>
                                                                <asp:TextBox ID="lUnit" runat="server" CssClass="input300" ReadOnly="True"></asp:TextBox>
                                                            </td>
                                                            <td>
                                                                <asp:ImageButton ID="ImageButton6" runat="server" ImageUrl="../Images/emp1.gif"
                                                                    OnClientClick="openSearch('HdnUnit','txtHFld','Unit')" />
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td>
                                                                <asp:Label ID="lblCategory" runat="server" Text="Category"></asp:Label>
                                                            </td>
                                                            <td>
                                                                <asp:TextBox ID="lCategory" runat="server" CssClass="input300"
                                                                    ReadOnly="True"></asp:TextBox>
                                                            </td>
                                                            <td>
                                                                <asp:ImageButton ID="ImageButton7" runat="server" ImageUrl="../Images/emp1.gif"
                                                                    OnClientClick="openSearch('HdnCategory','txtHFld','Category')" />
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td>
                                                                <asp:Label ID="lblGroup" runat="server" Text="Group"></asp:Label>
                                                            </td>
                                                            <td>
                                                                <asp:TextBox ID="lGroup" runat="server" CssClass="input300" ReadOnly="True"></asp:TextBox>
                                                            </td>
                                                            <td>
                                                                <asp:ImageButton ID="ImageButton8" runat="server" ImageUrl="../Images/emp1.gif"
                                                                    OnClientClick="openSearch('HdnGroup','txtHFld','Group')" />
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td>
                                                                <asp:Label ID="Label3" runat="server" Text="Employee"></asp:Label>
                                                            </td>
                                                            <td colspan="2">
                                                                <asp:RadioButtonList ID="rdoEmp1" runat="server" RepeatDirection="Horizontal"
                                                                    CellPadding="0" CellSpacing="0" OnSelectedIndexChanged="rdoEmp1_SelectedIndexChanged"
                                                                    AutoPostBack="True">
                                                                    <asp:ListItem Text="All" Value=""></asp:ListItem>
                                                                    <asp:ListItem Text="Current" Value="1"></asp:ListItem>
                                                                    <asp:ListItem Text="Left" Value="2"></asp:ListItem>
                                                                    <asp:ListItem Text="Web Active" Value="3"></asp:ListItem>
                                                                </asp:RadioButtonList>
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td></td>
                                                            <td>
                                                                <asp:TextBox ID="lEmpHR" runat="server" CssClass="input300" ReadOnly="True"></asp:TextBox>
                                                            </td>
                                                            <td>
                                                                <asp:ImageButton ID="ImageButton9" runat="server" ImageUrl="../Images/emp1.gif"
                                                                    OnClientClick="openEmployeeSearchAdminHR('HdnEmpAllHR','txtHFld','Employee','hdnFilterCond')" />
                                                            </td>
                                                        </tr>
                                                        <tr id="trVar" runat="server" visible="false">
                                                            <td style="padding-bottom: 40px" width="20px">
                                                                <asp:Label ID="Label4" runat="server" Text="At PayTime Code"></asp:Label>
                                                            </td>
                                                            <td colspan="2">
                                                                <asp:DropDownList ID="ddlVariable" runat="server" CssClass="input300">
                                                                </asp:DropDownList>
                                                                <br />
                                                                * Note: Make Sure Selected Code is At PayTime<br />
                                                                for all the Grades.
                                                            </td>
                                                        </tr>
                                                    </table>
                                                </asp:Panel>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td></td>
                                            <td colspan="2">
                                                <asp:CheckBox ID="chkGetReportFromArchiveData" runat="server"
                                                    Text="Get Report From Archive Data" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td></td>
                                            <td colspan="2">
                                                <asp:Button ID="btnView" runat="server" CssClass="input1" OnClick="btnView_Click"
                                                    Text="View" OnClientClick="return ValidateForm('btnView') " data-disable="default" />
                                                <asp:Button ID="btnView2" runat="server" CssClass="input1" OnClick="btnView2_Click"
                                                    Text="View" OnClientClick="return ValidateForm('btnView2') " data-disable="default" />
                                                <asp:Button ID="btnView3" runat="server" CssClass="input1" OnClick="btnView3_Click"
                                                    Text="View" OnClientClick="return ValidateForm('btnView3') " data-disable="default" />
                                                <asp:Button ID="btnClear" runat="server" CssClass="input1" OnClick="btnClear_Click"
                                                    Text="Reset" data-disable="default" />
                                                <asp:Button ID="btnExport" runat="server" Text="Transfer"
                                                    CssClass="input1" OnClick="btnExport_Click" Visible="False" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td></td>
                                            <td colspan="2">
                                                <asp:UpdateProgress ID="UpdateProgress1" AssociatedUpdatePanelID="UpdatePanel2"
                                                    runat="server" DisplayAfter="500">
                                                    <ProgressTemplate>
                                                        <img src="../images/ajax-loader.gif" class="repVwLoadIcon" alt="Loading " />
                                                        <span class="repVwLoadMsg">Please wait..........</span>
                                                    </ProgressTemplate>
                                                </asp:UpdateProgress>
                                            </td>
                                        </tr>
                                    </table>
                                </asp:View>
                                <asp:View ID="resultView" runat="server">
                                    <table width="100%">
                                        <tr>
                                            <td>
                                                <table border="0" cellpadding="0" cellspacing="0" width="100%">
                                                    <tr>
                                                        <td>
                                                            <asp:Label ID="lblDispName" runat="server"></asp:Label>
                                                        </td>
                                                        <td align="right">
                                                            <input onclick="exportToExcel();" type="button" value="Export to Excel" />
                                                            <asp:Button ID="btnBack" runat="server" Text="Back" OnClick="btnBack_Click" />
                                                        </td>
                                                    </tr>
                                                </table>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:GridView ID="GridView1" runat="server" BackColor="White" BorderColor="#CCCCCC"
                                                    CssClass="tblGrid" BorderStyle="None" BorderWidth="1px" CellPadding="5" Height="1px" Width="800px"
                                                    Style="border: #cccccc 1px solid;" OnDataBound="GridView1_DataBound" OnRowDataBound="GridView1_RowDataBound">
                                                    <FooterStyle BackColor="White" ForeColor="#000066" />
                                                    <RowStyle CssClass="tablerow"></RowStyle>
                                                    <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                                    <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                                    <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" ForeColor="White" Height="30px" />
                                                </asp:GridView>
                                                <asp:GridView ID="GridView2" runat="server" BackColor="White" BorderColor="#CCCCCC"
                                                    BorderStyle="None" BorderWidth="1px" CellPadding="5" Height="1px" Width="800px" Style="border: #cccccc 1px solid;"
                                                    CssClass="lvGrid2" OnRowDataBound="GridView2_RowDataBound" OnDataBound="GridView2_DataBound">
                                                    <FooterStyle BackColor="White" ForeColor="#000066" />
                                                    <RowStyle CssClass="tablerow"></RowStyle>
                                                    <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                                    <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                                    <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" ForeColor="White" Height="30px" />
                                                </asp:GridView>
                                            </td>
                                        </tr>
                                    </table>
                                </asp:View>
                                <asp:View ID="View2" runat="server">
                                    <table class="tableFullWidth">
                                        <tr>
                                            <td class="tdAlignRight">
                                                <asp:Button ID="btnBackToSelection" runat="server" Text="Back To Selection" OnClick="btnBackToSelection_Click" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <rsweb:ReportViewer ID="ReportViewer1" runat="server" Height="600px" Width="100%">
                                                </rsweb:ReportViewer>
                                            </td>
                                        </tr>
                                    </table>
                                </asp:View>
                            </asp:MultiView>
                        </td>
                    </tr>
                    <tr>
                        <td style="height: 20px;">
                            <asp:HiddenField ID="txtHFld" runat="server" />
                            <asp:HiddenField ID="hdnFilterCond" runat="server" />
                            <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
                            <asp:HiddenField ID="HdnPeriod" runat="server" OnValueChanged="HdnPeriod_ValueChanged" />
                            <asp:HiddenField ID="hdnEmpCode" runat="server" />
                            <asp:HiddenField ID="hdnCallFrm" runat="server" />
                            <asp:HiddenField ID="hdnAdditionalLeave" runat="server" />
                            <asp:HiddenField ID="hdnExcludeProcessLeave" runat="server" />
                            <asp:HiddenField ID="HdnGrade" runat="server" OnValueChanged="HdnGrade_ValueChanged" />
                            <asp:HiddenField ID="HdnBranch" runat="server" OnValueChanged="HdnBranch_ValueChanged" />
                            <asp:HiddenField ID="HdnDept" runat="server" OnValueChanged="HdnDept_ValueChanged" />
                            <asp:HiddenField ID="HdnDivision" runat="server" OnValueChanged="HdnDivision_ValueChanged" />
                            <asp:HiddenField ID="HdnUnit" runat="server" OnValueChanged="HdnUnit_ValueChanged" />
                            <asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged" />
                            <asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged" />
                            <asp:HiddenField ID="HdnEmpAllHR" runat="server" OnValueChanged="HdnEmpAllHR_ValueChanged" />
                            <asp:HiddenField ID="hdnCall" Value="hr" runat="server" />
                            <asp:HiddenField ID="hdnSLHalfMode" runat="server" />
                            <asp:HiddenField ID="hdnLeaveType" runat="server" />
                            <asp:HiddenField ID="hdnLeaveDesc" runat="server" />
                            <asp:HiddenField ID="hdnEmpStatus" runat="server" />
                            <asp:HiddenField ID="hdnShowUserLeaveType" runat="server" />
                            <asp:HiddenField ID="HdnCompany" runat="server" OnValueChanged="HdnCompany_ValueChanged" />
                        </td>
                    </tr>
                </table>
            </ContentTemplate>
            <Triggers>
                <asp:PostBackTrigger ControlID="btnView2" />
            </Triggers>
        </asp:UpdatePanel>
    </div>
    <script type="text/javascript">
        var exportToExcel = function () {
            try {

                var ele_Header = $("#ctl00_BodyContentPlaceHolder_GridView2").find('.SpineTDLight');
                var tab_text, result, link, gridHTML = "";
                ele_Header.css('color', 'black');
                var tblClone = $('#ctl00_BodyContentPlaceHolder_GridView2').clone();
                $('tr', tblClone).filter(function () { return $(this).css('display') == 'none'; }).remove();
                gridHTML = tblClone.html();
                tab_text = "<table border = '2px'>";
                tab_text += "<tr><td colspan='9' style='font-size:large'><b>" + $('#ctl00_BodyContentPlaceHolder_Label1').text() + "</b></td></tr><tr></tr>";
                tab_text += "<tr><td colspan='9'><b>" + $('#ctl00_BodyContentPlaceHolder_lblDispName').text() + "</b></td></tr><tr><td colspan='9'></td></tr>";
                tab_text += gridHTML;
                tab_text += '<tr><td colspan="9"></td></tr> </table>';

                result = "data:application/vnd.ms-excel," + encodeURIComponent(tab_text);
                link = document.createElement("a");
                document.body.appendChild(link);
                link.download = "Leave Register Report.xls";
                link.href = result;
                link.click();
            }
            catch (e) {
                console.log(e);
                messageMgr.ShowError("* Something Went Wrong! Not able to Generate Excel");
            }
        };
    </script>

</asp:Content>
