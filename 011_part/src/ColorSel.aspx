<%@ Page Language="C#" AutoEventWireup="true" Inherits="ColorSel" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>color selection</title>
    <script src="../navbar_files/jquery-1.4.2.js" type="text/javascript"></script>
    <script language="javascript" type="text/javascript">
        // <!CDATA[

        function Button1_onclick() {

            var xx = opener.document.forms[0][opener.document.forms[0].ctl00_BodyContentPlaceHolder_txtHFld.value]
            xx.style.backgroundColor = document.getElementById("txtColor").style.backgroundColor
            xx.value = document.getElementById("txtColor").value
            opener.document.forms[0].submit()
            window.close()

        }


        function Button2_onclick() {
            window.close()
        }

        $(document).ready(function () {
            $('#txtColor').attr('disabled', 'disabled');
        });

        // ]]>
    </script>
</head>
<body topmargin="5" leftmargin="5" id="text1">
    <form id="form1" runat="server">
    <div>
        <table class="SpineTabBody" cellpadding="0" cellspacing="0" style="width: 320px">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="lblHeading" runat="server" Text="Select Color"></asp:Label>
                </td>
            </tr>
            <tr style="height:40px">
                <td style="padding-left:0px">
                    <table width="100%" cellpadding="0" cellspacing="0">
                        <tr>
                            <td style="width:70%">
                                <asp:TextBox ID="txtColor" runat="server" CssClass="input1" Width="95%" AutoCompleteType="Disabled" ToolTip="Selected color" Style="cursor:default" AutoPostBack="true" OnTextChanged="txtColor_TextChanged"></asp:TextBox>
                            </td>
                            <td style="width:25%;" align="right">
                                <input id="Button1" type="button" style="font-family:Verdana; font-size:10px; background-color:#4D4D4D" value="Apply" onclick="return Button1_onclick()" />
                            </td>
                            <td style="width:5%; padding-right:5px" valign="middle">
                            <asp:LinkButton ID="lnkBtnClose" runat="server" ToolTip="Close window" style="font-family:Verdana; font-size:15px;" Font-Bold="false" ForeColor="#FF2020" OnClientClick="javascript:window.close()"><b>X</b></asp:LinkButton>
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
            <tr>
                <td>
                    <table cellspacing="1" cellpadding="0" width="310px" style="border-color: LighGray;
                        border-width: 1px; border-style: solid;">
                        <tr style="height: 16px;">
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#00FF00"><div style="background-color: #00FF00">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#00FF33"><div style="background-color: #00FF33">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#00FF66"><div style="background-color: #00FF66">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#00FF99"><div style="background-color: #00FF99">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#00FFCC"><div style="background-color: #00FFCC">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#00FFFF"><div style="background-color: #00FFFF">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#00CC00"><div style="background-color: #00CC00">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#00CC33"><div style="background-color: #00CC33">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#00CC66"><div style="background-color: #00CC66">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#00CC99"><div style="background-color: #00CC99">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#00CCCC"><div style="background-color: #00CCCC">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#00CCFF"><div style="background-color: #00CCFF">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#009900"><div style="background-color: #009900">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#009933"><div style="background-color: #009933">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#009966"><div style="background-color: #009966">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#009999"><div style="background-color: #009999">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#0099CC"><div style="background-color: #0099CC">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#0099FF"><div style="background-color: #0099FF">&nbsp;</div></td>
                        </tr>
                        <tr style="height: 16px;">
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#33FF00"><div style="background-color: #33FF00">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#33FF33"><div style="background-color: #33FF33">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#33FF66"><div style="background-color: #33FF66">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#33FF99"><div style="background-color: #33FF99">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#33FFCC"><div style="background-color: #33FFCC">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#33FFFF"><div style="background-color: #33FFFF">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#33CC00"><div style="background-color: #33CC00">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#33CC33"><div style="background-color: #33CC33">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#33CC66"><div style="background-color: #33CC66">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#33CC99"><div style="background-color: #33CC99">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#33CCCC"><div style="background-color: #33CCCC">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#33CCFF"><div style="background-color: #33CCFF">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#339900"><div style="background-color: #339900">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#339933"><div style="background-color: #339933">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#339966"><div style="background-color: #339966">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#339999"><div style="background-color: #339999">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#3399CC"><div style="background-color: #3399CC">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#3399FF"><div style="background-color: #3399FF">&nbsp;</div></td>
                        </tr>
                        <tr style="height: 16px;">
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#66FF00"><div style="background-color: #66FF00">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#66FF33"><div style="background-color: #66FF33">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#66FF66"><div style="background-color: #66FF66">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#66FF99"><div style="background-color: #66FF99">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#66FFCC"><div style="background-color: #66FFCC">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#66FFFF"><div style="background-color: #66FFFF">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#66CC00"><div style="background-color: #66CC00">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#66CC33"><div style="background-color: #66CC33">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#66CC66"><div style="background-color: #66CC66">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#66CC99"><div style="background-color: #66CC99">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#66CCCC"><div style="background-color: #66CCCC">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#66CCFF"><div style="background-color: #66CCFF">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#669900"><div style="background-color: #669900">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#669933"><div style="background-color: #669933">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#669966"><div style="background-color: #669966">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#669999"><div style="background-color: #669999">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#6699CC"><div style="background-color: #6699CC">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#6699FF"><div style="background-color: #6699FF">&nbsp;</div></td>
                        </tr>
                        <tr style="height: 16px;">
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#99FF00"><div style="background-color: #99FF00">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#99FF33"><div style="background-color: #99FF33">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#99FF66"><div style="background-color: #99FF66">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#99FF99"><div style="background-color: #99FF99">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#99FFCC"><div style="background-color: #99FFCC">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#99FFFF"><div style="background-color: #99FFFF">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#99CC00"><div style="background-color: #99CC00">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#99CC33"><div style="background-color: #99CC33">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#99CC66"><div style="background-color: #99CC66">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#99CC99"><div style="background-color: #99CC99">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#99CCCC"><div style="background-color: #99CCCC">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#99CCFF"><div style="background-color: #99CCFF">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#999900"><div style="background-color: #999900">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#999933"><div style="background-color: #999933">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#999966"><div style="background-color: #999966">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#999999"><div style="background-color: #999999">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#9999CC"><div style="background-color: #9999CC">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#9999FF"><div style="background-color: #9999FF">&nbsp;</div></td>
                        </tr>
                        <tr style="height: 16px;">
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#CCFF00"><div style="background-color: #CCFF00">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#CCFF33"><div style="background-color: #CCFF33">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#CCFF66"><div style="background-color: #CCFF66">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#CCFF99"><div style="background-color: #CCFF99">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#CCFFCC"><div style="background-color: #CCFFCC">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#CCFFFF"><div style="background-color: #CCFFFF">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#CCCC00"><div style="background-color: #CCCC00">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#CCCC33"><div style="background-color: #CCCC33">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#CCCC66"><div style="background-color: #CCCC66">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#CCCC99"><div style="background-color: #CCCC99">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#CCCCCC"><div style="background-color: #CCCCCC">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#CCCCFF"><div style="background-color: #CCCCFF">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#CC9900"><div style="background-color: #CC9900">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#CC9933"><div style="background-color: #CC9933">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#CC9966"><div style="background-color: #CC9966">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#CC9999"><div style="background-color: #CC9999">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#CC99CC"><div style="background-color: #CC99CC">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#CC99FF"><div style="background-color: #CC99FF">&nbsp;</div></td>
                        </tr>
                        <tr style="height: 16px;">
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#FFFF00"><div style="background-color: #FFFF00">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#FFFF33"><div style="background-color: #FFFF33">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#FFFF66"><div style="background-color: #FFFF66">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#FFFF99"><div style="background-color: #FFFF99">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#FFFFCC"><div style="background-color: #FFFFCC">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#FFFFFF"><div style="background-color: #FFFFFF">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#FFCC00"><div style="background-color: #FFCC00">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#FFCC33"><div style="background-color: #FFCC33">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#FFCC66"><div style="background-color: #FFCC66">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#FFCC99"><div style="background-color: #FFCC99">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#FFCCCC"><div style="background-color: #FFCCCC">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#FFCCFF"><div style="background-color: #FFCCFF">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#FF9900"><div style="background-color: #FF9900">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#FF9933"><div style="background-color: #FF9933">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#FF9966"><div style="background-color: #FF9966">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#FF9999"><div style="background-color: #FF9999">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#FF99CC"><div style="background-color: #FF99CC">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#FF99FF"><div style="background-color: #FF99FF">&nbsp;</div></td>
                        </tr>
                        <tr style="height: 16px;">
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#006600"><div style="background-color: #006600">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#006633"><div style="background-color: #006633">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#006666"><div style="background-color: #006666">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#006699"><div style="background-color: #006699">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#0066CC"><div style="background-color: #0066CC">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#0066FF"><div style="background-color: #0066FF">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#003300"><div style="background-color: #003300">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#003333"><div style="background-color: #003333">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#003366"><div style="background-color: #003366">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#003399"><div style="background-color: #003399">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#0033CC"><div style="background-color: #0033CC">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#0033FF"><div style="background-color: #0033FF">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#000000"><div style="background-color: #000000">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#000033"><div style="background-color: #000033">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#000066"><div style="background-color: #000066">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#000099"><div style="background-color: #000099">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#0000CC"><div style="background-color: #0000CC">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#0000FF"><div style="background-color: #0000FF">&nbsp;</div></td>
                        </tr>
                        <tr style="height: 16px;">
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#336600"><div style="background-color: #336600">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#336633"><div style="background-color: #336633">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#336666"><div style="background-color: #336666">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#336699"><div style="background-color: #336699">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#3366CC"><div style="background-color: #3366CC">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#3366FF"><div style="background-color: #3366FF">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#333300"><div style="background-color: #333300">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#333333"><div style="background-color: #333333">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#333366"><div style="background-color: #333366">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#333399"><div style="background-color: #333399">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#3333CC"><div style="background-color: #3333CC">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#3333FF"><div style="background-color: #3333FF">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#330000"><div style="background-color: #330000">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#330033"><div style="background-color: #330033">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#330066"><div style="background-color: #330066">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#330099"><div style="background-color: #330099">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#3300CC"><div style="background-color: #3300CC">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#3300FF"><div style="background-color: #3300FF">&nbsp;</div></td>
                        </tr>
                        <tr style="height: 16px;">
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#666600" style="height: 16px; width: 16px;"><div style="background-color: #666600">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#666633" style="height: 16px; width: 16px;"><div style="background-color: #666633">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#666666" style="height: 16px; width: 16px;"><div style="background-color: #666666">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#666699" style="height: 16px; width: 16px;"><div style="background-color: #666699">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#6666CC" style="height: 16px; width: 16px;"><div style="background-color: #6666CC">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#6666FF" style="height: 16px; width: 16px;"><div style="background-color: #6666FF">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#663300" style="height: 16px; width: 16px;"><div style="background-color: #663300">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#663333" style="height: 16px; width: 16px;"><div style="background-color: #663333">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#663366" style="height: 16px; width: 16px;"><div style="background-color: #663366">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#663399" style="height: 16px; width: 16px;"><div style="background-color: #663399">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#6633CC" style="height: 16px; width: 16px;"><div style="background-color: #6633CC">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#6633FF" style="height: 16px; width: 16px;"><div style="background-color: #6633FF">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#660000" style="height: 16px; width: 16px;"><div style="background-color: #660000">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#660033" style="height: 16px; width: 16px;"><div style="background-color: #660033">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#660066" style="height: 16px; width: 16px;"><div style="background-color: #660066">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#660099" style="height: 16px; width: 16px;"><div style="background-color: #660099">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#6600CC" style="height: 16px; width: 16px;"><div style="background-color: #6600CC">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#6600FF" style="height: 16px; width: 16px;"><div style="background-color: #6600FF">&nbsp;</div></td>
                        </tr>
                        <tr style="height: 16px;">
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#996600"><div style="background-color: #996600">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#996633"><div style="background-color: #996633">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#996666"><div style="background-color: #996666">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#996699"><div style="background-color: #996699">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#9966CC"><div style="background-color: #9966CC">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#9966FF"><div style="background-color: #9966FF">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#993300"><div style="background-color: #993300">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#993333"><div style="background-color: #993333">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#993366"><div style="background-color: #993366">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#993399"><div style="background-color: #993399">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#9933CC"><div style="background-color: #9933CC">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#9933FF"><div style="background-color: #9933FF">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#990000"><div style="background-color: #990000">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#990033"><div style="background-color: #990033">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#990066"><div style="background-color: #990066">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#990099"><div style="background-color: #990099">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#9900CC"><div style="background-color: #9900CC">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#9900FF"><div style="background-color: #9900FF">&nbsp;</div></td>
                        </tr>
                        <tr style="height: 16px;">
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#CC6600"><div style="background-color: #CC6600">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#CC6633"><div style="background-color: #CC6633">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#CC6666"><div style="background-color: #CC6666">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#CC6699"><div style="background-color: #CC6699">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#CC66CC"><div style="background-color: #CC66CC">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#CC66FF"><div style="background-color: #CC66FF">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#CC3300"><div style="background-color: #CC3300">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#CC3333"><div style="background-color: #CC3333">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#CC3366"><div style="background-color: #CC3366">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#CC3399"><div style="background-color: #CC3399">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#CC33CC"><div style="background-color: #CC33CC">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#CC33FF"><div style="background-color: #CC33FF">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#CC0000"><div style="background-color: #CC0000">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#CC0033"><div style="background-color: #CC0033">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#CC0066"><div style="background-color: #CC0066">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#CC0099"><div style="background-color: #CC0099">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#CC00CC"><div style="background-color: #CC00CC">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#CC00FF"><div style="background-color: #CC00FF">&nbsp;</div></td>
                        </tr>
                        <tr>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#FF6600" style="height: 16px"><div style="background-color: #FF6600">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#FF6633" style="height: 16px"><div style="background-color: #FF6633">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#FF6666" style="height: 16px"><div style="background-color: #FF6666">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#FF6699" style="height: 16px"><div style="background-color: #FF6699">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#FF66CC" style="height: 16px"><div style="background-color: #FF66CC">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#FF66FF" style="height: 16px"><div style="background-color: #FF66FF">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#FF3300" style="height: 16px"><div style="background-color: #FF3300">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#FF3333" style="height: 16px"><div style="background-color: #FF3333">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#FF3366" style="height: 16px"><div style="background-color: #FF3366">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#FF3399" style="height: 16px"><div style="background-color: #FF3399">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#FF33CC" style="height: 16px"><div style="background-color: #FF33CC">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#FF33FF" style="height: 16px"><div style="background-color: #FF33FF">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#FF0000" style="height: 16px"><div style="background-color: #FF0000">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#FF0033" style="height: 16px"><div style="background-color: #FF0033">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#FF0066" style="height: 16px"><div style="background-color: #FF0066">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#FF0099" style="height: 16px"><div style="background-color: #FF0099">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#FF00CC" style="height: 16px"><div style="background-color: #FF00CC">&nbsp;</div></td>
                            <td onclick="SelectColor(this)" onmouseover="ShowBorder(this);" onmouseout="HideBorder(this);" id="chip-color-#FF00FF" style="height: 16px"><div style="background-color: #FF00FF">&nbsp;</div></td>
                        </tr>
                    </table>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:HiddenField ID="hdnFont" runat="server" />
                    <asp:HiddenField ID="hdnColor" runat="server" />
                    <asp:Literal ID="ltrColorPicker" runat="server"></asp:Literal>
                </td>
            </tr>
            <tr style="height: 5px">
                <td>
                </td>
            </tr>
        </table>
    </div>
    </form>
</body>
</html>
