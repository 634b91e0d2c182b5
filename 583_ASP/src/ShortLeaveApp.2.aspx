<%@ Page Title="" Language="C#" MasterPageFile="~/Common/Dialog.master" AutoEventWireup="true" Inherits="ShortLeave_ShortLeaveApp"
    CodeFile="ShortLeaveApp.aspx.cs" %>

<%@ Register TagPrefix="asp" Namespace="System.Web.UI" Assembly="System.Web.Extensions, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35" %>
<%@ Import Namespace="System.Data" %>
<%@ Register TagPrefix="cc1" Namespace="AjaxControlToolkit" Assembly="AjaxControlToolkit" %>
<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <link href="../Incl/messagemgr.css" rel="stylesheet" />
    <link href="../Incl/loginfailuremgr.css" rel="stylesheet" />
    <link href="../Incl/Common/css/DataTable/DataTables-1.10.0/media/css/jquery.dataTables.css"
        rel="stylesheet" />
</asp:Content>
<asp:Content ID="Content20" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <div id="divContent" runat="server">
    </div>
    <asp:Panel ID="plForAdd" runat="server">
        <table style="width: 860px;">
            <tr>
                <td style="vertical-align: text-top;">
                    <fieldset style="width: 855px;">
                        <legend style="padding-left: 2px">Short Leave</legend>
                        <div id="divRow1Flds">
                            <table style="color: black;">
                                <tr>
                                    <td>
                                        <asp:Label ID="lblTransNo" runat="server" Text="Trans No"></asp:Label>
                                    </td>
                                    <td class="cVl">:
                                    </td>
                                    <td>
                                        <asp:TextBox ID="txtTransNo" runat="server" CssClass="cReadOnly" ReadOnly="True"
                                            Width="56px"></asp:TextBox>
                                    </td>
                                    <td width="30px"></td>
                                    <td>
                                        <asp:Label ID="lblEmpName" runat="server" Text="Name"></asp:Label>
                                    </td>
                                    <td class="cReq">*
                                    </td>
                                    <td>:
                                    </td>
                                    <td>
                                        <asp:TextBox ID="txtEmpName" runat="server" Width="146px" MaxLength="90" onkeypress="return spChar_NotAllowed(event)"
                                            CommandName="txtEmpName" onfocus="getInputVal(this);" AutoPostBack="false" Text=""></asp:TextBox>
                                    </td>
                                    <td>
                                        <button type="button" id="btnSearchEmp" runat="server" onclick="javascript:openSearch('txtEmpName', 'HdnEmp')"
                                            class="cMaginfyBtn">
                                        </button>
                                    </td>
                                    <td width="30px"></td>
                                    <td>
                                        <asp:Label ID="lblBatch" runat="server" Text="Batch"></asp:Label>
                                    </td>
                                    <td>:
                                    </td>
                                    <td>
                                        <asp:TextBox ID="txtEmpBatch" runat="server" Width="100px" MaxLength="90" onkeypress="return spChar_NotAllowed(event)"
                                            CommandName="txtEmpName" onfocus="getInputVal(this);" AutoPostBack="false" Text="" ReadOnly="True" CssClass="cReadOnly"></asp:TextBox>
                                    </td>
                                    <td width="80px"></td>
                                    <td width="63px">
                                        <asp:Button ID="btnAdd" style="min-width: 63px"  class="cButton" runat="server" Text="ADD" Visible="False" />
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Label ID="lblReqDate" runat="server" Text="Request Date"></asp:Label>
                                    </td>
                                    <td class="cReq">*
                                    </td>
                                    <td>:
                                    </td>
                                    <td colspan="3">
                                        <asp:TextBox onkeypress="return spChar_NotAllowed(event)" ID="txtFromDate" runat="server"
                                            Width="88px" onfocus="getInputVal(this);" MaxLength="11"></asp:TextBox>
                                        <cc1:CalendarExtender ID="txtFromDate_CalendarExtender" runat="server" Enabled="True"
                                            Format="dd-MMM-yyyy" PopupButtonID="imgReqDate" PopupPosition="BottomLeft" TargetControlID="txtFromDate">
                                        </cc1:CalendarExtender>
                                        <asp:ImageButton ID="imgReqDate" runat="server" ImageUrl="../Incl/Images/calendar.gif" />
                                        <span id="txtDateFormat" runat="server" class="cVl"></span>
                                    </td>
                                    <table>
                                </tr>
                            </table>
                        </div>
                        <table style="color: black; width: 80px">
                            <tr>
                                <td>
                                    <asp:Label ID="lblLateType" runat="server" Text="Late Type" Visible="false" />
                                </td>
                                <td valign="top">
                                    <div style="width: 200px;">
                                        <asp:DropDownList ID="ddlLateType" runat="server" Visible="false">
                                        </asp:DropDownList>
                                        <div id="divLateTypeDesc" runat="server" class="cDesc" style="width: 200px;" visible="false">
                                        </div>
                                    </div>
                                </td>
                                <td width="30px"></td>

                                <td>
                                    <asp:Label ID="lblReqType" runat="server" Text="Request Type"></asp:Label>
                                </td>
                                <td class="cReq">*
                                </td>
                                <td>:
                                </td>
                                <td valign="top">
                                    <div style="width: 200px;">
                                        <asp:DropDownList ID="ddlLeaveRequestType" Width="200px" runat="server" AutoPostBack="True"
                                            OnSelectedIndexChanged="ddlLeaveRequestType_SelectedIndexChanged">
                                        </asp:DropDownList>
                                        <div id="divLeaveRequestTypeDesc" runat="server" class="cDesc">
                                            <p id="pAllCategories" runat="server">
                                            </p>
                                            <p id="pSelf" runat="server">
                                                Self is to make requset by admin for others.
                                            </p>
                                            <p id="pApproval" runat="server">
                                                Approval is to approve the others requset.
                                            </p>
                                        </div>
                                    </div>
                                </td>
                                <td width="30px"></td>
                                <td class="cVl">Minute(s)
                                </td>
                                <td class="cReq">*
                                </td>
                                <td>:
                                </td>
                                <td valign="top">
                                    <div style="width: 75px;">
                                        <asp:TextBox ID="txtMinutes" runat="server" MaxLength="4" CssClass="cNumTB" Width="75px"
                                            onkeypress="return spChar_NotAllowed(event,'0123456789')" onfocus="getInputVal(this);"></asp:TextBox>
                                        <div id="lblMinutesDesc" runat="server" visible="false" class="cDesc">
                                        </div>
                                    </div>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Label ID="lblFromtTime" runat="server" Text="From Time"></asp:Label>
                                </td>
                                <td class="cReq">*
                                </td>
                                <td>:
                                </td>
                                <td>
                                    <div id="trFromTime" runat="server" class="input-group clockpicker" style="width: 88px;">
                                        <asp:textbox onkeypress="return spChar_NotAllowed(event)" ID="txtFromTime" runat="server"
                                            placeholder="hh:mm:ss" Width="75px" onfocus="getInputVal(this);" MaxLength="11"></asp:textbox>
                                        <span class="input-group-addon">
                                            <span class="glyphicon glyphicon-time" aria-hidden="true"></span>
                                        </span>
                                    </div>
                                </td>
                                <td width="30px"></td>
                                <td>
                                    <asp:Label ID="lblToTime" runat="server" Text="To Time"></asp:Label>
                                </td>
                                <td class="cReq">*
                                </td>
                                <td>:
                                </td>
                                <td>
                                    <div id="trToTime" runat="server" class="input-group clockpicker" style="width: 93px;">
                                        <asp:textbox onkeypress="return spChar_NotAllowed(event)" ID="txtToTime" runat="server"
                                            placeholder="hh:mm:ss" Width="80px" onfocus="getInputVal(this);" MaxLength="11"></asp:textbox>
                                        <span class="input-group-addon">
                                            <span class="glyphicon glyphicon-time" aria-hidden="true"></span>
                                        </span>
                                    </div>
                                </td>
                            </tr>
                            <tr id="trNightShiftDate" runat="server" visible="false">
                                <td>
                                    <asp:Label ID="Label19" runat="server" Text="From Date"></asp:Label>
                                </td>
                                <td class="cReq">*
                                </td>
                                <td>:
                                </td>
                                <td>
                                    <asp:TextBox onkeypress="return spChar_NotAllowed(event)" ID="txtFromTimeDate" runat="server"
                                        Width="80px" onfocus="getInputVal(this);" MaxLength="11"></asp:TextBox>
                                    <cc1:CalendarExtender ID="txtFromTimeDate_CalendarExtender" runat="server" Enabled="True"
                                        Format="dd-MMM-yyyy" PopupButtonID="imgFromTimeDate" PopupPosition="TopLeft"
                                        TargetControlID="txtFromTimeDate">
                                    </cc1:CalendarExtender>
                                    <asp:ImageButton ID="imgFromTimeDate" runat="server" ImageUrl="../Incl/Images/calendar.gif" />
                                    <span id="txtDateFormatFrom" runat="server" class="cVl"></span>
                                </td>
                                <td></td>
                                <td>
                                    <asp:Label ID="Label18" runat="server" Text="To Date"></asp:Label>
                                </td>
                                <td class="cReq">*
                                </td>
                                <td>:
                                </td>
                                <td>
                                    <asp:TextBox onkeypress="return spChar_NotAllowed(event)" ID="txtToTimeDate" runat="server"
                                        Width="90px" onfocus="getInputVal(this);" MaxLength="11"></asp:TextBox>
                                    <cc1:CalendarExtender ID="txtToTimeDate_CalendarExtender" runat="server" Enabled="True"
                                        Format="dd-MMM-yyyy" PopupButtonID="imgToTimeDate" PopupPosition="TopLeft" TargetControlID="txtToTimeDate">
                                    </cc1:CalendarExtender>
                                    <asp:ImageButton ID="imgToTimeDate" runat="server" ImageUrl="../Incl/Images/calendar.gif" />
                                    <span id="txtDateFormatTo" runat="server" class="cVl"></span>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Label ID="lblRemk" runat="server" Text="Remark"></asp:Label>
                                </td>
                                <td class="cReq">*
                                </td>
                                <td>:
                                </td>
                                <td colspan="8">
                                    <div style="width: 98%">
                                        <asp:TextBox ID="txtReason" runat="server" Width="98%" TextMode="MultiLine" onkeypress="return spChar_NotAllowed(event, '', '[{|_]^<>!~*?\');return maxLangth(event,250)"
                                            Height="80px" onfocus="getInputVal(this);" MaxLegth="255"></asp:TextBox>
                                    </div>
                                </td>
                            </tr>
                            <tr>
                                <td colspan="9">
                                    <table style="width: 100%">
                                        <tr>
                                            <td>
                                                <p id="lblErr" runat="server" class="messagealert" iconalt="error" style="display: block; width: 100%"></p>
                                                <input type="hidden" id="hdnErrMsg" value="" runat="server" />
                                            </td>
                                        </tr>
                                    </table>
                                </td>
                            </tr>
                        </table>

                    </fieldset>
                </td>
            </tr>
            <tr>
                <td>
                    <fieldset style="width: 855px;">
                        <legend style="padding-left: 2px">Short Leave Request Listing</legend>
                        <div id="divStatusMsg" runat="server" visible="true">
                            <asp:Label ID="LblMsg" runat="server" Style="text-align: center;"></asp:Label>
                        </div>
                        <br />
                        <asp:Panel ID="plGrdListing" ScrollBars="Both" Height="230px" Width="857px" runat="server">
                            <asp:GridView ID="gvShortLeave" runat="server" CssClass="cGridData"
                                AutoGenerateColumns="False" DataKeyNames="ID,cLeaveType,SLLeaveTypeCode,cReason,Minutes">
                                <Columns>
                                    <asp:TemplateField HeaderStyle-Width="20px">
                                        <HeaderTemplate>
                                            <asp:CheckBox ID="chkSelectAll" runat="server" CssClass="cCenter" ToolTip="Select All"
                                                OnclientClick="CheckUnCheck(this)" />
                                        </HeaderTemplate>
                                        <ItemTemplate>
                                            <asp:CheckBox ID="chkSelectChild" Enabled='<%# Bind("chkIsEditable")%>' runat="server" />
                                        </ItemTemplate>
                                        <HeaderStyle Width="60px"></HeaderStyle>
                                    </asp:TemplateField>
                                    <asp:TemplateField HeaderText="Request Type" SortExpression="cLeaveType" HeaderStyle-Width="100px">
                                        <ItemTemplate>
                                            <asp:Label ID="lblLeaveType" runat="server" Text='<%# Bind("cLeaveType") %>'></asp:Label>
                                        </ItemTemplate>
                                        <HeaderStyle Width="100px"></HeaderStyle>
                                    </asp:TemplateField>
                                    <asp:TemplateField HeaderText="Late Type" SortExpression="cLateType" ItemStyle-Width="100px">
                                        <ItemTemplate>
                                            <asp:Label ID="lblLateType" runat="server" Text='<%# Bind("cLateType") %>'></asp:Label>
                                        </ItemTemplate>
                                        <HeaderStyle Width="100px"></HeaderStyle>
                                    </asp:TemplateField>
                                    <asp:TemplateField HeaderText="Request Date" SortExpression="cDate" ItemStyle-Width="100px">
                                        <ItemTemplate>
                                            <asp:TextBox ID="txtRequestDate" Text='<%# Bind("cDate") %>' runat="server" AutoPostBack="True" onkeypress="return spChar_NotAllowed(event)"
                                                onchange="GridTextBoxChanged(this)" CssClass="cDateField" Width="100px" Enabled='<%# Bind("chkIsEditable")%>'>
                                            </asp:TextBox>
                                            <cc1:CalendarExtender ID="txtRequestDate_CalendarExtender" Enabled='<%# Bind("chkIsEditable")%>' runat="server"
                                                Format="dd-MMM-yyyy" PopupButtonID="Image1" PopupPosition="BottomLeft" TargetControlID="txtRequestDate"
                                                DaysModeTitleFormat="dd-MMM-yyyy" TodaysDateFormat="dd/MM/yyyy">
                                            </cc1:CalendarExtender>
                                            <asp:Image ID="Image1" Visible='<%#Eval("chkIsEditable")%>' runat="server" ImageUrl="../Incl/Images/calendar.gif" />
                                        </ItemTemplate>
                                        <HeaderStyle Width="100px"></HeaderStyle>
                                    </asp:TemplateField>
                                    <asp:TemplateField HeaderText="From" SortExpression="FromTime" ItemStyle-Width="100px">
                                        <ItemTemplate>
                                            <asp:TextBox ID="txtGFromTime" CssClass="cDateField" Width="75px" Text='<%# Bind("FromTime") %>'
                                                onchange="GridTextBoxChanged(this)" AutoPostBack="True" runat="server" Enabled='<%# Bind("chkIsEditable")%>'
                                                OnTextChanged="txtGFromTime_TextChanged" placeholder="hh:mm:ss" autocomplete="off"/>
                                            <cc1:maskededitextender id="MaskedEditExtender1" enabled='<%#Eval("chkIsEditable")%>' runat="server" targetcontrolid="txtGFromTime"
                                                mask="99:99:99" masktype="Time" acceptampm="True" displaymoney="Left" acceptnegative="Left" errortooltipenabled="True">
                                                            </cc1:maskededitextender>
                                        </ItemTemplate>
                                        <HeaderStyle Width="100px"></HeaderStyle>
                                    </asp:TemplateField>
                                    <asp:TemplateField HeaderText="To" SortExpression="ToTime" ItemStyle-Width="100px">
                                        <ItemTemplate>
                                            <asp:TextBox ID="txtGToTime" CssClass="cDateField" Width="75px" Text='<%# Bind("ToTime") %>'
                                                onchange="GridTextBoxChanged(this)" AutoPostBack="True" runat="server" Enabled='<%# Bind("chkIsEditable")%>'
                                                OnTextChanged="txtGToTime_TextChanged" placeholder="hh:mm:ss" autocomplete="off"/>
                                            <cc1:maskededitextender id="MaskedEditExtender2" enabled='<%#Eval("chkIsEditable")%>' runat="server" targetcontrolid="txtGToTime"
                                                mask="99:99:99" masktype="Time" acceptampm="True" displaymoney="Left" acceptnegative="Left" errortooltipenabled="True">
                                                            </cc1:maskededitextender>
                                        </ItemTemplate>
                                        <HeaderStyle Width="100px"></HeaderStyle>
                                    </asp:TemplateField>
                                    <asp:TemplateField HeaderText="Minute(s)" SortExpression="Minutes" ItemStyle-Width="50px">
                                        <ItemTemplate>
                                            <asp:TextBox ID="txtGMinutes" Text='<%# Bind("Minutes") %>' onchange="GridTextBoxChanged(this)"
                                                AutoPostBack="True" Width="50" runat="server" Enabled='<%# Bind("chkIsEditable")%>'
                                                MaxLength="4" CssClass="cNumTB" onkeypress="return spChar_NotAllowed(event, '0123456789')"></asp:TextBox>
                                        </ItemTemplate>
                                        <HeaderStyle Width="50px"></HeaderStyle>
                                    </asp:TemplateField>
                                    <asp:TemplateField HeaderText="Remark" SortExpression="Remark" ItemStyle-Width="100px">
                                        <ItemTemplate>
                                            <asp:TextBox ID="txtGRemark" Text='<%# Bind("Reason") %>' onchange="GridTextBoxChanged(this)"
                                                Width="200px" AutoPostBack="True" runat="server" TextMode="MultiLine"
                                                Enabled='<%# Bind("chkIsEditableRemk")%>' MaxLength="500" CssClass="cRemk"
                                                onkeypress="return spChar_NotAllowed(event, '', '[{|_]^<>!~*?\');return maxLangth(event,500)"></asp:TextBox>
                                        </ItemTemplate>
                                        <HeaderStyle Width="200px"></HeaderStyle>
                                    </asp:TemplateField>
                                    <asp:TemplateField HeaderText="Downgrade" SortExpression="" ItemStyle-Width="20px"
                                        HeaderStyle-CssClass="cCenter" ItemStyle-CssClass="cCenter">
                                        <ItemTemplate>
                                            <asp:ImageButton Style="border-style: none; border-color: inherit; border-width: medium;"
                                                ID="btnDowngrade" runat="server" ImageUrl="~/Incl/Images/Downgrade.png"
                                                Font-Bold="True" ToolTip="Downgrade" CommandName="Downgrade"
                                                ForeColor="#000000" Visible='<%# Bind("chkDowngradeable")%>'
                                                OnClientClick="return confirm('Are you sure you want to downgrade?');"
                                                OnClick="btnDowngrade_Click" />
                                        </ItemTemplate>
                                        <HeaderStyle Width="20px"></HeaderStyle>
                                    </asp:TemplateField>
                                </Columns>
                            </asp:GridView>
                        </asp:Panel>
                        <br />
                        <div class="cAlignCenter">
                            <asp:Button ID="btnSave" class="cButton" runat="server" Text="SAVE" Visible="False" OnClick="btnSave_Click" />
                            <asp:Button ID="btnCancel" class="cButton" runat="server" Text="CANCEL" Visible="False" OnClick="btnCancel_Click" />
                            <asp:Button ID="btnClose" class="cButton" runat="server" Text="CLOSE" Visible="False" OnClick="btnClose_Click" />
                            <asp:Button ID="btnAprSave" class="cButton" runat="server" Text="SAVE" Visible="False" OnClick="btnAprSave_Click" />
                        </div>
                    </fieldset>
                </td>
            </tr>
        </table>
        <div id="divAlertMsg" runat="server">
        </div>
    </asp:Panel>

    <div>
        <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="hdnEmpCode_ValueChanged" />
        <asp:HiddenField ID="HdnEmpList" runat="server" OnValueChanged="HdnEmpList_ValueChanged" />
        <asp:HiddenField ID="txtHFld" runat="server" />
        <asp:HiddenField ID="hdnEmpCode" runat="server" />
        <asp:HiddenField ID="hdnIsEditable" runat="server" />
        <asp:HiddenField ID="hdnCallFrom" runat="server" />
        <asp:HiddenField ID="hdnTransNo" runat="server" />
        <asp:HiddenField ID="hdnAllowForLateComing" runat="server" />
        <asp:HiddenField ID="hdnAllowForEarlyGoing" runat="server" />
        <asp:HiddenField ID="hdnAllowBreakBtwnWrkHrs" runat="server" />
        <asp:HiddenField ID="hdnDAType" runat="server" />
        <asp:HiddenField ID="hdnNoDetailMsgShow" runat="server" Value="1" />
    </div>

    <script>

        $('.clockpicker').each(function (i, e) {
            var clockpicker = $(e).clockpicker({
                placement: 'top',
                align: 'left',
                twelvehour: true,
                donetext: 'Done',
                afterDone: function (e) {

                    var newclockpicker = clockpicker;

                    //If request is from div then find input and reassign
                    if (clockpicker.is('div')) {
                        newclockpicker = clockpicker.find('input');
                    }

                    var Time = newclockpicker.val();
                    newclockpicker.val(Time.slice(0, -2) + ' ' + Time.slice(-2));
                }
            });
        });

        //Employee search
        function openSearch(ref, hdnfield) {
            var hdnQuery = ""
            if (getValById('hdnCallFrom') == "HOD") {
                hdnQuery = "HODShortLeave";
            }
            else if (getValById('hdnCallFrom') == "HR") {
                hdnQuery = "Employee&reqfor=HR";
            }

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery, "Search",
                "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        //Check all grid
        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
        }

        //Apply datatable
        function dataTableinit() {
            DataTableConfig.defaultNoSort = [0, 1];
            //For Approver
            if (getValById('hdnCallFrom') == "Apr") {
                DataTableConfig.defaultSortCol = 5;
            }
            //For HOD HR
            else if (getValById('hdnCallFrom') == "HOD" || getValById('hdnCallFrom') == "HR") {
                DataTableConfig.defaultNoSort = [0];
                DataTableConfig.defaultSortCol = 2;
            }
            //For Employee
            else {
                DataTableConfig.defaultSortCol = 3;
            }

            DataTableConfig.defaultSortOrder = 'desc';
            $('.tblGrid').applyDataTable();
        }

        //Form client side validation
        function ValidateInput() {
            try {

                if (getValById("hdnCallFrom").length && !getValById("hdnEmpCode").length) {
                    messageMgr.ShowError('* Please select employee.');
                    messageMgr.ShowError('* Employee can not be blank.');
                    return false;
                }

                //Blank Req Date Validation
                if (!getValById("txtFromDate").length) {
                    messageMgr.ShowError('* Request date can not be blank.');
                    return false;
                }

                //Req Date Validation
                if (!ValidateDate('txtFromDate')) {
                    messageMgr.ShowError('* Request date should be in dd-MMM-yy format.');
                    return false;
                }

                //Validate For Break Between Hours
                if (getValById('ddlLeaveRequestType') == "3") {

                    //Blank From Time Validation
                    if (!getValById('txtFromTime').length) {
                        messageMgr.ShowError('* From Time can not be blank.');
                        return false;
                    }

                    //Blank To Time Validation
                    if (!getValById('txtToTime').length) {
                        messageMgr.ShowError('* To Time can not be blank.');
                        return false;
                    }

                    //Validate From Time
                    if (!ValidateTimeAMPM('txtFromTime')) {
                        messageMgr.ShowError('* From Time is not valid.');
                        return false;
                    }

                    //Validate To Time
                    if (!ValidateTimeAMPM('txtToTime')) {
                        messageMgr.ShowError('* To Time is not valid.');
                        return false;
                    }

                    var FromTimeDate = moment(new Date(getValById("txtFromDate"))).format("DD-MMM-YY");
                    var ToTimeDate = moment(new Date(getValById("txtFromDate"))).format("DD-MMM-YY");

                    //Validation For Night Shift
                    if ($(getFullJQId('trNightShiftDate')).length) {
                        //From Time Date Blank Validation
                        if (getValById('txtFromTimeDate') == "") {
                            messageMgr.ShowError('* From Date can not be blank.');
                            return false;
                        }

                        //To Time Date Blank Validation
                        if (getValById('txtToTimeDate') == "") {
                            messageMgr.ShowError('* To Date can not be blank.');
                            return false;
                        }

                        //From Time Date Validation
                        if (!ValidateDate('txtFromTimeDate')) {
                            messageMgr.ShowError('* From Date should be in dd-MMM-yy format.');
                            return false;
                        }

                        //To Time Date Validation
                        if (!ValidateDate('txtToTimeDate')) {
                            messageMgr.ShowError('* To Date should be in dd-MMM-yy format.');
                            return false;
                        }

                        //Date Comparision From and To
                        if (!CompdareDate('txtFromTimeDate', 'txtToTimeDate')) {
                            messageMgr.ShowError('* To Date should be greater than From Time Date.');
                            return false;
                        }
                        FromTimeDate = moment(new Date(getValById("txtFromTimeDate"))).format("DD-MMM-YY");
                        ToTimeDate = moment(new Date(getValById("txtToTimeDate"))).format("DD-MMM-YY");
                    }

                    //Calculate Minutes
                    //From Time To Time Compare
                    var Minutes = getMinutesBetweenDates(GetDTWithTime(FromTimeDate, getValById('txtFromTime')),
                        GetDTWithTime(ToTimeDate, getValById('txtToTime')));
                    if (Minutes < 1) {
                        messageMgr.ShowError('* To Time should be greater than From Time.');
                        return false;
                    } else {
                        $(getFullJQId('txtMinutes')).val(Minutes);
                    }
                }

                //Minutes Blank Validation
                if (!getValById("txtMinutes").length) {
                    messageMgr.ShowError('* Minutes can not be blank.');
                    return false;
                }

                //Minutes Number Validation
                if (isNaN(getValById("txtMinutes"))) {
                    messageMgr.ShowError('* Please Enter Numeric Values in Minutes.');
                    return false;
                }

                if (parseInt(getValById("txtMinutes")) <= 0) {
                    messageMgr.ShowError('* Minutes should be more than zero.');
                    return false;
                }

                //Remark Special Char Validation
                if (!validateSpecialCharsString(getValById('txtRemark'))) {
                    messageMgr.ShowError('* Remark can not contain special characters.');
                    return false;
                }

                //Remark Length Validation
                if (getValById('txtRemark').length > 255) {
                    messageMgr.ShowError('* Remark can not be more than 255 characters.');
                    return false;
                }

                $(".cIsDisable").DisableBtn();
                __doPostBack('ctl00$BodyContentPlaceHolder$btnSave', '');
            }
            catch (e) {
                console.log(e);
                messageMgr.ShowError('* Something Went Wrong!.');
                return false;
            }
        }

        //Returns date object
        function GetDTWithTime(dt, amPmString) {
            var d = new Date(dt + " " + amPmString);
            return d;
        }

        //Returns diff  in time btw two date objects
        function getMinutesBetweenDates(startDate, endDate) {
            var diff = endDate.getTime() - startDate.getTime();
            return (diff / 60000);
        }

        //Approver click button funtion
        function ApprClick() {
            $(".cIsDisable").DisableBtn();
            __doPostBack('ctl00$BodyContentPlaceHolder$btnAprSave', '');
        }

    </script>
</asp:Content>
