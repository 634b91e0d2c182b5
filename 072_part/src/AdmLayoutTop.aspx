<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="AdmLayoutTop.aspx.cs" Inherits="AdmLayoutTop" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>


<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>Northwind HR ESS Module Version 2.6.6</title>
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script language="javascript" type="text/javascript" enableviewstate="false">
        function LogOut_Click()
        {
            window.close()
        }
        
        history.go(1);
        
        function Login_Click()
        {
            history.go(1);
        }
        history.forward()
        
        function RedreshData()
        {
            td_empGreet.innerText=document.getElementById("hdnGreet").value
            td_headCompName.innerText=document.getElementById("hdnCompName").value
            td_nickname.innerText=document.getElementById("hdnNickName").value
        }
    </script>
</head>
<body style="margin-top:0; margin-left:0;  background-image: url(images/bckg_s.gif);	FONT-SIZE: 11px;
    	FONT-FAMILY: Verdana,Trebuchet MS, Arial, Helvetica; FONT-WEIGHT: bold; text-decoration:none"  onload="Login_Click()">
    	
	<form id="formTop" runat="server">
    <div>
        <table border="0" cellspacing="0" style="width: 110%" >
        
            <tr>
                <td  style="height: 48px; ">

                <table  cellspacing="0" cellpadding="0" width="100%" 
                    background="Images/backlines<%:Session["SpineThemeId"]%><%:Session["CompanyName"]%>
		        
                <td id="td_empGreet" nowrap><font color="#FFFFFF"><b><%:Session["EmpGreet"]%><%:Session["NickName"]%>
		        <td  nowrap>&nbsp; &nbsp; <font color="#FFFFFF"> &nbsp;&nbsp;</font>	</td>
        	    <td><img height="22" src="Images/top_break.gif" width="16" border="0" alt="" /> </td>
		        <td  nowrap> <font color="#FFFFFF">
                    <asp:HyperLink ID="HyperLink1" runat="server" style="text-decoration:none" ForeColor="White" NavigateUrl="~/LogOff.aspx" Target="_parent">Logout</asp:HyperLink></font></td>
		        
		        <td><img height="22" src="Images/top_break.gif" width="16" border="0" alt="" /> </td>
	    		<td  nowrap>&nbsp;<font color="#FFFFFF" size="1" >  <%=Microsoft.VisualBasic.Strings.FormatDateTime(Microsoft.VisualBasic.DateAndTime.Now, Microsoft.VisualBasic.DateFormat.LongDate)%> </font> </td>
		        <td width="100%"></td>
            	</tr>
	            </tbody>
	            
	            <asp:HiddenField ID="hdnCompName" runat="server" />
        <asp:HiddenField ID="hdnNickName" runat="server" />
        <asp:HiddenField ID="hdnGreet" runat="server" />
    </form>
</body>
</html>
