<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/main.master" CodeFile="stdsetting.aspx.cs"
    Inherits="StdSetting" Title="Spine HR :: Standard Portal Settings" ValidateRequest="false" EnableEventValidation="false" %>
    <%@ Register Assembly="System.Web.Extensions, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35"
    Namespace="System.Web.UI" TagPrefix="asp" %>
<asp:Content ID="Webpart" ContentPlaceHolderID="main" runat="Server">
    <input type="hidden" name="lastModified" value="<%=DateTime.Now.ToString("yyyyMMddHHmmss")%>">
    <asp:ScriptManager ID="scr" runat="server">
    </asp:ScriptManager>
    <div style="width:800px">
    <div id="divDblSetup" style="width:798px;display:none">
        <table width="97%">
            <tr height="30px" class="ui-jqgrid-title-div">
                <td class="ctrlHead" colspan="2">
                    &nbsp;
                    <asp:Label ID="lblDblTitle" runat="server" Text="Portal Settings"></asp:Label>
                </td>
            </tr>
            <tr>
                <td style="padding-top: 8px; padding-bottom: 8px;" colspan="2">
                    <table>
                        <tr>
                            <td colspan="2">
                                <asp:Label runat="server" Text="General Settings" Width="180px"></asp:Label>
                            </td>
                            <td colspan="2">
                                <asp:Label ID="Label11" runat="server" Text="Incoming Mail Settings" Width="400px"></asp:Label>
                            </td>
                            <td rowspan="16">
                                &nbsp;
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label runat="server" Text="Smtp Settings" Width="180px"></asp:Label>
                            </td>
                            <td>
                                &nbsp;
                            </td>
                            <td>
                                <asp:Label runat="server" Text="Sent Mail Settings" Width="180px"></asp:Label>
                            </td>
                            <td>
                                &nbsp;
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="Label14" runat="server"></asp:Label>From Email *
                            </td>
                            <td align="left">
                                <asp:TextBox ID="txtFromMail" runat="server"></asp:TextBox>
                            </td>
                            <td>
                                <asp:Label ID="Label19" runat="server"></asp:Label>Sent Email HostName *
                            </td>
                            <td align="left">
                                <asp:TextBox ID="txtSentHostName" runat="server"></asp:TextBox>
                            </td>
                        </tr>
                        <tr>
                            <td align="left">
                                <asp:CheckBox ID="chkSmtpSettings" Text="Smtp Server Settings" runat="server" />
                            </td>
                            <td align="left">
                                <asp:TextBox ID="txtFromMail2Name" runat="server"></asp:TextBox>
                            </td>
                            <td>
                                <asp:Label ID="Label22" runat="server"></asp:Label>Sent Email Host Name 2 *
                            </td>
                            <td align="left">
                                <asp:TextBox ID="txtSentHostName2" runat="server"></asp:TextBox>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label runat="server"></asp:Label>Smtp Server *
                            </td>
                            <td align="left">
                                <asp:TextBox ID="txt_smtpUrl" runat="server"></asp:TextBox>
                            </td>
                            <td>
                                <asp:Label ID="Label26" runat="server"></asp:Label>Sent Ecode1 *
                            </td>
                            <td align="left">
                                <asp:TextBox ID="txtSEcode1" runat="server"></asp:TextBox>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="Label16" runat="server"></asp:Label>Smtp Server Port *
                            </td>
                            <td align="left">
                                <asp:TextBox ID="txt_smtpPort" runat="server"></asp:TextBox>
                            </td>
                            <td>
                                <asp:Label ID="Label27" runat="server"></asp:Label>Sent Ecode2 *
                            </td>
                            <td align="left">
                                <asp:TextBox ID="txtSEcode2" runat="server"></asp:TextBox>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="Label17" runat="server"></asp:Label>User Name
                            </td>
                            <td align="left">
                                <asp:TextBox ID="txt_smtpUserName" runat="server"></asp:TextBox>
                            </td>
                            <td>
                                <asp:Label ID="Label28" runat="server"></asp:Label>Sent Ecode3 *
                            </td>
                            <td align="left">
                                <asp:TextBox ID="txtSEcode3" runat="server"></asp:TextBox>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="Label18" runat="server"></asp:Label>Password
                            </td>
                            <td align="left">
                                <asp:TextBox ID="txt_smtpPassord" TextMode="Password" runat="server"></asp:TextBox>
                            </td>
                            <td>
                                <asp:Label ID="Label29" runat="server"></asp:Label>Sent User Name
                            </td>
                            <td align="left">
                                <asp:TextBox ID="txtSUsername" runat="server"></asp:TextBox>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="Label20" runat="server"></asp:Label>Use Html Body
                            </td>
                            <td align="left">
                                <asp:CheckBox ID="chkUseHtmlBody" CssClass="chkfield" runat="server" />
                            </td>
                            <td>
                                <asp:Label ID="Label30" runat="server"></asp:Label>Sent Password
                            </td>
                            <td align="left">
                                <asp:TextBox ID="txtSPass" TextMode="Password" runat="server"></asp:TextBox>
                            </td>
                        </tr>
                        <tr id="trRetypePass">
                            <td>
                                <asp:Label ID="Label23" runat="server"></asp:Label>Retype Password
                            </td>
                            <td align="left">
                                <asp:TextBox ID="txtRetypePass" runat="server"></asp:TextBox>
                            </td>
                            <td>
                                <asp:Label ID="Label31" runat="server"></asp:Label>Sent Mail Body Text
                            </td>
                            <td align="left">
                                <asp:TextBox ID="txtSBodytext" TextMode="MultiLine" runat="server"></asp:TextBox>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="Label24" runat="server"></asp:Label>Disable SSL Certification
                            </td>
                            <td align="left">
                                <asp:CheckBox ID="chkDisableCertif" CssClass="chkfield" runat="server" />
                            </td>
                            <td>
                                <asp:Label ID="Label32" runat="server"></asp:Label>Sent Use Html Body
                            </td>
                            <td align="left">
                                <asp:CheckBox ID="chkSUseHtmlBody" CssClass="chkfield" runat="server" />
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="Label25" runat="server"></asp:Label>Use SSL
                            </td>
                            <td align="left">
                                <asp:CheckBox ID="chkUseSMTP_SSL" CssClass="chkfield" runat="server" />
                            </td>
                            <td>
                                <asp:Label ID="Label33" runat="server"></asp:Label>Use SSL
                            </td>
                            <td align="left">
                                <asp:CheckBox ID="chkUseIMAP_SSL" CssClass="chkfield" runat="server" />
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="Label54" runat="server"></asp:Label>Webservice URL
                            </td>
                            <td align="left">
                                <asp:TextBox ID="txtSmtpMailServiceURL" runat="server"></asp:TextBox>
                            </td>
                            <td>
                                <asp:Label ID="Label34" runat="server"></asp:Label>Sent Port *
                            </td>
                            <td align="left">
                                <asp:TextBox ID="txtIMAPPort" runat="server"></asp:TextBox>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="Label52" runat="server" Enabled="False"></asp:Label> Mailkit Debug Mode
                            </td>
                            <td align="left">
                                <asp:CheckBox ID="chkSetMailKitDebugMode" CssClass="chkfield" runat="server" />
                            </td>
                            <td>
                                &nbsp;
                            </td>
                            <td align="left">
                                &nbsp;
                            </td>
                        </tr>
                        <tr>
                            <td colspan="2">
                                <asp:Label ID="Label35" runat="server" Text="Bulk Mail Settings" Width="180px"></asp:Label>
                            </td>
                            <td>
                                &nbsp;
                            </td>
                            <td>
                                &nbsp;
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="Label36" runat="server"></asp:Label>User Name *
                            </td>
                            <td align="left">
                                <asp:TextBox ID="txtBLKUserName" runat="server"></asp:TextBox>
                            </td>
                            <td>
                                &nbsp;
                            </td>
                            <td align="left">
                                &nbsp;
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="Label37" runat="server"></asp:Label>User Password *
                            </td>
                            <td align="left">
                                <asp:TextBox ID="txtBLKUserPassword" runat="server"></asp:TextBox>
                            </td>
                            <td>
                                <asp:Label ID="Label55" runat="server"></asp:Label>Signature Text
                            </td>
                            <td align="left">
                                <asp:TextBox ID="txtSignature" TextMode="MultiLine" runat="server"></asp:TextBox>
                            </td>
                        </tr>
                        <tr>
                            <td colspan="2">
                                &nbsp;
                            </td>
                            <td>
                                &nbsp;
                            </td>
                        </tr>
                        <tr>
                            <td colspan="2">
                                <asp:Label ID="Label38" runat="server" Text="Service Mail Settings" Width="180px"></asp:Label>
                            </td>
                            <td>
                                &nbsp;
                            </td>
                            <td>
                                &nbsp;
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label runat="server"></asp:Label>User Name *
                            </td>
                            <td align="left">
                                <asp:TextBox ID="txtSERVICEUserName" runat="server"></asp:TextBox>
                            </td>
                            <td>
                                &nbsp;
                            </td>
                            <td align="left">
                                &nbsp;
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label runat="server"></asp:Label>User Password *
                            </td>
                            <td align="left">
                                <asp:TextBox ID="txtSERVICEUserPassword" runat="server"></asp:TextBox>
                            </td>
                            <td>
                                &nbsp;
                            </td>
                            <td align="left">
                                &nbsp;
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
            <tr>
                <td colspan="2" bgcolor="#EBEBEB">
                </td>
            </tr>
            <tr>
                <td align="center" colspan="2" style="padding-top: 12px;
                    border-top: 1px solid #EBEBEB;">
                    <asp:Button ID="btnSendTestMail" runat="server" Text="Send Test Mail" OnClick="btnSendTestMail_Click"
                        class='delbutton' Width="150px" OnClientClick="return ShowLoader()" />
                    <asp:Button ID="btnSendEmailSetUp" runat="server" Text="Save" Width="92px" class='savebutton'
                        OnClick="btnSendEmailSetUp_Click" OnClientClick="return ShowLoader()" />
                    <asp:Button ID="btnBackSent" runat="server" Text="Back" Width="92px" class='backbuttonlook'
                        OnClick="btnBackSent_Click" />
                </td>
            </tr>
        </table>
    </div>

    <div id="divPrintEmailSetup" style="width:798px;display:none">
        <table width="97%">
            <tr height="30px" class="ui-jqgrid-title-div">
                <td class="ctrlHead">
                    &nbsp;
                    <asp:Label runat="server" Text="Print to Email Setup"></asp:Label>
                </td>
            </tr>
            <tr>
                <td align="center" style="padding-top: 8px; padding-bottom: 8px;border-bottom: 1px solid #EBEBEB;">
                    <table>                       
                        <tr>
                            <td align='center'>
                                <asp:Label runat="server" ></asp:Label>Email Subject *
                            </td>
                            <td align="left">
                                <asp:TextBox ID="txtSubject" Width="250px" runat="server"></asp:TextBox>
                            </td>
                        </tr>
                         <tr>
                            <td align='center'>
                                <asp:Label runat="server" ></asp:Label>Email Mail Body Text
                            </td>
                            <td align="left">
                                <asp:TextBox ID="txtEmailMsg" Width="250px" runat="server"></asp:TextBox>
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
           
            <tr>
                <td align="center" colspan="2" style="padding-top: 12px;
                    border-top: 1px solid #EBEBEB;">
                    
                    <asp:Button ID="btnPrintEmailSetup" runat="server" Text="Save" Width="92px" class='savebutton'
                        OnClick="btnPrintEmailSetUp_Click" OnClientClick="return ShowLoader()" />
                    <asp:Button ID="btnPrintEmailBack" runat="server" Text="Back" Width="92px" class='backbuttonlook'
                        OnClick="btnPrintEmailBack_Click" />
                </td>
            </tr>
        </table>
    </div>

    <table>
        <tr>
            <td>
                <table>
                    <tr>
                        <td>
                            <table>
                                <tr>
                                    <td>
                                        <asp:Label ID="lblLastModifiedDt" runat="server"></asp:Label>
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                    <tr>
                        <td style="padding-top: 8px; padding-bottom: 8px;" colspan="2">
                            <asp:Literal ID="ltrEmailMsg" runat="server"></asp:Literal>
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
    </table>
    <br />
    <table cellspacing="0" cellpadding="0" class="SpineTabBody">
        <tr>
            <td class="SpineTD">
                <asp:Label ID="Label15" runat="server" Text="SMS Setup"></asp:Label>
            </td>
        </tr>
        <tr>
            <td style="padding-bottom: 5px;">
                <div class="NoteBody" style="border-top: 0px">
                    <b>Note *</b> Below generated SMS url is a sample url
                </div>
                <br />
                <asp:Label ID="lblStr" runat="server"></asp:Label>
            </td>
        </tr>
        <tr>
            <td style="padding-left: 0px; padding-top: 12px; border-top: 1px solid #EBEBEB;">
                <table>
                    <tr>
                        <td>
                            <asp:Label ID="Label46" runat="server" Text="URL *"></asp:Label>
                        </td>
                        <td colspan="2">
                            <asp:TextBox ID="txtSMSUrl" runat="server" Width="270px"></asp:TextBox>
                        </td>
                        <td>
                            <asp:Label ID="Label47" runat="server" Text="Enter SMS Url. i.e http://smshost.aspx "></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td></td>
                        <td>
                            <asp:Label ID="Label39" runat="server" Text="Parameter" Style="font-weight: 700"></asp:Label>
                        </td>
                        <td>
                            <asp:Label ID="Label40" runat="server" Text="Value" Style="font-weight: 700"></asp:Label>
                        </td>
                        <td></td>
                    </tr>
                    <tr>
                        <td>
                            <asp:Label ID="Label41" runat="server" Text="Sender Id"></asp:Label>
                        </td>
                        <td>
                            <asp:TextBox ID="txtSenderIdPre" runat="server"></asp:TextBox>
                        </td>
                        <td>
                            <asp:TextBox ID="txtSenderIdVal" runat="server"></asp:TextBox>
                        </td>
                        <td></td>
                    </tr>
                    <tr>
                        <td>
                            <asp:Label ID="Label42" runat="server" Text="User Id"></asp:Label>
                        </td>
                        <td>
                            <asp:TextBox ID="txtUserIdPre" runat="server"></asp:TextBox>
                        </td>
                        <td>
                            <asp:TextBox ID="txtUserIdVal" runat="server"></asp:TextBox>
                        </td>
                        <td></td>
                    </tr>
                    <tr>
                        <td>
                            <asp:Label ID="Label43" runat="server" Text="Password"></asp:Label>
                        </td>
                        <td>
                            <asp:TextBox ID="txtPassPre" runat="server"></asp:TextBox>
                        </td>
                        <td>
                            <asp:TextBox ID="txtPassVal" runat="server"></asp:TextBox>
                        </td>
                        <td></td>
                    </tr>
                    <tr>
                        <td>
                            <asp:Label ID="Label44" runat="server" Text="Mobile *"></asp:Label>
                        </td>
                        <td>
                            <asp:TextBox ID="txtMobPre" runat="server"></asp:TextBox>
                        </td>
                        <td colspan="2">
                            <asp:Label ID="lblMobileSample" runat="server" Text="<b>9999999999</b> (This is the number for which message will be send)"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <asp:Label ID="Label45" runat="server" Text="Message *"></asp:Label>
                        </td>
                        <td>
                            <asp:TextBox ID="txtMsgPre" runat="server"></asp:TextBox>
                        </td>
                        <td colspan="2">
                            <asp:Label ID="lblSampleMsg" runat="server" Text="<b>sample message</b> (Mention text will be send)"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <asp:Label ID="Label48" runat="server" Text="Mobile Prefix *"></asp:Label>
                        </td>
                        <td>
                            <asp:TextBox ID="txtMobNoPre" runat="server" MaxLength="3" Width="50px"></asp:TextBox>
                            <asp:Label ID="Label49" runat="server"></asp:Label>
                        </td>
                        <td></td>
                        <td></td>
                    </tr>
                    <tr>
                        <td align="left" colspan="3">
                            <asp:CheckBox ID="chkSMSEnableTLS12" runat="server" Text="Enable TLS1.2" />
                        </td>
                    </tr>

                </table>
            </td>
        </tr>
    </table>
    <br />
    <asp:Button ID="btnSaveSMSSettings" runat="server" Text="Save" Width="92px" class='savebutton'
        OnClick="btnSaveSMSSettings_Click" OnClientClick="return ShowLoader()" />
    
    <div id="divReportSetup" style="width:798px;display:none">
        <table width="97%">
             <tr height="25px" class="ui-jqgrid-title-div">
                <td class="ctrlHead" colspan="2">&nbsp; <asp:Label ID="lblModuleHeader" ForeColor="#000000" runat="server" Text="EmailReminder Setup"></asp:Label></td>
            </tr>
            <tr>
                <td style="padding-top: 8px;padding-bottom: 8px;">
                    <table >
                        <tr style="display:block">
                            <td class="Control-Label" style="width:140px;" >

                            </td>
                            <td >
                                <asp:Label ForeColor="#000000" runat="server" ID="Label2" CssClass="Control-Label Medium" Text="OD Report Greeting"  style="text-align:right;width:180px"></asp:Label>
                            </td>
                            <td>
                                <asp:TextBox runat="server" ID="txtReportTxt" CssClass="Control-Label" Width="300px"></asp:TextBox>
                            </td>
                        </tr>
                        <tr height="10px">
                            
                        </tr>
                        <tr style="display:block">
                            <td >
                                <asp:Label ForeColor="#000000" runat="server" ID="lblHeading" CssClass="Control-Label Medium" Text="Approved OnDuty"  style="text-align:right;width:100px;font-weight:bold"></asp:Label>
                            </td>
                            <td >
                                <asp:Label ForeColor="#000000" runat="server" ID="Label1" CssClass="Control-Label Medium" Text="Greeting"  style="text-align:right;width:180px"></asp:Label>
                            </td>
                            <td>
                                <asp:TextBox runat="server" ID="txtApprovedOnDutyEmailGreet" CssClass="Control-Label" Width="300px"></asp:TextBox>
                            </td>

                        </tr>
                        <tr height="10px">
                            
                        </tr>
                        <tr style="display:block">
                            <td >
                                <asp:Label ForeColor="#000000" runat="server" ID="Label3" CssClass="Control-Label Medium" Text="Declined OnDuty"  style="text-align:right;width:100px;font-weight:bold"></asp:Label>
                            </td>
                            <td >
                                <asp:Label ForeColor="#000000" runat="server" ID="Label4" CssClass="Control-Label Medium" Text="Greeting"  style="text-align:right;width:180px"></asp:Label>
                            </td>
                            <td>
                                <asp:TextBox runat="server" ID="txtDeclinedOnDutyEmailGreet" CssClass="Control-Label" Width="300px"></asp:TextBox>
                            </td>

                        </tr>
                        <tr height="10px">
                            
                        </tr>
                        <tr style="display:block">
                            <td >
                                <asp:Label ForeColor="#000000" runat="server" ID="Label6" CssClass="Control-Label Medium" Text="Cancel OnDuty"  style="text-align:right;width:100px;font-weight:bold"></asp:Label>
                            </td>
                            <td >
                                <asp:Label ForeColor="#000000" runat="server" ID="Label7" CssClass="Control-Label Medium" Text="Greeting"  style="text-align:right;width:180px"></asp:Label>
                            </td>
                            <td>
                                <asp:TextBox runat="server" ID="txtCancelOnDutyEmailGreet" CssClass="Control-Label" Width="300px"></asp:TextBox>
                            </td>

                        </tr>

                        <tr height="10px">
                            
                        </tr>
                         <tr style="display:block">
                            <td >
                                <asp:Label ForeColor="#000000" runat="server" ID="Label5" CssClass="Control-Label Medium" Text="Approved Leave"  style="text-align:right;width:100px;font-weight:bold"></asp:Label>
                            </td>
                            <td >
                                <asp:Label ForeColor="#000000" runat="server" ID="Label9" CssClass="Control-Label Medium" Text="Greeting"  style="text-align:right;width:180px"></asp:Label>
                            </td>
                            <td>
                                <asp:TextBox runat="server" ID="txtApprovedLeaveEmailGreet" CssClass="Control-Label" Width="300px"></asp:TextBox>
                            </td>

                        </tr>
                        <tr height="10px">
                            
                        </tr>
                        <tr style="display:block">
                            <td >
                                <asp:Label ForeColor="#000000" runat="server" ID="Label8" CssClass="Control-Label Medium" Text="Declined Leave"  style="text-align:right;width:100px;font-weight:bold"></asp:Label>
                            </td>
                            <td >
                                <asp:Label ForeColor="#000000" runat="server" ID="Label10" CssClass="Control-Label Medium" Text="Greeting"  style="text-align:right;width:180px"></asp:Label>
                            </td>
                            <td>
                                <asp:TextBox runat="server" ID="txtDeclinedLeaveEmailGreet" CssClass="Control-Label" Width="300px"></asp:TextBox>
                            </td>

                        </tr>
                        <tr height="10px">
                            
                        </tr>
                        <tr style="display:block">
                            <td >
                                <asp:Label ForeColor="#000000" runat="server" ID="Label12" CssClass="Control-Label Medium" Text="Cancel Leave"  style="text-align:right;width:100px;font-weight:bold"></asp:Label>
                            </td>
                            <td >
                                <asp:Label ForeColor="#000000" runat="server" ID="Label13" CssClass="Control-Label Medium" Text="Greeting"  style="text-align:right;width:180px"></asp:Label>
                            </td>
                            <td>
                                <asp:TextBox runat="server" ID="txtCancelLeaveEmailGreet" CssClass="Control-Label" Width="300px"></asp:TextBox>
                            </td>

                        </tr>
                        <tr height="10px">
                            
                        </tr>
                        <tr>
                            
                        </tr>
                    </table>
                </td>
            </tr>
            <tr>
                <td colspan="2" bgcolor="#EBEBEB">
                </td>
            </tr>
            <tr>
                <td align="center" colspan="2" style="padding-bottom: 12px; padding-top: 12px;border-top: 1px solid #EBEBEB;">
                    <asp:Button ID="btnReportSetup" runat="server" OnClick="btnEmailSetUp_Click" OnClientClick="return ShowLoader()" Text="Save" Width="92px" class='savebutton' />
                    <asp:Button ID="btnReportBack" runat="server" OnClick="btnReportBack_Click" OnClientClick="return ShowLoader()" Text="Back" Width="92px" class='backbutton' />
                </td>
            </tr>
        </table>
    </div>
    </div>
</asp:Content>
