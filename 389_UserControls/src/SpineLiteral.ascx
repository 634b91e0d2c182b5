<%@ Control Language="C#" AutoEventWireup="true" CodeFile="SpineLiteral.ascx.cs" Inherits="UserControls_SpineLiteral" %>
<asp:Label ID="lblHTML" runat="server" ></asp:Label>
