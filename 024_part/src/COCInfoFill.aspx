<%@ Page Language="C#" AutoEventWireup="true" Inherits="COCInfoFill" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>

     <style type="text/css">
        .Content
        {
            background-color: whitesmoke;
        }
    </style>
</head>
<frameset rows="130,*,100" border="0" frameborder="0">
  <frame name="Header1" scrolling="no" border="0" noresize="noresize" target="Content1" src="COCInfoTop.aspx" > 
  <frame name="Content1" src="" frameborder="0"  >
  
  <noframes>
  <body>

  <p>This page uses frames, but your browser doesn't support them.</p>
  
  </body>
  </noframes>
</frameset>
</html>
