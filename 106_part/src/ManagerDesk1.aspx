<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="ManagerDesk1.aspx.cs" Inherits="ManagerDesk" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>Spine HRMS </title>
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />      

    
    <script language="javascript" type="text/javascript">
    history.forward()
    </script>
</head>
<frameset rows="170,*" border="0" frameborder="0" >
  <frame name="Top" scrolling="no" border="0" noresize="noresize" target="Bottom" src="ManagerDeskTop.aspx?filter=<%= HttpUtility.HtmlAttributeEncode(hdnReq.Value) %>" > 
  <frame name="Bottom" src="blank.aspx" frameborder="0"  >
  <noframes>
  <body>

  <p>This page uses frames, but your browser doesn't support them.</p>
  <form runat="server">
    <asp:HiddenField ID="hdnReq" runat="server" />
    </form>
  </body>
  </noframes>
</frameset>
</html>
