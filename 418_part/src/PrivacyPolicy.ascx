<%@ Control AutoEventWireup="true" CodeFile="PrivacyPolicy.ascx.cs" Inherits="PrivacyPolicy" Language="C#" %>
<link href="navbar_files/Disclaimer.css" rel="stylesheet" type="text/css" />
<table align="center" cellpadding="0" cellspacing="0" class="CustomDisclamerUserAgreementTable">    
    <tr>
        <td class="CustomTDheader"> Privacy Policy
         </td>
    </tr>
    <tr>
        <td class="CustomhrTd" colspan="2">
            <hr style="color: Transparent;" />
        </td>
    </tr>
    <tr>
        <td align="left">
            <div style="width: 700px; overflow: scroll; height: 426px; text-align: justify">
                <asp:label ID="LblPrivacyPolicyPageMessage0" runat="server" CssClass="Labelstyle2" Text="This Privacy Policy Should be read in conjunction with our terms of use."/>                
            </div>
        </td>
    </tr>
</table>
