<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" CodeFile="WOMultiEntry.aspx.cs" Inherits="WOMultiEntry" EnableEventValidation="false" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" ValidateRequestMode="Disabled" %>

<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <meta http-equiv='Page-Enter' content='blendTrans(Duration=0.5)' />
    <meta http-equiv='Page-Exit' content='blendTrans(Duration=0.5)' />
    <script src="../navbar_files/ZenmeMex.js" type="text/javascript"></script>
    <script src="../navbar_files/DradeRex.js" type="text/javascript"></script>
    <script type="text/javascript">

        function openSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&reqfor=HR", "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, sts, hdnFilter) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&reqfor=HR" + "&mStatus=" + document.getElementById(parntId + sts).value + "&FilterCond=" + document.getElementById(parntId + hdnFilter).value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function SelectheaderAll(headerchk) {

            try {

                var gvcheck = document.getElementById(parntId + "GridView1");

                for (var i = 0; i < gvcheck.rows.length; i++) {

                    var inputs = gvcheck.rows[i].getElementsByTagName('input');

                    if (headerchk.checked) {

                        if (inputs.length > 0) {

                            inputs[0].checked = true;
                        }
                    }
                    else {

                        if (inputs.length > 0) {

                            inputs[0].checked = false;
                        }
                    }
                }
            }
            catch (ex) {
            }
        }


        function CheckChildChk(chk, strtcolId, EndcolId, rowId) {

            try {

                strtcolId = strtcolId - 3;

                var gvcheck = document.getElementById(parntId + "GridView1");

                var inputs = gvcheck.rows[rowId].cells[0].getElementsByTagName('input');

                if (inputs.length > 0) {

                    inputs[0].checked = true;
                }
                for (var i = strtcolId; i < EndcolId - 2; i++) {

                    if (document.getElementById(chk).checked == true) {

                        gvcheck.rows[rowId].cells[i].getElementsByTagName('input')[0].checked = true;
                    }
                    else {

                        gvcheck.rows[rowId].cells[i].getElementsByTagName('input')[0].checked = false;
                    }
                }
            }
            catch (ex) { }
        }

        function CheckAllChk(chk, strtcolId, EndcolId) {
            try {

                strtcolId = strtcolId - 8;

                var gvcheck = document.getElementById(parntId + "GridView1");

                for (var i = 1; i < gvcheck.rows.length; i++) {

                    for (var j = strtcolId; j < EndcolId - 2; j++) {

                        var input = gvcheck.rows[i].cells[0].getElementsByTagName('input');

                        if (input.length > 0) {

                            input[0].checked = true;
                        }

                        if (document.getElementById(chk).checked) {

                            var inputs = gvcheck.rows[i].cells[j].getElementsByTagName('input');

                            if (inputs.length > 0) {

                                inputs[0].checked = true;
                            }
                        }
                        else {
                            var inputs = gvcheck.rows[i].cells[j].getElementsByTagName('input');

                            if (inputs.length > 0) {

                                inputs[0].checked = false;
                            }
                        }
                    }
                }
            }
            catch (ex) { }
        }

        function ChkOneByOne(chk, colId) {

            try {
                var gvcheck = document.getElementById(parntId + "GridView1");

                for (var i = 2; i < gvcheck.rows.length; i++) {

                    var input = gvcheck.rows[i].cells[0].getElementsByTagName('input');

                    if (input.length > 0) {

                        input[0].checked = true;
                    }

                    var inputs = gvcheck.rows[i].cells[colId - 3].getElementsByTagName('input');

                    if (document.getElementById(chk).checked) {

                        if (inputs.length > 0) {

                            inputs[0].checked = true;
                        }
                    }
                    else {
                        if (inputs.length > 0) {

                            inputs[0].checked = false;
                        }
                    }
                }
            } catch (ex) { }
        }

        function mover(empInfo) {

            messageMgr.ShowInfo(empInfo);
        }

        function mout() {

            document.getElementById(parntId + 'lblEmpName').innerHTML = "";
        }

        function ValidateGrid(gv) {

            var empCode = "";

            var wklyOff = "";

            var abc = false;

            for (var i = 2; i < gv.rows.length; i++) {

                try {

                    var chk = gv.rows[i].cells[0].getElementsByTagName('input')[0].id;

                    var lbl = gv.rows[i].cells[1].getElementsByTagName('input')[0].id;

                    var empName = gv.rows[i].cells[3].innerText;

                    var str = "";

                    if (chk != "") {

                        if (document.getElementById(chk).checked) {

                            abc = true;

                            var len = gv.rows[1].cells.length;

                            for (var j = 4; j < len; j++) {

                                if (gv.rows[i].cells[j].getElementsByTagName('span')[0].getElementsByTagName('input')[0].checked) {

                                    if (gv.rows[i].cells[j].getElementsByTagName('span')[0].title.indexOf("All") == 1) { }
                                    else {
                                        // Validation of alternate even / odd days
                                        var AltEvenOdd = "17,18,27,28,37,38,47,48,57,58,67,68,77,78";
                                        if (AltEvenOdd.indexOf(gv.rows[i].cells[j].getElementsByTagName('span')[0].title) > -1) {
                                            var Day = gv.rows[i].cells[j].getElementsByTagName('span')[0].title.substr(0, 1);
                                            if (str.indexOf(Day + '1') > -1 || str.indexOf(Day + '2') > -1 || str.indexOf(Day + '3') > -1 ||
                                                str.indexOf(Day + '4') > -1 || str.indexOf(Day + '5') > -1) {

                                                messageMgr.ShowError("Alternate Odd Or Even Days can not be selected with Other Days for : " + empName);
                                                return false;
                                            }
                                        }

                                        str += gv.rows[i].cells[j].getElementsByTagName('span')[0].title + ",";
                                    }
                                }
                            }
                        }
                        if (str.length > 100) {

                            messageMgr.ShowError("Too many selection for employee : " + empName);
                            return false;
                        }
                        else {

                            gv.rows[i].cells[1].getElementsByTagName('input')[0].value = str.substring(0, str.length - 1);
                        }
                    }
                } catch (ex) { }
            }
            if (abc == false) {

                document.getElementById(parntId + 'lblMsg').innerHTML = '';
                document.getElementById(parntId + 'lblMsgF').innerHTML = '';
                messageMgr.ShowInfo('Please select a record');
                return false;
            }

            return true;
        }

        function CheckVal(chk, rowId) {
            try {

                var gvcheck = document.getElementById(parntId + "GridView1");

                var inputs = gvcheck.rows[rowId].cells[0].getElementsByTagName('input');

                if (inputs.length > 0) {

                    inputs[0].checked = true;
                }
            }
            catch (ex) {

            }
        }

        function GetValue(colId) {

            var gvcheck = document.getElementById(parntId + "GridView1");

            for (var i = 2; i < gvcheck.rows.length; i++) {

                var strWO = gvcheck.rows[i].cells[1].id;
            }
        }

        function RemoveTip(chk) {

            document.getElementById(chk).title = "";
        }

        function ShowTip(chk, tip) {

            document.getElementById(chk).title = tip;
        }

        $(document).on('hover', '#' + parntId + 'GridView1', function () {
            $('#' + parntId + 'lblEmpName').text('');
        });

        $(document).on('hover', '.woffChk', function () {

            try {

                var $woRow = null;
                var $woCol = null;

                if ($(this).parent().is('tr')) {

                    $woRow = $(this).parent();
                    $woCol = $(this);

                } else if ($(this).parent().parent().is('tr')) {

                    $woRow = $(this).parent().parent();
                    $woCol = $(this).parent();

                }

                var rowIndex = $woRow.index('tr');
                var colIndex = $woCol.index('tr:eq(' + rowIndex + ') td');

                var dayName = '';

                // Hardcoded index top header row not accessed
                if (colIndex >= 4 && colIndex <= 11) {
                    dayName = 'Sunday';
                } else if (colIndex >= 12 && colIndex <= 19) {
                    dayName = 'Monday';
                } else if (colIndex >= 20 && colIndex <= 27) {
                    dayName = 'Tuesday';
                } else if (colIndex >= 28 && colIndex <= 35) {
                    dayName = 'Wednesday';
                } else if (colIndex >= 36 && colIndex <= 43) {
                    dayName = 'Thursday';
                } else if (colIndex >= 44 && colIndex <= 51) {
                    dayName = 'Friday';
                } else if (colIndex >= 52 && colIndex <= 59) {
                    dayName = 'Saturday';
                }

                $('#' + parntId + 'lblEmpName').text($woRow.find('.gvEmp_name').text() + ' ' +
                    $woRow.find('.gvEmp_t_code').text() + ' --> ' +
                    dayName + ' - ' +
                    $('table .EvroRaLight th').eq(colIndex).text());
            } catch (e) {
                $('#' + parntId + 'lblEmpName').text('');
            }
        });

        function validateData() {
            SpnDisableButton();
            __doPostBack('ctl00$BodyContentPlaceHolder$btnOk', '');
        }

        function validateDataSave() {
            SpnDisableButton('index1');
            __doPostBack('ctl00$BodyContentPlaceHolder$btnSave', '');
        }

        function dataTableinit() {
            DataTableConfig.noDatatable = true;
            $('.tblGrid').applyDataTable();

            $('.cFreezeTbl').FreezeColumns({ TotalColumns: 4 });

            //To Remove cFreezeCommonHeader from First Four columns of first row and add to first column only
            $('.cFreezeTbl thead tr:nth-child(1) th ').removeClass('cFreezeCommonHeader');
            $('.cFreezeTbl thead tr:nth-child(1) th:First-Child ').addClass('cFreezeCommonHeader');

        }

        function openSearchSingle(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }
    </script>
    <style type="text/css">
        .ctlColor {
            background-color: White;
        }

        .disp {
            display: none;
        }

        .HeaderAlign {
            text-align: center !important;
        }

        /*Extra Css form Second row*/
        .cFreezeCommonHeader2 {
            top: 40px;
        }

        .cFreezeTable tbody th {
            position: -webkit-sticky;
            position: sticky;
            color: #FFF;
            z-index: 1;
            top: 40px
        }

            .cFreezeTable tbody th:nth-child(-n+4) {
                z-index: 10
            }

        .tableBordered, .tableBordered td {
            border: 1px solid #dddddd;
            border-collapse: collapse;
            padding: 8px;
            white-space: nowrap;
        }

        fieldset {
            border: 1px solid #dddddd;
        }

            fieldset legend {
                font-weight: bold;
            }

        .errLog {
            margin-top: 15px;
            color: Red;
        }

        .ImpTrpnlErrlog {
            height: 209px;
            width: 400px;
        }

        .divMandatoryFld {
            display: inline-block;
            padding: 8px;
            background-color: #DFFFDF;
            border: 1px solid #CCCCCC;
        }

        .btnColor {
            background-color: antiquewhite !important;
        }
    </style>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <div>
        <table id="table1" runat="server" cellpadding="0" cellspacing="0" width="750px" class="MireZo">
            <tr>
                <td class="EvroRa">
                    <asp:Label ID="lblHeader" runat="server" Text="Weekly Off Setup Entry" data-newfeature="timeConfigWeeklyOff"></asp:Label>
                </td>
            </tr>
            <tr>
                <td style="height: 40px" class="padTop10">
                    <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red"></asp:Label>
                    <asp:Label ID="lblMsg1" runat="server" ForeColor="#006699"></asp:Label>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:MultiView ID="MultiView1" runat="server">
                        <asp:View ID="View1" runat="server">
                            <table>
                                <tr>
                                    <td>
                                        <asp:Label ID="lblCompany" runat="server" Text="Company Name" ToolTip="Compnay Name"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="txtCompanyName" runat="server" CssClass="input1" Width="300px" ReadOnly="true"></asp:TextBox>
                                    </td>
                                    <td>
                                        <a href="javascript:openSearchSingle('HdnCompany','txtHFld','Company')">
                                            <img id="imgCmp" align="middle" border="0"  src="../Images/emp1.gif" />
                                        </a>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Label ID="lblGrade" runat="server" Text="Grade"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="lGrade" runat="server" CssClass="input1" Width="300px" ReadOnly="true"></asp:TextBox>
                                    </td>
                                    <td>
                                        <a href="javascript:openSearch('HdnGrade','txtHFld','Grade')">
                                            <img id="Img2" align="middle" border="0" src="../Images/emp1.gif" />
                                        </a>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Label ID="lblBranch" runat="server" Text="Branch"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="lBranch" runat="server" CssClass="input1" Width="300px" ReadOnly="true"></asp:TextBox>
                                    </td>
                                    <td>
                                        <a href="javascript:openSearch('HdnBranch','txtHFld','Branch')">
                                            <img id="Img1" align="middle" border="0" src="../Images/emp1.gif" />
                                        </a>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Label ID="lblDepartment" runat="server" Text="Department"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="lDept" runat="server" CssClass="input1" Width="300px" ReadOnly="true"></asp:TextBox>
                                    </td>
                                    <td>
                                        <a href="javascript:openSearch('HdnDept','txtHFld','Department')">
                                            <img id="Img3" align="middle" border="0" src="../Images/emp1.gif" />
                                        </a>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Label ID="lblDivision" runat="server" Text="Division"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="lDivision" runat="server" CssClass="input1" Width="300px" ReadOnly="true"></asp:TextBox>
                                    </td>
                                    <td>
                                        <a href="javascript:openSearch('HdnDivision','txtHFld','Division')">
                                            <img id="Img4" align="middle" border="0" src="../Images/emp1.gif" />
                                        </a>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Label ID="lblUnit" runat="server" Text="Unit"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="lUnit" runat="server" CssClass="input1" Width="300px" ReadOnly="true"></asp:TextBox>
                                    </td>
                                    <td>
                                        <a href="javascript:openSearch('HdnUnit','txtHFld','Unit')">
                                            <img id="Img5" align="middle" border="0" src="../Images/emp1.gif" />
                                        </a>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Label ID="lblCategory" runat="server" Text="Category"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="lCategory" runat="server" CssClass="input1" Width="300px" ReadOnly="true"></asp:TextBox>
                                    </td>
                                    <td>
                                        <a href="javascript:openSearch('HdnCategory','txtHFld','Category')">
                                            <img id="Img6" align="middle" border="0" src="../Images/emp1.gif" />
                                        </a>&nbsp;
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Label ID="lblGroup" runat="server" Text="Group"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="lGroup" runat="server" CssClass="input1" Width="300px" ReadOnly="true"></asp:TextBox>
                                    </td>
                                    <td>
                                        <a href="javascript:openSearch('HdnGroup','txtHFld','Group')">
                                            <img id="Img7" align="middle" border="0" src="../Images/emp1.gif" />
                                        </a>
                                    </td>
                                </tr>
                                <tr style="height: 28px;">
                                    <td class="tdAlignTop">
                                        <asp:Label ID="lblEmployeeStatus" runat="server" Text="Status"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:RadioButtonList ID="rdoEmp" runat="server" AutoPostBack="true" RepeatDirection="Horizontal" CellPadding="0" CellSpacing="0">
                                            <asp:ListItem Text="All" Value=""></asp:ListItem>
                                            <asp:ListItem Text="Current" Value="1"></asp:ListItem>
                                            <asp:ListItem Text="Left" Value="2"></asp:ListItem>
                                            <asp:ListItem Text="Web Active" Value="3"></asp:ListItem>
                                        </asp:RadioButtonList>
                                    </td>
                                    <td></td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Label ID="Label1" runat="server" Text="Employee"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="lEmp" runat="server" CssClass="input1" Width="300px" ReadOnly="true"></asp:TextBox>
                                    </td>
                                    <td>
                                        <a href="javascript:openEmployeeSearch('HdnEmp','txtHFld','EmpStatus','hdnStatus','hdnFilterCond')">
                                            <img id="Img8" align="middle" border="0" src="../Images/emp1.gif" />
                                        </a>
                                    </td>
                                </tr>
                                <tr>
                                    <td></td>
                                    <td>
                                        <asp:CheckBox ID="chkWoff" runat="server" Text="Show Weekly Off Not Assigned" />
                                    </td>
                                </tr>
                                <tr>
                                    <td style='height: 5px'></td>
                                </tr>
                                <tr>
                                    <td></td>
                                    <td>
                                        <asp:Button ID="btnOk" runat="server" Text="Ok" data-disable="default" OnClientClick="validateData()" OnClick="btnOk_Click" />
                                        <asp:Button ID="btnClear" runat="server" Text="Reset" data-disable="default" OnClick="btnClear_Click" />
                                        <asp:Button ID="lnkImport" runat="server" Text="Import Weekly Off" OnClick="lnkImport_Click" />
                                    </td>
                                    <td></td>
                                </tr>
                                <tr>
                                    <td style='height: 5px'></td>
                                </tr>
                            </table>
                        </asp:View>
                        <asp:View ID="View2" runat="server">
                            <div id="IMtdNotes" runat="server" class="tdNoLeft padBotm10">
                                <div class="NoteHead">
                                    Note *
                                </div>
                                <div id="divNotes" runat="server" class="NoteBody">
                                    Here user can set different DAY as week-off day employee wise. This can be taken
                                    as base for mark week-off while generating Muster.
                                    <br />
                                    Setup of Alternate Odd/Even is available which can help to manage week-off eg. on
                                    2nd and 4th Saturday.
                                    <br />
                                    [System also has provision provide more flexible week-off setting which can be address
                                    through ROSTER.]
                                </div>
                            </div>
                            <table>
                                <tr>
                                    <td class="tdNoLeft">
                                        <table width="100%">
                                            <tr>
                                                <td align="left" colspan="3">
                                                    <asp:Label ID="lblMsg" runat="server"></asp:Label>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td id="tdPagination" runat="server">
                                                    <asp:Label runat="server" Text="Show"></asp:Label>
                                                    <asp:DropDownList ID="ddlPageSize" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlPageSize_SelectedIndexChanged">
                                                        <asp:ListItem Text="50" Value="50"></asp:ListItem>
                                                        <asp:ListItem Text="100" Value="100" Selected="True"></asp:ListItem>
                                                        <asp:ListItem Text="200" Value="200"></asp:ListItem>
                                                        <asp:ListItem Text="250" Value="250"></asp:ListItem>
                                                    </asp:DropDownList>
                                                    <asp:Label runat="server" Text="entries"></asp:Label>
                                                </td>
                                                <td>
                                                    <asp:Label ID="lblEmpName" runat="server" Font-Size="12px" Font-Underline="true"></asp:Label>
                                                </td>
                                                <td align="right">
                                                    <asp:Button ID="btnSave1" runat="server" data-disable="default1" Text="Save" OnClick="btnSave_Click" />
                                                    <asp:Button ID="btnBack1" runat="server" Text="Back" OnClick="btnBack_Click" />
                                                    <asp:Button ID="btnExportToExcel" runat="server" data-disable="default1" Text="Export" OnClick="btnExportToExcel_Click" />
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                                <tr>
                                    <td class="tdNoLeft">
                                        <asp:Panel ID="Panel1" runat="server" Height="480px" ScrollBars="Auto" Width="1050px">
                                            <div class="container-table100">
                                                <div class="wrap-table100">
                                                    <div class="table100 ver1 m-b-110">
                                                        <asp:GridView ID="GridView1" runat="server" BackColor="White" BorderColor="#CCCCCC" CssClass="tblGrid cFreezeTbl"
                                                            BorderStyle="None" BorderWidth="1px" CellPadding="3"
                                                            Style="border-right: silver 1px solid; border-top: silver 1px solid; border-left: silver 1px solid; border-bottom: silver 1px solid"
                                                            AllowPaging="true" PageSize="100"
                                                            OnRowDataBound="GridView1_RowDataBound" OnDataBound="GridView1_DataBound"
                                                            OnRowCreated="GridView1_RowCreated" OnPageIndexChanging="GridView1_PageIndexChanging">
                                                            <FooterStyle BackColor="White" ForeColor="#000066" />
                                                            <HeaderStyle CssClass="EvroRaLight" Height="25px" Font-Bold="true" ForeColor="White" />
                                                            <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" CssClass="Cust-Pager" />
                                                            <RowStyle CssClass="tablerow" />
                                                            <SelectedRowStyle CssClass="TorleNo" />
                                                            <Columns>
                                                                <asp:TemplateField HeaderStyle-BorderColor="Transparent">
                                                                    <HeaderTemplate>
                                                                        <asp:CheckBox ID="chkAll" runat="server" onclick="javascript:SelectheaderAll(this)" />
                                                                    </HeaderTemplate>
                                                                    <ItemTemplate>
                                                                        <asp:CheckBox ID="chkItem" runat="server" />
                                                                    </ItemTemplate>
                                                                </asp:TemplateField>
                                                                <asp:TemplateField HeaderText="lblwklyoff">
                                                                    <ItemTemplate>
                                                                        <asp:TextBox ID="lblWklyOff" runat="server" Style="display: none;" Text='<%# Eval("WklyOff") %>'></asp:TextBox>
                                                                    </ItemTemplate>
                                                                </asp:TemplateField>
                                                                <asp:TemplateField>
                                                                    <ItemTemplate>
                                                                        <asp:Label ID="lblEmpCode" runat="server" Text='<%# Eval("Emp_Code") %>'></asp:Label>
                                                                    </ItemTemplate>
                                                                </asp:TemplateField>
                                                            </Columns>
                                                        </asp:GridView>
                                                    </div>
                                                </div>
                                            </div>
                                        </asp:Panel>
                                       
                                    </td>
                                    <td class="tdNoLeft" style="display:none;" runat="server">                                      
                                        <asp:Panel ID="Panel2" runat="server" Height="480px" ScrollBars="Auto" Width="1050px">
                                            <div class="container-table100">
                                                <div class="wrap-table100">
                                                    <div class="table100 ver1 m-b-110">
                                                        <asp:GridView ID="GridView2" runat="server" BackColor="White" BorderColor="#CCCCCC" CssClass="tblGrid cFreezeTbl"
                                                            BorderStyle="None" BorderWidth="1px" CellPadding="3"
                                                            Style="border-right: silver 1px solid; border-top: silver 1px solid; border-left: silver 1px solid; border-bottom: silver 1px solid"
                                                            AllowPaging="true" PageSize="100"
                                                            OnRowDataBound="GridView2_RowDataBound" OnRowCreated="GridView2_RowCreated">
                                                            <FooterStyle BackColor="White" ForeColor="#000066" />
                                                            <HeaderStyle CssClass="EvroRaLight" Height="25px" Font-Bold="true" ForeColor="White" />
                                                            <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" CssClass="Cust-Pager" />
                                                            <RowStyle CssClass="tablerow" />
                                                            <SelectedRowStyle CssClass="TorleNo" />
                                                            <Columns>
                                                                <asp:TemplateField HeaderStyle-BorderColor="Transparent">
                                                                    <HeaderTemplate>
                                                                        <asp:CheckBox ID="CheckBox1" runat="server" onclick="javascript:SelectheaderAll(this)" />
                                                                    </HeaderTemplate>
                                                                    <ItemTemplate>
                                                                        <asp:CheckBox ID="CheckBox2" runat="server" />
                                                                    </ItemTemplate>
                                                                </asp:TemplateField>
                                                                <asp:TemplateField HeaderText="lblwklyoff">
                                                                    <ItemTemplate>
                                                                        <asp:TextBox ID="lblWklyOff" runat="server" Style="display: none;" Text='<%# Eval("WklyOff") %>'></asp:TextBox>
                                                                    </ItemTemplate>
                                                                </asp:TemplateField>
                                                                <asp:TemplateField>
                                                                    <ItemTemplate>
                                                                        <asp:Label ID="Label2" runat="server" Text='<%# Eval("Emp_Code") %>'></asp:Label>
                                                                    </ItemTemplate>
                                                                </asp:TemplateField>
                                                            </Columns>
                                                        </asp:GridView>
                                                    </div>
                                                </div>
                                            </div>
                                        </asp:Panel>
                                       
                                    </td>
                                </tr>
                                <tr>
                                    <td style='height: 5px'></td>
                                </tr>
                                <tr>
                                    <td style="height: 40px">
                                        <asp:Label ID="lblErrMsgF" runat="server" ForeColor="Red"></asp:Label>
                                        <asp:Label ID="lblMsgF" runat="server" ForeColor="#006699"></asp:Label>
                                    </td>
                                    <tr>
                                        <td>
                                            <asp:Button ID="btnSave" runat="server" data-disable="default1" Text="Save" OnClick="btnSave_Click" />
                                            <asp:Button ID="btnBack" runat="server" Text="Back" OnClick="btnBack_Click" />
                                        </td>
                                    </tr>
                                </tr>
                            </table>
                            <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                        </asp:View>
                        <asp:View ID="View3" runat="server">
                            <table class="tableFullWidth">
                                <tr>
                                    <td>
                                        <div class="NoteHead">
                                            Note *
                                        </div>
                                        <div class="NoteBody">
                                            Columns sequence in the file has to be same as mentioned in File Format Structure.
                                                    <br />
                                            Do not include header in file.
                                                    <br />
                                            File formats allowed: csv.
                                            <br />
                                            Day Must Be One Of : Sunday, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday.
                                            <br />
                                            If 'All' column value is Yes then it will insert Yes for all 1st, 2nd, 3rd, 4th and 5th week columns.
                                            <br />
                                            Alternate Odd Or Even Days can not be selected with other weeks.
                                        </div>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <table class="tableFullWidth">
                                            <tr>
                                                <td style="vertical-align: top;">
                                                    <table>
                                                        <tr>
                                                            <td>
                                                                <asp:Label runat="server" Text="Select File *"></asp:Label>
                                                            </td>
                                                            <td>
                                                                <asp:FileUpload ID="FileUpload1" runat="server" CssClass="input300" />
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td></td>
                                                            <td colspan="2">
                                                                <asp:HyperLink ID="lnkDoc" runat="server" Font-Bold="false" ForeColor="#006666" Font-Underline="true"></asp:HyperLink>
                                                                <asp:ImageButton ID="imgDelFile" runat="server" ImageUrl="../images/remove.jpg" Height="14px" Width="14px"
                                                                    ToolTip="Remove Attachment" Style="vertical-align: middle;" OnClick="imgDelFile_Click" />
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td></td>
                                                            <td colspan="2">
                                                                <asp:Button ID="btnUpload" runat="server" Text="Upload" OnClick="btnUpload_Click" />
                                                                <asp:Button ID="btnImport" runat="server" Text="Import" OnClientClick="return ImportClick()" OnClick="btnImport_Click" />
                                                                <asp:Button ID="btnCancel" runat="server" Text="Back" OnClick="btnBack_Click" />
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td></td>
                                                            <td>
                                                                <asp:Panel ID="pnlErrorlnk" runat="server" ScrollBars="Auto">
                                                                    Click
                                                                            <asp:HyperLink ID="lnkErrorLog" runat="server" Font-Bold="false" ForeColor="#006666" Font-Underline="true" Font-Size="14px" Text="here"></asp:HyperLink>
                                                                    to view error log file
                                                                </asp:Panel>
                                                            </td>
                                                        </tr>
                                                    </table>
                                                </td>
                                                <td>
                                                    <asp:Literal ID="ltrFileFormatDisp" runat="server"></asp:Literal>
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
                    <asp:HiddenField ID="txtHFld" runat="server" />
                    <asp:HiddenField ID="hdnFilterCond" runat="server" />
                    <asp:HiddenField ID="HdnGrade" runat="server" OnValueChanged="HdnGrade_ValueChanged" />
                    <asp:HiddenField ID="HdnBranch" runat="server" OnValueChanged="HdnBranch_ValueChanged" />
                    <asp:HiddenField ID="HdnDept" runat="server" OnValueChanged="HdnDept_ValueChanged" />
                    <asp:HiddenField ID="HdnDivision" runat="server" OnValueChanged="HdnDivision_ValueChanged" />
                    <asp:HiddenField ID="HdnUnit" runat="server" OnValueChanged="HdnUnit_ValueChanged" />
                    <asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged" />
                    <asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged" />
                    <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
                    <asp:HiddenField ID="hdnStatus" runat="server" />
                    <asp:HiddenField ID="hdnPgWidth" runat="server" />
                    <asp:HiddenField ID="hdnUploadedFile" runat="server" />
                     <asp:HiddenField ID="HdnCompany" runat="server" OnValueChanged="HdnCompany_ValueChanged" />
                </td>
            </tr>
        </table>
    </div>
</asp:Content>
