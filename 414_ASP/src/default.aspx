    <% @ Page Language="C#" MasterPageFile="~/PMSMasterN.master" EnableEventValidation="false" AutoEventWireup="true"
        Inherits="PMSStdSett" CodeFile="PMSStdSett.aspx.cs" %>

<asp:Content ID="cntPMS" ContentPlaceHolderID="cphPMS" runat="Server">
    <fieldset style="width: auto; border-width: 1; border-style: inset; background-color: White;
        border-bottom-width: 5; border-right-width: 1; padding-bottom: 0px; padding-top: 0px">
        <table width="100%" border="0" cellpadding="0" cellspacing="1">
            </tr> <tr>
                <td style="vertical-align: top; width: 40%;">
                    <fieldset style="width: 100%; border-width: 1; border-style: solid">
                        <table width="100%" border="0" cellpadding="0" cellspacing="0">
                            <tr style="height: 40px;">
                                <td style="width: 23%">
                                    <span><b>Baseline HOD 1 </b></span>
                                </td>
                                <td>
                                    <asp:TextBox ID="txtBaselineHOD1" runat="server" Height="75px" Width="275px" TextMode="MultiLine"
                                        Text=""></asp:TextBox>
                                </td>
                            </tr>
                            <tr style="height: 40px;">
                                <td>
                                    <span><b>Final Score </b></span>
                                </td>
                                <td>
                                    <asp:TextBox ID="txtRatingHOD1" runat="server" Height="75px" Width="275px" TextMode="MultiLine"
                                        Text=""></asp:TextBox>
                                </td>
                            </tr>
                        </table>
                    </fieldset>
                    <br />
                    <fieldset style="width: 100%; border-width: 1; border-style: solid">
                        <table width="100%" border="0" cellpadding="0" cellspacing="0">
                            <tr style="height: 40px;">
                                <td style="width: 23%">
                                    <span><b>Baseline HOD 2 </b></span>
                                </td>
                                <td>
                                    <asp:TextBox ID="txtBaselineHOD2" runat="server" Height="75px" Width="275px" TextMode="MultiLine"
                                        Text=""></asp:TextBox>
                                </td>
                            </tr>
                            <tr style="height: 40px;">
                                <td>
                                    <span><b>Final Score </b></span>
                                </td>
                                <td>
                                    <asp:TextBox ID="txtRatingHOD2" runat="server" Height="75px" Width="275px" TextMode="MultiLine"
                                        Text=""></asp:TextBox>
                                </td>
                            </tr>
                        </table>
                    </fieldset>
                    <br />
                    <fieldset style="width: 100%; border-width: 1; border-style: solid">
                        <table width="100%" border="0" cellpadding="0" cellspacing="0">
                            <tr style="height: 40px;">
                                <td style="width: 23%">
                                    <span><b>Baseline FHOD </b></span>
                                </td>
                                <td>
                                    <asp:TextBox ID="txtBaselineFHOD" runat="server" Height="75px" Width="275px" TextMode="MultiLine"
                                        Text=""></asp:TextBox>
                                </td>
                            </tr>
                            <tr style="height: 40px;">
                                <td>
                                    <span><b>Final Score </b></span>
                                </td>
                                <td>
                                    <asp:TextBox ID="txtfinalScore" runat="server" Height="75px" Width="275px" TextMode="MultiLine"
                                        Text=""></asp:TextBox>
                                </td>
                            </tr>
                        </table>
                    </fieldset>
                    <br />
                    <fieldset style="width: 100%; border-width: 1; border-style: solid">
                        <table width="100%" border="0" cellpadding="0" cellspacing="0">
                            <tr style="height: 40px;">
                                <td style="width: 23%">
                                    <span><b>Baseline BOARD </b></span>
                                </td>
                                <td>
                                    <asp:TextBox ID="txtBaselineBOARD" runat="server" Height="75px" Width="275px" TextMode="MultiLine"
                                        Text=""></asp:TextBox><br />
                                    <div style="padding-top:5px">
                                    <span style="padding-top:15px; "><b>Show HOD Goal Setting Score.</b></span>
                                    <asp:RadioButtonList ID="rblSetShow" runat="server" RepeatDirection="Horizontal">
                                        <asp:ListItem Text="Yes" Value="Y" Selected="True"></asp:ListItem>
                                        <asp:ListItem Text="No" Value="N"></asp:ListItem>
                                    </asp:RadioButtonList>
                                    </div>
                                </td>
                            </tr>
                            <tr style="height: 40px;">
                                <td valign="top">
                                    <span><b>Final Score </b></span>
                                </td>
                                <td>
                                    <asp:TextBox ID="txtFinalBaselineBOARD" runat="server" Height="75px" Width="275px"
                                        TextMode="MultiLine" Text=""></asp:TextBox>
                                    <br />
                                    <div style="padding-top:45px">
                                    <span style="padding-top:15px; "><b>Show Employee Goal Setting Score.</b></span>
                                    <asp:RadioButtonList ID="rblFSetShow" runat="server" RepeatDirection="Horizontal">
                                        <asp:ListItem Text="Yes" Value="Y" Selected="True"></asp:ListItem>
                                        <asp:ListItem Text="No" Value="N"></asp:ListItem>
                                    </asp:RadioButtonList>
                                    </div>
                                </td>
                            </tr>
                            <tr style="height: 40px;" id="trFBHOD4" visible="false" runat="server">
                                <td>
                                    <span><b>Final Score-HOD 4 </b></span>
                                </td>
                                <td>
                                    <asp:TextBox ID="txtFinalBaselineHOD4B" runat="server" Height="75px" Width="275px"
                                        TextMode="MultiLine" Text=""></asp:TextBox>
                                </td>
                            </tr>
                            <tr style="height: 40px;" id="trFBHOD5" visible="false" runat="server">
                                <td>
                                    <span><b>Final Score-HOD 5 </b></span>
                                </td>
                                <td>
                                    <asp:TextBox ID="txtFinalBaselineHOD5B" runat="server" Height="75px" Width="275px"
                                        TextMode="MultiLine" Text=""></asp:TextBox>
                                </td>
                            </tr>
                        </table>
                    </fieldset>
                    <br />
                    <fieldset style="width: 100%; border-width: 1; border-style: solid">
                        <table width="100%" border="0" cellpadding="0" cellspacing="0">
                            <tr style="height: 40px;">
                                <td style="width: 23%">
                                    <span><b>Baseline BU </b></span>
                                </td>
                                <td>
                                    <asp:TextBox ID="txtBaselineBU" runat="server" Height="75px" Width="275px" TextMode="MultiLine"
                                        Text=""></asp:TextBox>
                                </td>
                            </tr>
                            <tr style="height: 40px;">
                                <td>
                                    <span><b>Final Score </b></span>
                                </td>
                                <td>
                                    <asp:TextBox ID="txtFinalBaselineBU" runat="server" Height="75px" Width="275px" TextMode="MultiLine"
                                        Text=""></asp:TextBox>
                                </td>
                            </tr>
                        </table>
                    </fieldset>
                    <br />
                    <tr id="trCFHOD4" runat="server" visible="false">
                        <td><span><b>HOD 4 </b></span></td>
                        <td>
                            <asp:TextBox ID="txtCorrFactorforKRAHOD4" runat="server" Height="75px" Width="275px" TextMode="MultiLine"></asp:TextBox>
                        </td>
                        <td>
                            <asp:TextBox ID="txtCorrFactorforGoalHOD4" runat="server" Height="75px" Width="275px" TextMode="MultiLine"></asp:TextBox>
                        </td>
                    </tr>
                    <tr id="trCFHOD5" runat="server" visible="false">
                        <td><span><b>HOD 5 </b></span></td>
                        <td>
                            <asp:TextBox ID="txtCorrFactorforKRAHOD5" runat="server" Height="75px" Width="275px" TextMode="MultiLine"></asp:TextBox>
                        </td>
                        <td>
                            <asp:TextBox ID="txtCorrFactorforGoalHOD5" runat="server" Height="75px" Width="275px" TextMode="MultiLine"></asp:TextBox>
                        </td>
                    </tr>
                        <tr>
                        </tr>
                        <tr>
                            <td style="width: 23%">
                                <span><b>Calculate HR Rating </b></span>
                            </td>
                            <td>
                                <asp:TextBox ID="txtCalcHRRating" runat="server" Height="75px" Width="275px" TextMode="MultiLine"></asp:TextBox>
                            </td>
                        </tr>
                    </table>
                    <div style="padding-top: 5px; font-weight: bold;">
                        Special Characters Allowed along with Abbreviation(s) are as follows
                                        <br />
                        + - * / ( )
                    </div>
                </td>
                <td style="width: 60%; vertical-align: top;"></fieldset>
                </td>
            </tr>
            <tr>
                <td style="height: 20px"></td>
                <td style="height: 20px">&nbsp;
                </td>
            </tr>
            <tr style="height: 40px">
                <td>
                    <asp:Label ID="lblMsgT1" runat="server" ForeColor="#006699"></asp:Label>
                    <asp:Label ID="lblErrMsgT1" runat="server" ForeColor="Red"></asp:Label>
                </td>
            </tr>
            <tr>
                <td style="height: 20px">
                    <asp:Button ID="btnSave1" runat="server" CssClass="input1" Text="Save" OnClick="btnSave1_Click"
                        OnClientClick="return ChkNumber()" />
                </td>
                <td style="height: 20px">&nbsp;
                </td>
            </tr>
        </table>
    </fieldset>
</asp:Content>
