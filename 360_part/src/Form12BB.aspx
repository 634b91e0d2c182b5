<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" CodeBehind="Form12BB.aspx.cs" Inherits="Form12BB" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>
<%@ Register Assembly="Web" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <script src="navbar_files/SpineLapp.js" type="text/javascript"></script>
</asp:Content>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
    <table class="SpineTabBody">
        <tr>
            <td class="SpineTD">
                <asp:Label ID="lblHeader" runat="server" Text="Form No. 12BB "></asp:Label>
            </td>
        </tr>
        <tr class="tdInfo_ErrMsg">
            <td>
                <asp:Label ID="lblMsg" runat="server"></asp:Label>
                <asp:Label ID="lblErrMsg" runat="server"></asp:Label>
            </td>
        </tr>
        <tr>
            <td class="tdAlignRight">
                <asp:Button ID="btnBack" runat="server" Text="Back" OnClick="btnBack_Click" />
            </td>
        </tr>
        <tr>
            <td>
                <rsweb:ReportViewer ID="ReportViewer1" runat="server" Height="700px" Width="100%"></rsweb:ReportViewer>
            </td>
        </tr>
        <tr>
            <td>
                <asp:HiddenField ID="hdnBackPageMnu" runat="server" />
                <asp:HiddenField ID="hdnCallFrom" runat="server" />
            </td>
        </tr>
    </table>
</asp:Content>
