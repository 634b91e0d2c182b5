<%@ Control AutoEventWireup="true" CodeFile="UserAgreement.ascx.cs" Inherits="UserAgreement" Language="C#" %>
<link href="navbar_files/Disclaimer.css" rel="stylesheet" type="text/css" />
<table align="center" cellpadding="0" cellspacing="0" class="CustomDisclamerUserAgreementTable">    
    <tr>
        <td class="CustomTDheader"> 
            User Agreement 
         </td>
    </tr>
    <tr>
        <td class="CustomhrTd" colspan="2">
            <hr style="color: Transparent;" />
        </td>
    </tr>
    <tr>
        <td align="left">
            <div style="width: 700px; overflow: scroll; height: 426px; text-align: justify ">
                <asp:label ID="lblUserAgreementMessage0" runat="server" CssClass="Labelstyle2" Text="Here will goes the User Agreement text.Here will goes the User Agreement text.Here will goes the User Agreement text" />                
            </div>
        </td>
    </tr>
</table>
