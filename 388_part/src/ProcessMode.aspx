<%@ Page Language="C#" AutoEventWireup="true" Inherits="ProcessMode" EnableSessionState="True" ValidateRequest="false" MaintainScrollPositionOnPostback="true" ViewStateEncryptionMode="Always" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head>
    <title>No access</title>
    <style type="text/css">
        .pageOffline
        {
            overflow-x: hidden;
            padding: 20px;
            margin-bottom: 20px;
            background-color: #fafafa !important;
        }
        
        .titleOffline
        {
            letter-spacing: -10px;
            margin-top: 10%;
            margin-left: 15%;
            margin-bottom: 6px;
            line-height: 110px;
            font-size: 100px;
            font-weight: 300;
            color: #7bbbd6;
        }
        
        .divOffline
        {
            font-family: 'Open Sans' , sans-serif !important;
            font-weight: 300 !important;
            font-size: 24px;
            margin-left: 15%;
            margin-right: 15%;
            margin-bottom: 10px;
            font-family: inherit;
            line-height: 1.3;
            color: #3A3A3A;
            word-spacing: 4px;
        }
        
        .divOffline span
        {
            background-color: #F8FFD2;
            font-style: normal;
        }
        
        .divImageOffline
        {
            display: inline-block;
            position: fixed;
            bottom: 0;
            right: 0;
            opacity: .4;
        }
    </style>
</head>
<body class='pageOffline'>
    <div class='titleOffline'>
        Process Mode
    </div>
    <div class='divOffline'>
        The web page you are trying to access is not available due to Process mode.
        <br />
        <asp:Label ID="lblProcessMode" runat="server"></asp:Label>
        <br /><br />
        <asp:HyperLink ID="HyperLink1" Font-Underline="false" runat="server" NavigateUrl="~/start_new.aspx"
            Target="_parent" ForeColor="#3B48F3">Go to Home</asp:HyperLink>
    </div>
    <div class='divImageOffline'>
    </div>
</body>
</html>
