<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true"
    Inherits="HeadLines" MaintainScrollPositionOnPostback="True" ValidateRequest="false" EnableViewStateMac="true"
    ViewStateEncryptionMode="Always" ClientIDMode="AutoID"%>

<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit.HTMLEditor" TagPrefix="cc1" %>

<asp:Content ID="HeadCont" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
</asp:Content>
<asp:Content ID="BodyCont" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script language="javascript" type="text/javascript" enableviewstate="false">
        function LogOut_Click() {
            window.close()
        }

        history.go(1);

        function Login_Click() {
            history.go(1);
        }
        history.forward()

        function RedreshData() {
            td_empGreet.innerHTML = document.getElementById("hdnGreet").value
            td_headCompName.innerHTML = document.getElementById("hdnCompName").value
            td_nickname.innerHTML = document.getElementById("hdnNickName").value

        }

            
        
        
    </script>
    <style type="text/css">
        .style1
        {
        }
        .style2
        {
            width: 100%;
            height: 20px;
        }
    </style>
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server">
        </asp:ScriptManager>
        <table border="0" cellpadding="0" cellspacing="0" width="750" class="SpineTabBody">
            <tr>
                <td class='SpineTD'>
                    <asp:Label ID="lHeader" runat="server" Text="News Head Lines ( Will be displayed on Login Page )"></asp:Label>
                </td>
            </tr>
            <tr>
                <td style="height: 40px">
                    <asp:Label ID="lblMsg" runat="server" ForeColor="#006699"></asp:Label>
                </td>
            </tr>
            <tr>
                <td class="tdNoLeft">
                    <cc1:Editor ID="Editor1" runat="server" Height="350px" Width="100%" />
                </td>
            </tr>
            <tr>
                <td class="tdNoLeft" style="padding-top:10px;">
                    <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
                    <asp:Button ID="btnCancel" runat="server" Text="Reset" OnClick="btnCancel_Click" />
                </td>
            </tr>
        </table>
    </div>
</asp:Content>
