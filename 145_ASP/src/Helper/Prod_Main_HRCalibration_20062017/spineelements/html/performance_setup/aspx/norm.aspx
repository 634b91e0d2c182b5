<%@ Page Language="C#" Debug="true" Inherits="norm" EnableEventValidation="false" %>

<%@ Import Namespace="System.Data.SqlClient" %>
<%@ Import Namespace="System.Web.UI.WebControls" %>
<%@ Import Namespace="System.Web.UI.HtmlControls" %>
<%@ Import Namespace="System.Collections.Generic" %>
<%@ Register TagName="PageHeader" TagPrefix="SynoDor" Src="../UserControl/pageheader.ascx" %>
<%@ Register TagName="MenuListTree" TagPrefix="SynoDor" Src="../UserControl/menulisttree.ascx" %>

<%@ Register TagName="KRA_RATING" TagPrefix="SynoDor" Src="../UserControl/kra_rating.ascx" %>
<%@ Register TagName="Comp_Rating" TagPrefix="SynoDor" Src="../UserControl/Comp_Rating.ascx" %>

<asp:Content ContentPlaceHolderID="MenuContenPlaceHolder" ID="MenuContent" runat="server">
    <SynoDor:MenuListTree ID="MenuList" runat="server" />
</asp:Content>
<asp:Content ContentPlaceHolderID="MainContenPlaceHolder" ID="NormForm" runat="server">
    <div id="divMainContent" style="position: absolute; top: 0px; height: 100%; width: 76%; left: 250px;
        border: solid 0px;" visible="false" runat="server">
            <div class="modal-header">
                <h3 id="myModalLabel">
                <asp:HiddenField runat="server" ID="hdnMenuName" Visible="False" Value="KRA Setting" />
                </h3>
            </div>
            <div class="modal-body">
                <div id="divRatingoflineManager" runat="server">
                </div>
                <table class="SpineTabBody">
                                <div>
                                    <table>
                                        <tr>
                                            <td style="padding: 3px 19px 2px 6px;">
                                                <asp:Label ID="lblNormFormDisp" runat="server" Text="Label"></asp:Label>
                                            </td>
                                            <td style="padding: 3px 19px 2px 23px;">
                                                <asp:Label ID="lblCalcHRRating" runat="server" Text="Label"></asp:Label>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td style="padding: 3px 19px 2px 6px;">
                                                <asp:Label ID="lblCalCorrFactorforKRA" runat="server" Text="Label"></asp:Label>
                                            </td>
                                            <td style="padding: 3px 19px 2px 23px;">
                                                <asp:Label ID="lblCalCorrFactorforGoal" runat="server" Text="Label"></asp:Label>
                                            </td>
                                        </tr>
                                        <tr id="trCFHOD1" runat="server" visible="False">
                                            <td style="padding: 3px 19px 2px 6px;">
                                                <asp:Label ID="lblCalCorrFactorforKRAHOD1" runat="server" Text="Label"></asp:Label>
                                            </td>
                                            <td style="padding: 3px 19px 2px 23px;">
                                                <asp:Label ID="lblCalCorrFactorforGoalHOD1" runat="server" Text="Label"></asp:Label>
                                            </td>
                                        </tr>
                                        <tr id="trCFHOD2" runat="server" visible="False">
                                            <td style="padding: 3px 19px 2px 6px;">
                                                <asp:Label ID="lblCalCorrFactorforKRAHOD2" runat="server" Text="Label"></asp:Label>
                                            </td>
                                            <td style="padding: 3px 19px 2px 23px;">
                                                <asp:Label ID="lblCalCorrFactorforGoalHOD2" runat="server" Text="Label"></asp:Label>
                                            </td>
                                        </tr>
                                        <tr id="trCFHOD3" runat="server" visible="False">
                                            <td style="padding: 3px 19px 2px 6px;">
                                                <asp:Label ID="lblCalCorrFactorforKRAHOD3" runat="server" Text="Label"></asp:Label>
                                            </td>
                                            <td style="padding: 3px 19px 2px 23px;">
                                                <asp:Label ID="lblCalCorrFactorforGoalHOD3" runat="server" Text="Label"></asp:Label>
                                            </td>
                                        </tr>
                                        <tr id="trCFHOD4" runat="server" visible="False">
                                            <td style="padding: 3px 19px 2px 6px;">
                                                <asp:Label ID="lblCalCorrFactorforKRAHOD4" runat="server" Text="Label"></asp:Label>
                                            </td>
                                            <td style="padding: 3px 19px 2px 23px;">
                                                <asp:Label ID="lblCalCorrFactorforGoalHOD4" runat="server" Text="Label"></asp:Label>
                                            </td>
                                        </tr>
                                        <tr id="trCFHOD5" runat="server" visible="False">
                                            <td style="padding: 3px 19px 2px 6px;">
                                                <asp:Label ID="lblCalCorrFactorforKRAHOD5" runat="server" Text="Label"></asp:Label>
                                            </td>
                                            <td style="padding: 3px 19px 2px 23px;">
                                                <asp:Label ID="lblCalCorrFactorforGoalHOD5" runat="server" Text="Label"></asp:Label>
                                            </td>
                                        </tr>
                                    </table>
                                </div>
                                <div>
                                    <table>
                                        <tr>
                                            <td style="padding: 3px 19px 2px 6px;">
                                                <asp:Label ID="lblCalEachUnWeighted" runat="server" Style="font-weight: bold;" ApplyStyleSheetSkin="True">Cal Each F</asp:Label>
                                            </td>
                                            <td style="padding: 3px 19px 2px 6px;">
                                                <asp:Label ID="lblCalEachWeighted" runat="server" Style="font-weight: bold;" ApplyStyleSheetSkin="True">Cal Each F</asp:Label>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td style="padding: 3px 19px 2px 6px;">
                                                <asp:Label ID="lblCalCorrFactor1" runat="server" ApplyStyleSheetSkin="True">Label</asp:Label>
                                            </td>
                                            <td style="padding: 3px 19px 2px 22px;">
                                                <asp:Label ID="lblCalCorrFactor11" runat="server" ApplyStyleSheetSkin="True">Label</asp:Label>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td style="padding: 3px 19px 2px 6px;">
                                                <asp:Label ID="lblCalCorrFactor2" runat="server" ApplyStyleSheetSkin="True">Label</asp:Label>
                                            </td>
                                            <td style="padding: 3px 19px 2px 22px;">
                                                <asp:Label ID="lblCalCorrFactor22" runat="server" ApplyStyleSheetSkin="True">Label</asp:Label>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td style="padding: 3px 19px 2px 6px;">
                                                <asp:Label ID="lblCalCorrFactor3" runat="server" ApplyStyleSheetSkin="True">Label</asp:Label>
                                            </td>
                                            <td style="padding: 3px 19px 2px 22px;">
                                                <asp:Label ID="lblCalCorrFactor33" runat="server" ApplyStyleSheetSkin="True">Label</asp:Label>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td style="padding: 3px 19px 2px 6px;">
                                                <asp:Label ID="lblCalCorrFactor4" runat="server" ApplyStyleSheetSkin="True">Label</asp:Label>
                                            </td>
                                            <td style="padding: 3px 19px 2px 22px;">
                                                <asp:Label ID="lblCalCorrFactor44" runat="server" ApplyStyleSheetSkin="True">Label</asp:Label>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td style="padding: 3px 19px 2px 6px;">
                                                <asp:Label ID="lblCalCorrFactor5" runat="server" ApplyStyleSheetSkin="True">Label</asp:Label>
                                            </td>
                                            <td style="padding: 3px 19px 2px 22px;">
                                                <asp:Label ID="lblCalCorrFactor55" runat="server" ApplyStyleSheetSkin="True">Label</asp:Label>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td colspan="2" style="padding: 3px 19px 2px 6px;">
                                            </td>
                                        </tr>
                                    </table>
                                </div>
                            <tr>
                                <td>
                                    <div id="divSubCompGoal" runat="server" visible="false">
                                        <tr>
                                            <td>
                                                <table width="100%" cellpadding="0" cellspacing="0" border="0">
                                                    <tr>
                                                        <td colspan="3" align="right">
                                                            <div id="divSelectAllUpdateKRAAutoSave" runat="server" visible="true" style="background-color: #FFF;
                                                                text-align: left;">
                                                                <div style="font-weight: bold; margin-left: 4px; text-align: right; padding-top: 3px;">
                                                                    &nbsp;<input id="hdnCompleteInfo" type="hidden" runat="server" value="1" />
                                                                    &nbsp;
                                                                    <asp:Label ID="lblChkNotCompleted" ApplyStyleSheetSkin="True" runat="server" Text="Not Completed"
                                                                        CssClass="RedFont"></asp:Label>
                                                                </div>
                                                            </div>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            <table class="SpineTable" width="100%" id="Table1" cellspacing="0" rules="all" border="1">
                                                                <tr class="SpineTableHeader">
                                                                    <td align="center" style="width: 10px;">
                                                                        <asp:Label runat="server" ApplyStyleSheetSkin="True" ID="lblSNoSubComGoal" Text="<%$ Resources:SynoDor,Common,SNo %>" />
                                                                    </td>
                                                                    <td align="left" style="width: 20px; padding-left: 10px;">
                                                                        <asp:Label runat="server" ApplyStyleSheetSkin="True" Text="<%$ Resources:SynoDor,SpineMaster_RPCreation, Abbr %>" />
                                                                    </td>
                                                                    <td style="width: 250px" align="center">
                                                                        <asp:Label runat="server" ApplyStyleSheetSkin="True" ID="Label43" Text="<%$ Resources:SynoDor,Common,Description %>" />
                                                                    </td>
                                                                    <td align="center">
                                                                        <asp:Label runat="server" ApplyStyleSheetSkin="True" Text="<%$ Resources:SynoDor,Common,Weightage %>" />
                                                                    </td>
                                                                    <td align="center">
                                                                        <asp:Label ID="lblSubCompGoalDate" Text="<%$Resources:SynoDor,Common,Date%>" CssClass="labelbold"
                                                                            Visible="true" runat="server" />
                                                                    </td>
                                                                    <td style="width: 6%; text-align: center; white-space: nowrap;">
                                                                        <asp:Label runat="server" ApplyStyleSheetSkin="True" Text="<%$Resources:SynoDor,Common,AssignStatus %>" />
                                                                    </td>
                                                                    <td align="center">
                                                                        <asp:Label runat="server" ApplyStyleSheetSkin="True" Text="<%$ Resources:SynoDor,Common,Year %>" />
                                                                    </td>
                                                                    <td style="width: 7%; text-align: center; white-space: nowrap;">
                                                                        <asp:Label ID="lblSubAutoSaveKRAGoal" Text="<%$Resources:SynoDor,Common,AutoSave %>" CssClass="labelbold"
                                                                            Visible="true" runat="server" />
                                                                    </td>
                                                                </tr>
                                                                <asp:Repeater ID="RepeaterIndSubCompGroup" runat="server" OnItemDataBound="RepeaterIndCNRRatingListTemp_OnItemDataBound">
                                                                    <ItemTemplate>
                                                                        <div id="divSubComGoalList" runat="server">
                                                                            <tr id="tr2" runat="server">
                                                                                <td colspan="10">
                                                                                    <asp:Label ID="Label44" runat="server" Text='<%#Bind("Component") %>' CssClass="FormSubHeaderBandStyle"></asp:Label>
                                                                                </td>
                                                                            </tr>
                                                                            <asp:Repeater ID="Repeater2" runat="server" OnItemDataBound="SubCompGoalList_ItemBound">
                                                                                <ItemTemplate>
                                                                                    <div id="divSubComGoal" runat="server">
                                                                                        <tr id="tr5" runat="server">
                                                                                            <td id="Td3" runat="server">
                                                                                                <td align="center">
                                                                                                    <%#Container.ItemIndex+1 %>
                                                                                                </td>
                                                                                                <td align="left" style="padding-left: 10px;">
                                                                                                    <%# Eval("Abbreviation")%>
                                                                                                </td>
                                                                                                <td align="left">
                                                                                                    <%# Eval("Description")%>
                                                                                                </td>
                                                                                                <td align="left">
                                                                                                    <%#Eval("Weightage")%>
                                                                                                    &nbsp;<%= Session["CalendarName"]%>
                                                                                                </td>
                                                                                                <td align="center" style="white-space: nowrap;">
                                                                                                    <asp:TextBox ID="txtSubCompGoalAssignedDate" CssClass="Mandatory" onkeypress="return isNumber(event)"
                                                                                                        runat="server" ReadOnly="true" Width="50px"></asp:TextBox>
                                                                                                    <asp:ImageButton ID="ImgBtnSubGoalAssignedDate" runat="server" ImageUrl="~/Images/cal.png" />
                                                                                                    <act:CalendarExtender ID="CalendarExtender1" runat="server" TargetControlID="txtSubCompGoalAssignedDate"
                                                                                                        PopupButtonID="ImgBtnSubGoalAssignedDate">
                                                                                                    </act:CalendarExtender>
                                                                                                </td>
                                                                                                <td id="Td121"  runat="server" align="center" style="text-align: center;">
                                                                                                    <asp:Label ID="lblKRAAch27SubComp" runat="server" Text="Yet to Assign" Visible="false"
                                                                                                        ForeColor="Orange"></asp:Label>
                                                                                                    <asp:Label ID="lblKRAAchPer27SubComp" runat="server" Visible="false" ForeColor="orange"></asp:Label>
                                                                                                    <asp:Label ID="lblLCALoc27SubComp" runat="server" Text="No" ForeColor="red" Visible="false"></asp:Label>
                                                                                                    <asp:Label ID="lblLCALocSubComp" runat="server" Text="Yes" ForeColor="Green" Visible="false"></asp:Label>
                                                                                                    <asp:Label ID="lblKRAAchPer27SubComp_Disp" CssClass="BBOXorangeWithoutBold" runat="server"
                                                                                                        Visible="True"></asp:Label>
                                                                                                    <asp:Label ID="lblKRAAchPerSubComp" runat="server" Visible="false" ForeColor="Green"></asp:Label>
                                                                                                </td>
                                                                                                <td align="center">
                                                                                                    <asp:Label ID="lblsubcompyear" Text='<%# Bind("year") %>' runat="server" />
                                                                                                </td>
                                                                                                <td style="width: 7%; text-align: center; white-space: nowrap;">
                                                                                                    <asp:CheckBox ID="ChksubcompGoalAutoSave" Enabled="False" Visible="true" Checked='<%# Bind("AutoSave") %>'
                                                                                                        TextAlign="Left" ApplyStyleSheetSkin="True" runat="server" Text=" Yes" />
                                                                                                </td>
                                                                                            </td>
                                                                                        </tr>
                                                                                    </div>
                                                                                </ItemTemplate>
                                                                            </asp:Repeater>
                                                                        </div>
                                                                    </ItemTemplate>
                                                                </asp:Repeater>
                                                            </table>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td align="right" colspan="3" width="100%">
                                                            <div id="divShowSelectAll" runat="server" style="font-weight: bold; font-size: 8pt;
                                                                margin-top: 5px;">
                                                                <div id="Div3" style="background-color: #FFF;" runat="server">
                                                                    <div style="font-weight: bold; text-align: right; margin: 3px 5px">
                                                                        <asp:CheckBox ID="ChkShowCompleted" ApplyStyleSheetSkin="True" runat="server" AutoPostBack="True"
                                                                            OnCheckedChanged="ChkShowCompleted_CheckedChanged" Text=" Show Completed" />
                                                                    </div>
                                                                </div>
                                                            </div>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td align="right" colspan="3">
                                                            <table>
                                                                <tr>
                                                                    <td>
                                                                        <asp:Button runat="server" ID="btnApprovebtmSubCompGoal" CssClass="YellowButton"
                                                                            Width="80px" Style="text-align: center;" Text="<%$Resources:SynoDor,Common,Approve %>"
                                                                            OnClick="btnApprovebtmSubCompGoal_Click" />
                                                                        &nbsp;
                                                                        <asp:Button ID="btnSaveSubCompGoal" ApplyStyleSheetSkin="True" Visible="False" runat="server"
                                                                            Style="text-align: center;" Text="<%$Resources:SynoDor,Common,Save %>" Width="60px"
                                                                            CssClass="YellowButton" OnClick="btnSaveSubCompGoal_Click" />
                                                                        <asp:Button ID="btnErrSubCompGoalAssigned" runat="server" Text="Error" Style="display: none;" />
                                                                        <act:ModalPopupExtender ID="ModalPopupErrSubCompGoalAssigned" runat="server" TargetControlID="btnErrSubCompGoalAssigned"
                                                                            PopupControlID="panelErrSubCompGoalAssigned" BackgroundCssClass="modalBackground"
                                                                            CancelControlID="btnErrClosesubCompGoalAssigned">
                                                                        </act:ModalPopupExtender>
                                                                        <asp:Panel ID="panelErrSubCompGoalAssigned" Height="120px" Width="450px" CssClass="modalPopup1"
                                                                            runat="server" Style="padding: 5px; display: none">
                                                                            <div>
                                                                                <table>
                                                                                    <tr class="SpineTableHeader">
                                                                                        <td colspan="2" style="width: 13.7%; padding-left: 5px; padding-right: 7px; text-align: center;">
                                                                                            <asp:Label runat="server" CssClass="SpineMessageHeader" ApplyStyleSheetSkin="True"
                                                                                                Text="<%$Resources:SynoDor,Common,Confirmation%>" ID="Label64" /><br />
                                                                                        </td>
                                                                                    </tr>
                                                                                    <tr>
                                                                                        <td style="width: 10%; padding-right: 7px; padding-left: 5px;">
                                                                                            <img alt="Failure" src="../../Image/Failure.png" />
                                                                                        </td>
                                                                                        <td style="width: 70%; text-align: center;">
                                                                                            <asp:Label runat="server" ApplyStyleSheetSkin="True" ID="lblErrRecConfirmsubCompGoalAssigned"
                                                                                                Text="<%$Resources:SynoDor,Common,Ratingalreadyexist%>" />
                                                                                        </td>
                                                                                    </tr>
                                                                                    <tr>
                                                                                        <td style="width: 90%; overflow-y: hidden; text-align: center; padding-left: 5px;">
                                                                                            <asp:Button ID="btnOkRecordsubCompGoalAssigned" runat="server" Style="text-align: center;"
                                                                                                Text="<%$Resources:SynoDor,Common,OK %>" Width="80px" CssClass="YellowButton"
                                                                                                OnClick="btnOkRecordsubCompGoalAssigned_Click"></asp:Button>
                                                                                            <asp:Button ID="btnErrClosesubCompGoalAssigned" ApplyStyleSheetSkin="True" runat="server"
                                                                                                Text="<%$Resources:SynoDor,Common,Cancel %>" Style="text-align: center;" Width="80px"
                                                                                                CssClass="YellowButton"></asp:Button></td>
                                                                                    </tr>
                                                                                </table>
                                                                            </div>
                                                                        </asp:Panel>
                                                                    </td>
                                                                    <td>
                                                                        <asp:Button ID="btnCancelSubCompGoal" ApplyStyleSheetSkin="True" Visible="false"
                                                                            runat="server" Text="<%$Resources:SynoDor,Common,Close %>" Width="60px" CssClass="YellowButton"
                                                                            OnClick="btnCancelSubCompGoal_Click" />
                                                                    </td>
                                                                </tr>
                                                            </table>
                                                        </td>
                                                    </tr>
                                                </table>
                                                <act:ModalPopupExtender ID="MdlPopupCnrneedtobefilledSubCompGoal" runat="server"
                                                    PopupControlID="PnlCnrneedtobefilledSubCompGoal" TargetControlID="HideSubCompGoal"
                                                    Enabled="True" BackgroundCssClass="modalBackground" CancelControlID="btnCompCnrsupsubCompGoal">
                                                </act:ModalPopupExtender>
                                                <asp:Panel runat="server" Height="150px" Width="450px" ID="PnlCnrneedtobefilledSubCompGoal"
                                                    CssClass="modalPopup1" Style="display: none;">
                                                    <table>
                                                        <tr class="SpineTableHeader">
                                                            <td colspan="2" style="width: 13.7%; padding-left: 5px; padding-right: 7px; text-align: center;">
                                                                <asp:Label runat="server" ApplyStyleSheetSkin="True" CssClass="SpineMessageHeader"
                                                                    Text="<%$Resources:SynoDor,Common,Save%>" ID="Label116" /><br />
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td style="width: 10%; padding-right: 7px; padding-left: 5px;">
                                                                <img alt="Faliure" src="../../images/failure.png" />
                                                            </td>
                                                            <td style="width: 70%; text-align: center;">
                                                                <asp:Label runat="server" ID="lblCompSupsubCompGoal" ApplyStyleSheetSkin="True" />
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td style="width: 90%; overflow-y: hidden; text-align: center;" colspan="3">
                                                                <asp:Button ID="btnCompCnrsupsubCompGoal" ApplyStyleSheetSkin="True" runat="server"
                                                                    Text="<%$Resources:SynoDor,Common,OK%>" Width="80px" CssClass="YellowButton"
                                                                    Style="text-align: center;" OnClick="btnCompCnrsupsubCompGoal_Click" />
                                                            </td>
                                                        </tr>
                                                    </table>
                                                </asp:Panel>
                                                <asp:Button ID="HideSubCompGoal" runat="server" Text="" Style="display: none;" />
                                                <asp:Button ID="btnMdlPopupErrSave" runat="server" Text="Save" Style="display: none;" />
                                                <act:ModalPopupExtender ID="MdlPopuperrSubCompGoalSItemRemark" runat="server" TargetControlID="btnMdlPopupErrSave"
                                                    PopupControlID="panelerrSubCompGoalSItemRemark" BackgroundCssClass="modalBackground"
                                                    CancelControlID="btnErrCloseSubCompGoalRemark">
                                                </act:ModalPopupExtender>
                                                <asp:Panel ID="panelerrSubCompGoalSItemRemark" Height="120px" Width="450px" CssClass="modalPopup1"
                                                    runat="server" Style="padding: 5px; display: none">
                                                    <div>
                                                        <table>
                                                            <tr class="SpineTableHeader">
                                                                <td colspan="2" style="width: 13.7%; padding-left: 5px; padding-right: 7px; text-align: center;">
                                                                    <asp:Label runat="server" ApplyStyleSheetSkin="True" CssClass="SpineMessageHeader"
                                                                        Text="<%$Resources:SynoDor,Common,ErrorMess%>" ID="Label117" /></b>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td style="width: 10%; padding-right: 7px; padding-left: 5px;">
                                                                    <img alt="Faliure" src="../../images/failure.png" />
                                                                </td>
                                                                <td style="width: 70%; text-align: center;">
                                                                    <asp:Label runat="server" ApplyStyleSheetSkin="True" ID="lblErrSubCompGoalRemark" />
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td style="width: 90%; overflow-y: hidden; text-align: center;" colspan="3">
                                                                    <asp:Button ID="btnErrCloseSubCompGoalRemark" ApplyStyleSheetSkin="True" Style="text-align: center;"
                                                                        runat="server" Text="<%$Resources:SynoDor,Common,OK %>" Width="80px" CssClass="YellowButton"
                                                                        OnClick="btnErrCloseSubCompGoalRemark_Click"></asp:Button>
                                                                </td>
                                                            </tr>
                                                        </table>
                                                    </div>
                                                </asp:Panel>
                                            </td>
                                        </tr>
                                    </div>
                                </td>
                            </tr>
                    </table>
            </div>
    <asp:Button ID="btnhide" runat="server" Text="Hide" Style="display: none;" />
    <act:ModalPopupExtender ID="MPPConfirmForward" runat="server" TargetControlID="btnConfirmSubmit"
        PopupControlID="PnlConfirmForward" BackgroundCssClass="modalBackground" />
    <tr>
        <asp:Panel ID="PnlConfirmForward" runat="server" CssClass="modalPopupconfirm" Style="display: none;
            height: 130px; width: 450px;" ScrollBars="Vertical">
            <div>
                <table>
                    <tr class="SpineTableHeader">
                        <td colspan="2" style="width: 13.7%; padding-left: 5px; padding-right: 7px; text-align: center;">
                            <asp:Label runat="server" ApplyStyleSheetSkin="True" CssClass="SpineMessageHeader"
                                Text="<%$Resources:SynoDor,Common,ConfirmationGoal %>" ID="Label151" /></b>
                        </td>
                    </tr>
                    <tr>
                        <td style="width: 10%; padding-right: 7px; padding-left: 5px;">
                            <asp:Image runat="server" alt="Sucess" ImageUrl="~/Image/Failure.png" />
                        </td>
                        <td style="width: 70%; text-align: center;">
                            <asp:Label runat="server" ApplyStyleSheetSkin="True" ID="lblAppraiseConfirm" />
                        </td>
                    </tr>
                    <tr>
                        <td colspan="2" style="text-align: center; font-weight: bold; padding-right: 7px;
                            padding-left: 5px;">
                            <asp:Label ID="lblResultCalMessage" Visible="false" CssClass="labelbold" ApplyStyleSheetSkin="True"
                                runat="server" Text="<%$Resources:SynoDor,Common,WarningFinalrating%>" />
                        </td>
                    </tr>
                    <tr>
                        <td style="width: 90%; overflow-y: hidden; text-align: center; padding-left: 5px;
                            padding-right: 7px; padding-bottom: 6px; padding-top: 6px;" colspan="3">
                            <asp:Button ID="btnConfirmSubmit" runat="server" Style="text-align: center;" Text="<%$Resources:SynoDor,Common,OK %>"
                                Width="80px" CssClass="YellowButton" OnClick="btnConfirmSubmit_Click"></asp:Button>
                            <asp:Button ID="btnCancelConfirmSumit" runat="server" ApplyStyleSheetSkin="True"
                                Text="<%$Resources:SynoDor,Common,Cancel %>" Style="text-align: center;" Width="80px"
                                CssClass="YellowButton"></asp:Button>
                            <asp:HiddenField ID="hidClosingCommentId" runat="server" />
                            <asp:HiddenField ID="hidClosingScoreId" runat="server" />
                            <asp:HiddenField ID="hidIndivClosingCommentId" runat="server" />
                            <asp:HiddenField ID="hidIndivClosingScoreId" runat="server" />
                            <asp:HiddenField ID="hidFinancialClosingCommentId" runat="server" />
                            <asp:HiddenField ID="hidCustomerClosingCommentId" runat="server" />
                            <asp:HiddenField ID="hidProcessClosingCommentId" runat="server" />
                            <asp:HiddenField ID="hidLearningClosingCommentId" runat="server" />
                            <asp:HiddenField ID="hidAPPRAISEEKRASUMMARYID" runat="server" />
                            <asp:HiddenField ID="hidAPPRAISEECNRSUMMARYID" runat="server" />
                            <asp:HiddenField ID="hidAPPRAISEEGOALSUMMARYID" runat="server" />
                        </td>
                    </tr>
                </table>
            </div>
        </asp:Panel>
    </tr>
    </div>
</asp:Content>
