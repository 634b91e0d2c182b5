<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="COCInfoBottom.aspx.cs" Inherits="COCInfoBottom" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
    <style type="text/css">
        .Content
        {
            background-color: whitesmoke;
        }
    </style>

    <script type="text/javascript">

        function closeinfofill() {

          this.window.close();

        }
    </script>

</head>
<body class="Content">
    <form id="form1" runat="server">
    <div>
        <table width="750px">
            <tr>
                <td>
                    <asp:Label ID="lblMsg" runat="server" ForeColor="#006699"></asp:Label>
                    <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red"></asp:Label>
                    <asp:Label ID="lblProcessNote" runat="server"></asp:Label>
                </td>
            </tr>
            <tr>
                <td align="left" style="padding: 10px 0px 15px 8px">
                    <asp:Button ID="btnSubmit" runat="server" Text="Submit for approval" OnClick="btnSubmit_Click" />
                    <input type="button" style="width:100px" value="Exit" onclick="closeinfofill()" />
                </td>
            </tr>
            <tr>
            <td>
            <asp:HiddenField ID="hdnAgreeDate" runat="server" />
            <asp:HiddenField ID="hdnSubmit" runat="server" />
            </td>
            </tr>
        </table>
    </div>
    </form>
</body>
</html>
