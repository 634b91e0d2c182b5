<%@ Page Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeFile="atten_attenstdsett.aspx.cs"
    Inherits="AttenStdSett" MaintainScrollPositionOnPostback="true" Title="447 Attendance Management System" EnableEventValidation="false" %>

<%@ Register Src="UserControls/collapsibleStdPanel.ascx" TagName="collapsibleStdPanel"
    TagPrefix="UC1" %>
<asp:Content ID="Content1" ContentPlaceHolderID="cph_Main" runat="Server">
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <table>
                <tr>
                    <td>
                        <asp:Panel ID="pnlMessagePopup" CssClass="CpyInvUploadPnl hidden"
                            runat="server">
                            <table id="tblConf" runat="server" class="clsFullWidth" cellpadding="0" cellspacing="0">
                                <tr>
                                    <td class="clsTDCenter">
                                    </td>
                                </tr>
                                <tr>
                                    <td class="clsAlignRght">
                                    </td>
                                </tr>
                                <tr>
                                    <td class="clsTDCenter">
                                        <asp:UpdateProgress ID="UpdateProgress2" runat="server" AssociatedUpdatePanelID="UpdatePanel1"
                                            DisplayAfter="500">
                                            <ProgressTemplate>
                                                <img src="../images/ajax-loader.gif" class=" " alt="Loading " />
                                                <span class="repVwLoadMsg">Please wait ..........</span>
                                            </ProgressTemplate>
                                        </asp:UpdateProgress>
                                    </td>
                                </tr>
                            </table>
                            <table id="tblOK" runat="server" class="clsFullWidth">
                                <tr>
                                    <td>
                                        <asp:Label ID="lblConfMsg" runat="server" CssClass="clsFonSize"></asp:Label>
                                    </td>
                                </tr>
                                <tr>
                                    <td class="clsAlignRght">
                                    </td>
                                </tr>
                            </table>
                        </asp:Panel>
                        <asp:Button ID="hiddenTargetControlForModalPopup1" Style="display: none" runat="server" />
                        <AjaxControlToolkit:ModalPopupExtender ID="ModalPopupExtender2" BehaviorID="programmaticModalPopupBehavior1"
                            runat="server" BackgroundCssClass="modalBackground" PopupControlID="pnlMessagePopup"
                            RepositionMode="RepositionOnWindowResizeAndScroll" TargetControlID="hiddenTargetControlForModalPopup1"
                            PopupDragHandleControlID="divMessagePopUp">
                        </AjaxControlToolkit:ModalPopupExtender>
                    </td>
                </tr>
                <tr>
                    <td style="height: 20px">Restrict Past Dates Entry of Swipe Request Upto Past
                        <asp:TextBox ID="txtSwipeDays" runat="server" CssClass="input1" MaxLength="3" Width="50px"
                            Text="0"></asp:TextBox>
                        &nbsp;day(s).
                    </td>
                </tr>
                <tr>
                    <td class="AttenSettChkBoxHeight">
                        <asp:CheckBox ID="chkAllowMultipleSwipeReqInDay" runat="server" Text="Allow multiple instances for Swipe Request in a day" />
                    </td>
                </tr>
                <tr>
                    <td class="AttenSettChkBoxHeight">Maximum No. of Swipe Request allowed in a Month for the Employee&nbsp;&nbsp;
                        <asp:TextBox ID="txtMaxMonthlySwipeReq" runat="server" MaxLength="2" Width="50px"></asp:TextBox>
                    </td>
                </tr>
                <tr>
                    <td class="AttenSettChkBoxHeight">Maximum No. of Swipe Request allowed in a Day for the Employee&nbsp;&nbsp;
                        <asp:TextBox ID="txtMaxDailySwipeReq" runat="server" MaxLength="2" Width="50px"></asp:TextBox>
                    </td>
                </tr>
                <tr>
                    <td class="AttenSettChkBoxHeight">
                        <asp:CheckBox ID="chkFutureDateSwipeReqAllow" runat="server" Text="Allow Future date Swipe Request" />
                    </td>
                </tr>
                <tr>
                    <td class="AttenSettChkBoxHeight">
                        <asp:CheckBox ID="chkEmailToHODSwipe" runat="server" Text="Send Email to Manager  while making swipe request" />
                    </td>
                </tr>
                <tr>
                    <td class="AttenSettChkBoxHeight">
                        <asp:CheckBox ID="chkSMSToHODSwipe" runat="server" Text="Send SMS to Manager while making swipe request" />
                    </td>
                </tr>
                <tr>
                    <td class="AttenSettChkBoxHeight">
                        <asp:CheckBox ID="chkEmailApprove" runat="server" Visible="true" Text="Include Approve/Reject application option in email for Manager" />
                    </td>
                </tr>
                <tr>
                    <td class="AttenSettChkBoxHeight">
                        <asp:CheckBox ID="chkRevokeMail" runat="server" Text="Send email to the Manager while applications revoke (Note: This will work for Swipe/Shift Change Request)" />
                    </td>
                </tr>
                <tr>
                    <td class="AttenSettChkBoxHeight">
                        <asp:CheckBox ID="chkSaveSwipeCatAsMachineName" runat="server" Text="Save Swipe category as Machine name" />
                    </td>
                </tr>
                <tr>
                    <td class="AttenSettChkBoxHeight">
                        <asp:CheckBox ID="chkHideIPAddrAndMachName" runat="server" Text="Hide IP Address and Machine Name in My Attendance and Swipe Request" />
                    </td>
                </tr>
            </table>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
