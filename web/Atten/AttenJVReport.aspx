<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="Atten_AttenJVReport" %>
<%-- Plainest markup for Atten_AttenJVReport (part 545_part ships no markup): the controls its code uses. --%>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <h3><asp:Label ID="lblHeader" runat="server" /></h3>
    <asp:MultiView ID="MultiView1" runat="server">
        <asp:View ID="lstView" runat="server">
            From Date <asp:TextBox ID="txtFromDate" runat="server" />
            To Date <asp:TextBox ID="txtToDate" runat="server" />
            <asp:Label ID="lblCount" runat="server" />
            <asp:Button ID="btnFetch" runat="server" Text="Fetch" OnClick="btnFetch_Click" />
            <asp:Button ID="btnCancel" runat="server" Text="Reset" OnClick="btnCancel_Click" />
        </asp:View>
    </asp:MultiView>
</asp:Content>
