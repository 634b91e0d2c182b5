<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" CodeFile="AttendanceUtility.aspx.cs" Inherits="Atten_AttendanceUtility" MaintainScrollPositionOnPostback="true" Culture="auto"
    meta:resourcekey="PageResource1" UICulture="auto" ViewStateEncryptionMode="Always" ValidateRequestMode="Disabled" %>

<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajaxToolkit" %>

<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>

    <asp:UpdatePanel ID="UpdatePanel2" runat="server">
        <ContentTemplate>
            <table cellpadding="0" cellspacing="1">
                <tr>
                    <td colspan="2">
                        <asp:Label ID="lblFormHeader" runat="server" Font-Bold="True" Font-Size="X-Small"
                            ForeColor="Green" Text="Attendance Utility" meta:resourcekey="lblFormHeaderResource1"></asp:Label>
                    </td>
                </tr>
                <tr id="trNote" runat="server">
                    <td colspan="2">
                        <asp:Label ID="lblNote" runat="server" ForeColor="Red" Text="Note: To take effect some changes, exit from the system and login again." Visible="False" meta:resourcekey="lblNoteResource1"></asp:Label>
                    </td>
                </tr>
                <tr>
                    <td colspan="2">
                        <asp:Menu ID="Menu2" runat="server" Orientation="Horizontal" Font-Size="Small" CssClass="bodytext"
                            OnMenuItemClick="Menu2_MenuItemClick" meta:resourcekey="Menu2Resource1">
                            <Items>
                                <asp:MenuItem Text="Open" Value="Open" ImageUrl="~/Images/openHrd.png" meta:resourcekey="MenuItemResource1"></asp:MenuItem>
                                <asp:MenuItem Text="Save" Value="Save" ImageUrl="~/Images/btnSave.png" meta:resourcekey="MenuItemResource2"></asp:MenuItem>
                            </Items>
                        </asp:Menu>
                    </td>
                </tr>
                <tr>
                    <td>
                        <asp:Label ID="lblMenuErrMsg" runat="server" ForeColor="Red" meta:resourcekey="lblMenuErrMsgResource1"></asp:Label>
                    </td>
                    <td style="text-align: right">
                        <asp:Button ID="lnkAtten" runat="server" Text="Back to Attendance" OnClick="lnkShift_Click" CssClass="field_button" meta:resourcekey="lnkAttenResource1" />
                    </td>
                </tr>
            </table>
            <table style="width: 100%" id="tbSettings" runat="server">
            </table>
            <table style="width: 100%">
                <tr>
                    <td>
                        <asp:Label ID="Label4" runat="server" BackColor="Transparent" BorderStyle="None" CssClass="labelbold" ForeColor="Green"
                            Font-Names="Verdana" Font-Size="8.25pt" Text="Date Filter :" meta:resourcekey="Label4Resource1"></asp:Label>
                        <asp:TextBox ID="txtFromDate" onkeydown="return false;" runat="server" Width="80px" CssClass="field_input" meta:resourcekey="txtFromDateResource1"></asp:TextBox>
                        <ajaxToolkit:CalendarExtender ID="txtFromDate_CalendarExtender" runat="server" Enabled="True"
                            TargetControlID="txtFromDate" Format="dd/MMM/yyyy">
                        </ajaxToolkit:CalendarExtender>
                        To
                    <asp:TextBox ID="txtToDate" onkeydown="return false;" runat="server" Width="80px" CssClass="field_input" meta:resourcekey="txtToDateResource1"></asp:TextBox>
                        <ajaxToolkit:CalendarExtender ID="txtToDate_CalendarExtender" runat="server" Enabled="True"
                            TargetControlID="txtToDate" Format="dd/MMM/yyyy">
                        </ajaxToolkit:CalendarExtender>
                        &nbsp;&nbsp;
                    <asp:Label ID="Label3" runat="server" BackColor="Transparent" BorderStyle="None" CssClass="labelbold" ForeColor="Green"
                        Font-Names="Verdana" Font-Size="8.25pt" Text="Shift Code :" meta:resourcekey="Label3Resource1"></asp:Label>
                        <asp:DropDownList ID="ddlShiftCode" Width="150px" runat="server" CssClass="field_input" meta:resourcekey="ddlShiftCodeResource1">
                        </asp:DropDownList>
                    </td>
                </tr>
                <tr>
                    <td>
                        <ajaxToolkit:TabContainer ID="TabContainer1" runat="server" ActiveTabIndex="1" BackColor="White"
                            BorderColor="#7777FF" BorderStyle="Solid" BorderWidth="1px" Height="350px" Width="575px" meta:resourcekey="TabContainer1Resource1">
                            <ajaxToolkit:TabPanel ID="TabPanel2" runat="server" HeaderText="Attendance" meta:resourcekey="TabPanel2Resource1">
                                <ContentTemplate>
                                    <asp:CheckBox ID="chkTimeFilter" Text="Time Diff" runat="server" meta:resourcekey="chkTimeFilterResource1" />
                                    <asp:CheckBox ID="chkTotHrFilter" Text="Total Hour" runat="server" meta:resourcekey="chkTotHrFilterResource1" />
                                    <asp:CheckBox ID="chkAttenValFilter" Text="Attendance Value" runat="server" meta:resourcekey="chkAttenValFilterResource1" />
                                </ContentTemplate>
                            </ajaxToolkit:TabPanel>
                            <ajaxToolkit:TabPanel ID="TabPanel3" runat="server" HeaderText="Adjusments" meta:resourcekey="TabPanel3Resource1">
                                <ContentTemplate>
                                </ContentTemplate>
                            </ajaxToolkit:TabPanel>
                        </ajaxToolkit:TabContainer>
                                    <table width="100%">
                                        <tr>
                                            <td width="100">
                                                <asp:Label ID="Label10" runat="server" BackColor="Transparent" BorderStyle="None" CssClass="labelbold"
                                                    Font-Names="Verdana" Font-Size="8.25pt" Text="Group Type :" meta:resourcekey="Label10Resource1"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:DropDownList ID="ddlAttenTypeGroup" Width="150px" CssClass="field_input" AutoPostBack="True"
                                                    runat="server" meta:resourcekey="ddlAttenTypeGroupResource1">
                                                </asp:DropDownList>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td colspan="2">
                                                <asp:CheckBoxList ID="chkAttenTypes" RepeatDirection="Horizontal" RepeatColumns="4" runat="server" meta:resourcekey="chkAttenTypesResource1">
                                                </asp:CheckBoxList>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td colspan="2">
                                                <hr />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td colspan="2">
                                                <table width="100%">
                                                    <tr>
                                                        <td>
                                                            <asp:Label ID="Label1" runat="server" BackColor="Transparent" BorderStyle="None" CssClass="labelbold"
                                                                Font-Names="Verdana" Font-Size="8.25pt" Text="Field :" meta:resourcekey="Label1Resource1"></asp:Label>
                                                        </td>
                                                        <td>
                                                            <asp:DropDownList ID="ddlAdjField" AutoPostBack="true" OnSelectedIndexChanged="ddlAdjField_SelectedIndexChanged"
                                                                Width="120px" CssClass="field_input" runat="server" meta:resourcekey="ddlAdjFieldResource1">
                                                            </asp:DropDownList>
                                                        </td>
                                                        <td colspan="2">
                                                            <asp:DropDownList ID="ddlAdjOperation" AutoPostBack="true" OnSelectedIndexChanged="ddlAdjOperation_SelectedIndexChanged"
                                                                CssClass="field_input" Width="160px" runat="server" meta:resourcekey="ddlAdjOperationResource1">
                                                            </asp:DropDownList>
                                                        </td>
                                                        <td width="160">
                                                            <asp:Label ID="Label5" runat="server" BackColor="Transparent" BorderStyle="None" CssClass="labelbold"
                                                                Font-Names="Verdana" Font-Size="8.25pt" Text="Val : "></asp:Label>
                                                            <asp:TextBox ID="txtAdjValue" runat="server" style="max-width:80px;text-align:right;" onkeypress="return isNumberKey(event);" 
                                                            onpaste="return false;" AutoPostBack="True" ontextchanged="txtAdjValue_TextChanged" meta:resourcekey="txtAdjValueResource1"></asp:TextBox>
                                                        </td>
                                                        <td width="140">
                                                            <asp:Label ID="lblUptoValue" runat="server" BackColor="Transparent" BorderStyle="None" CssClass="labelbold"
                                                                Font-Names="Verdana" Font-Size="8.25pt" Text="Max val for Same Day : " meta:resourcekey="lblUptoValueResource1"></asp:Label>
                                                            <asp:TextBox ID="txtUptoValue" runat="server" style="max-width:80px;text-align:right;" CssClass="field_input" onkeypress="return isNumberKey(event);"
                                                            onpaste="return false;" meta:resourcekey="txtUptoValueResource1"></asp:TextBox>
                                                            <asp:CheckBox ID="chkShowFormula" AutoPostBack="true" Text="Show Formula" runat="server" OnCheckedChanged="chkShowFormula_CheckedChanged" meta:resourcekey="chkShowFormulaResource1" />
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td colspan="7">
                                                            <asp:Panel ID="pnlFormula" runat="server" Visible="false" meta:resourcekey="pnlFormulaResource1">
                                                                <table width="100%">
                                                                    <tr>
                                                                        <td width="130">
                                                                            <asp:Label ID="Label2" runat="server" BackColor="Transparent" BorderStyle="None" CssClass="labelbold"
                                                                                Font-Names="Verdana" Font-Size="8.25pt" Text="Formula Text :" meta:resourcekey="Label2Resource1"></asp:Label>
                                                                        </td>
                                                                    </tr>
                                                                    <tr>
                                                                        <td colspan="2">
                                                                            <asp:TextBox ReadOnly="true" runat="server" ID="txtFormulaText" Width="555px" Height="80px" TextMode="MultiLine" meta:resourcekey="txtFormulaTextResource1"></asp:TextBox>
                                                                        </td>
                                                                    </tr>
                                                                </table>
                                                            </asp:Panel>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td colspan="7">
                                                            <table width="100%">
                                                                <tr>
                                                                    <td width="130">
                                                                        <asp:Label ID="lblAdjValueFrom" runat="server" BackColor="Transparent" BorderStyle="None" CssClass="labelbold"
                                                                            Font-Names="Verdana" Font-Size="8.25pt" Text="Adj val from field : " meta:resourcekey="lblAdjValueFromResource1"></asp:Label>
                                                                    </td>
                                                                    <td width="200">
                                                                        <asp:TextBox ID="txtAdjValueFrom" onkeydown="return false;" Width="180px" CssClass="field_input"
                                                                            runat="server" meta:resourcekey="txtAdjValueFromResource1"></asp:TextBox>
                                                                    </td>
                                                                    <td width="120">
                                                                        <asp:Label ID="lblAdjValueTo" runat="server" BackColor="Transparent" BorderStyle="None" ForeColor="darkRed"
                                                                            Font-Names="Verdana" Font-Bold="True" Font-Size="8.25pt" Text="Adj Val Directly:" meta:resourcekey="lblAdjValueToResource1"></asp:Label>
                                                                    </td>
                                                                    <td width="150">
                                                                        <asp:TextBox ID="txtAdjValueTo" runat="server" style="max-width:80px;text-align:right;" MaxLength="6"
                                                                            BackColor="White" Width="50px" CssClass="field_input" meta:resourcekey="txtAdjValueToResource1"></asp:TextBox>
                                                                    </td>
                                                                </tr>
                                                            </table>
                                                        </td>
                                                    </tr>
                                                </table>
                                            </td>
                                        </tr>
                                    </table>
                    </td>
                </tr>
                <tr id="trTotHrFilter" runat="server">
                    <td>
                        <asp:RadioButtonList AutoPostBack="true" ID="rbtnlstTotHrFilter" RepeatDirection="Horizontal"
                            OnSelectedIndexChanged="rbtnlstTotHrFilter_SelectedIndexChanged" runat="server" meta:resourcekey="rbtnlstTotHrFilterResource1">
                            <asp:ListItem Text="Total Work Hours" meta:resourcekey="ListItemResource1"></asp:ListItem>
                            <asp:ListItem Text="Worked Hours" meta:resourcekey="ListItemResource2"></asp:ListItem>
                            <asp:ListItem Text="Ot Hours" meta:resourcekey="ListItemResource3"></asp:ListItem>
                        </asp:RadioButtonList>
                    </td>
                </tr>
                <tr>
                    <td align="center">
                        &nbsp;<asp:Button ID="btnOk" Width="40px" CssClass="field_button" runat="server" Text="Ok" onclick="btnOk_Click" meta:resourcekey="btnOkResource1" />
                        &nbsp;
                    <asp:Button ID="btnClear" Width="40px" CssClass="field_button" runat="server" Text="Clear" onclick="btnClear_Click" meta:resourcekey="btnClearResource1" />
                    </td>
                </tr>
            </table>
            <asp:UpdateProgress ID="UpdateProgress2" runat="server" Visible="False" DisplayAfter="0" meta:resourcekey="UpdateProgress2Resource1">
                <ProgressTemplate>
                    <div align="center" style="font-size: 8pt; width: 200px; font-family: verdana; position: absolute; top: 160px; left: 400px; height: 24px; background-color: honeydew; border: 1px solid #000000; color: Brown;">
                        <img align="middle" src="../Images/indicator_snake.gif" />
                        Loading ...
                    </div>
                </ProgressTemplate>
            </asp:UpdateProgress>
            <asp:Label ID="lblErrMsg" CssClass="errormsg" runat="server" meta:resourcekey="lblErrMsgResource1"></asp:Label>
            <asp:Label ID="lblInfoMsg" ForeColor="DarkBlue" runat="server" meta:resourcekey="lblInfoMsgResource1"></asp:Label>
            <asp:HiddenField ID="txtHFld" runat="server" />
            <asp:HiddenField ID="hdnFilterCond" runat="server" />
            <asp:HiddenField ID="HdnGrade" runat="server" />
            <asp:HiddenField ID="HdnBranch" runat="server" />
            <asp:HiddenField ID="HdnDept" runat="server" />
            <asp:HiddenField ID="HdnDivision" runat="server" />
            <asp:HiddenField ID="HdnUnit" runat="server" />
            <asp:HiddenField ID="HdnCategory" runat="server" />
            <asp:HiddenField ID="HdnGroup" runat="server" />
            <asp:HiddenField id="HdnEmp" runat="server"></asp:HiddenField>
            <asp:HiddenField ID="hdnCall" runat="server" />
            <asp:HiddenField ID="dbType" runat="server" />
            <asp:HiddenField id="HdnCompany" runat="server"></asp:HiddenField>
            <asp:Panel ID="pnlSettingsDialog" BackColor="White" BorderColor="Gray" BorderStyle="Solid"
                BorderWidth="1px" runat="server" Height="178px" Visible="False" Width="400px" meta:resourcekey="pnlSettingsDialogResource1">
            </asp:Panel>
            <asp:HiddenField ID="hdnSettingName" runat="server" />
            <asp:HiddenField ID="hdnSettingPath" runat="server" />
            <asp:HiddenField ID="hdnDepScrollPos" runat="server" />
            <asp:HiddenField ID="hdnMastScrollPos" runat="server" />
            <asp:HiddenField ID="hdnIntTypeCols" runat="server" />
            <asp:HiddenField ID="hdnAllAdjTypes" runat="server" />
            <asp:HiddenField ID="hdnFormulaFields" runat="server" />
            <asp:HiddenField ID="hdnAdjFieldType" runat="server" />
            <asp:HiddenField ID="hdnEmpStatus" runat="server" />

            <script type="text/javascript">
            // Disable 
            document.onkeydown = function (e) {
                var _Asc = (window.event) ? event.keyCode : e.keyCode;

                if (_Asc == 8 || _Asc == 13) {
                    var eventSrc = (event) ? event.srcElement : e.target;
                    if (eventSrc.tagName != 'TEXTAREA') {

                        event.cancelBubble = true;
                        event.returnValue = false;
                        return false;
                    }
                    else
                        return true;
                }

            }
            isNeedSelConfirm = "Y";
        </script>

        </ContentTemplate>
    </asp:UpdatePanel>
    <script type="text/javascript">
        $(document).ready(function () {

            $('body').on('click', '#' + parntId + 'Menu2 a', function () {
                if ($(this).text() == "Open") {
                    window.open("AttendanceUtilitySettingsGrid.aspx", "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
                    return false;
                }
            });

            $('#' + parntId + 'btnSaveSetting').on('click', function () {
                if ($('#' + parntId + 'txtSettingName').val().length == 0) {
                    $('#' + parntId + 'txtSettingName').css('border', '1px solid red');
                    return false;
                }
                else
                    $('#' + parntId + 'txtSettingName').css('border', '');
            });
            $('#' + parntId + 'txtSettingDesc').on('keydown', function () {
                ValidLength('txtSettingDesc', 500);
            });
        });
    </script>

</asp:Content>
