<%@ Control Language="C#" AutoEventWireup="true"
    Inherits="UserControls_UserAgreement" ClassName="UserControls_UserAgreement_Markup" %>
<asp:Button ID="btnDummyteleUse" Style="display: none" runat="server" />
<asp:Panel runat="server" ID="pnlUserAgreement" Style="display: none;" CssClass="Popup">
    <asp:UpdatePanel runat="server">
        <ContentTemplate>
            <asp:Panel runat="server" Style="cursor: move;" CssClass="PopupHeader">
                <div style="float: left; padding: 5px 5px 0 0;">
                    <asp:Label ImageUrl="~/Images/privacypolicy.png" ID="lblUserAgreement" EnableTheming="false"
                        runat="server"><span style="margin-left:5px;margin-top:5px;font-size:11.95px;font-weight:normal;">Terms of Use</span></asp:Label>
                </div>
                <div class="HeaderButton" style="float: right; padding: 9px 9px 0 3px; display: block;">
                    <asp:ImageButton ID="btnUserAgreementCancel1" ToolTip="Click Here To Close" runat="server"
                        ImageUrl="~/Images/closex.png" AlternateText="Close This Window" />
                </div>
                <br style="clear: both;" />
            </asp:Panel>
            <div class="Body">
                <table class="PanelGrid">
                    <tr>
                        <td style="padding: 0;">
                          <asp:Label runat="server" ID="lblDesc" ReadOnly="True" EnableTheming="false"
                              ToolTip="Notice for protection of your personal information and privacy" Style="height: 480px;
                                            padding: 10px; overflow: auto;" ScrollBars="Vertical" ForeColor="#272727" Font-Size="11px"
                                        Width="589px">
                    <b style="font-size: 12.5px; line-height: 20px; font-weight: normal; color: #727272;">
                    This User Agreement (UA) applies to personal data and/or personal information transmitted by you or others on this application.
                    </b><br /><br />
                    <b style="font-size: 14px; line-height: 20px; font-weight: normal; color: #727272;">1.&nbsp;Introduction:
                    </b><br />
                    <b style="font-size: 12.5px; line-height: 20px; font-weight: normal; color: #727272;">
                    You (User/s) are requested to carefully go through the contents of this "User Agreement" (UA). Access to, or use of, any information or data or service on this application will be deemed to be conditional upon acceptance, without any exception or evasion, of all the terms, conditions and stipulations prescribed in this User Agreement and in the Privacy and Security Policy. If you do not accept this UA and the Privacy Policy, you may discontinue to use this application.
                    </b>
                    <br /><br />
                    <b style="font-size: 14px; line-height: 20px; font-weight: normal; color: #727272;">2.&nbsp;Legal Compliance:
                    </b>
                    <br />
                    <b style="font-size: 12.5px; line-height: 20px; font-weight: normal; color: #727272;">
                    Your use of the information and/or data and/or the services provided on this application is conditional upon your abiding leads and informed and aware of the provisions of applicable laws in the Republic of India including the Information Technology Act, 2000 as amended by the Information Technology (Amendment) Act, 2008 (“IT Act”) and the Indian Penal Code (IPC).
                    </b><br/><br />
                    <b style="font-size: 14px; line-height: 20px; font-weight: normal; color: #727272;">3.&nbsp;No Violation:
                    </b><br />
                    <b style="font-size: 12.5px; line-height: 20px; font-weight: normal; color: #727272;">You are granted rights to access or access this application in order to access the information or data solely for your personal and non - commercial use. You may not reproduce, publish, disclose to others, sell, distribute, modify, or commercially extract, exploit or create derivative works of such information or data. Nor may you copy or download without specific permission from us in writing. You may not frame or link to this application or circulate the information or data contained in/ received from/ made available through or in connection with this application to others. You may not use this application or the information and data on the application for any illegal purpose(s). Any attempt to upload, harm, modify, disable, or attack the application or data or information contained therein or to evade security or authentication measures or otherwise violate these terms of use, may result in civil or criminal liability, 
                    </b><br /><br />
                    
                    <b style="font-size: 14px; line-height: 20px; font-weight: normal; color: #727272;">4.&nbsp;Access Authentication:
                    </b><br />
                    <b style="font-size: 12.5px; line-height: 20px; font-weight: normal; color: #727272;">
                    You shall be wholly and personally responsible for maintaining confidentiality of the information made available and/or kept by you on this application. You shall not attempt to, whether directly or indirectly, modify or otherwise tamper with the data or information maintained and/or kept by you on this application. You may not attempt to gain unauthorized access to any portion or feature of this application. For example the portion of the site containing your personal data cannot be accessed without the appropriate authentication. It is prohibited to (a) hack into the application or any of the databases kept on the 
                    application or any component of the application or the phone host system of the application; 
                    (b) disrupt or impede the functioning of this application by means of computer viruses, 
                    "Trojan horse" programs, or similar harmful codes; or (c) alter, reformat, disconnect, damage, 
                    or otherwise interfere with any portion of the application or the phone host system for the application. 
                    You agree not to use any device, software, or routine to bypass security on this application or to access, 
                    acquire, copy, or monitor any portion of the application (including accessing the application by any means 
                    other than through the interfaces provided for this purpose). You agree not to access this application for 
                    unauthorized purposes.
                    </b> <br/><br/>
                     <b style="font-size: 14px; line-height: 20px; font-weight: normal; color: #727272;">5.&nbsp;Personal E-Mail ID:
                    </b><br />
                    <b style="font-size: 12.5px; line-height: 20px; font-weight: normal; color: #727272;">Contoso Software Company is solicitous to maintain the confidentiality of any 
                    information that you may share with us including and particularly your personal e-mail ID/s. 
                    By transmitting information or data to us you will be deemed to have authorized and consented to 
                    our sharing of that information with our development partners and/or third parties to whom Contoso Software Company 
                    outsources all or part of its obligations to you.
                    E-mail is not recognized as a Non-Repudiation form of communication in law. 
                    Hence Contoso Software Company cannot be held liable in case a particular business data as required by you 
                    is not received within the expected time frame by any of the Parties.
                    The sender is fully responsible for the contents of the message and Contoso Software Company or any of its 
                    employees shall not be responsible for the authenticity of sender of the information or data received by 
                    you which is conveyed by Contoso Software Company thru e-mail. 
                    Further Contoso Software Company shall not be liable for any loss or damages caused by and/or resulting 
                    from any interception or delay of any information and/or data. Data retention in Contoso Software Company/ 
                    Organizations servers shall be as per Contoso Software Company sole discretion</b><br /><br />
                    
                    <b style="font-size: 14px; line-height: 20px; font-weight: normal; color: #727272;">6.&nbsp;No Warranties:
                    </b><br />
                    <b style="font-size: 12.5px; line-height: 20px; font-weight: normal; color: #727272;">You will not hold Contoso Software Company liable in any manner whatsoever from any action or inaction under this Agreement or if you suffer damages or if any data or information is disclosed or compromised or discovered or modified or tampered with or if any loss is suffered attributable to:
                    (1) any technical fault;
                    (2) a criminal use of intrusion by hackers;
                    (3) a failure of any telephonic connectivity on account of some technical fault;
                    (4) internet connectivity issues;
                    (5) any deliberate act of fraud or misconduct by a third party; or 
                    (6) any defect or fault in this application
                    </b><br /><br />
                    
                    <b style="font-size: 14px; line-height: 20px; font-weight: normal; color: #727272;">7.&nbsp;Grievance Redressal:
                    </b><br />
                    <b style="font-size: 12.5px; line-height: 20px; font-weight: normal; color: #727272;">If you have any queries regarding these terms of use you may email us at dataprivacy@contoso.example. You may additionally contact us on the telephone no.000-0000000</b>
                    
                                    
                          </asp:Label>
                    </td>
                    </tr>
                    <tr>
                    <td style="display:none;"> </td>
                        <td class="Button" style="padding-top: 5px;">
                            <asp:Button runat="server" ID="btnUserAgreementCancel" Text="Cancel" 
                                CssClass="ButtonGrid" ToolTip="Click Here To Close" />
                        </td>
                    </tr>
                    </table>
                    </div>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Panel>
<ajaxToolkit:ModalPopupExtender ID="mpUserAgreement" runat="server" TargetControlID="btnDummyteleUse"
    PopupControlID="pnlUserAgreement" BackgroundCssClass="ModalPopupBG" CancelControlID="btnUserAgreementCancel" 
    DropShadow="false" CacheDynamicResults="false" />
