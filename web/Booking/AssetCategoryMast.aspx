<%@ Page Title="Asset Category" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="Booking_AssetCategoryMast" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajaxToolkit" %>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<!-- Booking_AssetCategoryMast: plain markup written for the build (no markup shipped); one control a field the code uses -->

    <asp:Label ID="lblHeader" runat="server" />
    <asp:Label ID="lblErrMsg" runat="server" />
    <asp:Label ID="lblMsg" runat="server" />
    <asp:Label ID="Label3" runat="server" />
    <asp:DropDownList ID="drpAssetCatName" runat="server" />
    <asp:Label ID="Label1" runat="server" />
    <asp:TextBox ID="txtAssetsCatName" runat="server" />
    <asp:Label ID="Label2" runat="server" />
    <asp:TextBox ID="txtAssetsCatDesc" runat="server" />
    <asp:Button ID="btnSave" runat="server" OnClick="btnSave_Click" />
    <asp:Button ID="btnCancel" runat="server" OnClick="btnCancel_Click" />
    <asp:Menu ID="Menu1" runat="server" OnMenuItemClick="Menu1_MenuItemClick" />
    <asp:LinkButton ID="lnkbtn1" runat="server" OnClick="lnkbtn1_Click" />
    <asp:LinkButton ID="lnkbtn2" runat="server" OnClick="lnkbtn2_Click" />
    <asp:Label ID="Label4" runat="server" />
    <asp:DropDownList ID="drpBKHeadCategory" runat="server" OnSelectedIndexChanged="drpBKHeadCategory_SelectedIndexChanged" AutoPostBack="true" />
    <asp:DropDownList ID="drpBKCategoryName" runat="server" OnSelectedIndexChanged="drpBKCategoryName_SelectedIndexChanged" AutoPostBack="true" />
    <asp:Label ID="lbl1" runat="server" />
    <asp:DropDownList ID="cboFields" runat="server" OnSelectedIndexChanged="cboFields_SelectedIndexChanged" AutoPostBack="true" />
    <asp:Label ID="Label5" runat="server" />
    <asp:TextBox ID="txtSearch" runat="server" OnTextChanged="txtSearch_TextChanged" />
    <asp:ImageButton ID="ImageButton1" runat="server" OnClick="ImageButton1_Click" />
    <asp:Panel ID="pnlFilter" runat="server" />
    <asp:GridView ID="GridView1" runat="server" OnRowDataBound="GridView1_RowDataBound" OnDataBound="GridView1_DataBound" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" AutoGenerateColumns="true" />
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" />
    <asp:HiddenField ID="hdnAssetsCategoryId" runat="server" />
    <asp:HiddenField ID="hdnAssetsCatName" runat="server" />
    <asp:HiddenField ID="HiddenField1" runat="server" />
    <asp:MultiView ID="MultiView1" runat="server">
        <asp:View ID="lstEntry" runat="server"></asp:View>
        <asp:View ID="lstView" runat="server"></asp:View>
    </asp:MultiView>
</asp:Content>
