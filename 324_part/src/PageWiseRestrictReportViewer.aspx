<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="ADM_PageWiseRestrictReportViewer" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <meta http-equiv='Page-Enter' content='blendTrans(Duration=0.5)' />
    <meta http-equiv='Page-Exit' content='blendTrans(Duration=0.5)' />
    <script type="text/javascript">

        function btnBack_onclick() {
            history.back();
        }
    </script>
</asp:Content>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <div id="divPageContainer" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server">
        </asp:ScriptManager>
        <table cellpadding="0" cellspacing="0" width="750px" class="SpineTabBody">
            <tr>
                <td class="SpineTD" colspan="2">
                    <asp:Label ID="Label1" runat="server" Text="View Report"></asp:Label>
                </td>
            </tr>
            <tr>
                <td style="height: 40px;">
                    <asp:Label ID="lblMsg" runat="server"></asp:Label>
                </td>
                <td>
                    <input id="btnBack" type="button" class="input1" value="Back to Selection" onclick="return btnBack_onclick()" />
                </td>
            </tr>
            <tr>
                <td colspan="2">
                    <rsweb:ReportViewer ID="ReportViewer1" runat="server" Height="475px" Width="740px">
                    </rsweb:ReportViewer>
                </td>
            </tr>
        </table>
    </div>
</asp:Content>
