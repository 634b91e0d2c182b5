<%@ Control Language="C#" AutoEventWireup="true" CodeFile="UserAgreement.ascx.cs" Inherits="UserControls_UserAgreement" %>
<table class="SpineTabBody" width="700px" cellpadding="0" cellspacing="0">
    <tr>
        <td>
            <asp:Label ID="lblDisclaimer" runat="server" Text="Label"></asp:Label>
        </td>
    </tr>
</table>
