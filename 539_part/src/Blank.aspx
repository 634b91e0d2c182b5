<%@ Page Language="C#" AutoEventWireup="true" Inherits="Blank" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">


<html xmlns="http://www.w3.org/1999/xhtml" >

    <head id="Head1" runat="server">
    <title>Spine HR ESS Module Version 2.6.6</title><meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" /><meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" /> 

        <script src="../navbar_files/jquery-1.8.3.js" type="text/javascript"></script>
        <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>


    <script language="javascript" type="text/javascript">

        function openSearch(ref, hdnfield, hdnQuery) {
            document.getElementById(hdnfield).value = ref;
            var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function openCalendar(ref, hdnfield) {
            document.getElementById(hdnfield).value = ref;
            var datepopup = window.open("../ShowCalender.aspx", "Calender", "left=5,top=140,height=233,width=250,titlebar=0");

        }


        function IMG1_onclick() {

        }

    </script>
    <style type="text/css">
        .style1
        {
            width: 15%;
            height: 31px;
        }
        .style2
        {
            width: 58%;
            height: 31px;
        }
        .style3
        {
            height: 31px;
        }
    </style>
    </head>
    
    <body>
    
    <form id="form1" runat="server">
    <div>
        <table border="0" cellpadding="1" cellspacing="1" width="675">
            <tr>
                <td colspan="3" style="height: 20px">
                    &nbsp;
                </td>
            </tr>
            <tr>
                <td id="EssTitle" class="SpineTD" colspan="3" style="height: 20px">
                    <asp:Label ID="lblHeader" runat="server" CssClass="SpineTD" Font-Bold="True" ForeColor="White" Height="20px" Width="100%"></asp:Label>
                </td>
            </tr>
            <tr>
                <td style="width: 15%">
                </td>
                <td style="width: 58%">
                </td>
                <td width="20%">
                </td>
            </tr>
            <tr>
                <td class="style1">
                    &nbsp;
                </td>
                <td class="style2">
                    &nbsp;
                </td>
                <td width="20%" class="style3">
                    &nbsp;
                </td>
            </tr>
            <tr>
                <td style="width: 15%; height: 20px">
                    &nbsp;
                </td>
                <td style="width: 58%; height: 20px">
                    &nbsp;
                </td>
                <td style="height: 20px" width="20%">
                </td>
            </tr>
            <tr>
                <td style="height: 22px; width: 15%;">
                    &nbsp;
                </td>
                <td style="width: 58%; height: 22px">
                    &nbsp;
                </td>
                <td style="height: 22px" width="20%">
                    &nbsp;
                </td>
            </tr>
            <tr style="height: 20px">
                <td style="height: 1px; width: 15%;">
                </td>
                <td style="width: 58%; height: 1px">
                </td>
                <td style="height: 1px" width="20%">
                </td>
            </tr>
            <tr style="height: 20px">
                <td style="height: 20px; width: 15%;">
                </td>
                <td style="width: 58%; height: 20px">
                    &nbsp;
                </td>
                <td style="height: 20px" width="20%">
                </td>
            </tr>
            <tr style="height: 20px">
                <td colspan="3" style="height: 1px; text-align: center">
                    &nbsp;
                </td>
            </tr>
            <tr style="height: 20px">
                <td style="height: 20px; text-align: center;" colspan="2">
                    &nbsp;
                </td>
                <td style="height: 20px" width="20%">
                </td>
            </tr>
            <tr style="height: 20px">
                <td colspan="3" style="height: 20px">
                    &nbsp;
                </td>
            </tr>
        </table>
    </div>
    </form>
</body>
</html>
