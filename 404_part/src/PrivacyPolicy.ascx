<%@ Control Language="C#" AutoEventWireup="true" CodeFile="PrivacyPolicy.ascx.cs"
    Inherits="UserControls_PrivacyPolicy" %>
<table width="80%" cellspacing="0" cellpadding="0">
    <tr>
        <td width="8">
            &nbsp;
        </td>
        <td height="20">
            &nbsp;<span class="style1"><b>PrivacyPolicy</b></span>
        </td>
    </tr>
    <tr>
        <td>
            &nbsp;
        </td>
        <td>
            In general ,you can visit 
            our <a href="http://www.vendor.example/html/privacy.html"
                target="_blank">Privacy Policy page</a> without telling us who you are us for information. We collect personally identifiable information (email address, name, 
            home or work address or telephone number) or about you only if you supply such 
            information on an 
            informational form of our website or by sending us an email message. We use your personal 
            information to send information about our Company, our partners and promotions. 
            We will not collect any personally identifiable information about you except when 
            you specifically provide such information to us. Generally, we will not collect 
            the identifiable information from visitor to our web site unless they wish to 
            participate in certain activity.
            <p>
                <a href="http://www.vendor.example/html/disclaimer.html"
                    target="_blank">Please read Disclaimer and Restrictions for our Web Site</a>.
            </p>
            &nbsp;
        </td>
    </tr>
</table>
