<%@ Control Language="C#" AutoEventWireup="true"
    Inherits="UserControls_PrivacyPolicy" ClassName="UserControls_PrivacyPolicy_Markup" %>
<asp:Button ID="btnDummyPrivacyPolicy" Style="display: none" runat="server" />
<asp:Panel runat="server" ID="pnlPrivacyPolicy" Style="display: none;" CssClass="Popup">
    <asp:UpdatePanel runat="server">
        <ContentTemplate>
            <asp:Panel runat="server" Style="cursor: move;" CssClass="PopupHeader">
                <div style="float: left; padding: 5px 5px 0 0;">
                    <asp:Label ImageUrl="~/Images/privacypolicy.png" ID="imgPrivacyPolicy" EnableTheming="false"
                        runat="server"><span style="margin-left:5px;margin-top:5px;font-size:11.95px;font-weight:normal;">
                        Notice for protection of your personal information and privacy</span></asp:Label>
                </div>
                <div class="HeaderButton" style="float: right; padding: 9px 9px 0 3px; display: block;">
                    <asp:ImageButton ID="btnPrivacyPolicyCancel1" ToolTip="Click Here To Close" runat="server"
                        ImageUrl="~/Images/closex.png" AlternateText="Close This Window" />
                </div>
                <br style="clear: both;" />
            </asp:Panel>
            <div class="Body">
                <table class="PanelGrid">
                    <tr>
                        <td style="padding: 0;">
                        <asp:Label runat="server" ID="lblPrivacyPolicy" ReadOnly="True" EnableTheming="false"
                                ToolTip="Notice for protection of your personal information and privacy" Style="height: 480px;
                                padding: 10px; overflow: auto;" ScrollBars="Vertical" ForeColor="#272727" Text="Notice for protection of your personal information and privacy"
                                Width="589px" Font-Size="11px"> 
                    <b style="font-size: 12.5px; line-height: 20px; font-weight: normal; color: #727272;">
                    Notice is hereby given that the Personal Data and/or the Personal Information transmitted by you on 
                    the Application, shall be subject to our Privacy Policy / Privacy & Security Policy.
                    </b><br /><br />
                    <b style="font-size: 14px; line-height: 20px; font-weight: normal; color: #727272;">1.&nbsp;Collection & Use of Information:
                    </b><br />
                    <b style="font-size: 12.5px; line-height: 20px; font-weight: normal; color: #727272;">We collect and use data and information as maybe needed to fulfil our business and application service 
                    requirements. This may include collection of cookies in respect of your browser in order to provide you an enhanced 
                    user experience.</b><br /><br />
                    <b style="font-size: 14px; line-height: 20px; font-weight: normal; color: #727272;">2.&nbsp;Third Party Links:
                    </b><br />
                    <b style="font-size: 12.5px; line-height: 20px; font-weight: normal; color: #727272;">Though we endeavor to keep the data/information provided by You as confidential, in cases where the Company’s 
                    websites/ application may have a link to the third party websites/ applications over which the Company has no 
                    control. Company shall not be responsible for the privacy practices or the content of any of these linked 
                    third party websites/ applications. Please read the privacy policy or statements posted on each of websites/ 
                    applications you visit. Company may disclose any information pertaining to such Personal Data and Information 
                    and other Sensitive Personal Data and Information upon the request of any Government/Court Authorities or agencies, suspected money lauderer, 
                    identity thieves, or for fraud control and other purpose(s). However, all third party links which are part of the Company’s websites/ application, 
                    are intended for making available more choices to the visitors/ users.</b><br /><br />
                    <b style="font-size: 14px; line-height: 20px; font-weight: normal; color: #727272;">3.&nbsp;Data Storage and Security Precautions:
                    </b><br />
                    <b style="font-size: 12.5px; line-height: 20px; font-weight: normal; color: #727272;">The Personal Data and/or the Personal Information transmitted by you on this Application in the form of data or information shall be stored by us on servers provided by third party or we may provide the said storage at our own. However, all data shall be stored in electronic form. The Personal Data and/or the Personal Information transmitted by you on this Application shall be kept confidential and maybe secured by using reasonable security practices and procedures as provided under the applicable law. We also store information that you enter in our online forms, so we can remind you of your previous searches, for automatic form filling and other similar services. Even though we have taken reasonable steps to protect your Personal Data and/or the Personal Information, Company cannot guarantee that any data or information, during transmission through the Internet or while stored on our systems or otherwise in our care, will be absolutely safe from intrusion by others. Contoso Software Company shall not be held responsible in any manner whatsoever for breach of security if caused due to reasons beyondour control.</b><br /><br />
                    <b style="font-size: 14px; line-height: 20px; font-weight: normal; color: #727272;">4.&nbsp;Contact Us/Grievance Redressal:
                    </b><br />
                    <b style="font-size: 12.5px; line-height: 20px; font-weight: normal; color: #727272;">If you have questions regarding our privacy policy, please email us on dataprivacy@contoso.example. You may additionally contact us on telephone no. 000-0000000.</b>
                    <br /><br />
                    <b style="font-size: 14px; line-height: 20px; font-weight: normal; color: #727272;">5.&nbsp;Consent to Privacy & Security Policy:
                    </b><br />
                    <b style="font-size: 12.5px; line-height: 20px; font-weight: normal; color: #727272;">By providing personal data and/or your personal information on this Application you are providing consent and agreement to the Privacy Policy of Contoso Software Company.
                    </b><br /><br />
                   <b style="font-size: 14px; line-height: 20px; font-weight: normal; color: #727272;">6.&nbsp;Copyright, Reproduction and Commercial use:
                    </b><br />
                    <b style="font-size: 12.5px; line-height: 20px; font-weight: normal; color: #727272;">Nothing on this Application may be modified, transmitted, Transferred or otherwise used or commercially exploited.
                    </b><br /><br />
                   <b style="font-size: 14px; line-height: 20px; font-weight: normal; color: #727272;">7.&nbsp;Changes in Privacy and Security Policy:
                    </b><br />
                    <b style="font-size: 12.5px; line-height: 20px; font-weight: normal; color: #727272;">We keep our Privacy Policy under regular review and we may amend or update the said policy from time to time without
                    any prior notice to you. We may update this policy by prominently posting notice of those updates
                    and revised date at the bottom of this page, as well as on other pages on this site. You are advised to
                    periodically visit this website and review this Policy to ensure that you are aware of our latest
                    Privacy Policy, as we will treat your continued use of the site and this service as acceptance of our updated
                    Privacy Policy. You also have the option to provide feedback in this regard either to the web-host or
                    to Contoso Software Company
                    </b><br /><br />
                   <b style="font-size: 14px; line-height: 20px; font-weight: normal; color: #727272;">8.&nbsp;Reserved rights by Contoso Software Company:
                    </b><br />
                    <b style="font-size: 12.5px; line-height: 20px; font-weight: normal; color: #727272;">Contoso Software Company reserves all rights in respect of Privacy Policy, howsoever neither it nor Fabrikam shall be liable for any
                    inadvertent disclosure of personal information pertaining to third parties which is beyond its control
                    </b>                    
                                    
                </asp:Label></td></tr>
                    <tr>
                    <td style="display:none;"> </td>
                        <td class="Button" style="padding-top: 5px;">
                            <asp:Button runat="server" ID="btnPrivacyPolicyCancel" Text="Cancel" 
                                CssClass="ButtonGrid" ToolTip="Click Here To Close" />
                        </td>
                    </tr>
                </table>
            </div>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Panel>
<ajaxToolkit:ModalPopupExtender ID="mpPrivacyPolicy" runat="server" TargetControlID="btnDummyPrivacyPolicy"
    PopupControlID="pnlPrivacyPolicy" BackgroundCssClass="ModalPopupBG" CancelControlID="btnPrivacyPolicyCancel"
    DropShadow="false" CacheDynamicResults="false" />
