<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="True"
    CodeBehind="ReCalcAtten.aspx.cs" Inherits="Atten_ReCalcAtten" ViewStateEncryptionMode="Always"
    MaintainScrollPositionOnPostBack="true" ValidateRequest="false" %>

<%@ Register Src="~/UserControls/ExtraGroupFilter.ascx" TagName="ExtraGroupFilter" TagPrefix="uc2" %>
<asp:Content ID="Content2" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>
    <script src="../navbar_files/SpineLapp.js" language="javascript" type="text/javascript"></script>
    <script src="../navbar_files/SpineTooltip.js" type="text/javascript"></script>
    <script type="text/javascript">
        function openSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            if (document.getElementById(parntId + 'hdnCall').value == 'hr') { datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&reqfor=HR", "Search", "left=5,top=140,height=285,width=785,scrollbars=1"); }
            else {
                datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
            }
        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            if ($('#' + parntId + 'hdnCall').val() == 'hr') { datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&reqfor=HR&mStatus=" + document.getElementById(parntId + 'hdnEmpStatus').value + "&FilterCond=" + document.getElementById(parntId + hdnFilter).value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1"); }
            else { datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&mStatus=" + document.getElementById(parntId + 'hdnEmpStatus').value + "&FilterCond=" + document.getElementById(parntId + hdnFilter).value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1"); }

        }

        function ValidateForm(callfrom) {
            $('#' + parntId + 'lblInfoMsg').text('');

            var fromDate = $('#' + parntId + 'txtFromDate').val();
            var fixDate = '01-Jan-24';

            if (ValidateDate('txtFromDate') == false) {
                messageMgr.ShowError("* From date should be in dd-MMM-yy format.");
                return false;
            }

            if (ValidateDate('txtToDate') == false) {
                messageMgr.ShowError("* To date should be in dd-MMM-yy format.");
                return false;
            }

            if (CompdareDate('txtFromDate', 'txtToDate') == false) {
                messageMgr.ShowError("* From date can not be greater than To date.");
                return false;
            }

            if ((Date.parse(fromDate) < Date.parse(fixDate))) {
                messageMgr.ShowError("* From date can not be Less than  01-Jan-24");
                return false;
            }

            if (document.getElementById(parntId + "hdnMaxDate").value != "" && Date.parse(fromDate) < Date.parse(document.getElementById(parntId + "hdnMaxDate").value)) {
                messageMgr.ShowError("* Too old date to Recalculate Muster.");
                return false;
            }

            if (document.getElementById(parntId + "lblErrMsg").innerHTML == "") {
                document.getElementById(parntId + "lblErrMsg").setAttribute("class", "");
            }

            document.getElementById(parntId + "UpdateProgress2").style.display = 'block';
            document.getElementById(parntId + "btnRecalc").style.backgroundColor = '#808080';
            document.getElementById(parntId + "btnRecalc").disabled = true;
            document.getElementById(parntId + "btnClear").disabled = true;

            if (callfrom == 'client') {

                document.getElementById("btnRecalc_Client").style.backgroundColor = '#808080';
                document.getElementById("btnRecalc_Client").disabled = true;

            } else if (callfrom == 'server') {
                __doPostBack('ctl00$BodyContentPlaceHolder$btnRecalc', '');
            }

            return true;
        }

        function IMG1_onclick() {

        }

        function openSearchSingle(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function ShowPopup() {

            var btnClose1 = document.getElementById('img1');
            $('.modal-content').show();
            $('#dvLogModal').fadeToggle("slow", "linear");
            btnClose1.onclick = function () {

                $('#dvLogModal').fadeToggle("slow", "linear");
            }
        }

        function dataTableinit() {
            DataTableConfig.noDatatable = false;
            DataTableConfig.defaultNoSort = [];
            $('.tblGrid').applyDataTable();
        }

    </script>
    <style type="text/css">
        .btn {
            height: 100%;
        }

        .tblMusterCount {
            margin-bottom: 30px;
            margin-top: 5px;
        }

            .tblMusterCount th {
                color: #909090;
                font-weight: normal;
                text-align: center;
                width: 150px;
                font-size: 15px;
            }

            .tblMusterCount td {
                font-size: 28px;
                text-align: center;
                width: 150px;
            }

            .tblMusterCount .tdBorder {
                border-right: 1px solid #DDDDDD;
            }

            .tblMusterCount .colorRed {
                color: #cc2020;
            }

            .tblMusterCount .colorGreen {
                color: #4ca71e;
            }

            .tblMusterCount .colorBlue {
                color: #146ad4;
            }

        .recalc-confirm .modal-header {
            background-color: #a2a2a2;
        }

        .toast-message a, .toast-message label {
            color: unset;
        }

        .Rsmodal {
            display: none;
            position: fixed;
            top: 61px;
            left: 0;
            width: 100%;
            height: 100% !important;
            background: #696767e3;
            opacity: 1.0;
            filter: alpha(opacity=80);
            z-index: 1000;
            overflow: hidden;
        }

        .close {
            color: #aaa;
            float: right;
            font-size: 28px;
            font-weight: bold;
            opacity: 1;
        }

        .log-content {
                height:600px !important;
            }

        .log-panel {
            height: 500px;
            overflow:auto;
        }

        @media screen and (min-height: 300px) and (max-height: 600px) {
            .log-content {
                height:365px !important;
            }

            .log-panel {
                height: 320px !important;
                overflow:auto !important;
            }
        }

        @media screen and (min-height: 600px) and (max-height: 800px) {
            .log-content {
                height:480px !important;
            }

            .log-panel {
                height: 450px !important;
                overflow:auto !important;
            }
        }

        @media screen and (min-height: 801px) and (max-height: 1500px) {
            .log-content {
                height:600px !important;
            }

            .log-panel {
                height: 500px !important;
                overflow:auto !important;
            }
        }
    </style>
</asp:Content>
<asp:Content ID="content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    <asp:UpdatePanel ID="UpdatePanel2" runat="server">
        <Triggers>
            <asp:PostBackTrigger ControlID="btnRecalc" />
        </Triggers>
        <ContentTemplate>
            <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
                <tr>
                    <td class="SpineTD">
                        <asp:Label ID="lblFormHeader" runat="Server" Text="Recalculation" data-newfeature="attenRecal" ></asp:Label>
                    </td>
                </tr>
                <tr>
                    <td class="padBotm10">
                        <div class="NoteHead">
                            Note *
                        </div>
                        <div id="divNotes" runat="server" class="NoteBody">
                            This utility regenerate and process the Muster Day of the given range. ie. generate
                            day records as per the shift rules and save day type , late mark , OT etc accordingly.
                            <br />
                            This will only work for non-locked data.
                            <br />
                            This is useful when any shift rules / swipe data are changed which is needed to
                            have the retrospective effect on day records.
                            <br />
                            System is also having provision of execute this process on scheduled basis through
                            API. For details check module [Attendance Settings --> Recalculate Attendance Settings].
                            <br />
                            <asp:Label ID="lblRecalNote" runat="server">Recalculation From Date must be greater than the Attendance Archive Data Max Date</asp:Label>
                            <asp:Label ID="lblMaxdate" runat="server" Font-Bold="True"></asp:Label>
                        </div>
                    </td>
                </tr>
                <tr style="height: 40px">
                    <td>
                        <asp:Label ID="lblErrMsg" runat="Server" ForeColor="Red"></asp:Label>
                        <asp:Label ID="lblInfoMsg" runat="Server" ForeColor="#006699" CssClass="spnMsg"></asp:Label>
                    </td>
                </tr>
                <tr>
                    <td>
                        <table class="tblMusterCount">
                            <tr>
                                <th class="tdBorder">
                                    <asp:Label ID="lblTotRechead" runat="Server" Text="Muster Count "></asp:Label>
                                </th>
                                <th class="tdBorder">
                                    <asp:Label ID="lblTotDayLocRechead" runat="Server" Text="Day Locked "></asp:Label>
                                </th>
                                <th>
                                    <asp:Label ID="lblTotDayUnlockRechead" runat="Server" Text="Day UnLocked "></asp:Label>
                                </th>
                                <tr>
                                    <td class="tdBorder colorBlue">
                                        <asp:Label ID="lblTotRecCount" runat="Server" ></asp:Label>
                                    </td>
                                    <td class="tdBorder colorRed">
                                        <asp:Label ID="lblTotDayLocRecCount" runat="Server" ></asp:Label>
                                    </td>
                                    <td class="colorGreen">
                                        <asp:Label ID="lblTotDayunlocRecCount" runat="Server" ></asp:Label>
                                    </td>
                                </tr>
                            </tr>
                        </table>
                    </td>
                </tr>

                <tr style="height: 10px">
                    <td>
                        <table>
                            <tr>
                                <td>
                                    <asp:Label ID="Label4" runat="Server" Text="From Date *"></asp:Label>
                                </td>
                                <td>
                                    <asp:TextBox ID="txtFromDate" runat="server" OnTextChanged="txtFromDate_TextChanged"
                                        CssClass="input1" MaxLength="9" Width="107px" AutoPostBack="True"></asp:TextBox>
                                    <input type="image" id="imagebtn1" src="../Images/dates.gif" style="border: 0; height: 15px; width: 18px" />
                                    <ajaxToolkit:CalendarExtender ID="txtFromDate_CalendarExtender" runat="server" Enabled="True"
                                        TargetControlID="txtFromDate" Format="dd-MMM-yy" PopupButtonID="imagebtn1" />
                                </td>
                                <td align="right">To Date *
                                </td>
                                <td>
                                    <asp:TextBox ID="txtToDate" runat="server" OnTextChanged="txtFromDate_TextChanged"
                                        CssClass="input1" MaxLength="9" Width="107px" AutoPostBack="True"></asp:TextBox>
                                    <input type="image" id="image2" src="../Images/dates.gif" style="border: 0; height: 15px; width: 18px" />
                                    <ajaxToolkit:CalendarExtender ID="txtToDate_CalendarExtender" runat="server" Enabled="True"
                                        TargetControlID="txtToDate" Format="dd-MMM-yy" PopupButtonID="image2" />
                                </td>
                                <td></td>
                            </tr>
                            <tr>
                                <td colspan="5" style="padding-bottom: 10px;">
                                    <asp:CheckBox ID="chkCosiderSwipeRequestData" runat="server" Text="Consider Attendance type from Swipe request." />
                                </td>
                            </tr>
                            <tr>
                                <td colspan="2" style="padding-bottom: 10px;">
                                    <asp:CheckBox ID="chkDeleteAutoShit" runat="server" Text="Delete Auto Shift Assignment"
                                        AutoPostBack="True" OnCheckedChanged="chkDeleteAutoShit_CheckedChanged" />
                                </td>
                                <td colspan="5" style="padding-bottom: 10px;">
                                    <asp:CheckBox ID="chkDontdeleteWeeklyOffShift" runat="server" Text="Do Not Delete Weekly Off Shift"
                                        Visible="False" />
                                </td>
                            </tr>
                            <tr>
                                <td style="width: 110px">
                                    <asp:Label ID="lblCompany" runat="Server" Text="Company Name" ToolTip="Compnay Name"></asp:Label>
                                </td>
                                <td colspan="3">
                                    <asp:TextBox ID="txtCompanyName" runat="server" ReadOnly="true" CssClass="input1"
                                        Width="320px"></asp:TextBox>
                                    <a href="javascript:openSearchSingle('HdnCompany','txtHFld','Company')">
                                        <img id="imgCmp" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                            width="16" height="16" />
                                    </a>
                                </td>
                            </tr>
                            <tr>
                                <td style="width: 82px">
                                    <asp:Label ID="lblGrade" runat="Server" Text="Grade" ToolTip="Grade Name"></asp:Label>
                                </td>
                                <td colspan="3">
                                    <asp:TextBox ID="lGrade" runat="server" ReadOnly="true" CssClass="input1" Width="320px"></asp:TextBox>
                                    <a href="javascript:openSearch('HdnGrade','txtHFld','Grade')">
                                        <img id="Img1" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                            width="16" height="16" /></a>
                                </td>
                                <td></td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Label ID="lblBranch" runat="Server" Text="Branch" ToolTip="Branch Name"></asp:Label>
                                </td>
                                <td colspan="3">
                                    <asp:TextBox ID="lBranch" runat="server" ReadOnly="true" CssClass="input1" Width="320px"></asp:TextBox>
                                    <a href="javascript:openSearch('HdnBranch','txtHFld','Branch')">
                                        <img id="Img3" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                            width="16" height="16" /></a>
                                </td>
                                <td></td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Label ID="lblDepartment" runat="Server" Text="Department" ToolTip="Department Name"></asp:Label>
                                </td>
                                <td colspan="3">
                                    <asp:TextBox ID="lDept" runat="server" ReadOnly="true" CssClass="input1" Width="320px"></asp:TextBox>
                                    <a href="javascript:openSearch('HdnDept','txtHFld','Department')">
                                        <img id="Img4" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                            width="16" height="16" /></a>
                                </td>
                                <td></td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Label ID="lblDivision" runat="Server" Text="Division" ToolTip="Division Name"></asp:Label>
                                </td>
                                <td colspan="3">
                                    <asp:TextBox ID="lDivision" runat="server" ReadOnly="true" CssClass="input1" Width="320px"></asp:TextBox>
                                    <a href="javascript:openSearch('HdnDivision','txtHFld','Division')">
                                        <img id="Img5" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                            width="16" height="16" /></a>
                                </td>
                                <td></td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Label ID="lblUnit" runat="Server" Text="Unit" ToolTip="Unit Name"></asp:Label>
                                </td>
                                <td colspan="3">
                                    <asp:TextBox ID="lUnit" runat="server" ReadOnly="true" CssClass="input1" Width="320px"></asp:TextBox>
                                    <a href="javascript:openSearch('HdnUnit','txtHFld','Unit')">
                                        <img id="Img6" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                            width="16" height="16" /></a>
                                </td>
                                <td></td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Label ID="lblCategory" runat="Server" Text="Category" ToolTip="Category Name"></asp:Label>
                                </td>
                                <td colspan="3">
                                    <asp:TextBox ID="lCategory" runat="server" ReadOnly="true" CssClass="input1" Width="320px"></asp:TextBox>
                                    <a href="javascript:openSearch('HdnCategory','txtHFld','Category')">
                                        <img id="Img7" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                            width="16" height="16" /></a>
                                </td>
                                <td></td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Label ID="lblGroup" runat="Server" Text="Group" ToolTip="Group Name"></asp:Label>
                                </td>
                                <td colspan="3">
                                    <asp:TextBox ID="lGroup" runat="server" ReadOnly="true" CssClass="input1" Width="320px"></asp:TextBox>
                                    <a href="javascript:openSearch('HdnGroup','txtHFld','Group')">
                                        <img id="Img8" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                            width="16" height="16" /></a>
                                </td>
                                <td></td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Label ID="lblEmployeeStatus" runat="Server" Text="Status"></asp:Label>
                                </td>
                                <td colspan="4">
                                    <asp:RadioButtonList ID="rdoEmp" runat="server" RepeatDirection="Horizontal" CellPadding="0"
                                        CellSpacing="0" OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged" AutoPostBack="True">
                                        <asp:ListItem Text="All" Value="" Selected="True"></asp:ListItem>
                                        <asp:ListItem Text="Current" Value="1"></asp:ListItem>
                                        <asp:ListItem Text="Left" Value="2"></asp:ListItem>
                                        <asp:ListItem Text="Web Active" Value="3"></asp:ListItem>
                                    </asp:RadioButtonList>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Label ID="lblEmployee" runat="Server" Text="Employee"></asp:Label></td>
                                <td colspan="3">
                                    <asp:TextBox ID="lEmp" runat="server" ReadOnly="true" CssClass="input1" Width="320px"></asp:TextBox>
                                    <a href="javascript:openEmployeeSearch('HdnEmp','txtHFld','EmpStatus','hdnFilterCondEmp')">
                                        <img id="imgEmp" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif" />
                                    </a>
                                </td>
                                <td></td>
                            </tr>
                            <tr>
                                <td colspan="4">
                                    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
                                        <ContentTemplate>
                                            <uc2:ExtraGroupFilter ID="ExtraGroupFilter1" runat="server" />
                                        </ContentTemplate>
                                    </asp:UpdatePanel>
                                </td>
                                <td></td>
                            </tr>
                            <tr style="height: 10px">
                                <td colspan="5"></td>
                            </tr>
                            <tr>
                                <td colspan="5" class="tdNoLeft">
                                    <table>
                                        <tr>
                                            <td class="tdNoLeft">
                                                <input type="button" name="btnRecalc_Client" id="btnRecalc_Client" onclick="startRecalculation(0)"
                                                    value="ReCalculate" />
                                                <asp:Button ID="btnRecalc" runat="Server" Style="display: none;" CssClass="input1"
                                                    Text="ReCalculate" OnClientClick="return ValidateForm('server') " OnClick="btnRecalc_Click" />
                                            </td>
                                            <td>
                                                <asp:Button ID="btnClear" runat="Server" CssClass="input1" Text="Reset" OnClick="btnClear_Click" />
                                            </td>
                                            <td>
                                                <asp:UpdateProgress ID="UpdateProgress2" runat="server" AssociatedUpdatePanelID="UpdatePanel2"
                                                    DisplayAfter="500">
                                                    <ProgressTemplate>
                                                        <img src="../images/ajax-loader.gif" class="repVwLoadIcon" alt="Loading " />
                                                        <span class="repVwLoadMsg">Please wait..........</span>
                                                    </ProgressTemplate>
                                                </asp:UpdateProgress>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td style="display: none;">
                                                <asp:Button ID="btnRefreshGrid" runat="Server" CssClass="input1" Text="Reset" OnClick="btnRefreshGrid_Click" />
                                            </td>
                                        </tr>
                                    </table>
                                </td>
                            </tr>
                            <tr style="height: 10px">
                                <td colspan="5"></td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <td>
                        <asp:HiddenField ID="txtHFld" runat="server" />
                        <asp:HiddenField ID="hdnFilterCond" runat="server" />
                        <asp:HiddenField ID="hdnFilterCondEmp" runat="server" />
                        <asp:HiddenField ID="HdnGrade" runat="server" OnValueChanged="HdnGrade_ValueChanged" />
                        <asp:HiddenField ID="HdnBranch" runat="server" OnValueChanged="HdnBranch_ValueChanged" />
                        <asp:HiddenField ID="HdnDept" runat="server" OnValueChanged="HdnDept_ValueChanged" />
                        <asp:HiddenField ID="HdnDivision" runat="server" OnValueChanged="HdnDivision_ValueChanged" />
                        <asp:HiddenField ID="HdnUnit" runat="server" OnValueChanged="HdnUnit_ValueChanged" />
                        <asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged" />
                        <asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged" />
                        <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
                        <asp:HiddenField ID="hdnCall" Value="hr" runat="server" />
                        <asp:HiddenField ID="hdnEmpStatus" Value="" runat="server" />
                        <asp:HiddenField ID="HdnCompany" runat="server" OnValueChanged="HdnCompany_ValueChanged" />
                        <asp:HiddenField ID="hdnMaxDate" Value="" runat="server" />
                        <asp:HiddenField ID="hdnErrMsg" Value="" runat="server" />
                        <asp:HiddenField ID="hdnIsSuccess" Value="" runat="server" />
                    </td>
                </tr>
            </table>
            <asp:Panel ID="pnlGrid" runat="server" ScrollBars="Auto" Height="500px" Width="1100px">
                <div class="container-table100">
                    <div class="wrap-table100">
                        <div class="table100 ver1 m-b-110">
                            <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" CellPadding="4"
                                ForeColor="Gray" GridLines="Vertical" Width="98%" PageSize="31" CssClass="cFreezeTbl"
                                OnRowDataBound="GridView1_RowDataBound" Style="border-right: #cccccc 1px solid; border-left: #cccccc 1px solid; border-top: #cccccc 1px solid; border-bottom: #cccccc 1px solid">
                                <FooterStyle BackColor="#BAD5ED" Font-Bold="True" ForeColor="Gray" />
                                <RowStyle CssClass="tablerow" />
                                <PagerStyle BackColor="#284775" ForeColor="White" HorizontalAlign="Center" />
                                <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" ForeColor="White" BackColor="#5D7B9D" Height="28px" />
                                <EditRowStyle BackColor="#999999" Height="28px"></EditRowStyle>
                                <Columns>
                                    <asp:BoundField HeaderText="Employee Code" DataField="Emp_t_code"></asp:BoundField>
                                    <asp:TemplateField HeaderText="Log Desc.">
                                        <ItemTemplate>
                                            <asp:LinkButton ID="lnkLogDesc" runat="Server" Text='<%# Eval("LogDesc") %>' OnClick="lnkLogDesc_Click"
                                                CommandArgument='<%# Eval("Srid") %>'></asp:LinkButton>
                                            <asp:HiddenField ID="hdnRecLogCount" runat="server" Value='<%# Eval("RecWebLog") %>' />
                                        </ItemTemplate>
                                    </asp:TemplateField>
                                    <asp:BoundField HeaderText="Log Date" DataField="LogDate" DataFormatString="{0:dd/MM/yyyy}">
                                    </asp:BoundField>
                                    <asp:BoundField HeaderText="Log Time" DataField="LogDate" DataFormatString="{0:hh:mm tt}">
                                    </asp:BoundField>
                                </Columns>
                            </asp:GridView>
                        </div>
                    </div>
                </div>
            </asp:Panel>
        </ContentTemplate>
    </asp:UpdatePanel>

    <div id="dvLogModal" class="Rsmodal">
        <div class="modal-dialog modal-lg">
            <div class="modal-content log-content">
                <div style="padding-left: 10px !important;" class="themeColor">
                    <h3 class="modal-title">Log List
                        <i id="img1" class='fa fa-close close' style='color: white !important; font-size: 20px !important; padding: 4px 10px 2px 6px;'></i>
                    </h3>
                </div>
                <asp:UpdatePanel ID="UpdatePanel5" runat="server">
                    <ContentTemplate>
                        <table style="width: 100%;">
                            <tr>
                                <td style="height: 40px; padding: 0px 5px 0px 15px;" class="padTop10 padBotm10">
                                    <asp:Label ID="lblTitle" runat="Server" ForeColor="#006699"></asp:Label>
                                </td>
                            </tr>
                            <tr>
                                <td style="padding-bottom: 5px;">
                                    <asp:Panel ID="Panel1" runat="server" ScrollBars="Auto"
                                        CssClass="log-panel">
                                        <div class="container-table100">
                                            <div class="wrap-table100">
                                                <div class="table100 ver1 m-b-110" style="padding: 15px 15px 0px 15px;">
                                                    <asp:GridView ID="GridView2" runat="server" AutoGenerateColumns="False" CellPadding="4"
                                                        ForeColor="Gray" GridLines="Vertical" Width="98%" PageSize="31" CssClass="tblGrid"
                                                        Style="border-right: #cccccc 1px solid; border-left: #cccccc 1px solid; border-top: #cccccc 1px solid; border-bottom: #cccccc 1px solid">
                                                        <FooterStyle BackColor="#BAD5ED" Font-Bold="True" ForeColor="Gray" />
                                                        <RowStyle CssClass="tablerow" />
                                                        <PagerStyle BackColor="#284775" ForeColor="White" HorizontalAlign="Center" />
                                                        <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" ForeColor="White" BackColor="#5D7B9D" Height="28px" />
                                                        <EditRowStyle BackColor="#999999" Height="28px" />
                                                        <Columns>
                                                            <asp:BoundField HeaderText="Log Desc." DataField="LogDesc" HeaderStyle-Width="75%">
                                                            </asp:BoundField>
                                                            <asp:BoundField HeaderText="Log Date" DataField="LogDate" DataFormatString="{0:dd/MM/yyyy}">
                                                            </asp:BoundField>
                                                            <asp:BoundField HeaderText="Log Time" DataField="LogDate" DataFormatString="{0:hh:mm tt}">
                                                            </asp:BoundField>
                                                        </Columns>
                                                    </asp:GridView>
                                                </div>
                                            </div>
                                        </div>
                                    </asp:Panel>
                                </td>
                            </tr>
                        </table>
                    </ContentTemplate>
                </asp:UpdatePanel>

            </div>
        </div>
    </div>

    <div class="modal fade custModalstyle recalc-confirm" id="myModal" tabindex="-1" role="dialog" aria-labelledby="myModalLabel"
        aria-hidden="true" style="box-shadow: none; border: none; width: 45%;">
        <div class="modal-dialog">
            <div class="modal-content">
                <div class="modal-header">
                    <span class="modal-title">Confirm
                    </span>
                </div>
                <div class="modal-body">
                    <asp:Label ID="lblCofirmMsg" runat="Server" Font-Size="Large"
                        Text="Are you sure you want to recalculate without selecting any filters?"></asp:Label>
                </div>
                <div class="modal-footer">
                    <br />
                    <table>
                        <tr>
                            <td>
                                <button type="button" class="btn btn-success" data-dismiss="modal" onclick="startRecalculation(1);">
                                    Yes</button>
                            </td>
                            <td>
                                <button type="button" class="btn btn-warning" data-dismiss="modal">
                                    No</button>
                            </td>
                        </tr>
                    </table>
                </div>
            </div>
        </div>
    </div>


    <script type="text/javascript">

        function startRecalculation(e) {
            try {
                if (e == "0") {
                    if (getValById("lGrade") == "" && getValById("lBranch") == "" && getValById("lDept") == "" &&
                        getValById("lDivision") == "" && getValById("lUnit") == "" && getValById("lCategory") == "" &&
                        getValById("lGroup") == "" && getValById("lEmp") == "" && getValById("txtCompanyName") == "") {
                        $('#myModal').modal('show');
                        return false;
                    }
                }
                if (ValidateForm('client')) {

                    var processChecker = null;
                    var recalculationParameter = {};
                    var fromDate = '';
                    var toDate = '';
                    var attenTypeFromSwipeReq = 'N';
                    var filterCond = '';
                    var deleteAutoShift = 'N';
                    var DontdeleteWeeklyOffShift = 'N';

                    fromDate = $('#' + parntId + 'txtFromDate').val();
                    toDate = $('#' + parntId + 'txtToDate').val();

                    if ($('#' + parntId + 'chkCosiderSwipeRequestData').is(':checked')) {
                        attenTypeFromSwipeReq = 'Y';
                    }
                    if ($('#' + parntId + 'chkDeleteAutoShit').is(':checked')) {
                        deleteAutoShift = 'Y'
                    }

                    if ($('#' + parntId + 'chkDontdeleteWeeklyOffShift').is(':checked')) {
                        DontdeleteWeeklyOffShift = 'Y'
                    }

                    filterCond = $('#' + parntId + 'hdnFilterCond').val();

                    recalculationParameter = {
                        'fromDate': fromDate,
                        'toDate': toDate,
                        'attenTypeFromSwipeReq': attenTypeFromSwipeReq,
                        'filterCond': filterCond,
                        'empStatus': $('#' + parntId + 'hdnEmpStatus').val(),
                        'deleteAutoShift': deleteAutoShift,
                        'DontdeleteWeeklyOffShift': DontdeleteWeeklyOffShift
                    };
                    $('#' + parntId + 'hdnIsSuccess').val("");
                    $('#' + parntId + 'hdnErrMsg').val("");
                    var jqXHR = $.ajax({
                        type: 'POST',
                        url: 'ReCalcAtten.aspx/Recalculate', // Assign URL
                        contentType: 'application/json; charset=utf-8',
                        data: JSON.stringify(recalculationParameter),
                        dataType: 'json'
                    }).done(function (data, status, jqXHR) {
                        if (data.d == 'YES') {
                            $('#' + parntId + 'lblInfoMsg').text('ReCalculation done successfully.');
                            $('#' + parntId + 'hdnIsSuccess').val("YES");
                            document.getElementById("ctl00_BodyContentPlaceHolder_btnRefreshGrid").click();
                        } else {
                            $('#' + parntId + 'lblErrMsg').html(data.d);
                            $('#' + parntId + 'hdnErrMsg').val(data.d);
                            $('#' + parntId + 'hdnIsSuccess').val("NO");
                            document.getElementById("ctl00_BodyContentPlaceHolder_btnRefreshGrid").click();
                        }
                    }).fail(function (jqXHR, status, err) {
                        messageMgr.ShowError('* Can not start recalculation process. [' + jqXHR.status + '], [' + jqXHR.responseText + '], [' + status + '], [' + err + ']');
                    }).always(function () {
                        clearInterval(processChecker);
                        document.getElementById("btnRecalc_Client").style.backgroundColor = '';
                        document.getElementById("btnRecalc_Client").disabled = false;
                        document.getElementById(parntId + "btnClear").disabled = false;
                        $('#' + parntId + "UpdateProgress2").css('display', 'none');
                    });

                    processChecker = setInterval(function () {

                        $.ajax({
                            type: 'POST',
                            url: 'ReCalcAtten.aspx/CheckProgress', // Assign URL
                            contentType: 'application/json; charset=utf-8',
                            dataType: 'json'
                        }).done(function (result) {

                            // calling session timeout function
                            if (sessionInterval != null && sessionTimeout != null) {
                                clearInterval(sessionInterval);
                                clearTimeout(sessionTimeout);
                            }

                            SessionExpireAlert(document.getElementById('ctl00_hdnSessTime').value);

                        }).fail(function (result) {

                        }).always(function (result) {

                        });

                    }, 60000);
                }

            } catch (e) {
                messageMgr.ShowError(" Some Error occured while, starting recalculation process.");
            }
        }


    </script>
</asp:Content>
