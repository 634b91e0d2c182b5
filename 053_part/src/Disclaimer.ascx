<%@ Control Language="C#" AutoEventWireup="true" Inherits="UserControls_Disclaimer" ClassName="UserControls_Disclaimer_Markup" %>
<asp:Button ID="btnDummyDisclaimer" Style="display: none" runat="server" />
<asp:Panel runat="server" ID="pnlDisclaimer" Style="display: none;" CssClass="Popup" >
    <asp:UpdatePanel runat="server">
        <ContentTemplate>
            <asp:Panel ID="Panel1" runat="server" Style="cursor: move;" CssClass="PopupHeader">
                <div style="float: left; padding: 5px 5px 0 0;">
                    <asp:Label ImageUrl="~/Images/disclaimer.png" ID="imgDisclaimer" EnableTheming="false"
                        runat="server"><span style="margin-left:5px;margin-top:5px;font-size:11.95px;font-weight:normal;">Disclaimer</span></asp:Label>
                </div>
                <div class="HeaderButton" style="float: right; padding: 9px 9px 0 3px; display: block;">
                    <asp:ImageButton ID="btnDisclaimerCancel1" ToolTip="Click Here To Close" runat="server"
                        ImageUrl="~/Images/closex.png" AlternateText="Close This Window" />
                </div>
                <br style="clear: both;" />
            </asp:Panel>
                <div class="Body">
                <table class="PanelGrid">
                <tr> 
                    <td style="padding: 0;">
               <asp:Label runat="server" ID="lblDisclaimer" TextMode="MultiLine" ReadOnly="True"  EnableTheming="false"
                                    ToolTip="Notice for protection of your personal information and privacy" Style="height: 480px;
                                            padding: 10px; overflow: auto;" ScrollBars="Vertical" ForeColor="#272727"    Width="589px" Font-Size="11px">
                    <b style="font-size: 12.5px; line-height: 20px; font-weight: normal; color: #727272;">The purpose of this site is to provide general information for the convenience of users
                        of the site and neither Contoso nor Fabrikam guarantees the quality, accuracy, completeness,
                        timeliness, suitability or usefulness of any of the information provided on the
                        site for any particular purpose nor does it assume any legal liability for any
                        errors, omissions or loss or damage resulting from use of the content. Users should
                        exercise caution before making any financial transaction on the basis of information
                        contained on this site and are encouraged to consult a professional advisor concerning
                        the accuracy or applicability of the information provided.
                    </b><br />
                    <b style="font-size: 14px; line-height: 20px; font-weight: normal; color: #272727;">Forward looking statements:</b><br />
                    <b style="font-size: 12.5px; line-height: 20px; font-weight: normal; color: #727272;">
                        Certain statements on this site are or may be forward looking statements. By their
                        nature, forward - looking statements are subject to certain risks and uncertainties
                        that are beyond Contoso’s control and could cause a material difference in the actual
                        results from those contained on this site. Forward looking statements are statements,
                        inter alia, of future expectations and other statements that are not historical
                        facts. Such forward looking statements are subject to risks and uncertainties that
                        could cause actual performance, together with actual results including, but not
                        limited to changes in law, results of appellate authorities, general economic conditions
                        affecting the Indian workforce and the XYZ’s business and goals and other factors
                        beyond its control as well as the inaccuracies in the market information received
                        in the ordinary course of business. The Client should not rely upon forward looking
                        statements, as a number of factors could cause actual results to differ materially
                        from projections or estimates contained in the forward looking statements. 
                    </b><br />
                    <b style="font-size: 14px; line-height: 20px; font-weight: normal; color: #272727;">Privacy:</b><br />
                    <b style="font-size: 12.5px; line-height: 20px; font-weight: normal; color: #727272;">
                        Your privacy is important to us. Any personal information such as E-Mail ID shared
                        with XYZ/Contoso/Fabrikam on this site will be treated with utmost confidentiality. This
                        information will be used to provide information on our related products and services.
                        We take reasonable measures to protect your information from unauthorized access
                        and will ensure that the information contained is safeguarded from data corruption
                        and other potential threats to security. Certain web pages on this site contain
                        links to external websites regarding which you are advised to exercise caution
                        as Contoso or Fabrikam expresses no opinion and is not responsible or liable for the contents
                        of such external websites.
                    </b><br />
                    <b style="font-size: 14px; line-height: 20px; font-weight: normal; color: #272727;">Disclaimer on content:</b><br />
                    <b style="font-size: 12.5px; line-height: 20px; font-weight: normal; color: #727272;">
                        This site is intended for use by residents of India who are connected with or interested
                        in obtaining detailed information regarding the XYZ’s business. This site should
                        not be distributed or used to the general public as defined by local regulations.
                        The information provided on this site has no regard, and is not subject, to the
                        particular investment objectives and financial situation of any particular person
                        and should not be relied upon in substitution for the exercise of independent judgment.
                        The information provided in this site is general and is subject to change without
                        notice. All rates stated in this site are rough guide to pricing and will be dependent
                        on the actual services provided at actual prices. Although the information contained
                        in this site has been obtained from sources believed to be reliable, Contoso does
                        not guarantee its accuracy and such information may be incomplete or condensed.
                        Customers are advised to review the content thoroughly in order to avoid confusion
                        as to what particular products/services are being offered by Contoso. Contoso assumes
                        no liability for use by customers of information published on the website prior
                        to and/or during the visit to the site. Nothing in this site alters or amends the
                        terms and conditions or features of any applicable agreement or policy.
                    </b> 
                                    
                </asp:Label>
                </td>
                </tr> 
                <tr> 
                    <td style="display:none;"> </td>
                        <td class="Button" style="padding-top: 5px;">
                            <asp:Button runat="server" ID="btnDisclaimerCancel" Text="Cancel" 
                                CssClass="ButtonGrid" ToolTip="Click Here To Close" />
                        </td>
                    </tr>
                    </table>
                    </div>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Panel>
<ajaxToolkit:ModalPopupExtender ID="mpDisclaimer" runat="server" TargetControlID="btnDummyDisclaimer"
    PopupControlID="pnlDisclaimer" BackgroundCssClass="ModalPopupBG" CancelControlID="btnDisclaimerCancel"
    DropShadow="false" CacheDynamicResults="false" />
