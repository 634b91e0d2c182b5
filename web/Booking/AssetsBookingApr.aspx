<%@ Page Title="Assets Booking Approval" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="Booking_AssetsBookingApr" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajaxToolkit" %>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<!-- Booking_AssetsBookingApr: plain markup written for the build (no markup shipped); one control a field the code uses -->

    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:Label ID="lblhead" runat="server" />
    <asp:Label ID="lblAssetsName" runat="server" />
    <asp:Label ID="lblMsg1" runat="server" />
    <asp:Label ID="lblErrMsg1" runat="server" />
    <asp:Label ID="lblFromdate" runat="server" />
    <asp:TextBox ID="txtfromdate" runat="server" />
    <asp:Label ID="Label1" runat="server" />
    <asp:Label ID="lblMode" runat="server" />
    <asp:Label ID="lblbkHead" runat="server" />
    <asp:Label ID="lblToDate" runat="server" />
    <asp:TextBox ID="txtToDate" runat="server" />
    <asp:Label ID="lblRemark" runat="server" />
    <asp:TextBox ID="txtRemark" runat="server" />
    <asp:TextBox ID="txtAprRemark" runat="server" />
    <asp:Label ID="lblStatus" runat="server" />
    <asp:DropDownList ID="ddlStatus" runat="server" />
    <asp:Label ID="lblHeader" runat="server" />
    <asp:Label ID="lblMsg" runat="server" />
    <asp:Label ID="lblErrMsg" runat="server" />
    <asp:DropDownList ID="ddlCategory" runat="server" />
    <asp:SqlDataSource ID="CategorySqlDataSource" runat="server" />
    <asp:DropDownList ID="ddlSubCategory" runat="server" />
    <asp:DropDownList ID="ddlAssest" runat="server" />
    <asp:DropDownList ID="drpStatus" runat="server" />
    <asp:Label ID="lblMonth" runat="server" />
    <asp:Label ID="lblYear" runat="server" />
    <asp:HiddenField ID="hdnCallFrom" runat="server" />
    <asp:HiddenField ID="hdnCurrmonth" runat="server" />
    <asp:HiddenField ID="hdnSmnth" runat="server" />
    <asp:HiddenField ID="hdnSyear" runat="server" />
    <asp:HiddenField ID="hdnDays" runat="server" />
    <asp:HiddenField ID="hdnBkId" runat="server" />
    <div id="divPageContainer" runat="server"></div>
</asp:Content>
