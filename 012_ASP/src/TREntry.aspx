<%@ Page Language="C#" Trace="true" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" CodeFile="TREntry.aspx.cs" Inherits="TREntry" %>
<%@ Register Src="~/UserControls/Disclaimer.ascx" TagName="Disclaimer" TagPrefix="DC" %>
<%@ Register Src="~/UserControls/PrivacyPolicy.ascx" TagName="Privacy" TagPrefix="PP" %>
<%@ Register Src="~/UserControls/UserAgreement.ascx" TagName="Useragree" TagPrefix="UA" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder2" runat="Server">
    
</asp:Content>
<asp:Content ID="Content4" ContentPlaceHolderID="ContentPlaceHolder3" runat="Server">
    
</asp:Content>

<asp:Content ID="Content3" ContentPlaceHolderID="head" Runat="Server">
    <script type="text/javascript" src="../navbar_files/jquery-ui.js?v=607"></script>
    
</asp:Content>
