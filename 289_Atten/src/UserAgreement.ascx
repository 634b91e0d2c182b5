<%@ Control Language="C#" AutoEventWireup="true" CodeFile="UserAgreement.ascx.cs" Inherits="UserControls_UserAgreement" %>
<style>
        .ctrContentDiv p {
            margin-bottom: 0.5rem;
        }

        .p1Easily {
            margin-top: 10px;
            margin-bottom: 5px;
        }

        .UL2 {
            margin-bottom: 10px;
        }

        #DefPos .Body {
            font-family: sans-serif;
            width: 100%;
            line-height: 1.2;
            font-size: 18px;
            margin: 25px !important;
        }
</style>

<div id="DefPos">
<asp:HiddenField ID="hdnflpolicic" runat="server" ClientIDMode="Static" />
    <h2 class="divContentHede">User Agreement</h2>
    <p style="margin-top: -20px;"><i>A User Agreement or otherwise commonly referred to as an End User License Agreement is a document that the user of the platform or solution must agree to abide by before installation of and/or use of the product.</i></p>

    <div class="ctrContentDiv">
        <p>
            YOU AGREE THAT BY ACCEPTING THIS LETTER AGREEMENT OR SIGNING BELOW THAT YOU ARE LEGALLY COMPETENT TO SIGN THIS AGREEMENT OR IF YOU ARE ACTING ON BEHALF OF A CORPORATION, PARTNERSHIP, GOVERNMENT AGENCY OR OTHER LEGAL ENTITY, THAT SUCH PERSON OR ENTITY HAS AUTHORIZED YOU (AND THAT YOU ARE THE DULY AUTHORIZED AND LEGALLY COMPETENT REPRESENTATIVE OF SUCH LEGAL ENTITY) TO ENTER INTO A BINDING AGREEMENT WITH LANDAVO RECRUITMENT, ITS SUBSIDIARIES AND AFFILIATES (hereinafter together referred to as “Landavo Recruitment”) AND ANY OTHER PERSON OR ENTITY SPECIFICALLY NAMED IN THIS AGREEMENT AS A USER. This Agreement sets out the terms and conditions under which Landavo Recruitment makes the Software available to you for your internal business use. Landavo Recruitment reserves the right to amend the terms of this Agreement from time to time, in Landavo Recruitment’s sole discretion
    Any such amendment will be effective upon notice from Landavo Recruitment to you by email or by postings via Landavo Recruitment’s websites, or by changes to the Software.  By continuing to use the Software after notice of any such changes are given by Landavo Recruitment (via email or Landavo Recruitment’s website or Software), you shall be deemed to accept the amendments to this Agreement.  The date of last update to this Agreement is identified in the Document Control below.

            <br />
            This Agreement sets out all the terms and conditions that apply to the use by you and each of your users of the Software.

            <br />
            <b>1. DEFINITIONS</b><br />
            <i class="fa fa-check" aria-hidden="true"></i>&nbsp; “Effective Date” means the documented date that is set out at the end of this Agreement as the effective date of this Agreement.<br />
            <i class="fa fa-check" aria-hidden="true"></i>&nbsp; “Order” means a printed order for the Software approved and signed by you and Landavo Recruitment that identifies:<br />
            <span>(i)</span>the Software (including the number of branches/sites on which the Software may be used in the organisation) that is the subject of this Agreement; <br />
            <span>(ii)</span>the licence fees set out in the Order for your use of the Software; and <br />
            <span>(iii)</span> the number of authorised users to whom you have granted a sub-licence to use the Software. <br />
            <i class="fa fa-check" aria-hidden="true"></i>&nbsp; “Software” means all computer software, the device upon which the software is contained including all proprietary names thereon and other embedded software which is owned by Landavo Recruitment and licensed to you and identified in the Order, including all related documentation and supporting information provided to you by Landavo Recruitment, including such updated versions and maintenance as may be provided to you by us.<br />
            <i class="fa fa-check" aria-hidden="true"></i>&nbsp; “Third Party Products” means licensed software owned by third parties incorporated into the Software product or its device by Landavo Recruitment. These licences are attached to this licence as a schedule. Without limitation, this includes licensed software owned by Microsoft Corporation and other third parties as set out in the hereunto agreement 1 to this Agreement.<br />
            <i class="fa fa-check" aria-hidden="true"></i>&nbsp; “User Guides” means the user manuals and instructions provided by Landavo Recruitment for the correct installation and use of the Software.<br />
            <i class="fa fa-check" aria-hidden="true"></i>&nbsp; “Support Services” means the support services described in the Order That may be provided by Landavo Recruitment to you, as varied hereafter by Landavo Recruitment from time to time, for the correct operation of the Software.<br />
            <b>2. GRANT OF LICENCE</b><br />
            Subject to the payment in full by you of the licence fee and such other fees payable identified in the Order, Landavo Recruitment grants to you a non-transferable, non-exclusive licence or sub-licence (as applicable) to install and use the current version of the Software identified in the Order as of the Effective Date and you are only permitted to use the Software a for your internal business purposes. If you wish for the Software to be installed on any additional site(s), you must inform Landavo Recruitment so that an additional fee may be imposed for that type of Software use.  Using the Software on additional sites without our knowledge, consent and without Landavo Recruitment having taken the additional fee from you will result in the revocation by Landavo Recruitment of you use of the Software.
            <br />
            Your use of the Software and User Support Services (if Landavo Recruitment opts to provide same from time to time) must be in accordance with the User Guides.
            <br />
            You are encouraged to test the initial installation of the Software for 5 working days to ensure that the Software is functional for your requirements.  Landavo Recruitment provides free phone support for this initial installation testing period.  On completion of the initial installation testing period, the Software is deemed by the parties to be accepted by you in operational form. If the Software is deemed by you not to be performing to your satisfaction on the 5th Business Day of the initial installation testing period, you must notify Landavo Recruitment in writing of the issue identified, when it was identified and what steps you have taken in an attempt to rectify the issue identified.  Acknowledging that your intentions in addressing the software issues outlined may not have caused or contributed to failure of the Software to operate, Landavo Recruitment will be given two Business Day to rectify the issues. On completion of the additional two Business Day period, you must notify Landavo Recruitment if Software is performing to your satisfaction.  If Landavo Recruitment remains unable to make the Software perform to your satisfaction, the licence or sublicence (as applicable) in respect of the Software is terminated immediately without any penalty, cost or damages being payable by you or Landavo Recruitment to the other party provided Landavo Recruitment shall refund to you within 14 days of notification to terminate the licence or sub-licence, all fees that have been paid to Landavo Recruitment in respect of the Software including any other fees without any deductions or set off.<br />
            Landavo Recruitment may seek to identify opportunities to improve our Software offering from time to time and will do so by requesting feedback from users. All intellectual property emanating as a result of our engagement with you is automatically assigned to Landavo Recruitment by you.<br />
            You are encouraged to establish and abide by a strict ‘clean desk’ policy in your business and use Landavo Recruitment best endeavors to assist you with physical security and security of our file storage under the Landavo Recruitment NZ Privacy Policy (a copy of which is attached to this Agreement as Annexure One - Landavo Recruitment Privacy Policy).
        </p>

        <p class="p1Easily"><b>3. TERM AND TERMINATION</b></p>
        <p>
            The licence or sublicence will continue until either of the Parties lawfully terminates it under the termination clauses of this Agreement.
        </p>
        <p class="p1Easily"><b>4. SECURITY</b></p>
        <p>
            <ul>
                <li>You must abide by the Landavo Recruitment NZ Privacy Policy.</li>
                <li>You must not disclose any of the Privacy Policies or User Agreements between you and Landavo Recruitment to anybody including other parties to the contract, within or outside of your business.</li>
                <li>You must at all times maintain the confidentiality of the Software and the supporting documentation, including the User Guides. You must ensure that each of your employees and agents is also made aware of this obligation. You must not disclose any information about any features, functions, calculations, maths and algorithms used by Landavo Recruitment software or make copies of all or any part of the Software or the User Guides without the prior permission of Landavo Recruitment. This may lead to immediate termination of the contract and/or the right to court action against the offending entity.</li>
                <li>You must notify Landavo Recruitment immediately if you become aware of any unauthorized use of the Software.</li>
                <li>You must not utilize any computer software or hardware or electronic means to defeat, ignore or disarm any security or licensing measures or techniques utilized in the Software.</li>
                <li>You may not copy or transfer the Software or the User Guides (in whole or part) without the prior written permission of Landavo Recruitment.</li>
                <li>You will not distribute the Software or the User Guides to any third party without the prior written permission of Landavo Recruitment or with reasonable business justification.</li>
                <li>You will not make any modifications to the Software whatsoever without the prior written permission of Landavo Recruitment.</li>
                <li>You will not use the Software or the User Guides in any way that violates any applicable NZ or international laws whether directly as result of your use of the Software or by reason of your failure to take reasonable precautions to prevent such a violation.</li>
                <li>You remain responsible for any use of the Software by your employees and agents.</li>
                <li>You will at all times permit Landavo Recruitment reasonable access to audit your usage of the Software free of charge to determine your compliance with this Agreement, for the duration of the licence or Sub-licence and for a period of twelve months following termination of the licence or Sub-licence.</li>
            </ul>
        </p>
        <p class="p1Easily"><b>5. INTELLECTUAL PROPERTY</b></p>
        <p>
            The intellectual property rights in the Software and the User Guides are owned by Landavo Recruitment or by third parties who collectively license the incorporation of the use of those rights of third parties as Third Party Products. Subject to the terms of this Agreement or the terms of other agreements you have signed with Landavo Recruitment, you are granted a licence to use the intellectual property of Landavo Recruitment in the Software or the User Guides, however no ownership rights are transferred to you by these User Agreement terms. You will not remove, obscure or modify any copyright, trade mark, or other proprietary notices from the Software, the User Guides or any copy of the Software or the User Guides.
        </p>
        <p class="p1Easily"><b>6. SOFTWARE PERFORMANCE</b></p>
        <p>
            Landavo Recruitment uses its best endeavours to provide error-free Software. If you or anybody, we believe this made in good faith, identifies any Software error, Landavo Recruitment will use its best endeavours at its own expense to correct the error to your satisfaction.
            Landavo Recruitment does not guarantee that the Software is error-free. While we do our very best to ensure that there are no software errors and the likelihood of errors occurring while in use/operational is immesurabily small, Landavo Recruitment may not be held liable for any loss, damage or costs that you or any other person may suffer or incur as a result of use of the Software or its failure to perform. No warranties applicable to the Software are provided or implied under the laws of New Zealand or otherwise via this Agreement and all such warranties are hereby excluded. This complies with, but does not limit the generalities of, the error protections provided to providers and licensors under the Contract and Commercial Law Act (about time a web hyperlink was used back to this Act).
            <br />
            Where a licence applies for two or more users, the benefits of this Agreement are only applicable to those persons or employees of the entity about which rights have been licensed under the terms of the Agreement.
            <br />
            Although Landavo Recruitment takes every care to provide correct and accurate information, it shall not be liable for errors in the software system or Support Services resulting, in whole or in part, directly or indirectly by any inaccurate information provided by you of any kind whatsoever.
            <br />
            The parties hereto declare that they have been properly advised of their obligations under this Agreement and comply with the “fair marketing and advising” obligations and requirements of the Financial Advisers Act 2008 (FAA2008) and Financial Markets Conduct Act 2013.  A full review has been completed of obligations under the Disclosure Obligations and is available to show compliance and is published on the Trading Blogs HERE Disclosure Statement hyperlink: Full review of FAA 2008 Disclosure Obligations.
        </p>
        <p class="p1Easily"><b>7. CHANGES TO SOFTWARE</b></p>
        <p>
            From time to time you may be notified by us that additional technical changes are necessary to correctly operate the Software. Required changes will be provided by Landavo Recruitment to you free of charge but may involve additional costs on your part associated with installation of the changes that you must pay. Technical upgrades to the software will be done on an as needs basis. This may result in some “downtime” but every effort will be made to minimize the impact these may have on your business.
        </p>
        <p class="p1Easily"><b>8. DATA WARRANTIES</b></p>
        <p>
            You warrant that all information you provide to us in relation to this Agreement and at any other time will be free of viruses or other computer defects that may harm or corrupt Landavo Recruitment computer systems including the Software.  You must provide to Landavo Recruitment up to the minute backups of all information held in connection with this Agreement.
        </p>
        <p class="p1Easily"><b>9. PRIVACY</b></p>
        <p>
            From time to time, Landavo Recruitment may collect personal information about the users of the Software. Any information collected by us in this regard is subject to the Landavo Recruitment Privacy Policy, which is available on our websites (a copy of which is attached to this Agreement as Annexure One - Landavo Recruitment Privacy Policy).
        </p>
        <p class="p1Easily"><b>10. SUPPORT SERVICES</b></p>
        <p>
            <b><i>10.1 Support Services</i></b><br />
            Landavo Recruitment will provide support services to you from time to time and may do so via Support Services agreement. This is an independent agreement that will replace this User Agreement and be supplemental to the Software Agreement. Support Services will provide you with a Support Services rate for the period of this agreement. Landavo Recruitment reserves the right to vary this Support Services rate at any time. The Support Services are the only services specifically provided for under this Agreement past the Software itself.
            <br />
            <b>10.2 Support Services - Sundry Services</b><br />
            Sundry additional consulting and support services will be provided to you at additional costs. Such services may be contracted via the Support Services agreement in lieu of any Annual Technical Support Fee that may apply. The Support Services agreement will set out the Sundry Services fee for the period of this agreement or until the agreement is terminated by either party. Invoking the Support Services agreement will result in automatic termination of this agreement, as it will become null and void. Landavo Recruitment reserves the right to amend its Sundry Services fees from time to time by advising you via the Support Services agreement.
        </p>
        <p class="p1Easily"><b>11. LIMITATION ON LIABILITY</b></p>
        <p>
            Subject to the Consumer Guarantees Act and the Fair Trading Act, Landavo Recruitment excludes all other liability whatsoever for loss or damage or personal injury arising from any cause whatsoever whether through negligence or otherwise in connection with Landavo Recruitment products and services.<br />
            Landavo Recruitment is not liable for any consequential or indirect loss or damage arising from any use of the Software or any Sundry Services, product or service supplied by Landavo Recruitment or for any loss or damage suffered by you as a result of a third party's actions or omissions.
        </p>
        <p class="p1Easily"><b>12. THE “FAIR MARKETING, PARTNER AND ADVISING” OBLIGATION AND TRADE PRACTICES ACT</b></p>
        <p>
            By entering into a contract with Landavo Recruitment, Users acknowledge, agree and confirm that they understand, and agree to be bound by, the obligations imposed on them by the “fair marketing, like reasonable care to advising” obligations in New Zealand Financial Advisers Act 2008 (FAA2008) and the Trade Practices Act 1974, and relating to the implied terms in contracts for the sale of goods, the liability of manufacturers for defective products and the implied conditions and warranties in transactions involving the supply of services.
        </p>
        <p class="p1Easily"><b>13. DOCUMENT CONTROL</b></p>
        <p>
            Last Update Date: July 2021
        </p>
        <p class="p1Easily"><b>14. OPERATIVE AGREEMENT</b></p>
        <p>
            This User Agreement and the Software Agreement constitute a legally binding agreement between you “User” and you “Landavo Recruitment”. If there is a conflict between the terms of these two documents, the order of precedence will be the Software Agreement and then this User Agreement and finally the Support Services agreement, if there is one in force and acts supplemental to, and to the exclusion and replacement of, the User agreement.
        </p>
        <p class="p1Easily"><b>15. INTERPRETATION</b></p>
        <p>
            <ul>
                <li>References to “including” none of which are exclusive of the generality of their context or any other exemplar list. The term “including” means “including without limitation”.</li>
                <li>The headings used in this Agreement are for ease of reference only and will not have any legal effect.</li>
                <li>A singular word includes the plural and vice versa.</li>
                <li>The rule known as the contra proferentum rule shall not apply to this Agreement.</li>
            </ul>
        </p>
        <p class="p1Easily"><b>16. ENTIRE AGREEMENT</b></p>
        <p>
            You and Landavo Recruitment agree that unless otherwise detailed in writing in an Order or other accepted Legal Agreement signed by the parties, with direct reference to this Agreement, this Agreement is the entire agreement between us that supersedes all proposals or prior agreements, oral or written, and all other communications between us relating to the subject matter of this Agreement.
        </p>
        <p class="p1Easily"><b>17. NO WAIVER</b></p>
        <p>
            None of our respective rights under this Agreement will operate as a waiver and neither will any partial or incomplete exercise of a right.
        </p>
        <p class="p1Easily"><b>18. EXCLUSION OF ASSOCIATED GOODS AND/OR SERVICES</b></p>
        <p>
            The law in some countries may imply some assurances as to quality in agreements such as this. However, to the extent that legislation permits it, those assurances are excluded from the laws governing this Agreement.
        </p>
        <p class="p1Easily"><b>19. SEVERABILITY</b></p>
        <p>
            If for any reason a court of competent jurisdiction finds any clause of this Agreement invalid or unenforceable, in whole or in part, the remainder of this Agreement will, to the maximum extent permitted by law, continue to be valid and enforceable.
        </p>
        <p class="p1Easily"><b>20. GOVERNING LAW</b></p>
        <p>
            This License is governed by and construed in accordance with the laws of New Zealand and subject to the exclusive jurisdiction of the New Zealand courts over the parties hereto. You consent to the exclusive jurisdiction of the NZ courts and waive any rights you may have to transfer or change the venue of the proceedings.
        </p>
        <p class="p1Easily"><b>21. NOTICES</b></p>
        <p>
            All notices between the parties under this Agreement will be in writing addressed to the receiver's attention at the appropriate address provided to the sender by the receiver.
        </p>
        <h2 class="divContentHede">
            Disclaimer
        </h2>
        <p style="margin-top: -20px;"><b><i>We will keep your personal information private and secure. By providing us with personal information (including but not limited to personal information of others), you consent to us collecting, retaining, holding, using and disclosing your personal information as set out below.</i></b></p>
        <p class="p1Easily">
            <b>Disclaimer</b> </p>
        <p>
            While Landavo Recruitment and its Partner Resellers aim to keep our customers informed of financial matters that may affect them, accuracy and currency  can not be guaranteed as circumstances change over time. Commentary and availability of products and services may change without notice. Landavo Recruitment and its Partner Resellers do not represent that the Software or the Support Services contracted are error-free or that any advice or opinions given are accurate. In all circumstances customers are recommended to seek independent advice before making any investment, insurance, lending or other financial decisions.
        </p>
        <p class="p1Easily"><b>Modifications</b></p>
        <p>
            Landavo Recruitment and Partner Reseller grant customers the right to:
            <ul>
                <li>Modify the databases and User Guides, as well as sections of the software that are designated for modification by the represented company in those sections of software and when in line with publicly announced procedures available from the software assistance section at the Landavo Recruitment website.</li>
                <li>The distribution of derivative works based on the “Licensed Software” with the explicit purpose of redistributing to others your own updates to the databases or disemmination of industry changes.</li>
            </ul>
            This sub-license does not extend to any changes to the programmed functioning of the software or agreement, except in the manner procedurally allowed by the producer.<br />

            The Licensor explicitly states that any updates to the Licensed Software that are:
            <ul>
                <li>Programmed functioning of the software or agreement,</li>
                <li>Programmed functioning of the software or agreement, or</li>
                <li>Redistributed to any other party other than as per the ‘sublicensing’ clause below, will violate the terms of agreement and will be deemed illegal. The Licensor will not accept responsibility for any unlicensed software nor for any liability associated with the use or distribution of unlicensed software.</li>
            </ul>
        </p>
        <div class="ctrContentDiv">
            <div id="Div1" runat="server">
                <h2 class="divContentHede">Privacy Policy</h2>
                <p >We will keep your personal information private and secure. By providing us with personal information (including but not limited to personal information of others), you consent to us collecting, retaining, holding, using and disclosing your personal information as set out in our Privacy Policy set out below. <a href="#TopPos" id="linkBackTop1">Go Back To Top</a></p>
                <p >This Privacy Policy sets out our commitments and approach in relation to privacy and the security of your personal information and this Privacy Policy forms part of the terms of any agreement between Landavo Recruitment Ltd trading as Landavo Recruitment NZ ("Landavo Recruitment", "we", "our", or “us”) and yourself in relation to the use of Landavo Recruitment website https://www.portal.example/ and other services we provide from time to time (together with our website, the "Services").</p>
                <p >By requesting or using any of our Services or otherwise giving Us your personal information, you agree to our collection, retention, holding, use and disclosure of your personal information as described in this Privacy Policy.<a href="#TopPos" id="A1">Go Back To Top</a></p>


                <p class="p1Easily"><b>Our Commitment To Privacy</b></p>
                <p>
                    We will keep your personal information private, secure and only process, retain, collect, use and disclose it (including transferring it across state and international boarders) in accordance with this Privacy Policy and any applicable laws.
                    You can always contact us if you have any queries, concerns or complaints about privacy or the way we handle your personal information or check what information we have about you (see below for more information).
                </p>
                <p class="p1Easily"><b>The Types Of Personal Information We Collect</b></p>
                <p>When we refer to "personal information", we mean information or an opinion about an identified individual or an individual who is reasonably identifiable. The kinds of personal information we process includes above all data relating to individuals whom the Recruitment is responsible for functions (industry leaders, speakers, delegates, persons involved in training or in Recruitment management, etc) and personnel of the Recruitment’s various business partners, in particular members of the training faculty, suppliers and media, as well as exhibitors and sponsors and/or their agents for the purpose of registration, and other persons visiting the Recruitment’s website or making use of the services we offer, including billable services, as well as persons who have applied for a job at our company. We may also collect information from you if you:</p>
                <p>
                <ul>
                    <li>complete forms and submit them to Us in hard copy or via email (for example job applications or proposals from potential business partners);</li>
                    <li>send Us enquiries or ask for information about Our products, services, clients or industry sectors (for example, via the Landavo Recruitment Pulse webstore pages or Landavo Recruitment NZ blogsite pages);</li>
                    <li>provide feedback to Us about Our products or services, client services or staff;</li>
                    <li>post Content to our websites (Including Partner websites) or social media sites (except where these are intended to be public spaces where you do not expect privacy);</li>
                    <li>enter prize draws, competitions, or similar promotions;</li>
                    <li>subscribe to or download our reports;</li>
                    <li>register for or attend Our events or seminars; or</li>
                    <li>subscribe to our email updates;</li>
                    <li>attend any of our offices and pass through our security points (which will generally capture your image on CCTV);</li>
                    <li>otherwise contact Us or do business with Us.</li>
                </ul>
                </p>
                We advise industry leaders and participants and several professional service firms and are subject to special confidentiality obligations in this regard. Please note that our Partner Resellers and each of the companies have their own privacy policies and procedures.
                <p class="p1Easily"><b>How And Why Do We Collect, Use And Disclose Personal Information</b></p>
                <p>
                    We use personal information that we process:
                    <ul>
                        <li>to comply with our contractual or other commitments to you;</li>
                        <li>to register, host and support our clients, users, personnel and business partners;</li>
                        <li>to provide the Recruiteement platform in fact, separate products and services;</li>
                        <li>respond to your enquiries;</li>
                        <li>analyse and anticipate your needs and preferences;</li>
                        <li>maintain statistical data about attendance at our events;</li>
                        <li>facilitate your participation in a survey, contest, promotion, or similar offer;</li>
                        <li>seek your feedback;</li>
                        <li>opt you in to receive information we believe may be of interest to you; or,</li>
                        <li>keep you informed of Our activities, events and industry developments;</li>
                        <li>property and building security or the security of Our staff.</li>
                    </ul>
                </p>
                <p>
                    If you do not wish to receive such information please let Us know by contacting Us using the details set out below. If you would like more information on how we collect, use and disclose personal information, you may contact Us using the details set out below.
                </p>
                <p class="p1Easily"><b>Storage Of Personal Information</b></p>
                <p>We implement and maintain appropriate technical and organisational measures, policies and procedures regarding information, cyber and physical security to protect your personal information against unauthorised or unlawful processing and against loss or corruption.</p>
                <p><a href="#TopPos" id="A2">Go Back To Top</a></p>
                <br />
                <p class="p1Easily"><b>Disclosure Of Personal Information</b></p>
                <p>We may disclose your personal information to your business partners including people and organisations you have a relationship with or that are responsible for promoting or providing products, services and professional advice to you. We may also disclose your personal information, if permitted, to:</p>
                <p>
                    <ul>
                        <li>our related bodies corporate;</li>
                        <li>our Recruiteement Facilities and exhibition organisation partners;</li>
                        <li>non-affiliated companies that we bring on board to help us with certain aspects of our business, such as analytics, marketing, promotions, credit card processing, payroll processing and the fulfilment of orders and the provision of website hosting services (for example, call centre service providers); and</li>
                        <li>our existing or potential agents or business partners (including professional advisers such as lawyers and auditors);</li>
                        <li>organisations providing merchant credit, guarantee or security functions to Us, sellers of the businesses through which we made our investments; or</li>
                        <li>payers where payment is made on a client’s or user’s behalf.</li>
                        <li>anyone to whom our assets or businesses (or any part of them) are transferred (provided we inform the recipient that your personal information is confidential);</li>
                        <li>any third parties referred to in our Website Terms of Use or terms and conditions;</li>
                        <li>specific third parties authorised by you to receive information held by Us; and/or</li>
                        <li>other persons, organisations or government bodies, regulators, statutory bodies and courts, as required or permitted by any law (including the privacy laws).</li>
                    </ul>
                </p>
                <p>
                    We may also disclose information to organisations to whom we outsource certain functions (including bespoke software companies, remote call centres, hosting and cloud service providers, information technology and information broking companies) or with whom we partner to provide you with services. We take reasonable steps to ensure that these organisations are bound by confidentiality and privacy obligations in relation to the protection of your personal information.
                </p>
                <p class="p1Easily"><b>Disclosure Of Personal Information Overseas</b></p>
                <p>The majority of the data Landavo Recruitment receives and handles is either kept within the pertitioned risk areas of our corporate servers or stored via our users SQL databases on file servers within New Zealand or Australia. We may send some data we hold to affiliated companies or other business partners for storage or processing in countries other than New Zealand or Australia to fulfil the purpose for which it was collected (as described in this Privacy Policy). When You access and engage with Our services to make credit card payments from our webstore, some of your data will be processed by our online merchant credit provider WestPac. We do not send personal information to recipients outside of New Zealand or Australia without either obtaining your consent or taking other measures permitted under any applicable laws.<a href="#TopPos" id="A3">Go Back To Top</a></p>
                <p class="p1Easily"><b>Our Website</b></p>
                <p>
                    When you access and engage with Our websites we will collect your server address and the date and time of your visit and the pages accessed and documents downloaded, and the type of browser being used. We do not normally collect information which identifies you unless you provide it to us.
                </p>
                <p class="p1Easily"><b>Cookies</b></p>
                <p>
                    Cookies are small pieces of information stored on your hard drive or in your computer's memory that we may use to help remember and process the items in your shopping basket and improve your experience using our websites. Cookies also help Us understand how you use our websites so we can manage and enhance them and enable you to access some secure areas of our websites. You may disable cookies by changing the settings on your browser, however, if you do so you may not be able to access secure areas of our websites and our websites may not work properly.
                </p>
                <p class="p1Easily"><b>Links</b></p>
                <p>
                    Our websites may from time to time provide links to websites operated by third parties. Those links are provided for convenience and may not remain current or be maintained. We are not responsible for the privacy practices of those linked websites and we suggest you review their privacy policies.
                </p>
                <p class="p1Easily"><b>Users Under 16 Years Of Age</b></p>
                <p>
                    Due to the nature of our business, we do not intend to collect personal information from any person under the age of 16. Should we receive personal information from such a person we will delete it.
                </p>
                <p class="p1Easily"><b>Caller ID</b></p>
                <p>
                    In certain situations, we may collect your phone number (using Caller ID) when you contact Us by phone. We use this information to identify you, respond to your inquiry and help us improve the quality of our service. You can contact Us to remove your telephone number from our records at any time.
                </p>
                <p class="p1Easily"><b>Unsolicited Personal Information And Anonymity And Pseudonymity</b></p>
                <p>
                    If we receive personal information about you that We did not ask for and We determine that We could not legally or reasonably have collected that information from you, we will, as soon as practicable, destroy or de-identify that information. When it is lawful and practical to do so you may deal with us on an anonymous or a pseudonymous basis.
                </p>
                <p class="p1Easily"><b>Accessing And Correcting Your Personal Information</b></p>
                <p>
                    You may request access and request that we amend any personal information we hold about you by contacting us using the details set out below. We will seek to give you access to your personal information and will amend the information consistent with your request unless we lawfully can refuse a request.
                </p>
                <p class="p1Easily"><b>Your Consent</b></p>
                <p>
                    By asking us to provide services to you, you consent to the provision of your personal information to organisations who are opted into this privacy policy or with your prior approval or authorisation.
                </p>
                <p class="p1Easily"><b>Financial Information System FIS specific requirements for providers</b></p>
                <p>
                    Landavo Recruitment has a policy of expecting Users to keep the minimum amount of data protected under the “sensitive information” rule.  We call this “keeping your financial skeletons locked in a closet”. It is good advice over and above the commercial best practice rules that are now an accepted part of doing business in New Zealand.  Landavo Recruitment believes in effect and intent which is better than just effect with the aim of safe and correct use of our software system.  Sensitive information is protected under the Privacy Act and there are heavy penalties for inapropriate management of such information.
                </p>
                <p class="p1Easily"><b>Third Party Privacy Policies</b></p>
                <p>
                    Third Party Privacy Policies, claims of risk minimisation and assurances of security are claims made for separate processes by separate users.  To this end, they are not the responsibility of Landavo Recruitment.  We explicitly recognise the fact that legal entities are accountable for such claims that they make about what they do, or will do to clients and their respective trading blogsites and data sources. This means that any outcomes of breaches of Trading Blog terms of agreement or privacy policies are matters for the users themselves and are not the responsibility of Landavo Recruitment even if direct contractual relationships exist between Landavo Recruitment and such Users.
                </p>
                <p class="p1Easily"><b>Changes to Policy</b></p>
                <p>
                    We may change our Privacy Policy from time to time and any updated version of this Privacy Policy will be posted on our websites and will be effective from the date of posting.
                </p>
                <p>
                    This Privacy Policy was updated in July 2021 and may be subject to change.
                </p>
                <p class="p1Easily"><b>How to Contact Us</b></p>
                <p>
                    If you have any questions, concerns or complaints or wish to access or seek correction of your personal information, please contact Us at info@portal.example (Branding to be placed thru division industries linkage).
                </p>

                <p class="p1Easily"><b>FIS Specific Additional Information</b></p>
                <p>
                    The Financial Advisers Act 2008 (FAA 2008) of NZ came into being 16 December 2010.  It applies to a whole range of people involved in providing financial advice services to people designated as ‘clients’.  Most importantly in this context, it applies to the end users of in-house financial advice software solutions for corporate clients such as Landavo Recruitment.  End users of Landavo Recruitment Software packages thus need to be aware that they have compliance responsibilities under the FAA 2008, and we advise that you are well aware of these issues that can be readily found in FMA literature.<a href="#TopPos" id="A4">Go Back To Top</a></p>
                <p class="p1Easily"><b>Limit of Landavo Recruitment Compliance & Support</b></p>
                <p>
                    The assurances that we give you are our own and originate from our own policies, procedures and commitment to service delivery.  They do not represent the same as any assurances claimed by you via either your Disclosure Statement Clauses or Terms of Business or Terms of Engagement with your clients.
                </p>
                <p>
                    Landavo Recruitment Software Users are providers, as defined by the FAA 2008, and it shall be their responsibility to:
                    <b>
                        <ul>
                            <li>
                                Certify to Landavo Recruitment that they are fully trained in legal requirements under the FAA 2008 (subject to the provisions of this contract) while acting as providers under that Act.  We take no responsibility for Users not doing so;
                            </li>
                            <li>
                                Certify to Landavo Recruitment that they have read and understood those provisions that influence their role as providers, as well as other provisions of the FAA 2008 that directly apply while they are providers under FAA 2008;
                            </li>
                            <li>
                                Indemnify Landavo Recruitment from any breach of any FAA 2008 requirement of otherwise;
                            </li>
                            <li>
                                Indemnify Landavo Recruitment from any breach of any obligation arising out of Contract entered into with clients;
                            </li>
                            <li>
                                Indemnify and hold Landavo Recruitment harmless as against all liability of any kind including costs and legal fees arising in connection with any claim that may be bought as result of User's compliance with provisions in the FAA 2008
                            </li>
                        </ul>

                        <div style="color:red;">
                            Certify to Landavo Recruitment that they are doing all of the above in full compliance utilizing programs and devices, which are only within the reasonable control of the users. Landavo Recruitment cannot control the 'state of mind', knowledge or actions (good or bad) of providers.
                        </div>
                    </b>
                </p>
                <p class="p1Easily"><b>Terms Of Use</b></p>
                <p>Please note that when anyone views the Trading Blog pages, and that by performing such a viewing, agrees to the statement that: “THESE TERMS OF USE HAVE BEEN ENTERED INTO BETWEEN AN INDIVIDUAL, AS AN AUTHORISED AGENT ACTING ON BEHALF OF THE ENTITY THAT THE INDIVIDUAL IS INVOLVED WITH ("LICENSEE") AND LANDAVO RECRUITMENT NZ LTD (“LICENSOR”), WHICH GOVERN LICENSEE'S USE OF THE SOFTWARE SYSTEMS. THE VIEW THAT IS BEING UNDERTAKEN REPRESENTS THAT LICENSEE HAS READ, UNDERSTOOD AND AGREED THE STATUTORY WARRANTY CLAUSE (CLAUSE 2. below).”<a href="#TopPos" id="A5">Go Back To Top</a></p>
                <p class="p1Easily"><b>Statutory Warranties</b></p>
                <p>
                    2.1.        The Licensee represents and warrants to the Licensor that the Licensee has been advised that pursuant to the Financial Markets Conduct Act 2013 Regime there is a need to meet the new “Disclosure Obligations”.  This represents an expansion of the previous “Fair Marketing Obligation” under the Financial Advisers Act 2008 and as such, the Licensee has read, understood and agreed to Clause 2.  The Licensee has further been advised that such Disclosure Obligations are statutory consumer obligations which the pages being viewed in this instance imply are being met via the Trading Blog pages. To this end, the Licensee agrees to meet those obligations.
                    <br />
                    2.2.        The Licensee acknowledges and agrees to be bound by the following warranties:
                    <ul>
                        <li>The Licensee’s acknowledgement that it understands the above commitment to support it in the meeting of those obligations.</li>
                        <li>The Licensee’s acknowledgement that it also understands that Disclosure Obligations include the development and maintenance of policies and procedures specific to each entities own detailed process and that the use of information and data outside the said processes and procedures are the Licensee’s responsibility and are not claimed as part of the Licensee’s subscription to the Trading Blog services.</li>
                        <li>The Licensee's acknowledgement that, under the FMCA, specific requirements are necessary in respect to the conducting of business and this includes the means by which the Licensee's advice services are provided. This means that the existing pages of the Trading Blog and the coding that underpins them have been found to meet those specific requirements. No further assurances are given as to ongoing applicability and fitness for purpose, other than as will be policed by the regulatory regime.</li>
                    </ul>
                </p>
                <p class="p1Easily"><b>Ownership</b></p>
                <p>
                    3.1.        Landavo Recruitment owns all right, title and interest in and to the Trading Blog pages and the services, including all software codes thereon; all of which embodied therein are the exclusive property of Landavo Recruitment, and are protected by proprietary rights, including, without limitation, all applicable intellectual property and other related laws as presently and as may be subsequently advised to users.
                    <br />
                    3.2.        Parties using the services agree not to copy, reverse engineer, disassemble or otherwise attempt to discover any source code or underlying ideas or algorithms of the trading blogs or any part thereof, or allow or assist any other third party to do so.
                </p>
                <p class="p1Easily"><b>Exclusion of Liability</b></p>
                <p>
                    4.1.        Landavo Recruitment provides access to the Trading Blog pages and the same services. Landavo Recruitment does not warrant or guarantee any timing, sequence, accuracy, completeness or validity of the information or data contained in the Site (“the Site Content”), or of the results obtained from the use of such Site Content, or that the Site Content itself will be error-free.
                    The subscriber agrees that, although reasonable care has been taken in compiling the details herein and in ensuring that the data contained therein is accurate and up to date, Landavo Recruitment does not warrant or guarantee in any way the accuracy, completeness or validity of the information or data contained in any web sites at which the user may be directed. The subscriber further agrees that access will be available only to the extent, and only for so long as, Landavo Recruitment in its sole discretion, continues to provide the services.
                    Users agree to refrain from any use of restraint of using websites contained in links where the user has no right or ability to view, copy, download or save content, except if such user does not represent a user of NZ FIS.
                    No copying is permitted to any extent without the express written permission of Landavo Recruitment.
                    Neither Landavo Recruitment, nor its officers, employees or contractors, nor other Partner Reseller shall have any liability to the subscriber for any loss, damage, cost, expense or inconvenience which the subscriber may incur or suffer (even if caused by the negligence of Landavo Recruitment, its officers, employees or contractors) as a result of their access to the Site Content; nor shall they have any liability to the subscriber for any loss or damage of any kind whatsoever (whether due to negligence or otherwise) which the subscriber may incur or suffer by reason of any use which the subscriber makes of the site or of the Site Content or any part thereof, or which may result from the communication of the Site Content to any third party in breach of the terms of this subscription, or from reliance upon the Site Content or upon any part thereof.
                    <br />
                    “Subscriber" agrees that all Landavo Recruitment advisers and agents make no representations or warranty, whether express or implied, as to parties with whom they make contracts and shall not be liable for any loss or loss of profits, direct, indirect, special or consequential affecting the subscriber arising from any use made by the subscriber of the Trading Blog pages and the services, or any connected network site within the scope of this agreement.
                    Unless prohibited by legislation, the operations of Landavo Recruitment in supplying Content as part of the services does not give rise to a licence between Landavo Recruitment and any other party. This precludes any licence implied from custom or prior conduct or arising from the attempted application of any provision of law or of and by analogy to any practice, custom or law.
                    In distributing Site Content in electronic form, reasonable care has been taken to ensure that the subscriber receives the whole of that Site Content.  However, Landavo Recruitment shall not be responsible for any interruption to the service due to factors beyond the reasonable control of Landavo Recruitment including but not limited to failure of cable systems, ISP or lnternet etc.
                    Landavo Recruitment makes no warranty that the Trading Blog pages or services are free of infection by computer viruses, web content glitches or any cause that occurs by means of circumstances that are outside of Landavo Recruitment reasonable control.  Subject to the indemnities set out in this Agreement, Landavo Recruitment does not accept any responsibility for loss or damage that may result directly or indirectly from site software operation or failure including any loss damage or eventuality following unauthorised interference with hardware or software by the subscriber or any third party.
                    Without limitation of the foregoing, Landavo Recruitment may suspend part or all of the services or the site:-
                    <ul>
                        <li>If the subscriber has used the subscriber's subscription, with or without the subscriber's knowledge, to commit a crime.</li>
                        <li>If Landavo Recruitment believes that the subscriber has tampered with the systems and data of Landavo Recruitment or any other site.</li>
                        <li>If the subscriber has requested the deletion or closure of the subscriber's account.</li>
                        <li>If Landavo Recruitment receives notice that payment has not been made for access to the site.</li>
                        <li>If the subscriber has published unsuitable material. If the subscriber has been or is likely to engage in the publication of unsuitable material, then Landavo Recruitment may suspend the services whilst an investigation is undertaken into such material.</li>
                    </ul>
                    <br />
                    Where the subscriber has published unsuitable material, whether by means of email, or provision of actual or linked content in a home page, or in any other manner, then Landavo Recruitment may terminate this agreement immediately, without notice and solely on the basis of an informed opinion that such material has been published by the subscriber.  Furthermore, the subscriber hereby warrants to indemnify Landavo Recruitment against any claims, costs, losses or damages that Landavo Recruitment may incur as a result of the subscriber’s use of the subscriber’s subscription to publish unsuitable material.
                    <br /><br />
                    Further, Landavo Recruitment may in certain circumstances, and in is sole discretion, remove parts or all of the site and terminate the subscriber’s use of the site if any content or material of the subscriber is found to be:
                    <br />
                    <ol>
                        <li>Illegal, harmful, threatening, abusive, harassing, defamatory, libelous, deceptive, fraudulent, invasive of another’s privacy, tortious, or contains explicit or graphic descriptions or accounts of sexual acts, or otherwise violates our rules or is otherwise offensive as determined by us in our discretion, whether or not such material may be protected by law.</li>
                        <li>Infringes any intellectual property or other proprietary rights of any party, or contains any viruses, Trojan horses, worms, time-bombs, cancelbots, corrupted files or any other similar software or programs that may damage the operation of another person’s computer or property.</li>
                    </ol>
                </p>
                <p class="p1Easily"><b>Provision of Services</b></p>
                <p>
                    5.1         Landavo Recruitment only guarantees to provide the services throughout the period of this Agreement, subject always to the payment of all fees in respect of the services as they fall due. In the event that fees are not paid, or payment is late or incomplete, Landavo Recruitment may withdraw the subscriber's subscription to the site and without such withdrawal being deemed a breach of any provision of this Agreement.
                    For the purpose of disabling or withdrawing of subscription access as specified in Subclause 7.1.3, failure to pay all accounts for service provision within the period of 30 days from date of invoice shall be considered late payment to Landavo Recruitment.
                    <br />
                    5.2         Landavo Recruitment is in no way obliged to provide, and Landavo Recruitment makes no warranty as to the availability of, compatibility with or suitability for use of software to access or use the site. The subscriber should note that other software required by the subscriber may also be required in order to utilise the services in full. Landavo Recruitment cannot, and does not, make any warranty or representation as to the availability, compatibility or suitability of any such other software.
                    Certain parts of the service may be provided through the services of third party software providers. Landavo Recruitment takes reasonable care in its selection of such third party service providers. However, Landavo Recruitment cannot make any warranty as to the suitability of such third party service providers. Accordingly, the subscriber agrees that Landavo Recruitment shall be under no liability whatsoever in respect of such third party service providers who have supplier software or customer services to provide, or in respect of the performance by any such third party service provider of its services.
                    As the service is not finite, Landavo Recruitment cannot guarantee that the subscriber will have no difficulty in accessing the site. Peak time demand may result in a drop in the quality of the service or loss of services arising from factors out of the reasonable control of Landavo Recruitment.
                    <br />
                    5.3         Landavo Recruitment shall in no event be liable to the subscriber for any loss or damage including indirect or consequential loss or damage, howsoever caused (including negligence) arising directly or indirectly out of the use of the service, or access to computer files, computer software or other data through the service (including but not limited to downloading such computer files, computer software or data to the subscriber's Computer) or as a result of any third party using the subscriber's password and Subscriber ID.
                    In particular, and without prejudice to the generality of the foregoing, the subscriber expressly acknowledges that Landavo Recruitment shall not be liable to the subscriber, or anyone accessing the termination password or identification of the subscriber, in respect of any loss or damage including loss of profits, loss of data, the cost of procuring replacement software code, or any consequential loss or damage arising directly or indirectly from:-
                    <ul>
                        <li>Access by the subscriber, or any third party accessing the subscriber's termination password and Subscriber ID, to files contained in the subscriber's computer, or download of those files to the subscriber's computer, or the subsequent use of those files (including corruption of computer files due to viruses being brought into the Subscriber's computer during such download or access).</li>
                        <li>Delays in the provision of the service to the subscriber.</li>
                        <li>Any failure to adequately control and protect the subscriber's identification or password of the subscriber.</li>
                    </ul>
                    The subscriber acknowledges and agrees that Landavo Recruitment has no control or responsibility for the effectiveness or otherwise of any firewalls, virus checkers or similar software or procedures that may or may not be used when the subscriber accesses the service, regardless of whether or not Landavo Recruitment has recommended such procedures or software.
                    In the event that the subscriber comes to hold, control or possess Landavo Recruitment computer owned software code or Landavo Recruitment coded software material in any tangible or electronic material form, whether through a contract or otherwise and knowingly fails to take reasonable care to avoid losing control of the same, then the subscriber accepts that it is the subscriber’s responsibility to indemnify Landavo Recruitment against all asset or intellectual property costs and other direct losses that may occur including all consequential losses or damage, howsoever caused (including negligence) arising directly or indirectly out or in connection with the same.
                    <br />
                    5.4         Landavo Recruitment does not warrant the accuracy, correctness or adequacy of the service or that the service will not be interrupted. In the event that any part of the service proves to be inaccurate, incorrect or inadequate, or proves to be free from interruptions, Landavo Recruitment shall have no liability to the subscriber for any error, omission, interruption, deletion, defect, delay in operation or transmission (including problems with telecommunications during the course of connection as part of the Trading Blog access), computer virus, communications line failure or other external hindrance beyond the reasonable control of Landavo Recruitment.
                    <br />
                    5.5         Furthermore, Landavo Recruitment accepts no responsibility for:-
                    <ul>
                        <li>Any loss or expense occurring as a result of any third party service not being provided, or not being provided to the standard expected by the subscriber.</li>
                        <li>The availability, compatibility or suitability of any supplementary hardware or software the subscriber might require to accompany the software or to meet the terms of this Agreement.</li>
                        <li>Damage incurred to the subscriber’s computer through viruses transferred to the subscriber's computer as a result of the service or any part of the software downloaded from the service.</li>
                        <li>Loss of the subscriber's password and Subscriber ID through a third party gaining access to the subscriber's computer through the use of modems or other hardware or software used to access the service.</li>
                    </ul>
                    <br />
                    5.6         In the event that any Content associated with the services is held to not meet the requirements of the Financial Markets Conduct Acts 2013, the liability of Landavo Recruitment in relation to such Content or connected network sites shall not exceed the subscription fees paid by the subscriber, and in this regard the subscriber unconditionally authorises Landavo Recruitment to uplift or disable its service in the event that subscription payments are in arrears.
                    Landavo Recruitment is unable to provide any warranty as to the operations of the WestPac bank payment system.  Any failure, malfunction, or collapse of the system will result in no charges being made for service delivery.
                    <br />
                </p>
                <p class="p1Easily"><b>Acceptance</b></p>
                <p>
                    6.1         The subscriber acknowledges that access to, or use of the service, site or Content shall be deemed to constitute the subscriber’s acceptance of the terms and conditions of this Agreement.
                    <a href="#TopPos" id="A6">Go Back To Top</a>
                </p>
                <p class="p1Easily"><b>Consumer Guarantee</b></p>
                <p>
                    If in receiving the services, the subscriber is a ‘consumer’ as defined by the Consumer Guarantees Act 1993, Landavo Recruitment shall not be liable for any failure to provide or delay in providing the services due to reasons outside of Landavo Recruitment reasonable control. Landavo Recruitment provides the services to the subscriber as a means of assisting the subscriber to comply with Financial Markets Conduct Act 2013 requirements.  Neither Landavo Recruitment nor the subscriber are relying on the services, or on any other document delivered of otherwise made available to the subscriber in connection with the supply of the services, for any purpose other than as stated in this section.<a href="#TopPos" id="A7">Go Back To Top</a>
                </p>

                <p class="p1Easily"><b>Exclusion of Loss</b></p>
                <p>
                    In the event that, under the Financial Markets Conduct Act 2013, any term, condition or warranty of any kind whatsoever, express or implied, applies to any service or Site Content provided by Landavo Recruitment to the subscriber, then Landavo Recruitment shall not be liable to the subscriber for any loss or damage including any consequential or indirect loss or damage, howsoever caused if Landavo Recruitment fails to comply with any term, condition or warranty deemed thereby to apply in that respect.<a href="#TopPos" id="A8">Go Back To Top</a>
                </p>
                <p class="p1Easily"><b>Trading Blog Pages</b></p>
                <p>
                    An associated term of use regards use of the Trading Blog pages.  The Site is maintained by Landavo Recruitment adhering to strict statutory and contractual standards of care and performance. However, subscribers will bear full responsibility for checking accuracy and suitability of the content of the Site as a result of the continuity of service such as for the reasons beyond Landavo Recruitment control listed in the preceding section of this Agreement relating to Exclusion of Loss.
                    <br />
                    All use of this Trading Blog, including that of any subscriber, is solely at risk to them.  This Trading Blog may be added to, changed or deleted at any time.
                    <br /><br />
                    <b>Graphics contained in this Trading Blog are generally covered by copyright owned by Landavo Recruitment on behalf of our clients where such clients have previously registered with New Zealand's Companies Office. The following represent our full policies on the rights to such intellectual property material:</b>
                    <br />
                    <ol>
                        <li>You are permitted to download the information in our Trading Blog Pages for your internal business purposes only, and viewing of our Trading Blog constitutes an acknowledgment by you that you will not at any stage in the future require other access.</li>
                        <li>Subject to the provisions of this Section, our Trading Blog Pages my not be sold, licensed, used other than for the purpose portrayed by them, redistributed, reproduced, modified or displayed on any website or other media without the written consent of Landavo Recruitment (such consent being made available upon written request of Landavo Recruitment).</li>
                        <li>You may mention, contact and publish references to practices active in areas that include their names based of various references available to you however, verification of those claims made by them are entirely your responsibility.  At the point where you have become registered to provide financial services in New Zealand under The Financial Advisers Act 2008 and/or the Financial Markets Conduct Act 2013, you may reproduce graphic icons and text in either electronic or hard data form, illustrating references to your services and the said icons. At such times, you are deemed to warrant that the services you offer embody the intentions and undertakings that those icons and text reflect, and that any claims that by association can be read into them, are made by you entirely at your own risk and with no assistance from Landavo Recruitment.</li>
                        <li>You must, with each electronic copy of the Trading Blog pages or hard copy representing an element of the Trading Blog that includes material or text you wholly or partly own:
                            <ul>
                                <li>Retain Landavo Recruitment intellectual property on all copies made of the Trading Blog.</li>
                                <li>Not make any changes to the Trading Blog including deletion of any material or the addition of any new material.</li>
                                <li>Not reproduce, lease, distribute, sell or otherwise exploit the Trading Blog without Landavo Recruitment prior written consent.</li>
                                <li>Not use the Trading Blog to support or promote products or services other than those of your own.</li>
                                <li>You shall not use the site or the services in any manner that is liable to result in the publication of any unsuitable material or transmission of information or material that would be deemed spam or to constitute a breach of any applicable law or infringement of any proprietary rights, including all derivative works based on the Trading Blog.</li>
                            </ul>
                        </li>
                    </ol>
                </p>
                <p class="p1Easily">Indemnity</p>
                <p>
                    The Subscriber herewith indemnifies Landavo Recruitment and its Partner Resellers  personally, to the fullest extent permissible, and knowing the limitation the Licensor believes Licensee will impose in his/her mind to mitigate such impact, against all actions, suits, claims, demands, liabilities, damages, losses, costs, charges and expenses whatsoever (including legal fees) that the Saboteur may suffer or incur arising from or in connection with their own commercial trading, this includes the activities of agents and any site operatives.<a href="#TopPos" id="A9">Go Back To Top</a>
                </p>
                <p class="p1Easily"><b>Caveat lector sed voluditor</b></p>

                <p>
                    We believe that we see things a Jot better than most people and that we see things as they are now more than we see what has happened, but we cannot warrant that perception since only hindsight can eventually only validate it. This said every effort is made to verify the accuracy of any information contained in this website, but complete accuracy cannot be guaranteed. There is no explicit or implied warranty of any kind provided with the material contained within this site. We have no liability for any losses or damages incurred which may arise due to using the information contained on this site. Any reliance anyone places upon any of the material contained within this site is at their own risk. Landavo Recruitment explicitly and implicitly make no warranty as to the accuracy of the advice contained in our User Guides, Software and in our Trading Blog website and accept that any such advice may be viewed by users as a cavalier statement and opinion only.<a href="#TopPos" id="A10">Go Back To Top</a>
                </p>
                <p class="p1Easily"><b>Copyright</b></p>
                <p>
                    Copyright to all of the contents on this website is reserved by Example Holdings Limited, trading as LANDAVO RECRUITMENT, unless otherwise stated.<br /><br />
                    The design of the website is the copyright of Example Holdings NZ Limited, trading as Landavo Recruitment<br />
                    All users of the Trading Blog web pages hereby acknowledge that:
                    <ul>
                        <li>Registered Users of the Internet site http://www.portal.example and their officers, members, employees and clients are permitted to reproduce and download into and authorised storage device and print hard copies of material contained within these pages as a reference for use by those registered users only.</li>
                        <li>The contents of the site may not be otherwise reproduced, electronically transmitted to any third party or to other media, or used for advertising or in conjunction with any other program or advisory methodology or process including commercial gain except when duly registered as an Authorised Financial Adviser with the Registrar of the FSPR.</li>
                        <li>Textual contents of the pages and the websites may not be used without the written permission of the Directors of Landavo Recruitment.
                        </li>
                    </ul>
                </p>
                <p class="p1Easily"><b>Notification of Breaches</b></p>
                <p>
                    Where such breaches might otherwise remain unnoticed, any lead notifications made to Landavo Recruitment as to breaches of these conditions, or the intentional use of webpage information material contrary to the above conditions, shall receive the best endeavours of Landavo Recruitment, for whatever course of action Landavo Recruitment believes is reasonable and appropriate.<a href="#TopPos" id="A11">Go Back To Top</a>
                </p>

                <div class="container1">
                    <div class="col-md-3"></div>
                    <div class="col-md-6 update updateOld">
                        <span style="color: #fd6d03">Last Update Date: July 2021</span>
                        <button type="button" class="btnUp Chtj" onclick="topFunction()" id="myBtn">
                            Go to Top
                        </button>
                    </div>
                    <div class="col-md-3"></div>
                </div>
            </div>
        </div>
    </div>
</div>
