<%@ Page Title="Flexi Basket Settings" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="Reim_FlexiBasketSett" %>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<!-- Reim_FlexiBasketSett: plain markup written for the build (no markup shipped); one control a field the code uses -->
    <asp:Label ID="Label1" runat="server" />
    <asp:Label ID="lblMsg" runat="server" />
    <asp:Label ID="lblErrMsg" runat="server" />
    <asp:Label ID="lblColumn" runat="server" Text="Flexi basket column" AssociatedControlID="drpColumn" />
    <asp:DropDownList ID="drpColumn" runat="server" />
    <asp:CheckBox ID="chkEmpEmailFlexiBasketfill" runat="server" Text="Send e-mail to employee to fill the flexi basket" />
    <asp:CheckBox ID="chkEmailAppr" runat="server" Text="Send e-mail to approver" />
    <asp:CheckBox ID="chkEmailEmp" runat="server" Text="Send e-mail to employee" />
    <asp:CheckBox ID="chkSMSAppr" runat="server" Text="Send SMS to approver" />
    <asp:CheckBox ID="chkSMSEmp" runat="server" Text="Send SMS to employee" />
    <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
</asp:Content>
