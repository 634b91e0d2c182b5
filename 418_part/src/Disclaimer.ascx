<%@ Control AutoEventWireup="true" CodeFile="Disclaimer.ascx.cs" Inherits="Disclaimer" Language="C#" %>
<link href="navbar_files/Disclaimer.css" rel="stylesheet" type="text/css" />
<table align="center" cellpadding="0" cellspacing="0" class="CustomDisclamerUserAgreementTable">    
    <tr>
        <td class="CustomTDheader"> 
            Disclaimer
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
                <asp:label ID="lblDisclaimerMessage0" runat="server" CssClass="Labelstyle2" Text="Here will goes the Disclaimer text.Here will goes the Disclaimer text.Here will goes the Disclaimer text" />                
            </div>
        </td>
    </tr>
</table>
