<%@ Page Language="C#" AutoEventWireup="true" Inherits="LogOff" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<html>
<head runat="server">
    <title>Candidate OnBoard</title>
    <link rel="shortcut icon" type="image/x-icon" href="Images/Spinepay3.ico" />
    <link href="StyleSheet.css" rel="stylesheet" type="text/css" />
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script language="javascript" type="text/javascript" enableviewstate="false">
        function LogOut_Click() {
            window.close()
        }


        history.go(1);

        function Login_Click() {
            history.go(1);
        }

        history.forward()
               
    </script>
    <style type="text/css">
        .style1
        {
            height: 45px;
        }
    </style>
    <style type="text/css">
        body
        {
            margin: 0px;
            padding: 0px;
            font-family: 'segoe' , Geneva, sans-serif;
            font-size: 12px;
            color: #FFF;
            width: 100%;
            font-weight: normal;
            background: #8a9cb3 url(../img/bg_New.jpg) repeat-x;
        }
        
        h1, h2, h3, h4, h5, h6, p, ul
        {
            margin: 0px;
            padding: 0px;
            font-weight: normal;
            list-style: none;
        }
        img
        {
            border: 0px;
        }
        a
        {
            text-decoration: none;
            outline: 0px;
        }
        .clear
        {
            clear: both;
        }
        
        .logoutBox
        {
            background: #e6e6e6;
            width: 30%;
            margin: 10% auto 0 30%;
            border: 1px solid #ddd;
            padding: 10px;
        }
        .logoutBox .innerLOSection
        {
            background: #f8f8f8cc;
            width: 100%;
        }
        .logoutBox .innerLOSection h1
        {
            text-align: center;
            background: #CCC;
            color: #000000;
            font-size: 20px;
            padding: 15px 0px;
            border-bottom: 1px solid #999;
        }
        .logoutBox .innerLOSection .loContent
        {
            background: #DDD;
            padding: 15px 0px;
            width: 100%;
            height: 200px;
            border-top: 1px solid #FFF;
        }
        .logoutBox .innerLOSection .loContent p
        {
            font-size: 18px;
            color: #515c66;
            padding: 15px 40px 0px 40px;
            line-height: 25px;
        }
        .logoutBox .innerLOSection .loContent p a
        {
            color:#050df5;
        }
        .logoutBox .innerLOSection .loContent p a:hover
        {
            color: #333;
        }
        .SpineTD
        {
            font-size: 26px;
            vertical-align: middle;
            color: #736139;
            font-family: 'SEGOEUIL' !important;
            padding-bottom: 8px;
            border-bottom: 1px solid #DEDEDE;
        }
    </style>
</head>
<body onload="Login_Click()">
    <form id="form1" runat="server">
    <div class="logoutBox">
        <div class="innerLOSection">
            <h1>
                Logout</h1>
            <div class="loContent">
                <p style="text-align: center">
                    You have been logged out successfully,</p>
                <p id="pLoginLink" runat="server" style="text-align: center">
                    Please close the browser window OR
                    <br />
                    Go back to Login Page <a target="_parent" href="Login.aspx">Login Page</a>
                </p>
            </div>
        </div>
    </div>
    </form>
</body>
</html>
