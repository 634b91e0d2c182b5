<%@ Page Title="Assets Booking" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="Booking_AssetsBooking" %>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
<!-- Booking_AssetsBooking: plain markup written for the build (no markup shipped); one control a field the code uses -->
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:Label ID="lblhead" runat="server" Text="" />
    <asp:Label ID="lblAssetsName" runat="server" Text="" />
    <asp:Label ID="Label4" runat="server" Text="" />
    <asp:Label ID="lblMode" runat="server" Text="" />
    <asp:Label ID="lblMsg1" runat="server" Text="" />
    <asp:Label ID="lblErrMsg1" runat="server" Text="" />
    <asp:Label ID="lblFromdate" runat="server" Text="" />
    <asp:TextBox ID="txtfromdate" runat="server" />
    <asp:Label ID="lblToDate" runat="server" Text="" />
    <asp:TextBox ID="txtToDate" runat="server" />
    <asp:Label ID="lblRemark" runat="server" Text="" />
    <asp:TextBox ID="txtRemark" runat="server" />
    <asp:CheckBoxList ID="chkListSlots" runat="server" />
    <asp:Label ID="lblbkHead" runat="server" Text="" />
    <asp:Label ID="lblBkd" runat="server" Text="" />
    <asp:Label ID="lblErrMsg2" runat="server" Text="" />
    <asp:Label ID="lblHeader" runat="server" Text="" />
    <asp:Label ID="lblMsg" runat="server" Text="" />
    <asp:Label ID="lblErrMsg" runat="server" Text="" />
    <asp:Label ID="Label1" runat="server" Text="" />
    <asp:TextBox ID="lEmp" runat="server" />
    <asp:ImageButton ID="imgEmp" runat="server" />
    <asp:Label ID="Label2" runat="server" Text="" />
    <asp:DropDownList ID="ddlCategory" runat="server" />
    <asp:SqlDataSource ID="CategorySqlDataSource" runat="server" />
    <asp:Label ID="Label3" runat="server" Text="" />
    <asp:DropDownList ID="ddlSubCategory" runat="server" />
    <asp:Label ID="Label5" runat="server" Text="" />
    <asp:DropDownList ID="ddlAssest" runat="server" />
    <asp:Label ID="lblARemark" runat="server" Text="" />
    <asp:Label ID="lblAMode" runat="server" Text="" />
    <asp:Label ID="lblSlotTime" runat="server" Text="" />
    <asp:Label ID="lblSlotRemark" runat="server" Text="" />
    <asp:HiddenField ID="hdnEmpCode" runat="server" />
    <asp:HiddenField ID="txtHFld" runat="server" />
    <asp:HiddenField ID="hdnFilterCond" runat="server" />
    <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
    <asp:HiddenField ID="hdnCallFrom" runat="server" />
    <asp:HiddenField ID="hdnLeaveAppType" runat="server" />
    <asp:HiddenField ID="hdnHrCode" runat="server" />
    <asp:HiddenField ID="hdnWFDefined" runat="server" />
    <asp:HiddenField ID="hdnSelectedIDs" runat="server" />
    <asp:HiddenField ID="hdnHODEmpCode" runat="server" />
    <asp:Button ID="btnCancelrpt" runat="server" Text="Cancellation Report" OnClick="btnCancelrpt_Click" />
    <asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
    <table>
        <tr id="trEmp" runat="server"><td></td></tr>
    </table>
</asp:Content>
