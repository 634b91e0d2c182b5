<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="Atten_AttendanceMusterSingle" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajaxToolkit" %>
<asp:Content ID="HeadContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <script src="../navbar_files/SpineLapp.js" language="javascript" type="text/javascript"></script>
    <script type="text/javascript">
        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup;
            datepopup = window.open("../GenericSerach.aspx?CallFrom=Employee&reqfor=HR&FilterCond=" + document.getElementById(parntId + hdnFilter).value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function ValidateFill() {

            if ($('#' + parntId + 'txtDate').val().trim() == '') {
                messageMgr.ShowError('* Please Select For Date.');
                return false;
            }
            if (ValidateDate('txtDate') == false) {
                messageMgr.ShowError('* For Date should be in dd-MMM-yy format.');
                return false;
            }

            if ($('#' + parntId + 'lEmp').val().trim() == '') {
                messageMgr.ShowError('* Please Select Employee.');
                return false;
            }

            document.getElementById(parntId + "btnFill").style.backgroundColor = '#808080';
            document.getElementById(parntId + "btnFill").disabled = true;

            __doPostBack('ctl00$BodyContentPlaceHolder$btnFill', '');
            return true;
        }

        function ValidateSave() {

            $('#' + parntId + 'lblErrMsg').text('');
            $('#' + parntId + 'lblMsg').text('');

            if ($('#' + parntId + 'txtInTime').val().trim() != '' && ValidateTimeAMPM('txtInTime') == false) {
                messageMgr.ShowError('* In Time should be in HH:mm AM/PM format.');
                return false;
            }

            if ($('#' + parntId + 'txtOutTime').val().trim() != '' && ValidateTimeAMPM('txtOutTime') == false) {
                messageMgr.ShowError('* Out Time should be in HH:mm AM/PM format.');
                return false;
            }

            var portion = parseFloat($('#' + parntId + 'txtPortion').val());

            if (isNaN(portion)) {
                messageMgr.ShowError('* Please enter only numeric values in Portion');
                return false;
            }

            if (portion <= 0) {
                messageMgr.ShowError('* Please enter number greater than zero in Portion');
                return false;
            }

            if ($('#' + parntId + 'drpDAType1').val() == '---' && $('#' + parntId + 'drpDAType2').val() == '---') {
                messageMgr.ShowError('* Please Select User Type 1 or User Type 2.');
                return false;
            }

            if (isNotDecimal(portion)) {
                if ($('#' + parntId + 'drpDAType2').val() != '---') {
                     messageMgr.ShowError('* Portion is ' + portion + '. User Type 2 should be ---');
                    return false;
                }
            } else {
                if ($('#' + parntId + 'drpDAType1').val() == '---') {
                    messageMgr.ShowError('* Portion is ' + portion + '. Please Select User Type 1.');
                    return false;
                }
                if ($('#' + parntId + 'drpDAType2').val() == '---') {
                    messageMgr.ShowError('* Portion is ' + portion + '. Please Select User Type 2.');
                    return false;
                }
            }

            var portion = $('#' + parntId + 'txtPortion').val().trim();

            if (portion > 1) {
                messageMgr.ShowError('* Portion value can be more than 1 ');
                return false;
            }

            if ($('#' + parntId + 'txtLateMark').val().trim() != '0' && !Number($('#' + parntId + 'txtLateMark').val().trim())) {
                messageMgr.ShowError('* Only Numeric Value allowed in LateMark.');
                return false;
            }
            var OT = $('#' + parntId + 'txtOT').val().trim();
            if (OT != 0 && !Number(OT)) {
                messageMgr.ShowError('* Invalid  OT Value.');
                return false;
            }
            if (OT < 0 || OT > 24) {
                 messageMgr.ShowError('* OT Value Should be between 0 to 24.');
                return false;
            }

            if (OT.indexOf('.') > 0) {
                var decVal = OT.split('.');
                if (decVal.length > 0) {
                    if (decVal[1] > 59) {
                         messageMgr.ShowError('* OT decimal Value can not be more than 59.');
                        return false;
                    }
                }
            }
            if ($('#' + parntId + 'txtAF1').val().trim() != 0 && !Number($('#' + parntId + 'txtAF1').val().trim())) {
                messageMgr.ShowError('* Only Numeric Value allowed in AF1.');
                return false;
            }

            if ($('#' + parntId + 'txtAF4').val().trim() != 0 && !Number($('#' + parntId + 'txtAF4').val().trim())) {
                messageMgr.ShowError('* Only Numeric Value allowed in AF4.');
                return false;
            }

            document.getElementById(parntId + "btnSave").style.backgroundColor = '#808080';
            document.getElementById(parntId + "btnSave").disabled = true;

            __doPostBack('ctl00$BodyContentPlaceHolder$btnSave', '');
            return true;
        }

        function isNotDecimal(n) {
            return n % 1 === 0;
        }

        function ShowRestorePopup() {
            var modal = document.getElementById('dvModal');
            var btnNo = document.getElementById('btnNo');
            $('#dvModal').fadeToggle("slow", "linear");
            btnNo.onclick = function () {
                $('#dvModal').fadeToggle("slow", "linear");
            }
        }

    </script>
    <style type="text/css">
        .AttenMustInput50 {
            width: 50px;
        }

        .AttenMustInput60 {
            width: 60px;
        }

        .AttenMustPnlEmp {
            background-color: #F5EBEB;
        }

        .AttenMustWidth100 {
            width: 100px;
        }

        .AttenMustPadding10px {
            padding-bottom: 10px;
        }

        .AttenMustLeaveBalBG {
            background-color: #d7f7da;
        }
    </style>
</asp:Content>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <div class="custBodyTemp">
                <div id="dvModal" class="Rsmodal">
                    <div class="modal-dialog custdialog">
                        <div class="modal-content">
                            <div class="modalHeader themeColor">
                                <div style="font-size: 16px">
                                    Body temperature Alert                            
                                </div>
                            </div>
                            <div class="modal-body CustModal-body">
                                <table class="full-width">
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblErrMsg2" runat="server"></asp:Label>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <div class="NoteBody CustModal-body">
                                                Body temperature for
                                        <b>
                                            <asp:Label ID="lblEmpNameMsg" runat="server"></asp:Label></b>
                                                -
                                        <b>
                                            <asp:Label ID="lblEmpTCodeMsg" runat="server"></asp:Label></b>
                                                is more than permissible body temperature.<br />
                                                Captured body temperature :
                                        <b>
                                            <asp:Label ID="lblBodyTempMsg" runat="server" Text="150.00"></asp:Label>
                                        </b>
                                                for date : 
                                        <b>
                                            <asp:Label ID="lblDateMsg" runat="server"></asp:Label>
                                        </b>
                                            </div>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <input type="button" id="btnNo" class="btn btn-info" value="Ok" />
                                            <asp:Button Text="Ok" ID="btnok" runat="server" CssClass="btn btn-info hidden" />
                                        </td>
                                    </tr>
                                </table>
                            </div>
                        </div>
                    </div>
                </div>
            </div>
            <table class="SpineTabBody">
                <tr>
                    <td class="SpineTD">
                        <asp:Label ID="lblHeading" runat="server" Text="Daywise Attendance Muster"></asp:Label>
                    </td>
                </tr>
                <tr class="tdInfo_ErrMsg">
                    <td class="padTop10 padBotm10">
                        <asp:Label ID="lblMsg" runat="server"></asp:Label>
                        <asp:Label ID="lblErrMsg" runat="server"></asp:Label>
                    </td>
                </tr>
                <tr>
                    <td>
                        <asp:Panel ID="pnlFill" runat="server">
                            <table>
                                <tr>
                                    <td>
                                        <asp:Label ID="lblDate" runat="server" Text=" For Date *"></asp:Label>
                                    </td>
                                    <td colspan="3">
                                        <asp:TextBox ID="txtDate" runat="server" CssClass="inputDate" MaxLength="9" AutoPostBack="true" OnTextChanged="txtDate_TextChanged"></asp:TextBox>
                                        <input type="image" id="imagebtn1" runat="server" src="../Images/dates.gif" style="border: 0; height: 15px; width: 18px" />
                                        <ajaxToolkit:CalendarExtender ID="txtDate_CalendarExtender" runat="server" Enabled="True" TargetControlID="txtDate" Format="dd-MMM-yy" PopupButtonID="imagebtn1">
                                        </ajaxToolkit:CalendarExtender>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Label ID="Label11" runat="server" Text="Employee *" ToolTip="Employee Name"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="lEmp" runat="server" CssClass="input300" ReadOnly="true"></asp:TextBox>
                                    </td>
                                    <td>
                                        <asp:ImageButton ID="ImageButton1" runat="server" ImageUrl="../Images/emp1.gif" OnClientClick="javascript:openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')" />
                                    </td>
                                    <td>
                                        <asp:Button ID="btnFill" runat="server" Text="Fill" OnClientClick="return ValidateFill();" OnClick="btnFill_Click" />
                                    </td>
                                </tr>
                            </table>
                        </asp:Panel>
                    </td>
                </tr>
                <tr>
                    <td>
                        <hr />
                    </td>
                </tr>
                <tr>
                    <td>
                        <asp:Panel ID="pnlEmpAttenDetail" runat="server">
                            <table>
                                <tr>
                                    <td class="tdNoLeft">
                                        <asp:Panel ID="pnlAttendanceDetail" runat="server">
                                            <table>
                                                <tr>
                                                    <td>
                                                        <fieldset class="AttenMustPnlEmp">
                                                            <table>
                                                                <tr>
                                                                    <td class="tdAlignTop">
                                                                        <asp:Label ID="Label1" runat="server" Text="Employee Code : "></asp:Label>
                                                                    </td>
                                                                    <td class="AttenMustPadding10px">
                                                                        <asp:Label ID="lblEmpDetail" runat="server"></asp:Label>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td class="tdAlignTop">
                                                                        <asp:Label ID="Label2" runat="server" Text="Shift Code : "></asp:Label>
                                                                    </td>
                                                                    <td class="AttenMustPadding10px">
                                                                        <asp:Label ID="lblShiftCode" runat="server"></asp:Label>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        <asp:Label ID="Label3" runat="server" Text="Shift Timing : "></asp:Label>
                                                                    </td>
                                                                    <td>
                                                                        <asp:Label ID="lblShiftTime" runat="server"></asp:Label>
                                                                    </td>
                                                                </tr>
                                                            </table>
                                                        </fieldset>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <fieldset>
                                                            <legend>Attendance Detail </legend>
                                                            <table>
                                                                <tr>
                                                                    <td>
                                                                        <asp:Label ID="Label4" runat="server" Text="In Time"></asp:Label>
                                                                    </td>
                                                                    <td class="AttenMustWidth100">
                                                                        <asp:TextBox ID="txtInTime" runat="server" CssClass="AttenMustInput100"></asp:TextBox>
                                                                        <ajaxToolkit:MaskedEditExtender TargetControlID="txtInTime" Mask="99:99" AcceptAMPM="true" MaskType="Time" ID="MaskedEditExtender1" runat="server" CultureAMPMPlaceholder="" CultureCurrencySymbolPlaceholder="" CultureDateFormat="" CultureDatePlaceholder="" CultureDecimalPlaceholder="" CultureThousandsPlaceholder="" CultureTimePlaceholder="" Enabled="True">
                                                                        </ajaxToolkit:MaskedEditExtender>
                                                                    </td>
                                                                    <td>
                                                                        <asp:Label ID="Label6" runat="server" Text="Out Time"></asp:Label>
                                                                    </td>
                                                                    <td colspan="3">
                                                                        <asp:TextBox ID="txtOutTime" runat="server" CssClass="AttenMustInput100"></asp:TextBox>
                                                                        <ajaxToolkit:MaskedEditExtender TargetControlID="txtOutTime" Mask="99:99" AcceptAMPM="true" MaskType="Time" ID="MaskedEditExtender2" runat="server" CultureAMPMPlaceholder="" CultureCurrencySymbolPlaceholder="" CultureDateFormat="" CultureDatePlaceholder="" CultureDecimalPlaceholder="" CultureThousandsPlaceholder="" CultureTimePlaceholder="" Enabled="True">
                                                                        </ajaxToolkit:MaskedEditExtender>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td></td>
                                                                    <td colspan="5" class="AttenMustPadding10px">
                                                                        <i>* To Clear In Time and Out Time, Select Time and Press Space.</i>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td class="tdAlignTop">
                                                                        <asp:Label ID="Label5" runat="server" Text="User Type1"></asp:Label>
                                                                    </td>
                                                                    <td class="AttenMustPadding10px">
                                                                        <asp:DropDownList ID="drpDAType1" runat="server" DataSourceID="SqlDataSource1" DataTextField="UserAttenType" DataValueField="SpineType" AutoPostBack="true" OnSelectedIndexChanged="drpDAType1_SelectedIndexChanged">
                                                                        </asp:DropDownList>
                                                                        <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                                                                        <br />
                                                                        <asp:Label ID="lblLeaveType1Balance" runat="server" CssClass="AttenMustLeaveBalBG"></asp:Label>
                                                                    </td>
                                                                    <td class="tdAlignTop">
                                                                        <asp:Label ID="Label7" runat="server" Text="Portion"></asp:Label>
                                                                    </td>
                                                                    <td class="AttenMustPadding10px">
                                                                        <asp:TextBox ID="txtPortion" runat="server" CssClass="AttenMustInput50 tdAlignRight" MaxLength="5"></asp:TextBox>
                                                                    </td>
                                                                    <td class="tdAlignTop">
                                                                        <asp:Label ID="Label13" runat="server" Text="User Type2"></asp:Label>
                                                                    </td>
                                                                    <td class="AttenMustPadding10px">
                                                                        <asp:DropDownList ID="drpDAType2" runat="server" DataSourceID="SqlDataSource1" DataTextField="UserAttenType" DataValueField="SpineType" AutoPostBack="true" OnSelectedIndexChanged="drpDAType2_SelectedIndexChanged">
                                                                        </asp:DropDownList>
                                                                        <br />
                                                                        <asp:Label ID="lblLeaveType2Balance" runat="server" CssClass="AttenMustLeaveBalBG"></asp:Label>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        <asp:Label ID="Label8" runat="server" Text="Late Mark"></asp:Label>
                                                                    </td>
                                                                    <td class="AttenMustPadding10px">
                                                                        <asp:TextBox ID="txtLateMark" runat="server" MaxLength="4" CssClass="AttenMustInput50 tdAlignRight"></asp:TextBox>
                                                                    </td>
                                                                    <td>
                                                                        <asp:Label ID="Label9" runat="server" Text="OT"></asp:Label>
                                                                    </td>
                                                                    <td colspan="3" class="AttenMustPadding10px">
                                                                        <asp:TextBox ID="txtOT" runat="server" MaxLength="5" CssClass="AttenMustInput50 tdAlignRight"></asp:TextBox>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        <asp:Label ID="Label10" runat="server" Text="AF1"></asp:Label>
                                                                    </td>
                                                                    <td class="AttenMustPadding10px">
                                                                        <asp:TextBox ID="txtAF1" runat="server" MaxLength="5" CssClass="tdAlignRight AttenMustInput50"></asp:TextBox>
                                                                    </td>
                                                                    <td>
                                                                        <asp:Label ID="Label12" runat="server" Text="AF1 Total"></asp:Label>
                                                                    </td>
                                                                    <td colspan="3">
                                                                        <asp:TextBox ID="txtAFSum" runat="server" Enabled="false" ReadOnly="true" CssClass="tdAlignRight AttenMustInput50"></asp:TextBox>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        <asp:Label ID="Label14" runat="server" Text="AF4"></asp:Label>
                                                                    </td>
                                                                    <td>
                                                                        <asp:TextBox ID="txtAF4" runat="server" MaxLength="5" CssClass="tdAlignRight AttenMustInput50"></asp:TextBox>
                                                                    </td>
                                                                    <td>
                                                                        <asp:Panel ID="pnlCapTemp" runat="server">
                                                                            <asp:Label runat="server" Text="Body Temperature"></asp:Label>
                                                                        </asp:Panel>
                                                                    </td>
                                                                    <td colspan="3">
                                                                        <asp:Panel ID="pnlCapTemp2" runat="server">
                                                                            <asp:TextBox runat="server" CssClass="input1 tdAlignRight" ID="txtBodyTemp" Width="70px" MaxLength="6" Text="0.00" onchange="RoundDecimalVal(2,'txtBodyTemp')" onkeypress="return OnlyNumberWithDecimal('txtBodyTemp')"></asp:TextBox>
                                                                            <asp:Label runat="server" Text="Maximum permissible temperature Allowed:" ID="lblTempNoate"></asp:Label>
                                                                        </asp:Panel>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td colspan="6">
                                                                        <asp:CheckBox ID="chkDayLock" runat="server" Text="Day Lock" />
                                                                    </td>
                                                                </tr>
                                                            </table>
                                                        </fieldset>
                                                    </td>
                                                </tr>
                                            </table>
                                        </asp:Panel>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Button ID="btnSave" runat="server" Text="Save" OnClientClick="return ValidateSave();" OnClick="btnSave_Click" />
                                        <asp:Button ID="btnCancel" runat="server" Text="Cancel" OnClick="btnCancel_Click" />
                                    </td>
                                </tr>
                            </table>
                        </asp:Panel>
                    </td>
                    <tr>
                        <td class="spineTDFooter">
                            <asp:HiddenField ID="txtHFld" runat="server" />
                            <asp:HiddenField ID="hdnFilterCond" runat="server" />
                            <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
                            <asp:HiddenField ID="hdnCall" runat="server" Value="hr" />
                            <asp:HiddenField ID="hdnMaximumTemp" runat="server" />
                            <asp:HiddenField ID="hdnCaptureTemp" runat="server" />
                            <asp:HiddenField ID="hdnShowPopup" runat="server" />
                        </td>
                    </tr>
                </tr>
            </table>
        </ContentTemplate>
        <Triggers>
            <asp:PostBackTrigger ControlID="btnSave" />
        </Triggers>
    </asp:UpdatePanel>
</asp:Content>
