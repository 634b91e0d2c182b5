<%@ Control Language="C#" AutoEventWireup="true" Inherits="UserControls_SpineLiteral" ClassName="UserControls_SpineLiteral_Markup" %>
<asp:Label ID="lblHTML" runat="server" ></asp:Label>
