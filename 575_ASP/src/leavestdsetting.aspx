<%@ Page Language="C#" MasterPageFile="~/Site.master" AutoEventWireup="true" CodeFile="leavestdsetting.aspx.cs"
    Inherits="LeaveStdSetting" Title="Leave Standard Configuration"  %>

<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit.HTMLEditor" TagPrefix="cc2" %>

<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    
    <asp:UpdatePanel runat="server" ID="UpdatePanel7">
        <ContentTemplate>
            <asp:MultiView ID="MultiView1" runat="server">
                <asp:View ID="View4" runat="server">
                    <fieldset>
                        <legend>
                            <asp:Label ID="Label23" runat="server" Text=""></asp:Label>
                        </legend>
                        <asp:Label ID="lblMsg1" runat="server"></asp:Label>
                        <div style="width:100%;overflow:scroll">
                        <table width="200%">
                            <tr>
                                <td width="200" valign="top">
                                    <asp:CheckBox ID="chkMailApprover" runat="server" Text="<%$ Resources:Attendance, EmailToApprover%>"
                                        ToolTip="<%$ Resources:Attendance, EmailToApprover%>"
                                        Font-Size="8pt" />
                                </td>
                                <td width="200" valign="top">
                                    <asp:CheckBox ID="chkMailEmployee" runat="server" Text="<%$ Resources:Attendance, EmailToEmployee%>"
                                        ToolTip="<%$ Resources:Attendance, EmailToEmployee%>"
                                        Font-Size="8pt" />
                                </td>
                                <td width="200" valign="top">
                                    <asp:CheckBox ID="chkSMSApprover" runat="server" Text="<%$ Resources:Attendance, SMSToApprover%>"
                                        ToolTip="<%$ Resources:Attendance, SMSToApprover%>"
                                        Font-Size="8pt" />
                                </td>
                                <td width="200" valign="top">
                                    <asp:CheckBox ID="chkSMSEmployee" runat="server" Text="<%$ Resources:Attendance, SMSToEmployee%>"
                                        ToolTip="<%$ Resources:Attendance, SMSToEmployee%>"
                                        Font-Size="8pt" />
                                </td>
                                <td width="200" valign="top">
                                    <asp:CheckBox ID="chkEmailApprove" runat="server" Text="<%$ Resources:Attendance, EmailWhenLeaveApproving%>"
                                        ToolTip="<%$ Resources:Attendance, EmailWhenLeaveApproving%>"
                                        Font-Size="8pt" />
                                </td>
                                <td width="200" valign="top">
                                    <asp:CheckBox ID="chkRevokeMail" runat="server" Text="<%$ Resources:Attendance, EmailWhenLeaveCancel%>"
                                        ToolTip="<%$ Resources:Attendance, EmailWhenLeaveCancel%>"
                                        Font-Size="8pt" />
                                </td>
                             </tr>
                            <tr>
                                <td width="200" valign="top">
                                </td>
                                <td width="200" valign="top">
                                </td>
                                <td width="200" valign="top">
                                </td>
                                <td width="200" valign="top">
                                </td>
                                <td width="200" valign="top">
                                </td>
                                <td width="200" valign="top">
                                </td>
                            </tr>
                            <tr>
                                <td valign="top">
                                    <asp:CheckBox ID="chkSendLeaveBalanceToApprover" runat="server" Text="<%$ Resources:Attendance, SendLeaveBalanceToApprover%>"
                                        ToolTip="<%$ Resources:Attendance, SendLeaveBalanceToApprover%>"
                                        Font-Size="8pt" />
                                </td>
                                <td valign="top">
                                    <asp:CheckBox ID="chkEmailSameStgAppr_Leave" runat="server" Text="<%$ Resources:Attendance, EmailSameStageAppr%>"
                                        ToolTip="<%$ Resources:Attendance, EmailSameStageAppr%>"
                                        Font-Size="8pt" />
                                </td>
                                <td width="200" valign="top">
                                    <asp:CheckBox ID="chkRejectSLAfterPL" runat="server" Text="<%$ Resources:Attendance, RejectBeforeSL%>"
                                        ToolTip="<%$ Resources:Attendance, RejectBeforeSL%>"
                                        Font-Size="8pt" />
                                </td>
                                <td width="200" valign="top">
                                    <asp:CheckBox ID="chkRestrictSLInFuture" runat="server" Text="<%$ Resources:Attendance, RestricSLInFuture%>"
                                        ToolTip="<%$ Resources:Attendance, RestricSLInFuture%>"
                                        Font-Size="8pt" />
                                </td>
                                <td width="200" valign="top">
                                    <asp:CheckBox ID="chkSLHalfMode" runat="server" Text="<%$ Resources:Attendance, SLHalfMode%>"
                                        ToolTip="<%$ Resources:Attendance, SLHalfMode%>"
                                        Font-Size="8pt" />
                                </td>
                                <td valign="top">
                                    Attachment required after
                                    <asp:TextBox ID="txtSLAttachmentReqDays" runat="server" Width="35px" MaxLength="5"
                                        class="textbox" />&nbsp;days
                                </td>
                            </tr>
                            <tr>
                                <td valign="top">
                                    <asp:CheckBox ID="chkCOPlsDTypeDP" runat="server" Text="<%$ Resources:Attendance, ConsiderShiftDayLevel%>"
                                        ToolTip="<%$ Resources:Attendance, ConsiderShiftDayLevel%>"
                                        Font-Size="8pt" />
                                </td>
                                <td valign="top">
                                    <asp:CheckBox ID="chkCOPlsDTypePHP" runat="server" Text="<%$ Resources:Attendance, ConsiderAdjustHP%>"
                                        ToolTip="<%$ Resources:Attendance, ConsiderAdjustHP%>"
                                        Font-Size="8pt" />
                                </td>
                                <td width="200" valign="top">
                                    <asp:CheckBox ID="chkCOPlsDTypePH" runat="server" Text="<%$ Resources:Attendance, ConsiderAdjustFH%>"
                                        ToolTip="<%$ Resources:Attendance, ConsiderAdjustFH%>"
                                        Font-Size="8pt" />
                                </td>
                                <td width="200" valign="top">
                                    <asp:CheckBox ID="chkCOPlsDTypeWO" runat="server" Text="<%$ Resources:Attendance, ConsiderAdjustWeeklyOff%>"
                                        ToolTip="<%$ Resources:Attendance, ConsiderAdjustWeeklyOff%>"
                                        Font-Size="8pt" />
                                </td>
                                <td width="200" valign="top">
                                    <asp:CheckBox ID="chkCOPlsDTypeWOP" runat="server" Text="<%$ Resources:Attendance, ConsiderAdjustWeeklyOffHP%>"
                                        ToolTip="<%$ Resources:Attendance, ConsiderAdjustWeeklyOffHP%>"
                                        Font-Size="8pt" />
                                </td>
                                <td width="200" valign="top">
                                    <asp:CheckBox ID="chkCOPlsDTypeOD" runat="server" Text="<%$ Resources:Attendance, ConsiderOtherDays%>"
                                        ToolTip="<%$ Resources:Attendance, ConsiderOtherDays%>"
                                        Font-Size="8pt" />
                                </td>
                            </tr>
                            <tr>
                               <td valign="top">
                                    <asp:CheckBox ID="chkCOPlsDTypeWOPH" runat="server" Text="<%$ Resources:Attendance, ConsiderAdjustWeeklyOffFH%>"
                                        ToolTip="<%$ Resources:Attendance, ConsiderAdjustWeeklyOffFH%>"
                                        Font-Size="8pt" />
                                </td>
                                <td valign="top">
                                    Adjust days
                                    <asp:TextBox ID="txtCOAdjDays" runat="server" Width="35px" MaxLength="5" class="textbox" />
                                    <asp:CompareValidator runat="server" ControlToValidate="txtCOAdjDays" ID="CompareValidator148"
                                     ErrorMessage="<%$ Resources:Attendance, InvalidDays %>" Operator="DataTypeCheck" Type="Integer"
                                        CssClass="errorMsg" ValidationGroup="vgSaveGen" >*</asp:CompareValidator>
                                    days
                                </td>
                                <td width="200" colspan="4" valign="top">
                                    <asp:CheckBox ID="chkAllowHalfDayCOPlus" runat="server" Text="<%$ Resources:Attendance, Allowhalfdaycoadjustment%>"
                                        ToolTip="<%$ Resources:Attendance, Allowhalfdaycoadjustment%>"
                                        Font-Size="8pt" />
                                </td>
                            </tr>
                            <tr>
                                <td colspan="6">
                                    <asp:CheckBox ID="chkPLLeave" runat="server" Text="<%$ Resources:Attendance, PLLEAVE%>"
                                        ToolTip="<%$ Resources:Attendance, PLLEAVE%>" />
                                    <asp:CheckBox ID="chkCLLeave" runat="server" Text="<%$ Resources:Attendance, CLLEAVE%>"
                                        ToolTip="<%$ Resources:Attendance, CLLEAVE%>" />
                                    <asp:CheckBox ID="chkSLLeave" runat="server" Text="<%$ Resources:Attendance, SLLEAVE%>"
                                        ToolTip="<%$ Resources:Attendance, SLLEAVE%>" />
                                    <asp:CheckBox ID="chkOLLeave" runat="server" Text="<%$ Resources:Attendance, OLLEAVE%>"
                                        ToolTip="<%$ Resources:Attendance, OLLEAVE%>" />
                                    <asp:CheckBox ID="chkCoLeave" runat="server" Text="<%$ Resources:Attendance, CoLEAVE%>"
                                        ToolTip="<%$ Resources:Attendance, CoLEAVE%>" />
                                    <asp:CheckBox ID="chkL1Leave" runat="server" Text="<%$ Resources:Attendance, L1LEAVE%>"
                                        ToolTip="<%$ Resources:Attendance, L1LEAVE%>" />
                                    <asp:CheckBox ID="chkL2Leave" runat="server" Text="<%$ Resources:Attendance, L2LEAVE%>"
                                        ToolTip="<%$ Resources:Attendance, L2LEAVE%>" />
                                    <asp:CheckBox ID="chkL3Leave" runat="server" Text="<%$ Resources:Attendance, L3LEAVE%>"
                                        ToolTip="<%$ Resources:Attendance, L3LEAVE%>" />
                                    <asp:CheckBox ID="chkL4Leave" runat="server" Text="<%$ Resources:Attendance, L4LEAVE%>"
                                        ToolTip="<%$ Resources:Attendance, L4LEAVE%>" />
                                    <asp:CheckBox ID="chkL5Leave" runat="server" Text="<%$ Resources:Attendance, L5LEAVE%>"
                                        ToolTip="<%$ Resources:Attendance, L5LEAVE%>" />
                                    <asp:Label ID="lblForType" runat="server" Text="<%$ Resources:Attendance, SelectForLeaveTypes%>"
                                        ToolTip="<%$ Resources:Attendance, SelectForLeaveTypes%>" ForeColor="Black"></asp:Label>&nbsp;
                                    <asp:DropDownList ID="drpForType" runat="server" Width="146px" CssClass="dropdownlist">
                                    </asp:DropDownList>
                                </td>
                            </tr>
                            <tr>
                                <td width="140" nowrap valign="top">
                                    <asp:CheckBox ID="chkHalfDay_PL" runat="server" Text="<%$ Resources:Attendance, HalfDayPL%>"
                                        ToolTip="<%$ Resources:Attendance, HalfDayPL%>" />
                                </td>
                                <td width="140" nowrap valign="top">
                                    <asp:CheckBox ID="chkHalfDay_CL" runat="server" Text="<%$ Resources:Attendance, HalfDayCL%>"
                                        ToolTip="<%$ Resources:Attendance, HalfDayCL%>" />
                                </td>
                                <td width="140" nowrap valign="top">
                                    <asp:CheckBox ID="chkHalfDay_SL" runat="server" Text="<%$ Resources:Attendance, HalfDaySL%>"
                                        ToolTip="<%$ Resources:Attendance, HalfDaySL%>" />
                                </td>
                                <td nowrap valign="top">
                                    <asp:CheckBox ID="chkHalfDay_OL" runat="server" Text="<%$ Resources:Attendance, HalfDayOL%>"
                                        ToolTip="<%$ Resources:Attendance, HalfDayOL%>" />
                                </td>
                                <td width="140" valign="top">
                                    <asp:CheckBox ID="chkHalfDay_CO" runat="server" Text="<%$ Resources:Attendance, HalfDayCoff%>"
                                        ToolTip="<%$ Resources:Attendance, HalfDayCoff%>" />
                                </td>
                                <td width="140" nowrap valign="top">
                                    <asp:CheckBox ID="chkHalfDay_LWP" runat="server" Text="<%$ Resources:Attendance, HalfDayLWP%>"
                                        ToolTip="<%$ Resources:Attendance, HalfDayLWP%>" />
                                </td>
                                <td nowrap valign="top">
                                    <asp:CheckBox ID="chkHalfDay_L1" runat="server" Text="<%$ Resources:Attendance, HalfDayL1%>"
                                        ToolTip="<%$ Resources:Attendance, HalfDayL1%>" />
                                </td>
                                <td width="140" nowrap valign="top">
                                    <asp:CheckBox ID="chkHalfDay_L2" runat="server" Text="<%$ Resources:Attendance, HalfDayL2%>"
                                        ToolTip="<%$ Resources:Attendance, HalfDayL2%>" />
                                </td>
                            </tr>
                            <tr>
                                <td width="140" nowrap valign="top">
                                    <asp:CheckBox ID="chkHalfDay_L3" runat="server" Text="<%$ Resources:Attendance, HalfDayL3%>"
                                        ToolTip="<%$ Resources:Attendance, HalfDayL3%>" />
                                </td>
                                <td nowrap valign="top">
                                    <asp:CheckBox ID="chkHalfDay_L4" runat="server" Text="<%$ Resources:Attendance, HalfDayL4%>"
                                        ToolTip="<%$ Resources:Attendance, HalfDayL4%>" />
                                </td>
                                <td width="140" valign="top">
                                    <asp:CheckBox ID="chkHalfDay_L5" runat="server" Text="<%$ Resources:Attendance, HalfDayL5%>"
                                        ToolTip="<%$ Resources:Attendance, HalfDayL5%>" />
                                </td>
                            </tr>
                            <tr>
                                <td colspan="6">
                                    <asp:UpdatePanel ID="UpdatePanelApp" runat="server">
                                        <ContentTemplate>
                                        </ContentTemplate>
                                    </asp:UpdatePanel>
                                </td>
                            </tr>
                            <tr>
                                <td colspan="6">
                                    <asp:CheckBoxList ID="chklistRestrictedMonthsForLeave" runat="server" CellPadding="0"
                                        CssClass="InputLabel" CellSpacing="10" TextAlign="Right" RepeatColumns="4" RepeatDirection="Horizontal"
                                        RepeatLayout="Table">
                                    </asp:CheckBoxList>
                                </td>
                            </tr>
                            <tr>
                                <td width="140">
                                    <asp:CheckBox ID="chkShowEmpSwipeDtls" runat="server"
                                        Text="<%$ Resources:Attendance, ShowEmpSwipeDetailsOnApprovalPage%>"
                                        ToolTip="<%$ Resources:Attendance, ShowEmpSwipeDetailsOnApprovalPage%>" />
                                </td>
                                <td width="140">
                                    <asp:CheckBox ID="chkShowSwipeDtls" runat="server" Text="<%$ Resources:Attendance, ShowSwipeDetails%>"
                                        ToolTip="<%$ Resources:Attendance, ShowSwipeDetails%>" />
                                </td>
                                <td width="200">
                                    <asp:CheckBox ID="chkShowPendingTimeSheet" runat="server" Text="<%$ Resources:Attendance, ShowPendingTimesheetinfo%>"
                                        ToolTip="<%$ Resources:Attendance, ShowPendingTimesheetinfo%>" />
                                </td>
                                <td width="200">
                                    <asp:CheckBox ID="chkShowPendingExpense" runat="server" Text="<%$ Resources:Attendance, ShowPendingExpenseinfo%>"
                                        ToolTip="<%$ Resources:Attendance, ShowPendingExpenseinfo%>" />
                                </td>
                            </tr>
                            <tr>
                                <td colspan="6">
                                    Leave lapsed
                                    <asp:TextBox ID="txtLeaveLapsedDays" runat="server" Width="35px" MaxLength="5" class="textbox"
                                        onkeypress="return ValidateNumber(event);" /> days
                                    <asp:Label ID="lblLapsedTillDt" runat="server" Text="<%$ Resources:Attendance, LeaveLapsedTilldate%>"
                                        ToolTip="<%$ Resources:Attendance, LeaveLapsedTilldate%>"></asp:Label>
                                </td>
                            </tr>
                            <tr>
                                <td width="140">
                                    <asp:CheckBox ID="chkAllowPL" runat="server" Text="<%$ Resources:Attendance, AllowPL%>"
                                        ToolTip="<%$ Resources:Attendance, AllowPL%>" />
                                </td>
                                <td width="140">
                                    <asp:CheckBox ID="chkAllowCL" runat="server" Text="<%$ Resources:Attendance, AllowCL%>"
                                        ToolTip="<%$ Resources:Attendance, AllowCL%>" />
                                </td>
                                <td width="140">
                                    <asp:CheckBox ID="chkAllowSL" runat="server" Text="<%$ Resources:Attendance, AllowSL%>"
                                        ToolTip="<%$ Resources:Attendance, AllowSL%>" />
                                </td>
                                <td width="140">
                                    <asp:CheckBox ID="chkAllowOL" runat="server" Text="<%$ Resources:Attendance, AllowOL%>"
                                        ToolTip="<%$ Resources:Attendance, AllowOL%>" />
                                </td>
                                <td width="140">
                                    <asp:CheckBox ID="chkAllowCO" runat="server" Text="<%$ Resources:Attendance, AllowCO%>"
                                        ToolTip="<%$ Resources:Attendance, AllowCO%>" />
                                </td>
                                <td width="140">
                                    <asp:CheckBox ID="chkAllowL1" runat="server" Text="<%$ Resources:Attendance, AllowL1%>"
                                        ToolTip="<%$ Resources:Attendance, AllowL1%>" />
                                </td>
                                <td width="140">
                                    <asp:CheckBox ID="chkAllowL2" runat="server" Text="<%$ Resources:Attendance, AllowL2%>"
                                        ToolTip="<%$ Resources:Attendance, AllowL2%>" />
                                </td>
                            </tr>
                            <tr>
                                <td valign="top">
                                    <asp:CheckBox ID="chkAllowL3" runat="server" Text="<%$ Resources:Attendance, AllowL3%>"
                                        ToolTip="<%$ Resources:Attendance, AllowL3%>" />
                                </td>
                                <td valign="top">
                                    <asp:CheckBox ID="chkAllowL4" runat="server" Text="<%$ Resources:Attendance, AllowL4%>"
                                        ToolTip="<%$ Resources:Attendance, AllowL4%>" />
                                </td>
                                <td width="140" valign="top">
                                    <asp:CheckBox ID="chkAllowL5" runat="server" Text="<%$ Resources:Attendance, AllowL5%>"
                                        ToolTip="<%$ Resources:Attendance, AllowL5%>" />
                                </td>
                                <td width="140" valign="top">
                                    <asp:CheckBox ID="chkAllowLwp" runat="server" Text="<%$ Resources:Attendance, AllowLWP%>"
                                        ToolTip="<%$ Resources:Attendance, AllowLWP%>" />
                                </td>
                                <td width="140" valign="top">
                                    <asp:CheckBox ID="chkAllowOD" runat="server" Text="<%$ Resources:Attendance, AllowOD%>"
                                        ToolTip="<%$ Resources:Attendance, AllowOD%>" />
                                </td>
                                <td width="140" valign="top">
                                    <asp:CheckBox ID="chkAllowCOplus" runat="server" Text="<%$ Resources:Attendance, AllowCO+%>"
                                        ToolTip="<%$ Resources:Attendance, AllowCO+%>" />
                                </td>
                            </tr>
                            <tr>
                                <td width="140" valign="top">
                                    <asp:CheckBox ID="chkSendRevokeMailLeaveEnch" runat="server" Text="<%$ Resources:Attendance, Enchashmentcancelmail%>"
                                        ToolTip="<%$ Resources:Attendance, Enchashmentcancelmail%>" />
                                </td>
                                <td width="140" valign="top">
                                    <asp:CheckBox ID="chkSendRevokeMailLeaveAdj" runat="server" Text="<%$ Resources:Attendance, Adjustmentcancelmail%>"
                                        ToolTip="<%$ Resources:Attendance, Adjustmentcancelmail%>" />
                                </td>
                                <td width="140" valign="top">
                                    <asp:CheckBox ID="chkForLateMark" runat="server" Text="<%$ Resources:Attendance, ForDSP%>"
                                        ToolTip="<%$ Resources:Attendance, ForDSP%>" />
                                </td>
                            </tr>
                            <tr>
                                <td colspan="6">
                                    <asp:Label runat="server" Text="<%$ Resources:Attendance, LMSequence%>"
                                        ToolTip="<%$ Resources:Attendance, LMSequence%>"></asp:Label>
                                    <asp:TextBox ID="txtLMSequence" runat="server" Width="80px" onkeydown="return ValidateTabKey(event.keyCode)"></asp:TextBox>
                                </td>
                                <td>
                                    <asp:CheckBox ID="chkCLEmployeeNotConfirmed" runat="server" Text="<%$ Resources:Attendance, CLEmployeeNotConfirmed%>"
                                        ToolTip="<%$ Resources:Attendance, CLEmployeeNotConfirmed%>" />
                                </td>
                            </tr>
                            <tr>
                                <td colspan="6">
                                    <asp:CheckBox ID="chkLMRealTimeLeaveBalance" runat="server" Text="<%$ Resources:Attendance, RealTimeLeaveBalanceCalculation%>"
                                        ToolTip="<%$ Resources:Attendance, RealTimeLeaveBalanceCalculation%>" />
                                    <asp:Panel ID="pnlVirtualLesave" runat="server" Width="129%" GroupingText="<%$ Resources:Attendance, VirtualLeaveCom%>"
                                        CssClass="lblBold">
                                    </asp:Panel>
                                </td>
                            </tr>
                            <tr>
                                <td width="213" valign="top">
                                    <asp:Label ID="lblheadingFuturedays" runat="server" Text="<%$ Resources:Attendance, FutureDays%>"></asp:Label>
                                    <asp:RadioButtonList ID="rdbfutureDays" runat="server">
                                        <asp:ListItem Text="<%$ Resources:Attendance, Fixed%>" Value="1" Selected="True"></asp:ListItem>
                                        <asp:ListItem Text="<%$ Resources:Attendance, Rolling%>" Value="2"></asp:ListItem>
                                    </asp:RadioButtonList>
                                </td>
                                <td width="213" valign="top">
                                    <asp:Label ID="lblheadingIntimation" runat="server" Text="<%$ Resources:Attendance, Intimation%>"></asp:Label>
                                    <asp:RadioButtonList ID="rdbIntimatioDays" runat="server">
                                        <asp:ListItem Text="<%$ Resources:Attendance, Fixed%>" Value="1" Selected="True"></asp:ListItem>
                                        <asp:ListItem Text="<%$ Resources:Attendance, Rolling%>" Value="2"></asp:ListItem>
                                    </asp:RadioButtonList>
                                </td>
                                <td width="220" valign="top">
                                    <asp:CheckBox ID="chkHalf" runat="server"
                                        Text="<%$ Resources:Attendance, HalftheshortFulldeductionasLOP%>" Font-Size="8pt"
                                        ToolTip="<%$ Resources:Attendance, HalftheshortFulldeductionasLOP%>" />
                                </td>
                                <td width="320" valign="top">
                                    <asp:CheckBox ID="chkHalfDayOnAlternateShift" runat="server"
                                        Text="<%$ Resources:Attendance, Halfdayforshortonalternatedetails%>" Font-Size="8pt"
                                        ToolTip="<%$ Resources:Attendance, Halfdayforshortonalternatedetails%>" />
                                </td>
                                <td width="250" valign="top">
                                    <asp:CheckBox ID="chkProcessDtForPastDays" runat="server"
                                        Text="<%$ Resources:Attendance, ConsiderDatesforPastdaydeduction%>"
                                        ToolTip="<%$ Resources:Attendance, ConsiderDatesforPastdaydeduction%>" />
                                </td>
                                <td valign="top">
                                    <asp:CheckBox ID="chkRestrictleavemusterasmarkDP" runat="server"
                                        Text="<%$ Resources:Attendance, Restrictleavemustermarkinshift%>"
                                        ToolTip="<%$ Resources:Attendance, Restrictleavemustermarkinshift%>" />
                                </td>
                            </tr>
                            <tr>
                                <td width="140">
                                    <asp:CheckBox ID="chkLeaveAppOnWeekOff_PaidHoliday" runat="server" Text="<%$ Resources:Attendance, LeaveApplicationonWeekoffPHFH%>"
                                        ToolTip="<%$ Resources:Attendance, LeaveApplicationonWeekoffPHFH%>" />
                                </td>
                                <td width="140">
                                    <asp:CheckBox ID="chkRestrictODforHalfDay" runat="server" Text="<%$ Resources:Attendance, RestrictODforHalfDay%>"
                                        ToolTip="<%$ Resources:Attendance, RestrictODforHalfDay%>" />
                                </td>
                                <td width="140">
                                    <asp:CheckBox ID="chkRestrictLWP" runat="server" Text="<%$ Resources:Attendance, RestrictLWP%>"
                                        ToolTip="<%$ Resources:Attendance, RestrictLWP%>" />
                                </td>
                                <td width="140">
                                    <asp:CheckBox ID="chkLeaveCancelAutoApprove" runat="server" Text="<%$ Resources:Attendance, LeaveCancelAutoApproved%>"
                                        ToolTip="<%$ Resources:Attendance, LeaveCancelAutoApproved%>" />
                                </td>
                                <td width="140">
                                    <asp:CheckBox ID="chkRestrictLeaveCnclForProcMnth" runat="server" Text="<%$ Resources:Attendance, Restrictleavecancellationforprocessedmonthdays%>"
                                        ToolTip="<%$ Resources:Attendance, Restrictleavecancellationforprocessedmonthdays%>" />
                                </td>
                                <td width="140">
                                    <asp:CheckBox ID="chkAllQASMandatory" runat="server" Text="<%$ Resources:Attendance, ALLQASManadatory%>"
                                        ToolTip="<%$ Resources:Attendance, ALLQASManadatory%>" />
                                </td>
                            </tr>
                            <tr>
                                <td width="140">
                                    <asp:CheckBox ID="chkShowDesc" runat="server" Text="<%$ Resources:Attendance, ODShowDesc%>"
                                        ToolTip="<%$ Resources:Attendance, ODShowDesc%>" />
                                </td>
                                <td width="140">
                                    <asp:CheckBox ID="chkPrintEmpDeptforODReq" runat="server" Text="<%$ Resources:Attendance, ODrequestprintEmployeeDepartment%>"
                                        ToolTip="<%$ Resources:Attendance, ODrequestprintEmployeeDepartment%>" />
                                </td>
                                <td width="140">
                                    <asp:CheckBox ID="chkPrintAprNameforODReq" runat="server" Text="<%$ Resources:Attendance, ODrequestprintApprovername%>"
                                        ToolTip="<%$ Resources:Attendance, ODrequestprintApprovername%>" />
                                </td>
                                <td width="140">
                                    <asp:CheckBox ID="chkAppWithoutLeaveCategory" runat="server" Text="<%$ Resources:Attendance, allowtoapplyleavesWithoutLeaveCategory%>"
                                        ToolTip="<%$ Resources:Attendance, allowtoapplyleavesWithoutLeaveCategory%>" />
                                </td>
                            </tr>
                            <tr>
                                <td width="140">
                                    <asp:CheckBox ID="chkDontShowLeaveOnApproving" runat="server" Text="<%$ Resources:Attendance, Donotshowleaveonapproving%>"
                                        ToolTip="<%$ Resources:Attendance, Donotshowleaveonapproving%>" />
                                </td>
                                <td width="140">
                                    <asp:CheckBox ID="chkHideLeaveBL" runat="server" Text="<%$ Resources:Attendance, Hideleaveonapplication%>"
                                        ToolTip="<%$ Resources:Attendance, Hideleaveonapplication%>" />
                                </td>
                                <td width="300">
                                    <asp:CheckBox ID="chkHODCanChangeLeavecategory" runat="server" Text="<%$ Resources:Attendance, HODCanChangeLeaveCategory%>"
                                        ToolTip="<%$ Resources:Attendance, HODCanChangeLeaveCategory%>" />
                                </td>
                                <td width="140">
                                    <asp:CheckBox ID="chkApprReasonForApproveOrReject" runat="server" Text="<%$ Resources:Attendance, MandatoryApproverReasonforApproveorReject%>"
                                        ToolTip="<%$ Resources:Attendance, MandatoryApproverReasonforApproveorReject%>" />
                                </td>
                                <td width="140">
                                    <asp:CheckBox ID="chkInstanceCountonAttnPrd" runat="server" Text="<%$ Resources:Attendance, DisplayLeaveInstanceAsZero%>"
                                        ToolTip="<%$ Resources:Attendance, DisplayLeaveInstanceAsZero%>" />
                                </td>
                                <td width="300">
                                    <asp:CheckBox ID="chkUserLvTypesDisplay" runat="server" Text="<%$ Resources:Attendance, DisplayUserLeaveTypesFirse%>"
                                        ToolTip="<%$ Resources:Attendance, DisplayUserLeaveTypesFirse%>" />
                                </td>
                            </tr>
                            <tr>
                                <td width="300">
                                    <asp:CheckBox ID="chkShowApprLvCountMob" runat="server" Text="<%$ Resources:Attendance, DisplayLeaveCountforApproverinMobile%>"
                                        ToolTip="<%$ Resources:Attendance, DisplayLeaveCountforApproverinMobile%>" />
                                </td>
                                <td width="300">
                                    <asp:Label ID="lblDate" runat="server" Text="<%$ Resources:Attendance, Leaveincrementdate%>"
                                        ToolTip="<%$ Resources:Attendance, Leaveincrementdate%>"></asp:Label>&nbsp;
                                    <asp:DropDownList ID="drpLeaveincrementdate" runat="server" CssClass="textbox">
                                    </asp:DropDownList>&nbsp;
                                    <asp:Label ID="lblDate1" runat="server" Text="<%$ Resources:Attendance, thdayofeverymonth%>"
                                        ToolTip="<%$ Resources:Attendance, thdayofeverymonth%>"></asp:Label>
                                </td>
                                <td colspan="2">
                                    <asp:CheckBox ID="chkProcessLeave" runat="server"
                                        Text="<%$ Resources:Attendance, ProcessLeaveAfterEOSProcessing%>" Font-Size="8pt"
                                        ToolTip="<%$ Resources:Attendance, ProcessLeaveAfterEOSProcessing%>" />
                                </td>
                                <td colspan="2">
                                    <asp:CheckBox ID="chkHideCo" runat="server" Text="<%$ Resources:Attendance, Deactivateadjustmenttypeapplication%>"
                                        ToolTip="<%$ Resources:Attendance, Deactivateadjustmenttypeapplication%>" />
                                </td>
                            </tr>
                            <tr>
                                <td colspan="6">
                                    <asp:Label ID="Label43" runat="server" Text="<%$ Resources:Attendance, PLLeaveCategoryNote%>"
                                        ToolTip="<%$ Resources:Attendance, PLLeaveCategoryNote%>"></asp:Label>
                                </td>
                            </tr>
                            <tr>
                                <td colspan="6">
                                    <cc2:Editor ID="txtLeaveNote" runat="server" CssClass="InputLabel" />
                                </td>
                            </tr>
                            <tr>
                                <td colspan="6">
                                    <asp:Label ID="Label56" runat="server" Text="<%$ Resources:Attendance, ODCategoryNote%>"
                                        ToolTip="<%$ Resources:Attendance, ODCategoryNote%>"></asp:Label>
                                </td>
                            </tr>
                            <tr>
                                <td colspan="6">
                                    <cc2:Editor ID="txtODNote" runat="server" CssClass="InputLabel" />
                                </td>
                            </tr>
                            <tr>
                                <td colspan="6">
                                    <asp:Label ID="Label57" runat="server" Text="<%$ Resources:Attendance, COPlusCategoryNote%>"
                                        ToolTip="<%$ Resources:Attendance, COPlusCategoryNote%>"></asp:Label>
                                </td>
                            </tr>
                            <tr>
                                <td colspan="6">
                                    <cc2:Editor ID="txtCOPlusNote" runat="server" CssClass="InputLabel" />
                                </td>
                            </tr>
                            <tr>
                                <td colspan="6">
                                    <asp:CheckBox ID="chkBeforeDays" runat="server" Text="<%$ Resources:Attendance, Usebeforedaysforfutureleaveapplication%>"
                                        ToolTip="<%$ Resources:Attendance, Usebeforedaysforfutureleaveapplication%>" />
                                </td>
                            </tr>
                            <tr>
                                <td colspan="6">
                                    <asp:Label ID="Label17" runat="server" Text="<%$ Resources:Attendance, Usethesedaysforheadingfuture%>" Font-Bold="true"
                                        ToolTip="<%$ Resources:Attendance, Usethesedaysforheadingfuture%>"></asp:Label>
                                </td>
                            </tr>
                            <tr>
                                <td colspan="6">
                                    <asp:Label ID="Label18" runat="server" Text="<%$ Resources:Attendance, Usethesedaysforheadingintimation%>" Font-Bold="true"
                                        ToolTip="<%$ Resources:Attendance, Usethesedaysforheadingintimation%>"></asp:Label>
                                </td>
                            </tr>
                            <tr>
                                <td colspan="6">
                                    <asp:Label ID="Label25" runat="server" Text="<%$ Resources:Attendance, UsethesedaysforheadingLOP%>" Font-Bold="true"
                                        ToolTip="<%$ Resources:Attendance, UsethesedaysforheadingLOP%>"></asp:Label>
                                </td>
                            </tr>
                            <tr>
                                <td colspan="6">
                                    <asp:Panel ID="Panel1" runat="server">
                                    </asp:Panel>
                                </td>
                            </tr>
                        </table>
                        </div>
                    </fieldset>
                    <div class="errorMsg">
                        <asp:Label ID="lblMsg5" Text="<%$ Resources:Attendance, AreyousuretoConfirm%>"
                            ForeColor="Red" runat="server" /></div>
                    <div class="errorMsg">
                        <asp:Label ID="lblMsgT1" runat="server" ForeColor="Red" /></div>
                    <div class="errorMsg">
                        <asp:Label ID="lblErrMsgT1" runat="server" ForeColor="Red" /></div>
                    <asp:Button ID="btnSaveGen" runat="server" Text="Save" CssClass="t-button-default"
                        ValidationGroup="vgSaveGen" />
                    <asp:Button ID="btnCancelGen" runat="server" Text="Cancel" CssClass="t-button-default" />
                </asp:View>
                <asp:View ID="View1" runat="server">
                </asp:View>
                <asp:View ID="View2" runat="server">
                </asp:View>
            </asp:MultiView>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
