<%@ Control Language="C#" AutoEventWireup="true" CodeFile="PrivacyPolicy.ascx.cs" Inherits="UserControls_PrivacyPolicy" %>

<div id="modalHeader">
    <div id="modalHeaderTitleBar">
        <table style="width: 95%;">
            <tr>
                <td style="width: auto;">
                    <asp:Label ID="lblTitle" runat="server" Text="Privacy Policy"></asp:Label></td>
                <td style="width: 70px;">
                    <asp:Label ID="Label1" runat="server" Text="Version:" CssClass="lblAlignR"></asp:Label>
                </td>
                <td style="width: 30px;">
                    <asp:Label ID="lblVersion" runat="server" Text="1.0"></asp:Label>
                </td>
                <td style="width: 90px;">
                    <asp:LinkButton ID="btnClose" runat="server" OnClick="btnClose_Click" OnClientClick="return HidePopup();">Close</asp:LinkButton>
                </td>
            </tr>
        </table>
    </div>
    <div style="width: 100%; height: 5px;"></div>
    <div id="modalHeaderMsgBar">&nbsp;</div>   
</div>

<div id="modalBody">
    <div>
        <div class="padTop10"></div>
        <asp:Panel ID="panel1" runat="server">
            <div>
                <b>PRIVACY POLICY OF GARRIVIA PRIVATE LIMITED (“GARRIVIA”) : </b><br />
                <br />
                <b>INTRODUCTION </b><br />
                <br />
                GARRIVIA is the data controller with respect to your personal data for the purpose of this privacy policy.<br />
                <br />
                <b>CATEGORIES OF PERSONAL DATA WE MAY COLLECT & PURPOSE OF THE COLLECTION </b><br />
                <br />
                GARRIVIA will collect your personal data for providing services to you in the desktop and/or mobile software that GARRIVIA is providing namely, Project Factory .<br />
                We would collect contact information (like email address, mobile number, fax number, name) bank details, employment details.<br />
                In addition to the above, we may collect work-related information including your educational and professional background, work history and references<br />
                When we invite you to provide us your personal data, you may decline.<br />
                <br />
                
                <b>Purpose of Collecting your Personal Data</b><br />
                GARRIVIA will use your personal data for the following purpose of providing services for Project Factory, namely,<br />
                • to provide services to you requested for the Project Factory;<br />
                • to communicate with you;<br />
                • to inform you about improvements and enhancements to the Project Factory;<br />
                • to provide technical support and maintenance;<br />
                • to analyse the use of and preferences regarding the Project Factory;<br />
                • to improve our services in general;<br />
                • to perform research related to and improvement of the Project Factory;<br />
                • to address any complaints we may receive in relation to the use or misus of the Project Factory;<br />
                • to keep records of our activities in relation to the Project Factory;<br />
                • to take steps as required to discharge any obligation required by law;<br />
                <br />
                <b>Sharing of your Information to Third Parties</b><br />
                GARRIVIA will share your information with relevant persons as permitted or required by law, including in the following situations:<br />
                • with our service providers that are providing business support or corporate services to us.<br />
                We only allow them to handle your personal data if we are satisfied that they take appropriate measures to protect your personal data.<br />
                We also impose contractual obligations on them to ensure they can only use your personal data to provide services to you and to us.<br />
                • in order to comply with any legal or regulatory obligation, including to meet the requirements of law enforcement.<br />
                • in connection with a change in the ownership or control of all or a part of our business (such as a merger, acquisition, reorganization or sale of GARRIVIA).<br />
                • in the event of a legal dispute between you and us, we may provide your personal data to any person that is entitled to that data in order to resolve the dispute.<br />
                <br />
                <b>Location & Transfer of Personal Data</b><br />
                When we share personal data, the recipient of the data for the purpose of storage in cloud may be located in a location which has different data protection standards.<br />
                We will only transfer your personal data in that situation where appropriate measures are in place to protect the privacy and security of your personal data.<br />
                In no transaction save the one mentioned herein would we transfer your personal data to a third  party.<br />
                <br />
                <b>Security of Personal Data</b><br />
                GARRIVIA uses technological and operational security measures to protect personal data from loss, misuse, unauthorised access, disclosure, alteration or destruction.<br />
                These measures are designed to maintain the security of all personal data.<br />
                <br />
                <b>Yours Rights </b><br />
                You are entitled to know whether we hold personal data about you and, if we do, to have access to that data and require us to correct any inaccuracies.<br />
                If you would like access to the personal data, we hold about you, or require us to rectify any inaccuracies in that data, you can contact us <u>privacy@company.example </u><br />
                <br />
                <b>Questions, Queries and Complaints about this Policy</b><br />
                If you have any questions, concerns or complaints about this policy or in relation to your personal data that is held or controlled by us, you can contact us <u>privacy@company.example </u><br />
                GARRIVIA will acknowledge and provide details of the response to your question, concern or complaint made to us.<br />                
            </div>
        </asp:Panel>        
    </div>
</div>

<div id="modalFooter">
    <div id="modalFooterMsgBar">&nbsp;</div>

    <div id="modalFootercontent">
        <table id="modalFootercontentTable" align="right" border="0">
            <tbody>
                <tr>
                    <td style="width:auto;">&nbsp;</td>
                    <td style="width:70px;">Version:</td>
                    <td style="width:30px;"><b>1.0</b></td>
                    <td style="width:90px;">
                        <asp:LinkButton ID="btnClose2" runat="server" OnClick="btnClose_Click" OnClientClick="return HidePopup();">Close</asp:LinkButton>
                    </td>
                </tr>
            </tbody>
        </table>
    </div>

    <div>All rights reserved</div>
    <div>© 2019 GARRIVIA Pvt Ltd</div>
