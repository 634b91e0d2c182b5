<%@ Page Language="C#" AutoEventWireup="true" CodeFile="MarkOnlyAtten.aspx.cs" Inherits="MarkOnlyAtten" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" ValidateRequest="false" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>SPINE HR</title>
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
               
    </script>
</head>
<body onload="Login_Click()" >
    <form id="form1" runat="server">
    <div>
        &nbsp;<br />
        <span><span id="lblMsg" runat="server" style="color: #009900; font-size:14px; font-weight:bold; font-family: Verdana">
           Your Attendance for the day is marked successfully.</span><br />       
        </span>
        <br /><a target="_parent" href="javascript:window.close()"><span
            style="font-size: 10pt; font-family: Verdana; color: #ff6666;"><strong>Click Here </strong></span></a><span style="font-size: 10pt; font-family: Verdana">to close the browser
            window.</span><span><span style="font-family: Verdana"><span style="font-size: 10pt"><strong><span
                style="color: #ff6666">
                    <br />
            </span>
                    <br />
            </strong>
                Back to<strong> </strong></span></span>
                    <a target="_parent" href="login.aspx"><span
            style="font-size: 10pt; font-family: Verdana">Login Page</span></a><span style="font-size: 10pt; font-family: Verdana"><strong>
                 </strong></span>
                </span>
    </div>
    </form>
</body>
</html>
