<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true"
    CodeBehind="RosterReportViewer.aspx.cs" Inherits="Atten_Roster_RosterReportViewer"
    ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<%@ Register Assembly="Web" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script language="javascript" type="text/javascript">

        function btnBack_onclick() {
            history.back();
        }

    </script>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
<div>
        <asp:ScriptManager ID="ScriptManager1" runat="server" ScriptMode="Release">
        </asp:ScriptManager>
        <table cellpadding="0" cellspacing="0" width="98%" class="SpineTabBody">
            <tr>
                <td class="SpineTD" colspan="2">
                    <asp:Label ID="Label2" runat="server" Text="View Report"></asp:Label>
                </td>
            </tr>
            <tr style="height: 40px">
                <td>
                    <asp:Label ID="lblMsg" runat="server" Font-Bold="false"></asp:Label>
                    <asp:Label ID="lblCnt" runat="server" Text=""></asp:Label>
                </td>
                <td align="right">
                    <asp:Button ID="btnBack" runat="server" Text="Back to Selection" OnClick="btnBack_Click" />
                </td>
            </tr>
            <tr>
                <td colspan="2">
                    <hr />
                </td>
            </tr>
            <tr>
                <td colspan="2">
                    <rsweb:ReportViewer ID="ReportViewer1" runat="server" Width="100%" Height="500px" ShowBackButton="true">
                    </rsweb:ReportViewer>
                    <asp:HiddenField ID="hdnBackPage" runat="server" />
                </td>
            </tr>
            <tr>
                <td style="height:20px">
                </td>
            </tr>
        </table>
    </div>
</asp:Content>
