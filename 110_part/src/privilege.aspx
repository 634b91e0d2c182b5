<%@ Page Language="C#" AutoEventWireup="true" Inherits="Privilege" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" ValidateRequest="false" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml" >
<head id="Head1" runat="server">
    <title>Spine HR 6.0.2</title>
        <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)">
        <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)">
</head>
<body>
    <form id="form1" runat="server">

    <div>
        <span style="font-size: 10pt; font-family: Verdana; color: #cc3300;"><strong>
            <table style="width: 100%">
                <tr>
                    <td style="height: 25px">
                        <asp:Label ID="lblErrMsg" runat="server" Height="20px" Style="font-size: 14px"
                            Width="579px" Text="You do not have sufficient  privileges (ROLE) to view this page.">
                        </asp:Label>
                    </td>
                </tr>
                <tr>
                    <td style="height: 24px">
                        <span style="font-size: 8pt; color: #336699">You are requested to Re login ....&nbsp;
                        </span>
                        <asp:HyperLink ID="HyperLink1" runat="server" NavigateUrl="~/login.aspx"
                            Width="83px" Font-Underline="False" ForeColor="Gray" Target="_parent">Click here</asp:HyperLink>
                    </td>
                </tr>
                <tr>
                    <td style="height: 18px">
                    </td>
                </tr>
            </table>
            <br />
            <br />
            <br />
            <br />
            <span style="font-size: 8pt; color: #336699">
                <br />
                <br />
                <br />
                &nbsp;&nbsp;</span><br />
        </strong></span>
    </div>

    </form>
</body>
</html>
