<%@ Page Language="C#" AutoEventWireup="true" Inherits="MenuRigths" ViewStateEncryptionMode="Always" ValidateRequest="false" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title>Menu Rights</title></head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <asp:Label ID="Label1" runat="server" Text="Menu Rights"></asp:Label>
            <asp:CheckBox ID="chkAll" runat="server" AutoPostBack="true" OnCheckedChanged="chkAll_CheckedChanged" Text="Select All" />
            <asp:Label ID="lblMsg" runat="server"></asp:Label>
            <asp:Button ID="Button2" runat="server" Text="Expand" />
            <asp:Button ID="Button1" runat="server" Text="Collapse" />
            <asp:Button ID="btnResetWebMenu" runat="server" OnClick="btnResetWebMenu_Click" Text="Reset Web Menu" />
            <asp:Button ID="btnSubmit" runat="server" OnClick="btnSubmit_Click" Text="Submit" />
            <asp:Button ID="btnClose" runat="server" Text="Close" />
            <asp:TreeView ID="TreeView1" runat="server" ShowCheckBoxes="All"></asp:TreeView>
            <asp:Panel ID="pnlFileUpload" runat="server">
                <table id="tblConf" runat="server"><tr><td>
                    <asp:Label ID="lblConfMsg" runat="server"></asp:Label>
                    <asp:Button ID="btnApply" runat="server" OnClick="btnApply_Click" Text="Apply" />
                    <asp:Button ID="btnCancel" runat="server" OnClick="btnCancel_Click" Text="Cancel" />
                </td></tr></table>
                <table id="tblOK" runat="server"><tr><td>
                    <asp:Button ID="btnOK" runat="server" OnClick="btnOK_Click" Text="OK" />
                </td></tr></table>
            </asp:Panel>
            <asp:Button ID="hiddenTargetControlForModalPopup" runat="server" Style="display: none" />
            <cc1:ModalPopupExtender ID="ModalPopupExtender1" runat="server" TargetControlID="hiddenTargetControlForModalPopup"
                PopupControlID="pnlFileUpload" BackgroundCssClass="modalBackground"></cc1:ModalPopupExtender>
        </ContentTemplate>
    </asp:UpdatePanel>
    <asp:UpdateProgress ID="UpdateProgress1" runat="server"><ProgressTemplate>Please wait...</ProgressTemplate></asp:UpdateProgress>
    </form>
</body>
</html>
