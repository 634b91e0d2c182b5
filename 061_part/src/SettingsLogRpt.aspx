<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true"
    Inherits="ADM_SettingsLogRpt" ViewStateEncryptionMode="Always"
    MaintainScrollPositionOnPostBack="true" %>

<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>
<%@ Register Assembly="Web" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script type="text/javascript">
        function openSearch(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup

            if ($('#' + parntId + 'hdnCallFrm').val() == 'hr')
            { datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery + "&reqfor=HR", "Search", "left=5,top=140,height=285,width=785,scrollbars=1"); }
            else
            { datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1"); }
        }

        function validateData() {

            if (ValidateDateAllowBlank('txtFromDate') == false) {
                messageMgr.ShowError('* From Date should be in dd-MMM-yy format');
                return false;
            }

            if (ValidateDateAllowBlank('txtToDate') == false) {
                messageMgr.ShowError('* To Date should be in dd-MMM-yy format.');
                return false;
            }

            if (document.getElementById(parntId + 'txtFromDate').value != '' && document.getElementById(parntId + 'txtToDate').value == '') {
                 messageMgr.ShowError('* To Date can not be blank.');
                return false;
            }
            else if (document.getElementById(parntId + 'txtFromDate').value == '' && document.getElementById(parntId + 'txtToDate').value != '') {
                 messageMgr.ShowError('* From Date can not be blank.');
                return false;
            }
            else {
                if (CompdareDate('txtFromDate', 'txtToDate') == false) {
                    messageMgr.ShowError('* From Date can not be greater than To Date.');
                    return false;
                }
            }

            SpnDisableButton();
            __doPostBack('ctl00$BodyContentPlaceHolder$btnView', '');
        }

    </script>
</asp:Content>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
    <div>
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <table id="table1" runat="server" cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
                    <tr>
                        <td class="SpineTD">
                            <asp:Label ID="Label1" runat="server" Text="Setup Change Log Report"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <asp:MultiView ID="MultiView1" runat="server">
                                <asp:View ID="SelectView" runat="server">
                                    <table>
                                        <tr style="height: 40px">
                                            <td colspan="3">
                                                <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red"></asp:Label>
                                                <asp:Label ID="lblMsg" runat="server" ForeColor="#006699"></asp:Label>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                Top menu
                                            </td>
                                            <td colspan="2">
                                                <asp:DropDownList ID="drpTopMenu" runat="server" AutoPostBack="true" Style="width: 324px;"
                                                    OnSelectedIndexChanged="drpTopMenu_SelectedIndexChanged">
                                                </asp:DropDownList>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                Module
                                            </td>
                                            <td colspan="2">
                                                <asp:DropDownList ID="drpModule" runat="server" Width="324px" AutoPostBack="true"
                                                    OnSelectedIndexChanged="drpModule_SelectedIndexChanged">
                                                </asp:DropDownList>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                User type
                                            </td>
                                            <td style="padding-left: 0px" colspan="2">
                                                <table cellpadding="0" cellspacing="0" width="332px">
                                                    <tr>
                                                        <td>
                                                            <asp:DropDownList ID="drpUserType" runat="server">
                                                            </asp:DropDownList>
                                                        </td>
                                                        <td align="right">
                                                            User IP
                                                            <asp:DropDownList ID="drpUserIP" runat="server">
                                                            </asp:DropDownList>
                                                        </td>
                                                    </tr>
                                                </table>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblEmployee" runat="server" Text="Employee"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:TextBox ID="lEmp" runat="server" CssClass="input1" Width="324px" ReadOnly="true"></asp:TextBox>
                                            </td>
                                            <td>
                                                <asp:ImageButton ID="ImageButton1" runat="server" ImageUrl="~/Images/emp1.gif"
                                                    OnClientClick="openSearch('HdnEmp','txtHFld','Employee_Users')" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="Label2" runat="server" Text="From date"></asp:Label>
                                            </td>
                                            <td style="padding-left: 0px" colspan="2">
                                                <table width="362px" cellpadding="0" cellspacing="0">
                                                    <tr>
                                                        <td>
                                                            <asp:TextBox ID="txtFromDate" runat="server" CssClass="input1" MaxLength="9" Width="85px"></asp:TextBox><cc1:CalendarExtender
                                                                ID="txtFromDate_CalendarExtender" runat="server" Enabled="True" Format="dd-MMM-yy"
                                                                PopupButtonID="imagebtn1" TargetControlID="txtFromDate">
                                                            </cc1:CalendarExtender>
                                                            <input id="imagebtn1" src="../Images/dates.gif" style="border: 0; height: 15px; width: 18px"
                                                                type="image" />
                                                        </td>
                                                        <td align="right">
                                                            <asp:Label ID="Label3" runat="server" Text="To date"></asp:Label>
                                                            <asp:TextBox ID="txtToDate" runat="server" CssClass="input1" MaxLength="9" Width="85px"></asp:TextBox><cc1:CalendarExtender
                                                                ID="txtToDate_CalendarExtender" runat="server" Enabled="True" Format="dd-MMM-yy"
                                                                PopupButtonID="imagebtn2" TargetControlID="txtToDate">
                                                            </cc1:CalendarExtender>
                                                            <input id="imagebtn2" src="../Images/dates.gif" style="border: 0; height: 15px; width: 18px"
                                                                type="image" />
                                                        </td>
                                                    </tr>
                                                </table>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                Action
                                            </td>
                                            <td colspan="2">
                                                <asp:DropDownList ID="drpAction" runat="server" Style="width: 324px;">
                                                </asp:DropDownList>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td colspan="3" style="padding-bottom: 10px;">
                                                <asp:CheckBox ID="chkGetReportFromArchiveData" runat="server" Text="Get Report From Archive Data" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                            </td>
                                            <td colspan="2">
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                            </td>
                                            <td colspan="2" class="tdNoLeft">
                                                <table>
                                                    <tr>
                                                        <td class="tdNoLeft">
                                                            <asp:Button ID="btnView" runat="server" data-disable="default" OnClientClick="return validateData()"
                                                                Text="View" OnClick="btnView_Click" />
                                                            <asp:Button ID="btnClear" runat="server" data-disable="default" Text="Clear" OnClick="btnClear_Click" />
                                                        </td>
                                                        <td>
                                                            <asp:UpdateProgress ID="UpdateProgress1" runat="server" AssociatedUpdatePanelID="UpdatePanel1"
                                                                DisplayAfter="500">
                                                                <ProgressTemplate>
                                                                    <img src="../images/ajax-loader.gif" class="repVwLoadIcon" alt="Loading " />
                                                                    <span class="repVwLoadMsg">Please wait..........</span>
                                                                </ProgressTemplate>
                                                            </asp:UpdateProgress>
                                                        </td>
                                                    </tr>
                                                </table>
                                            </td>
                                        </tr>
                                    </table>
                                </asp:View>
                                <asp:View ID="DataView" runat="server">
                                    <table width="100%">
                                        <tr>
                                            <td style="height: 40px" class="padTop10 padBotm10">
                                                <asp:Label ID="lblMsg1" runat="server"></asp:Label>
                                            </td>
                                            <td align="right">
                                                <asp:Button ID="btnBack" runat="server" Text="Back to selection" OnClick="btnBack_Click" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td colspan="2" style="padding-left: 0px">
                                                <rsweb:ReportViewer ID="ReportViewer1" runat="server" Width="100%" Height="600px">
                                                </rsweb:ReportViewer>
                                            </td>
                                        </tr>
                                    </table>
                                </asp:View>
                            </asp:MultiView>
                            <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
                            <asp:HiddenField ID="txtHFld" runat="server" />
                            <asp:HiddenField ID="hdnCallFrm" runat="server" />
                        </td>
                    </tr>
                    <tr style="height: 20px">
                        <td>
                        </td>
                    </tr>
                </table>
            </ContentTemplate>
            <Triggers>
                <asp:PostBackTrigger ControlID="btnView" />
                <asp:PostBackTrigger ControlID="btnClear" />
                <asp:PostBackTrigger ControlID="ImageButton1" />
            </Triggers>
        </asp:UpdatePanel>
    </div>
</asp:Content>
