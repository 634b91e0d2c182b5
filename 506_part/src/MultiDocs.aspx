<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="MultiDocs" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" ValidateRequestMode="Disabled" %>

<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>

<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <meta http-equiv="Content-Language" content="en-us" />
    <meta http-equiv="Content-Type" content="text/html; charset=utf-8" />
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    
    <style type="text/css">
        .style1
        {
            background-color: #EAF1FD;
            font-family: Verdana;
            font-size: small;
            text-align: center;
            vertical-align: middle;
        }
        .style2
        {
            background-color: #B8D1F8;
            font-family: Verdana;
            font-size: small;
            text-align: center;
            vertical-align: middle;
        }
        .style4
        {
            border-bottom-style: solid;
            border-bottom-width: 1px;
        }
        
        .style5
        {
            color: #000000;
        }
        .style6
        {
            text-decoration: none;
        }
        .style11
        {
            color: #527EB6;
          
        }
        .style12
        {
            font-family: Arial, Helvetica, sans-serif;
            font-size: 12px;            
        }
    </style>
</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
        <tr>
            <td class="SpineTD">
                <asp:Label ID="Label2" runat="server" Text="Corporate guidelines"></asp:Label>
            </td>
        </tr>
        <tr>
            <td style="height: 15px">
            </td>
        </tr>
        <tr>
            <td>
                <asp:Literal ID="Literal1" runat="server"></asp:Literal>
            </td>
        </tr>
        <tr>
            <td>
                <cc1:TabContainer ID="TabContainer1" runat="server">
                </cc1:TabContainer>
            </td>
        </tr>
        <tr>
            <td style="height: 20px">
            </td>
        </tr>
    </table>
</asp:Content>
