<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="ReportViewerAtten" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<%@ Register Assembly="Web" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <style type="text/css">
        #btnBack
        {
            width: 119px;
        }
    </style>
    <script language="javascript" type="text/javascript">
<!--

        function btnBack_onclick() {
            history.back();
        }

        window.onload = getBackPgUrl;

        function getBackPgUrl() {
            try {
                document.getElementById(parntId + 'hdnBackPage').value = document.referrer;
            }
            catch (ex)
            { }
        }
// -->
    </script>
</asp:Content>

<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server" ScriptMode="Release">
        </asp:ScriptManager>
        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="98%">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="lblHeading" runat="server" Text="Report view"></asp:Label>
                </td>
            </tr>
            <tr style="height: 40px">
                <td>
                    <table cellpadding="0" cellspacing="0" width="100%">
                        <tr>
                            <td>
                                <asp:Label ID="lblMsg" runat="server"></asp:Label>
                            </td>
                            <td align="right">
                                <asp:Button ID="btnBack" runat="server" Text="Back to selection" OnClick="btnBack_Click" />
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
            <tr>
                <td>
                    <hr />
                </td>
            </tr>
            <tr>
                <td>
                    <rsweb:ReportViewer ID="ReportViewer1" runat="server" Height="475px" Width="100%">
                    </rsweb:ReportViewer>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:HiddenField ID="hdnBackPage" runat="server" />
                </td>
            </tr>
        </table>
    </div>
</asp:Content>
