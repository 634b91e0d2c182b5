<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true"
    CodeFile="EmpTermination.aspx.cs" Inherits="EmpTermination" ViewStateEncryptionMode="Always"
    MaintainScrollPositionOnPostBack="true" %>

<%@ MasterType VirtualPath="~/MasterPg.master" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>

<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <meta http-equiv='Page-Enter' content='blendTrans(Duration=0.5)' />
    <meta http-equiv='Page-Exit' content='blendTrans(Duration=0.5)' />
    <script src='../navbar_files/SpineLapp.js' type='text/javascript'></script>
    <script src="../navbar_files/SpineTooltip.js" type="text/javascript"></script>
    <script type='text/javascript' language='javascript'>

        function openSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            if ($('#' + parntId + 'hdnCallFrm').val() == 'hr') {
                datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery + "&reqfor=HR&mStatus=" + document.getElementById(parntId + 'hdnEmpStatus').value + "&mfilter=", "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
            }
            else { datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery + "&mStatus=" + document.getElementById(parntId + 'hdnEmpStatus').value + "&FilterCond=", "Search", "left=5,top=140,height=285,width=785,scrollbars=1"); }
        }

        function ValidateForm() {

            var Resign_Offer_Date = 'Resign Offer Date';
            var joinDate = convertDate(document.getElementById(parntId + 'txtDoj').value);

            if ($('#' + parntId + 'hdnCallFrm').val() == 'hod') {
                Resign_Offer_Date = 'Absconding since date';
            }

            document.getElementById(parntId + "lblMsg").innerHTML = '';
            document.getElementById(parntId + 'lblErrMsg').innerHTML = '';
            document.getElementById(parntId + "lblMsg1").innerHTML = '';
            document.getElementById(parntId + 'lblErrMsg1').innerHTML = '';

            document.getElementById(parntId + 'lblErrMsg').setAttribute('class', 'warning');

            if (document.getElementById(parntId + 'txtEmpName').value.trim() == "") {
                messageMgr.ShowError('* Employee Name cannot be blank.');
                return false;
            }

            if (validateCustomDate($('#' + parntId + 'txtResignOfferDt').val(), true) == false) {
                messageMgr.ShowError(Resign_Offer_Date + ' should be in dd-MMM-yyyy format.');
                return false;
            }

            if (validateCustomDate($('#' + parntId + 'txtResign').val(), false) == false) {
                messageMgr.ShowError('Resign Date should be in dd-MMM-yyyy format.');
                return false;
            }

            if (validateCustomDate($('#' + parntId + 'txtLeftDt').val(), false) == false) {
                messageMgr.ShowError('Left Date should be in dd-MMM-yyyy format.');
                return false;
            }

            if (document.getElementById(parntId + 'txtResignOfferDt').value != "") {
                if (convertDate(document.getElementById(parntId + 'txtResignOfferDt').value) < joinDate) {
                    messageMgr.ShowError(Resign_Offer_Date + ' should not be less than Joining Date.');
                    return false;
                }

                if (convertDate(document.getElementById(parntId + 'txtResignOfferDt').value) > convertDate(document.getElementById(parntId + 'txtResign').value)) {
                    messageMgr.ShowError(Resign_Offer_Date + ' should not be greater than Resignation Date.');
                    return false;
                }

                if (convertDate(document.getElementById(parntId + 'txtResignOfferDt').value) > convertDate(document.getElementById(parntId + 'txtLeftDt').value)) {
                    messageMgr.ShowError(Resign_Offer_Date + ' should not be greater than Left Date.');
                    return false;
                }
            }

            if (convertDate(document.getElementById(parntId + 'txtResign').value) < joinDate) {
                messageMgr.ShowError('Resignation date should not be less than Joining Date.');
                return false;
            }

            if (convertDate(document.getElementById(parntId + 'txtLeftDt').value) < joinDate) {
                messageMgr.ShowError('Left date should not be less than Joining Date.');
                return false;
            }

            if (convertDate(document.getElementById(parntId + 'txtLeftDt').value) < convertDate(document.getElementById(parntId + 'txtResign').value)) {
                messageMgr.ShowError('Left date should not be less than Resignation Date.');
                return false;
            }

            if (validateSpecialCharsString(document.getElementById(parntId + "txtReason").value) == false) {
                messageMgr.ShowError('Special characters are not allowed in Reason of Leaving.');
                return false;
            }

            return true;
        }

        // Validates a date in dd-MMM-yyyy format
        function validateCustomDate(mDate, allowBlank) {

            // Check for blank value
            if (mDate.length == 0) { return allowBlank; }

            // Add a leading zero for date 1 to 9
            if (mDate.length == 10) { mDate = "0" + mDate; }

            // check length
            if (mDate.length != 11) { return false; }

            var day = mDate.substring(0, 2);
            var month = mDate.substring(3, 6).toUpperCase();
            var year = mDate.substring(7, 11);

            // Check for number
            if (isNaN(day) || day < 0 || isNaN(year) || year < 1) { return false; }

            var monthdays;

            if ((month == 'JAN') || (month == 'MAR') || (month == 'MAY') ||
                (month == 'JUL') || (month == 'AUG') || (month == 'OCT') || (month == 'DEC')) { monthdays = 31; }
            else if ((month == 'APR') || (month == 'JUN') || (month == 'SEP') || (month == 'NOV')) { monthdays = 30; }
            else if (month == 'FEB') { monthdays = ((year % 4) == 0) ? 29 : 28; }
            else { return false; }

            if (day > monthdays) { return false; }

            return true;
        }

        function convertDate(mStrDate) {

            // Check blank
            if (mStrDate.length == 0) { return ''; }

            // Split date
            var day = mStrDate.substring(0, 2);
            var month = mStrDate.substring(3, 6).toLowerCase();
            var year = mStrDate.substring(7, 11);

            // Month number
            var monthNo = { jan: 0, feb: 1, mar: 2, apr: 3, may: 4, jun: 5, jul: 6, aug: 7, sep: 8, oct: 9, nov: 10, dec: 11 };

            // Check for number
            if (isNaN(day) || day < 0 || isNaN(year) || year < 1) { return ''; }

            var dateValue = new Date(year, monthNo[month], day);
            return dateValue;
        }

        function keyPressChk(txtbox) {
            var keyId = event.keyCode;
            var txtVal = new String(document.getElementById(txtbox).value);

            if (txtVal.length > 255) {
                document.getElementById(txtbox).value = txtVal.substr(0, 255);
            }
        }

    </script>
    <style type="text/css">
        .width {
            width: 355px;
        }

        .empTerInputDisable {
            background-color: #EEEEEE !important;
        }

        .empTerInputDisableEmp {
            background-color: #F7F7F7 !important;
        }
    </style>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
            <tr>
                <td class='SpineTD'>
                    <asp:Label ID="lblTitle" runat="server" Text="Employee - Left / Retired / Terminated"></asp:Label>
                </td>
            </tr>
            <tr>
                <td style="height: 40px">
                    <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red" Text=""></asp:Label>
                    <asp:Label ID="lblMsg" runat="server" ForeColor="#006699" Text=""></asp:Label>
                </td>
            </tr>
            <tr>
                <td>
                    <table>
                        <tr>
                            <td class="cStatusHeight_Filter">
                                <asp:Label ID="lblStatus" runat="server" Text="Status"></asp:Label>
                            </td>
                            <td>
                                <asp:RadioButtonList ID="rdoEmp" runat="server" RepeatDirection="Horizontal" CellPadding="0"
                                    CellSpacing="0" AutoPostBack="true" OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged">
                                    <asp:ListItem Text="All" Value=""></asp:ListItem>
                                    <asp:ListItem Text="Current" Selected="True" Value="1"></asp:ListItem>
                                    <asp:ListItem Text="Left" Value="2"></asp:ListItem>
                                    <asp:ListItem Text="Web Active" Value="3"></asp:ListItem>
                                </asp:RadioButtonList>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="lblEmpName" runat="server" Text="Employee Name *"></asp:Label>
                            </td>
                            <td>
                                <table>
                                    <tr>
                                        <td style="padding-left: 0px">
                                            <asp:TextBox ID="txtEmpName" runat="server" Enabled="false" CssClass="width empTerInputDisableEmp"></asp:TextBox>
                                        </td>
                                        <td style="padding-left: 0px">
                                            <asp:ImageButton ID="Img1" runat="server" ImageUrl="~/Images/emp1.gif" />
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="lblGrade" runat="server" Text="Grade"></asp:Label>
                            </td>
                            <td>
                                <asp:TextBox ID="txtGrade" runat="server" Enabled="false" CssClass="width empTerInputDisable"></asp:TextBox>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="lblBranch" runat="server" Text="Branch"></asp:Label>
                            </td>
                            <td>
                                <asp:TextBox ID="txtBranch" runat="server" Enabled="false" CssClass="width empTerInputDisable"></asp:TextBox>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="lblDept" runat="server" Text="Department"></asp:Label>
                            </td>
                            <td>
                                <asp:TextBox ID="txtDept" runat="server" Enabled="false" CssClass="width empTerInputDisable"></asp:TextBox>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="lblDesig" runat="server" Text="Designation"></asp:Label>
                            </td>
                            <td>
                                <asp:TextBox ID="txtDesig" runat="server" Enabled="false" CssClass="width empTerInputDisable"></asp:TextBox>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="lblDivision" runat="server" Text="Division"></asp:Label>
                            </td>
                            <td>
                                <asp:TextBox ID="txtDivision" runat="server" Enabled="false" CssClass="width empTerInputDisable"></asp:TextBox>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="lblUnit" runat="server" Text="Unit"></asp:Label>
                            </td>
                            <td>
                                <asp:TextBox ID="txtUnit" runat="server" Enabled="false" CssClass="width empTerInputDisable"></asp:TextBox>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="lblCategory" runat="server" Text="Category"></asp:Label>
                            </td>
                            <td>
                                <asp:TextBox ID="txtCategory" runat="server" Enabled="false" CssClass="width empTerInputDisable"></asp:TextBox>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="lblGroup" runat="server" Text="Group"></asp:Label>
                            </td>
                            <td>
                                <asp:TextBox ID="txtGroup" runat="server" Enabled="false" CssClass="width empTerInputDisable"></asp:TextBox>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="lblCode" runat="server" Text="Employee Code"></asp:Label>
                            </td>
                            <td style="padding-left: 0px">
                                <table width="100%" cellpadding="0" cellspacing="0">
                                    <tr>
                                        <td>
                                            <asp:TextBox ID="txtEmpCode" runat="server" Enabled="false" CssClass="empTerInputDisable" Width="100px"></asp:TextBox>
                                        </td>
                                        <td>
                                            <table>
                                                <tr>
                                                    <td style="padding-left: 23px">
                                                        <asp:Label ID="lblEmpSts" runat="server" Text="Employee Status"></asp:Label>
                                                    </td>
                                                    <td style="padding-left: 0px">
                                                        <asp:DropDownList ID="cboStatus" runat="server" AutoPostBack="true"
                                                            OnSelectedIndexChanged="cboStatus_SelectedIndexChanged">
                                                        </asp:DropDownList>
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="lblDob" runat="server" Text="Birth Date"></asp:Label>
                            </td>
                            <td style="padding-left: 0px">
                                <table width="100%" cellpadding="0" cellspacing="0">
                                    <tr>
                                        <td>
                                            <asp:TextBox ID="txtDob" runat="server" Enabled="false" CssClass="empTerInputDisable" Width="100px" MaxLength="9"></asp:TextBox>
                                        </td>
                                        <td>
                                            <table>
                                                <tr>
                                                    <td style="padding-left: 45px">
                                                        <asp:Label ID="lblDoj" runat="server" Text="Joining Date"></asp:Label>
                                                    </td>
                                                    <td style="padding-left: 0px">
                                                        <asp:TextBox ID="txtDoj" runat="server" Enabled="false" CssClass="empTerInputDisable" Width="100px" MaxLength="9"></asp:TextBox>
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="lblResigOfferDt" runat="server" Text="Resign Offer Date"></asp:Label>
                            </td>
                            <td style="padding-left: 0px">
                                <table width="100%" cellpadding="0" cellspacing="0">
                                    <tr>
                                        <td>
                                            <table>
                                                <tr>
                                                    <td style="padding-left: 0px">
                                                        <asp:TextBox ID="txtResignOfferDt" runat="server" Width="100px" MaxLength="11" AutoPostBack="true"
                                                            OnTextChanged="txtResignOfferDt_TextChanged"></asp:TextBox>
                                                    </td>
                                                    <td style="padding-left: 0px">
                                                        <asp:ImageButton ID="image1" runat="server" ImageUrl="../Images/dates.gif" Style="border: 0; height: 15px; width: 18px" />
                                                        <cc1:CalendarExtender ID="CalendarExtender1" runat="server" Enabled="True" TargetControlID="txtResignOfferDt"
                                                            Format="dd-MMM-yyyy" PopupButtonID="image1">
                                                        </cc1:CalendarExtender>
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                        <td>
                                            <table>
                                                <tr>
                                                    <td style="padding-left: 0; width: 70px;">
                                                        <asp:Label ID="lblConfirm" runat="server" Text="Confirmation Date"></asp:Label>
                                                    </td>
                                                    <td style="padding-left: 0px">
                                                        <asp:TextBox ID="txtConfirmDt" runat="server" Width="100px" Enabled="false" CssClass="empTerInputDisable" MaxLength="9"></asp:TextBox>
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="lblResig" runat="server" Text="Resignation Date *"></asp:Label>
                            </td>
                            <td style="padding-left: 0px">
                                <table width="100%" cellpadding="0" cellspacing="0">
                                    <tr>
                                        <td style="padding-left: 0px">
                                            <table cellpadding="0" cellspacing="0">
                                                <tr>
                                                    <td>
                                                        <table>
                                                            <tr>
                                                                <td style="padding-left: 0px">
                                                                    <asp:TextBox ID="txtResign" runat="server" Width="100px" MaxLength="11" AutoPostBack="true"
                                                                        OnTextChanged="txtResign_TextChanged"></asp:TextBox>
                                                                </td>
                                                                <td style="padding-left: 0px">
                                                                    <asp:ImageButton ID="image2" runat="server" ImageUrl="../Images/dates.gif" Style="border: 0; height: 15px; width: 18px" />
                                                                    <cc1:CalendarExtender ID="CalendarExtender2" runat="server" Enabled="True" TargetControlID="txtResign"
                                                                        Format="dd-MMM-yyyy" PopupButtonID="image2">
                                                                    </cc1:CalendarExtender>
                                                                </td>
                                                            </tr>
                                                        </table>
                                                    </td>
                                                    <td>(Last Working Date)
                                                    </td>
                                                    <td></td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="lblLeftDt" runat="server" Text="Left Date *"></asp:Label>
                            </td>
                            <td style="padding-left: 0px">
                                <table width="100%" cellpadding="0" cellspacing="0">
                                    <tr>
                                        <td style="padding-left: 0px">
                                            <table cellpadding="0" cellspacing="0">
                                                <tr>
                                                    <td>
                                                        <table>
                                                            <tr>
                                                                <td style="padding-left: 0px">
                                                                    <asp:TextBox ID="txtLeftDt" runat="server" Width="100px" MaxLength="11" AutoPostBack="true"
                                                                        OnTextChanged="txtLeftDt_TextChanged"></asp:TextBox>
                                                                </td>
                                                                <td style="padding-left: 0px">
                                                                    <asp:ImageButton ID="image3" runat="server" ImageUrl="../Images/dates.gif" Style="border: 0; height: 15px; width: 18px" />
                                                                    <cc1:CalendarExtender ID="CalendarExtender3" runat="server" Enabled="True" TargetControlID="txtLeftDt"
                                                                        Format="dd-MMM-yyyy" PopupButtonID="image3">
                                                                    </cc1:CalendarExtender>
                                                                </td>
                                                            </tr>
                                                        </table>
                                                    </td>
                                                    <td>(F & F Date)
                                                    </td>
                                                    <td></td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="lblReason" runat="server" Text="Reason of Leaving"></asp:Label>
                            </td>
                            <td>
                                <asp:TextBox CssClass="input1" ID="txtReason" runat="server" BorderWidth="1px" Height="60px"
                                    MaxLength="255" TextMode="MultiLine" Width="450px"></asp:TextBox>
                            </td>
                        </tr>
                        <tr>
                            <td style="padding-top: 6px;"></td>
                            <td style="padding-top: 6px;">
                                <asp:Button ID="btnSave" runat="server" Text="Save" OnClientClick="return ValidateForm();" OnClick="btnSave_Click" />
                                <asp:Button ID="btnClear" runat="server" Text="Clear" OnClick="btnClear_Click" />
                                <asp:Button ID="btnCalc" runat="server" Text="Revoke Resignation" OnClientClick="return ValidateForm();"
                                    OnClick="btnCalc_Click" />
                                <asp:Button ID="btnBack" runat="server" Text="Back to list" OnClick="btnBack_Click" />
                            </td>
                        </tr>
                        <tr>
                            <td colspan="2">
                                <asp:Label ID="lblMsg1" runat="server" ForeColor="Red" Text=""></asp:Label>
                                <asp:Label ID="lblErrMsg1" runat="server" ForeColor="#006699" Text=""></asp:Label>
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
            <tr>
                <td style="height: 20px;">
                    <asp:HiddenField ID="hdnEmpcode" runat="server" OnValueChanged="hdnEmpcode_ValueChanged" />
                    <asp:HiddenField ID="txtHFld" runat="server" />
                    <asp:HiddenField ID="hdnCallFrm" runat="server" />
                    <asp:HiddenField ID="hdnCallFrmListView" runat="server" />
                    <asp:HiddenField ID="hdnEmpStatus" runat="server" Value="" />
                    <asp:HiddenField ID="hdnSendAbscondEmailToEmp" runat="server" />
                    <asp:HiddenField ID="hdnEmpEmailSentOn" runat="server" />
                </td>
            </tr>
        </table>
    </div>
</asp:Content>
