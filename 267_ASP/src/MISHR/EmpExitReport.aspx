<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true"
    EnableEventValidation="false" CodeFile="EmpExitReport.aspx.cs" Inherits="MISHR_EmpExitReport" %>
<%@ Register Src="~/UserControls/ExtraGroupFilter.ascx" TagName="ExtraGroupFilter" TagPrefix="uc1" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="Server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script src="../navbar_files/SpineTooltip.js" type="text/javascript"></script>
    <script type="text/javascript" language="javascript">

        window.onload = getWidth;

        function openShiftSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");

        }

        function openSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            if (document.getElementById(parntId + 'hdnCallfrm').value == 'hr') { datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&reqfor=HR", "Search", "left=5,top=140,height=285,width=785,scrollbars=1"); }
            else { datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1"); }
        }

        function openSearchSingle(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup;

            if ($('#' + parntId + 'hdnCallfrm').val() == 'hr') { datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&reqfor=HR&mStatus=" + document.getElementById(parntId + 'hdnEmpStatus').value + "&FilterCond=" + document.getElementById(parntId + hdnFilter).value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1"); }
            else { datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&mStatus=" + document.getElementById(parntId + 'hdnEmpStatus').value + "&FilterCond=" + document.getElementById(parntId + hdnFilter).value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1"); }
        }

        function IMG1_onclick() {


        }

        function ValidateForm() {
            try {
                document.getElementById(parntId + "lblMsg").innerHTML = "";

                if (document.getElementById(parntId + 'dpReportType').value == "RLR") {

                    if (ValidateDate('txtResiProDtFrom') == false && document.getElementById(parntId + 'txtResiProDtFrom').value != "") {
                        messageMgr.ShowError("*Resignation proposed from date should be in dd-MMM-yy format.");
                        return false;
                    }

                    if (ValidateDate('txtResiProDtTo') == false && document.getElementById(parntId + 'txtResiProDtTo').value != "") {
                        messageMgr.ShowError("*Resignation proposed to date should be in dd-MMM-yy format.");
                        return false;
                    }


                    if (ValidateDate('txtLstWrkDtFrm') == false && document.getElementById(parntId + 'txtLstWrkDtFrm').value != "") {
                        messageMgr.ShowError("*Last work from date should be in dd-MMM-yy format.");
                        return false;
                    }

                    if (ValidateDate('txtLstWrkDtTo') == false && document.getElementById(parntId + 'txtLstWrkDtTo').value != "") {
                        messageMgr.ShowError("*Last work to date should be in dd-MMM-yy format.");
                        return false;
                    }

                    if (document.getElementById(parntId + 'txtResiProDtFrom').value != "" && document.getElementById(parntId + 'txtResiProDtTo').value == "") {
                        messageMgr.ShowError("*Resignation To Date is blank.");
                        return false;
                    }


                    if (document.getElementById(parntId + 'txtResiProDtFrom').value == "" && document.getElementById(parntId + 'txtResiProDtTo').value != "") {
                        messageMgr.ShowError("*Resignation From Date is blank.");
                        return false;
                    }


                    if (document.getElementById(parntId + 'txtResiProDtFrom').value != "" && document.getElementById(parntId + 'txtResiProDtTo').value == "") {
                        messageMgr.ShowError("*Resignation To Date is blank.");
                        return false;
                    }

                    if (document.getElementById(parntId + 'txtLstWrkDtFrm').value == "" && document.getElementById(parntId + 'txtLstWrkDtTo').value != "") {
                        messageMgr.ShowError("*Last working From Date is blank.");
                        return false;
                    }

                    if (document.getElementById(parntId + 'txtLstWrkDtFrm').value != "" && document.getElementById(parntId + 'txtLstWrkDtTo').value == "") {
                        messageMgr.ShowError("*Last working To Date is blank.");
                        return false;
                    }

                    if (CompdareDate('txtResiProDtFrom', 'txtResiProDtTo') == false && document.getElementById(parntId + 'txtResiProDtFrom').value != "") {
                        messageMgr.ShowError("*Resignation From Date cannot be greater than Resignation To Date.");
                        return false;
                    }

                    if (CompdareDate('txtLstWrkDtFrm', 'txtLstWrkDtTo') == false && document.getElementById(parntId + 'txtLstWrkDtFrm').value != "") {
                        messageMgr.ShowError("*Last work From Date cannot be greater than Last work To Date.");
                        return false;
                    }

                    if (ValidateDate('txtApprovedFrmDate') == false && document.getElementById(parntId + 'txtApprovedFrmDate').value != "") {
                        messageMgr.ShowError("*Approved from date should be in dd-MMM-yy format.");
                        return false;
                    }

                    if (ValidateDate('txtApprovedToDate') == false && document.getElementById(parntId + 'txtApprovedToDate').value != "") {
                        messageMgr.ShowError("*Approved to date should be in dd-MMM-yy format.");
                        return false;
                    }

                    if (CompdareDate('txtApprovedFrmDate', 'txtApprovedToDate') == false && document.getElementById(parntId + 'txtApprovedFrmDate').value != "") {
                        messageMgr.ShowError("*Approved From Date cannot be greater than approved To Date.");
                        return false;
                    }

                }
                if (document.getElementById(parntId + 'dpReportType').value == "RCS") {

                    if (document.getElementById(parntId + 'txtFromDate').value == "") {
                        messageMgr.ShowError("* From date can not be blank.");
                        return false;
                    }

                    if (ValidateDate('txtFromDate') == false && document.getElementById(parntId + 'txtFromDate').value != "") {
                        messageMgr.ShowError("* From date should be in dd-MMM-yy format.");
                        return false;
                    }

                    if (document.getElementById(parntId + 'txtToDate').value == "") {
                        messageMgr.ShowError("* To date can not be blank.");
                        return false;
                    }

                    if (ValidateDate('txtToDate') == false && document.getElementById(parntId + 'txtToDate').value != "") {
                         messageMgr.ShowError("* To date should be in dd-MMM-yy format.");
                        return false;
                    }

                    if (CompdareDate('txtFromDate', 'txtToDate') == false && document.getElementById(parntId + 'txtFromDate').value != "") {
                         messageMgr.ShowError("* From Date cannot be greater than  To Date.");
                        return false;
                    }


                }
                SpnDisableButton();
                __doPostBack('ctl00$BodyContentPlaceHolder$btnOK', '');

                return true;
            }
            catch (ex) {
                return true;
            }
        }

        function showEmp(mEmp) {
            document.getElementById(parntId + 'lblEmpDisp').innerHTML = mEmp;
        }


        function getWidth() {
            try {
                document.getElementById(parntId + 'hdnPgWidth').value = screen.width;
            }
            catch (ex) { }
        }
    </script>
    <style type="text/css">
        .LabelWidth {
            width: 142px;
        }

        .EmpExitRptImg {
            border: 0;
            height: 15px;
            width: 18px;
        }
    </style>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <asp:ScriptManager ID="ScriptManager1" EnablePartialRendering="false" runat="server">
    </asp:ScriptManager>
    <div>
        <div>
            <fieldset style="padding-right: 15px; padding-bottom: 15px; margin: 3px; padding-top: 15px;">
                <table align="left" border="0" cellpadding="0" cellspacing="0" width="98%">
                    <tr>
                        <td class="SpineTD">
                            <asp:Label ID="lblHeading"  data-newfeature="resignRpt" runat="server" Text="Employee Exit Request Report"></asp:Label>
                        </td>
                    </tr>
                </table>
                <table width="100%">
                    <tr>
                        <td>
                            <table class="tableFullWidth">
                                <tr>
                                    <td>
                                        <asp:Panel ID="pnlNote" runat="server">
                                            <div class="NoteHead">
                                                Note *
                                            </div>
                                            <div class="NoteBody">
                                                Resignation Summary Report will display count of those Employee(s) who have left
                                                the Organisation between selected date range (i.e From date - To date).
                                            </div>
                                        </asp:Panel>
                                    </td>
                                </tr>
                                <tr style="height: 40px">
                                    <td>
                                        <asp:Label ID="lblErr" runat="server" CssClass="spnErrMsg" ForeColor="Red"></asp:Label><br />
                                        <asp:Label ID="lblMsg" runat="server" ForeColor="#006699"></asp:Label>
                                    </td>
                                </tr>
                            </table>
                            <table>

                                <tr>
                                    <td class="LabelWidth">
                                        <asp:Label ID="lblPrtType" runat="server" Text="Report Type *"></asp:Label>
                                    </td>
                                    <td colspan="3">
                                        <asp:DropDownList ID="dpReportType" runat="server" Width="600px" CssClass="spnselect"
                                            onchange="SpnDispDiv('ctl00$BodyContentPlaceHolder$');">
                                            <asp:ListItem Value="RLR">Resignation List Report</asp:ListItem>
                                            <asp:ListItem Value="RCS">Resignation Summary Report</asp:ListItem>
                                            <asp:ListItem Value="RCR">Resignation Clearence Report</asp:ListItem>
                                        </asp:DropDownList>
                                    </td>
                                </tr>
                                <tr>
                                    <td colspan="4">
                                        <fieldset>
                                            <legend>Criteria</legend>
                                            <table style="width: 80%">
                                                <tr>
                                                    <td style="width: 300px">
                                                        <asp:RadioButton ID="rdGroup" runat="server" Checked="True" GroupName="1" onclick="DispSingleOrGroup();" /><asp:Label
                                                            ID="lblGroup" runat="server" Text="Employment Type" SkinID="spnRadioFont" meta:resourcekey="lblGroupResource1"></asp:Label>
                                                    </td>
                                                    <td colspan="2">
                                                        <asp:RadioButton ID="rdSingle" runat="server" GroupName="1" onclick="DispSingleOrGroup();" /><asp:Label
                                                            ID="lblSingle" runat="server" Text="Employee" SkinID="spnRadioFont" meta:resourcekey="lblSingleResource1"></asp:Label>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td colspan="3">
                                                        <asp:UpdatePanel ID="UpdatePanel3" runat="server">
                                                            <ContentTemplate>
                                                                <div style="vertical-align: middle;">
                                                                    <uc1:ExtraGroupFilter ID="ucFilter" runat="server" />
                                                                </div>
                                                            </ContentTemplate>
                                                        </asp:UpdatePanel>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td align="right" colspan="3">
                                                        * indicates required
                                                    </td>
                                                </tr>
                                            </table>
                                        </fieldset>
                                    </td>
                                </tr>
                                <tr>
                                    <td valign="top">
                                        <asp:Label ID="lblEmp" runat="server" Text="Employees *" SkinID="spnReqLabel" meta:resourcekey="lblEmpResource1"></asp:Label>
                                    </td>
                                    <td valign="top" id="scetc" colspan="3" runat="server">
                                        <asp:TextBox ID="txtEmpBox" runat="server" BorderColor="White" Height="50px" onkeydown="MultiWordsDisp('ctl00$BodyContentPlaceHolder$', '', this)"
                                            onkeypress="btnShowAttendance.focus();" onkeyup="MultiWordsDisp('ctl00$BodyContentPlaceHolder$', '', this)"
                                            TextMode="MultiLine" Width="100%"></asp:TextBox>
                                        <asp:ImageButton ID="IMG1" runat="server" ImageUrl="../Images/Arrow-icon.png" OnClientClick="openEmployeeSearch('txtEmpBox','hdnEmpField','emp','hdnEmpMultiValue');return false;"
                                            ToolTip="Click Here to Select Employee(s)" Height="16px" />
                                        <asp:Label ID="lblEmpDisp" runat="server"></asp:Label>
                                    </td>
                                    <td style="width: 30px;">
                                    </td>
                                </tr>

                                <tr id="trApReqId" runat="server">
                                    <td>
                                        <asp:Label ID="Label5" runat="server" Text="End Date *" SkinID="spnReqLabel" meta:resourcekey="Label5Resource1"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="txtApprovedFrmDate" runat="server" onblur="CompdareDate('txtApprovedFrmDate','txtApprovedToDate'); CheckDate('txtApprovedFrmDate');"
                                            onchange="CompdareDate('txtApprovedFrmDate','txtApprovedToDate'); CheckDate('txtApprovedFrmDate');" Width="115px" onkeydown=" disableEnterKey(event);"></asp:TextBox>
                                        <asp:CalendarExtender ID="Calendarextender5" runat="server" Format="dd-MMM-yyyy"
                                            PopupButtonID="IMG1" PopupPosition="TopLeft" Animated="true" TargetControlID="txtApprovedFrmDate">
                                        </asp:CalendarExtender>
                                        To Date *
                                        <asp:TextBox ID="txtApprovedToDate" runat="server" onblur="CompdareDate('txtApprovedFrmDate','txtApprovedToDate'); CheckDate('txtApprovedToDate');"
                                            onchange="CompdareDate('txtApprovedFrmDate','txtApprovedToDate'); CheckDate('txtApprovedToDate');" Width="115px" onkeydown=" disableEnterKey(event);"></asp:TextBox>
                                        <asp:CalendarExtender ID="Calendarextender6" runat="server" Format="dd-MMM-yyyy"
                                            PopupButtonID="IMG1" PopupPosition="TopLeft" Animated="true" TargetControlID="txtApprovedToDate">
                                        </asp:CalendarExtender>
                                    </td>
                                </tr>

                                <tr id="trReqIdSt" runat="server" style="display:none">
                                    <td>
                                        <asp:Label ID="lblReqIdSt" runat="server" Text="Status *" SkinID="spnReqLabel"  meta:resourcekey="lblReqIdStResource1"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:DropDownList ID="DpReqStatus" runat="server" Width="120px" CssClass="spnselect">
                                        </asp:DropDownList>

                                    </td>
                                </tr>
                                <tr id="trResiProDt" runat="server">
                                    <td>
                                        <asp:Label ID="Label18" runat="server" Text="Resignation Proposed Date" SkinID="spnHStyle" meta:resourcekey="Label18Resource1"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="txtResiProDtFrom" runat="server" onblur="CompdareDate('txtResiProDtFrom','txtResiProDtTo'); CheckDate('txtResiProDtFrom');"
                                            onchange="CompdareDate('txtResiProDtFrom','txtResiProDtTo'); CheckDate('txtResiProDtFrom');" Width="115px" onkeydown=" disableEnterKey(event);"></asp:TextBox>
                                        <asp:CalendarExtender ID="CalendarExtender6" runat="server" Format="dd-MMM-yyyy"
                                            PopupButtonID="IMG1" PopupPosition="TopLeft" Animated="true" TargetControlID="txtResiProDtFrom">
                                        </asp:CalendarExtender>
                                        To Date
                                        <asp:TextBox ID="txtResiProDtTo" runat="server" onblur="CompdareDate('txtResiProDtFrom','txtResiProDtTo'); CheckDate('txtResiProDtTo');"
                                            onchange="CompdareDate('txtResiProDtFrom','txtResiProDtTo'); CheckDate('txtResiProDtTo');" Width="115px" onkeydown=" disableEnterKey(event);"></asp:TextBox>
                                        <asp:CalendarExtender ID="CalendarExtender7" runat="server" Format="dd-MMM-yyyy"
                                            PopupButtonID="IMG2" PopupPosition="TopLeft" Animated="true" TargetControlID="txtResiProDtTo">
                                        </asp:CalendarExtender>
                                    </td>
                                </tr>
                                <tr id="trLstWrkDt" runat="server">
                                    <td>
                                        <asp:Label ID="Label19" runat="server" Text="Last Working Date" SkinID="spnHStyle" meta:resourcekey="Label19Resource1"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="txtLstWrkDtFrm" runat="server" onblur="CompdareDate('txtLstWrkDtFrm','txtLstWrkDtTo'); CheckDate('txtLstWrkDtFrm');"
                                            onchange="CompdareDate('txtLstWrkDtFrm','txtLstWrkDtTo'); CheckDate('txtLstWrkDtFrm');" Width="115px" onkeydown=" disableEnterKey(event);"></asp:TextBox>
                                        <asp:CalendarExtender ID="Calendarextender8" runat="server" Format="dd-MMM-yyyy"
                                            PopupButtonID="IMG1" PopupPosition="TopLeft" Animated="true" TargetControlID="txtLstWrkDtFrm">
                                        </asp:CalendarExtender>
                                        To Date
                                        <asp:TextBox ID="txtLstWrkDtTo" runat="server" onblur="CompdareDate('txtLstWrkDtFrm','txtLstWrkDtTo'); CheckDate('txtLstWrkDtTo');"
                                            onchange="CompdareDate('txtLstWrkDtFrm','txtLstWrkDtTo'); CheckDate('txtLstWrkDtTo');" Width="115px" onkeydown=" disableEnterKey(event);"></asp:TextBox>
                                        <asp:CalendarExtender ID="Calendarextender9" runat="server" Format="dd-MMM-yyyy"
                                            PopupButtonID="IMG2" PopupPosition="TopLeft" Animated="true" TargetControlID="txtLstWrkDtTo">
                                        </asp:CalendarExtender>
                                    </td>
                                </tr>
                                <tr id="trNotes" runat="server">
                                    <td>
                                        <asp:Label ID="Label20" runat="server" Text="Notes *" SkinID="spnReqLabel" meta:resourcekey="Label20Resource1"></asp:Label>
                                    </td>
                                    <td id="Td1" colspan="3" runat="server">
                                        <asp:TextBox ID="txtNotes" runat="server" Width="300px" Height="38px" CssClass="spninput"
                                            TextMode="MultiLine" MaxLength="50"></asp:TextBox>
                                    </td>
                                </tr>
                            </table>
                            <table width="95%">
                                <tr id="MyReportOption" runat="server" style="display: block;">
                                    <td align="left" valign="top" colspan="4">
                                        <fieldset>
                                            <legend>Report Options</legend>
                                            <table width="95%">
                                                <tr>
                                                    <td width="60%">
                                                        <table>
                                                            <tr>
                                                                <td>
                                                                    <asp:Label ID="Label1" runat="server" Text="Report Format"></asp:Label>
                                                                </td>
                                                                <td>
                                                                    <asp:DropDownList ID="dpReportFormat" runat="server" Width="100px">
                                                                        <asp:ListItem Value="PDF">PDF</asp:ListItem>
                                                                        <asp:ListItem Value="EXL" Selected="True">XLS</asp:ListItem>
                                                                        <asp:ListItem Value="WRD">DOC</asp:ListItem>
                                                                        <asp:ListItem Value="CSV">CSV</asp:ListItem>
                                                                    </asp:DropDownList>
                                                                </td>
                                                            </tr>
                                                        </table>
                                                    </td>
                                                    <td width="40%" align="right" style="white-space: nowrap">
                                                        
                                                            <asp:ImageButton ID="btnOK" CommandName="OK" runat="server" OnClientClick="return ValidateForm(); return false;"
                                                                OnClick="btnOK_Click"  />
                                                           
                                                            <asp:CheckBox ID="ChkRepStudio" runat="server" SkinID="SpnCrystalCbox" meta:resourcekey="ChkRepStudioResource1" />
                                                        
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td colspan="2" align="right">
                                                        * indicates required
                                                    </td>
                                                </tr>
                                            </table>
                                        </fieldset>
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                </table>
            </fieldset>
        </div>
        <div>
            <asp:TextBox ID="txtMultiValue" Style="display: none;" runat="server"></asp:TextBox>
            <asp:TextBox ID="txtMultiValue2" Style="display: none;" runat="server"></asp:TextBox>
            <asp:HiddenField ID="hdnCallfrm" runat="server" />
            <asp:HiddenField ID="hdnEmpMultiValue" runat="server" />
            <asp:HiddenField ID="hdnEmpField" runat="server" />
             <asp:HiddenField ID="hdnCmpValue" runat="server" />
             <asp:HiddenField ID="hdnDptValue" runat="server" />
             <asp:HiddenField ID="hdnEmpStatus" runat="server" />
            <asp:HiddenField ID="hdnPerfMonth" runat="server" />
            <asp:HiddenField ID="hdnPgWidth" runat="server" />
        </div>
    </div>
</asp:Content>
