<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="Expense_TEWebSetup" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" ValidateRequest="false" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>

<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <style type="text/css">
        .ExpSett {
            padding-bottom: 5px;
        }

        .TEAttenType {
            width: 760px;
            margin-bottom: 10px;
            margin-top: 10px;
        }

        .EmailNote {
            margin-top: 10px;
            background-color: rgb(255, 254, 245);
            padding: 4px;
            color: black;
        }

        .input160 {
            width: 160px;
        }
    </style>
    <script type="text/javascript" language="javascript">

        function ValidateForm() {
            setTextById("lblMsg", "");
            setTextById("lblMsgF", "");

            if (ValidateDate('txtStartDate') == false) {
                messageMgr.ShowError('* Invalid Expense payment start Date.');
                return false;
            }

            return true;
        }

        // checked / unchecked checkbox here
        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').click(); }
            else { $('.chkSelectChild :checkbox').attr('checked', false); }
        }

        $(document).ready(function () { cPageLoad(); });
        function cPageLoad() {
            $(getFullJQId('txtItemTransDays')).on('keydown', function (e) {
                return AllowNumericOnly(e);
            });
        }

        function setEmaildate() {

            try {

                var intDays = getValById('txtItemTransDays');

                setTextById("lblIncentivePastDate", 'N.A')


                if (parseInt(intDays) > 0) {
                    var dispDate = new Date();

                    dispDate.setDate(dispDate.getDate() - parseInt(intDays));

                    var months = new Array("Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec");

                    var dd = dispDate.getDate();
                    var mmm = months[dispDate.getMonth()];
                    var yy = dispDate.getFullYear().toString().slice(-2);

                    var dispFormattedDate = dd + '-' + mmm + '-' + yy;

                    setTextById("lblIncentivePastDate", dispFormattedDate)
                }
            } catch (e) {
                setTextById("lblIncentivePastDate", 'N.A')
                console.log(e);
            }
        }


    </script>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <cc1:ToolkitScriptManager ID="ToolkitScriptManager1" runat="server">
    </cc1:ToolkitScriptManager>
    <div>
        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="Label1" runat="server" Text="Expense Standard Settings"></asp:Label>
                </td>
            </tr>
            <tr>
                <td style="height: 40px" class="padTop10 padBotm10">
                    <asp:Label ID="lblMsg" runat="server" ForeColor="#006699"></asp:Label>
                    <asp:Label ID="lblErrMsg" runat="server" CssClass="spnErrMsg" Text=""></asp:Label>
                </td>
            </tr>

            <tr>
                <td class="ExpSett">
                    <asp:CheckBox ID="chkEmailAppr" runat="server" Text="Send Email to the manager on expense voucher made" Visible="true" />
                </td>
            </tr>
            <tr>
                <td class="ExpSett">
                    <asp:CheckBox ID="chkEmailEmp" runat="server" Text="Send Email to the employee on expense voucher approved" Visible="true" />
                </td>
            </tr>
            <tr>
                <td class="ExpSett">
                    <asp:CheckBox ID="chkSMSAppr" runat="server" Text="Send SMS to the manager on expense voucher made" Visible="true" />
                </td>
            </tr>
            <tr>
                <td class="ExpSett">
                    <asp:CheckBox ID="chkSMSEmp" runat="server" Text="Send SMS to the employee on expense voucher approved" Visible="true" />
                </td>
            </tr>

            <tr>
                <td class="ExpSett">
                    <asp:CheckBox ID="chkEmailSameStgAppr_Expense" runat="server" Text="Send Email to Manager(s) of same stage for action(Approved/Rejected) taken by other Manager." Visible="true" />
                </td>
            </tr>
            <tr>
                <td style="display: none;" class="ExpSett">
                    <asp:CheckBox ID="chkEmailApprove" runat="server" Visible="false" Text="Include Approve/Reject application option in email for manager" />
                </td>
            </tr>
            <tr>
                <td style="display: none;" class="ExpSett">
                    <asp:CheckBox ID="chkRevokeMail" runat="server" Visible="false" Text="Send email to the manager while applications revoke" />
                </td>
            </tr>
            <tr>
                <td class="ExpSett">
                    <asp:CheckBox ID="chkShowTravelReq" runat="server" Text="Select travel request while making claim" />
                    <div class="NoteBody">
                        User can use same travel request twice one for each claim type
                    </div>
                </td>
            </tr>
            <tr>
                <td class="ExpSett">
                    <asp:CheckBox ID="chkShowProject" runat="server" AutoPostBack="true" Text="Select project while making claim" OnCheckedChanged="chkShowProject_CheckedChanged" />
                </td>
            </tr>

            <tr>
                <td class="ExpSett">
                    <asp:CheckBox ID="chkShowProjectExpItem" runat="server" Text="Select project while adding detail expense item" />
                </td>
            </tr>
            <tr>
                <td class="ExpSett">
                    <asp:CheckBox ID="chkCheckOD" runat="server" Text="Allow to claim a voucher only if the day type mark as OD" Enabled="false" />
                </td>
            </tr>
            <tr>
                <td>
                    <asp:CheckBox ID="chkAllowexpenseonAttenType" runat="server" Text="Allow following Attendance type(s) to claim Voucher" AutoPostBack="true" OnCheckedChanged="chkAllowexpenseonAttenType_CheckedChanged" />
                </td>
            </tr>
            <tr>
                <td>
                    <fieldset class="TEAttenType">
                        <legend>Attendance Types </legend>
                        <table>
                            <tr>
                                <td>
                                    <asp:CheckBoxList ID="chkAllowTypeforExpense" runat="server" RepeatColumns="5" RepeatDirection="Horizontal">
                                    </asp:CheckBoxList>
                                </td>
                                <td>
                                    <label class="NoteBody">( Validate as per User Type )</label>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:CheckBoxList ID="chkAttendenceType" runat="server" RepeatDirection="Horizontal">
                                        <asp:ListItem Text="OD" Value="OD"></asp:ListItem>
                                        <asp:ListItem Text="CO+" Value="CO"></asp:ListItem>
                                        <asp:ListItem Text="WOP" Value="WOP"></asp:ListItem>
                                        <asp:ListItem Text="PHP" Value="PHP"></asp:ListItem>
                                        <asp:ListItem Text="WO" Value="WO"></asp:ListItem>
                                        <asp:ListItem Text="PH" Value="PH"></asp:ListItem>
                                    </asp:CheckBoxList>

                                </td>
                                <td>
                                    <label class="NoteBody">( Validate as per Spine Types )</label>
                                </td>
                            </tr>
                        </table>
                    </fieldset>
                </td>
            </tr>
            <tr>
                <td class="ExpSett">
                    <asp:CheckBox ID="chkRestrictFutureDt" runat="server" Text="Do not allow future date entries" />
                </td>
            </tr>
            <tr>
                <td class="ExpSett">
                    <asp:CheckBox ID="chkRestrictDuplicateDateTE" runat="server" Text="Restrict application for duplicate dates for each claim type" />
                </td>
            </tr>
            <tr>
                <td class="ExpSett">
                    <asp:CheckBox ID="chkRestrictDuplicateDate" runat="server" Text="Restrict application for duplicate dates" />
                </td>
            </tr>
            <tr>
                <td class="ExpSett">
                    <asp:CheckBox ID="chkReapplyRejectedVoucher" runat="server" Text="Allow To reapply rejected voucher" />
                </td>
            </tr>
            <tr>
                <td class="ExpSett">
                    <fieldset class="TEAttenType">
                        <legend>
                            <asp:CheckBox ID="chkShowCurrConv" runat="server" Text="Show currency conversion rate and values" AutoPostBack="true" OnCheckedChanged="chkShowCurrConv_CheckedChanged" />
                        </legend>
                        <table>
                            <tr>
                                <td>
                                    <asp:Label ID="lblCurrTypeHead" runat="server" Text="Set default Currency Type to"></asp:Label>
                                    <asp:DropDownList ID="cboExpCurrType" runat="server" DataSourceID="SqlDataSource4" DataTextField="CurrAlias" DataValueField="CurrencyId">
                                    </asp:DropDownList>
                                    <asp:SqlDataSource ID="SqlDataSource4" runat="server"></asp:SqlDataSource>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:CheckBox ID="chkLockCurRate" runat="server" Text="Lock conversion rate for default currency" />
                                    <br />
                                    <div class="NoteBody">
                                        * Note: This setup will not impact on INR currency type.  </br>
                                              &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; 
                                        If "Lock conversion rate for default currency" setup is opted then it will set conversion rate as 1 for default currency.
                                    </div>
                                </td>
                            </tr>
                        </table>
                    </fieldset>
                </td>
            </tr>
            <tr>
                <td class="ExpSett">
                    <asp:CheckBox ID="chkShowAttenDayType" runat="server" Text="Show attendance day type while applying expense voucher" />
                </td>
            </tr>
            <tr>
                <td class="ExpSett">
                    <asp:CheckBox ID="chkGSTExpEntry" runat="server" Text="Show GST related details for expense entry" />
                </td>
            </tr>
            <tr>
                <td class="ExpSett">
                    <asp:CheckBox ID="chkExpJobID" runat="server" Text="Show Job ID for expense entry" />
                </td>
            </tr>
            <tr>
                <td class="ExpSett">
                    <asp:CheckBox ID="chkExpInvoiceNo" runat="server" Text="Show Invoice No. for expense entry" />
                </td>
            </tr>
            <tr>
                <td>
                    <asp:CheckBox runat="server" Text="Display Currency Types In Expense Item List" ID="chkDisplayCurrType" />
                </td>
            </tr>
            <tr style="display:none;">
                <td>
                    <asp:CheckBox runat="server" Text="Attachment Mandatory While Making Claims" ID="chkAttachmentCompulsory" />
                </td>
            </tr>
            <tr>
                <td>
                    <asp:CheckBox runat="server" Text="Narration / Remark Mandatory While Making Expense Entry" ID="chkNarrationOrRemarkMandatory" />
                </td>
            </tr>
            <tr>
                <td style="height: 35px; padding-left: 0px">
                    <table cellpadding="0" cellspacing="0" border="0">
                        <tr>
                            <td>Define cost center as
                            </td>
                            <td>
                                <asp:DropDownList ID="drpCostCenter" runat="server">
                                </asp:DropDownList>
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
            <tr>
                <td>Expense payment start Date :
                    <asp:TextBox ID="txtStartDate" runat="server" MaxLength="9" CssClass="input100"></asp:TextBox>
                    <cc1:CalendarExtender ID="txtStartDate_CalendarExtender" runat="server" Enabled="True" Format="dd-MMM-yy" PopupButtonID="imagebtn1" TargetControlID="txtStartDate">
                    </cc1:CalendarExtender>
                    <asp:ImageButton ID="imagebtn1" runat="server" ImageUrl="~/Images/dates.gif" AlternateText="Click to show calendar" />
                </td>
            </tr>
            <tr>
                <td>Do not allow to add expense before
                    <asp:TextBox ID="txtSetBackDateExpenseLimit" runat="server" MaxLength="9" CssClass="input100"></asp:TextBox>
                    <cc1:CalendarExtender ID="CalendarExtender1" runat="server" Enabled="True" Format="dd-MMM-yy" PopupButtonID="ImageButton1" TargetControlID="txtSetBackDateExpenseLimit">
                    </cc1:CalendarExtender>
                    <asp:ImageButton ID="ImageButton1" runat="server" ImageUrl="~/Images/dates.gif" AlternateText="Click to show calendar" />
                    <br />
                    <asp:Label ID="txtExpEmpNote" runat="server" ForeColor="#006699" Font-Size="12px" Font-Italic="true" Text=""></asp:Label>
                </td>
            </tr>
            <tr>
                <td>Do not allow to Approve expense before
                    <asp:TextBox ID="txtSetBackDateExpLimitforApr" runat="server" MaxLength="9" CssClass="input100" AutoPostBack="true" OnTextChanged="txtSetBackDateExpLimitforApr_TextChanged"></asp:TextBox>
                    <cc1:CalendarExtender ID="CalendarExtender2" runat="server" Enabled="True" Format="dd-MMM-yy" PopupButtonID="ImageButton2" TargetControlID="txtSetBackDateExpLimitforApr">
                    </cc1:CalendarExtender>
                    <asp:ImageButton ID="ImageButton2" runat="server" ImageUrl="~/Images/dates.gif" AlternateText="Click to show calendar" />
                    <br />
                    <asp:Label ID="txtExpAprNote" runat="server" ForeColor="#006699" Font-Size="12px" Font-Italic="true" Text=""></asp:Label>
                </td>
            </tr>
            <tr>
                <td>User Defined Caption - Transport Type 
                     <asp:TextBox ID="txtTransportType" runat="server" MaxLength="20" CssClass="input160"></asp:TextBox>
                </td>
            </tr>
            <tr>
                <td style="height: 10px"></td>
            </tr>
            <tr>
                <td>
                    <fieldset class="TEAttenType">
                        <legend>Display Following Details In Expense Voucher</legend>
                        <div style="border: 1px solid #dddddd; padding: 6px;">
                            <span style="font-size: 16px; font-weight: bold; padding-bottom: 4px; display: block; text-decoration: underline;">Print Master details</span>
                            <table width="100%">
                                <tr>
                                    <td>
                                        <asp:CheckBox runat="server" Text="Grade" ID="chkGrade" />
                                    </td>
                                    <td>
                                        <asp:CheckBox runat="server" Text="Branch" ID="chkBranch" />
                                    </td>
                                    <td>
                                        <asp:CheckBox runat="server" Text="Department" ID="chkDept" />
                                    </td>
                                    <td>
                                        <asp:CheckBox runat="server" Text="Division" ID="chkDivision" />
                                    </td>
                                    <td>
                                        <asp:CheckBox runat="server" Text="Unit" ID="chkUnit" />
                                    </td>
                                    <td>
                                        <asp:CheckBox runat="server" Text="Category" ID="chkCategory" />
                                    </td>
                                    <td>
                                        <asp:CheckBox runat="server" Text="Group" ID="chkGroup" />
                                    </td>
                                    <td>
                                        <asp:CheckBox runat="server" Text="Designation" ID="chkdesg" />
                                    </td>
                                </tr>
                            </table>
                        </div>
                        <table>
                            <tr>
                                <td colspan="9">
                                    <table style="margin-top: 15px;">
                                        <tr>
                                            <td class="ExpSett">
                                                <asp:CheckBox ID="chkShowAllAprLevels" runat="server" Text="Print all Manager levels along with date and remark" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td class="ExpSett">Report Title :
                                                <asp:TextBox ID="txtReportTitle" runat="server" CssClass="input300" MaxLength="50"></asp:TextBox>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td class="ExpSett">
                                                <asp:CheckBox ID="chkPrintExpCatName" runat="server" Text="Print Expense Category Name" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td class="ExpSett">
                                                <asp:CheckBox ID="chkPrintProjectName" runat="server" Text="Print Project Name" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td class="ExpSett">
                                                <asp:CheckBox ID="chkPrintGLAccountCode" runat="server" Text="Print GL Account Code" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td class="ExpSett">
                                                <asp:CheckBox ID="chkPrintApprovedAmtInWords" runat="server" Text="Print Approved amount in words" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td class="ExpSett">
                                                <asp:CheckBox ID="chkDisplayCurrAlias" runat="server" Text="Display Currency Alias in Approved amount in words" />
                                            </td>
                                        </tr>
                                       

                                        <tr>
                                            <td class="ExpSett">
                                                <asp:CheckBox ID="chkPrintApprovedDate" runat="server" Text="Print Approved Date for all Managers" />
                                                <br />
                                                <asp:Label ID="lblTrainingNote" runat="server" ForeColor="#006699" Font-Size="12px" Font-Italic="true" Text="* Note :   Above setup will only work with Print all Manager levels along with date and remark setup. "></asp:Label>
                                            </td>
                                        </tr>
                                          <tr>
                                            <td class="ExpSett">
                                                <asp:CheckBox ID="chkDisplayManagerNameandSign" runat="server" Text="Print Employee/Manager Name &amp; Sign" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:CheckBox ID="chkShowfooterDtls" runat="server" Text="Show footer details" />
                                                <br />
                                                <asp:Label ID="Label3" runat="server" ForeColor="#006699" Font-Size="12px" Font-Italic="true" Text="Footer will contain following data"></asp:Label>
                                                <br />
                                                <asp:Label ID="Label2" runat="server" ForeColor="#006699" Font-Size="12px" Font-Italic="true" Text="(Recieved Payment, Employee Name, Date, Authorized Official, Finance Department, Date)"></asp:Label>
                                            </td>
                                        </tr>
                                    </table>
                                </td>
                            </tr>
                        </table>
                    </fieldset>
                </td>
            </tr>
            <tr id="trIncentiveSetupHeader" runat="server">
                <td>
                    <div class="SpineTDLight">
                        <asp:Label ID="Label4" runat="server" Text="Production Linked Benefits "></asp:Label>
                    </div>
                </td>
            </tr>
            <tr id="trIncentiveSetup" runat="server">
                <td style="height: 20px">
                    <asp:Label ID="lblItemTransDays" runat="server" Text="Restrict Past Dates Entry of Item Incentive Transaction Upto Past "></asp:Label>
                    <asp:TextBox ID="txtItemTransDays" runat="server" CssClass="input1 text-right" onchange="setEmaildate();" MaxLength="3" Width="50px" Text="0"></asp:TextBox>
                    &nbsp;day(s).
                     <br />
                    <div class="EmailNote">
                        <asp:Label ID="lblIncentiveNote" runat="server" Text="Item Incentive Transaction entry will allow from "></asp:Label>
                        <asp:Label ID="lblIncentivePastDate" runat="server" Font-Bold="true"></asp:Label>
                        till
                        <asp:Label ID="lblIncentiveTodaysDate" runat="server" Font-Bold="true"></asp:Label>
                    </div>

                </td>
            </tr>
            <tr>
                <td>
                    <hr />
                    <asp:Button ID="btnSave" runat="server" CssClass="input1" Text="Save" OnClientClick="return ValidateForm();" OnClick="btnSave_Click" />

                </td>
            </tr>
            <tr>
                <td style="height: 40px" class="padTop10 padBotm10">
                    <asp:Label ID="lblMsgF" runat="server" ForeColor="#006699"></asp:Label>
                    <asp:Label ID="lblErrMsgF" runat="server" CssClass="spnErrMsg" Text=""></asp:Label>
                </td>
            </tr>
            <tr>
                <td></td>
            </tr>
        </table>
    </div>
</asp:Content>
