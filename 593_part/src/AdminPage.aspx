<%@ Page Language="C#" AutoEventWireup="true" Inherits="AdminPage" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head id="Head1" runat="server">
    <title>Spine HR ESS Module Version 2.6.6</title>
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />      

    
    <script language="javascript" type="text/javascript">
    history.forward()
    </script>
</head>
<frameset rows="60,*" border="0" frameborder="0" >
  <frame name="banner" scrolling="no" scrolling="no" border="0" noresize="noresize" target="contents" src="AdmLayoutTop.aspx" >
  <frameset cols="175,*">
    <frame noresize="noresize" scrolling="auto"  id="2" name="in_body" target="main" frameborder="1" src="LayoutLeft.aspx">
    <frame id="3" name="main" src="AdminMain.aspx" frameborder="0" target="contents" >
  </frameset>
  <noframes>
  <body>

  <p>This page uses frames, but your browser doesn't support them.</p>

  </body>
  </noframes>
</frameset>
</html>
