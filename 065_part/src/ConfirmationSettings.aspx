<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true"
    Inherits="MISHR_ConfirmationSettings"
    ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script src="../navbar_files/SpineTooltip.js" type="text/javascript"></script>
    <style type="text/css">
        .MISHRStdSettInput500 {
            width: 500px;
        }

        .MISHRStdSettPaddingTop {
            padding-top: 10px;
        }

        .MISHRStdSettNote {
            padding-left: 15px;
        }
    </style>
</asp:Content>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <table class="SpineTabBody" cellpadding="0" cellspacing="0">
        <tr>
            <td class="SpineTD">
                <asp:Label ID="lblHeader" runat="server" Text="Confirmation settings"></asp:Label>
            </td>
        </tr>
        <tr>
            <td style="padding-top: 10px;">
                <asp:Label ID="lblMsg" runat="server" Text=""></asp:Label>
                <asp:Label ID="lblErrMsg" runat="server" Text=""></asp:Label>
            </td>
        </tr>
        <tr>
            <td style="padding-top: 20px;">
                <fieldset>
                    <legend>Hide Employee Details to manager </legend>
                    <asp:CheckBoxList ID="CheckBoxList1" runat="server" RepeatColumns="4" RepeatDirection="Horizontal">
                    </asp:CheckBoxList>
                </fieldset>
            </td>
        </tr>
        <tr>
            <td>
                <asp:CheckBox ID="chkSendMailToAllMngrOnConfimation" runat="server" Text="Send Email To All Manager(s) If Confirmation date Extended For The Employee Under Him/Her" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Button ID="btnSave" runat="server" OnClientClick="return validateData();" Text="Save" OnClick="btnSave_Click" />
            </td>
        </tr>
    </table>
</asp:Content>
