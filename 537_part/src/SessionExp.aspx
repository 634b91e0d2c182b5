<%@ Page Language="C#" AutoEventWireup="true" Inherits="SessionExp" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>Spine HR 6.0.2</title>
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <style type="text/css">

        .style1
        {
            height: 34px;
        }
    </style>
</head>
<body>
    <form id="form1" runat="server">
    <table style="width:50%; vertical-align:middle;">
        <tr>
            <td class="style1">
                <asp:Label ID="lblErrMsg" runat="server" Style="font-size: 14px;" ForeColor="#CE0E09" Font-Names="Verdana"><b>O</b>ops !! It seems your session expired.</asp:Label>
            </td>
        </tr>
        <tr>
            <td>
                    <span style="color: #336699; font-family:verdana; font-size:14px;  font-weight:normal">You are requested to Re login .....</span>
                
                <asp:HyperLink ID="HyperLink1" runat="server" Font-Names="Verdana" Font-Size="12px" Font-Underline="False" ForeColor="Gray" NavigateUrl="~/login.aspx" Target="_parent">Click here</asp:HyperLink>
            </td>
        </tr>
    </table>
    </form>
</body>
</html>
