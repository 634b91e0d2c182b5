<%@ Page Language="C#" AutoEventWireup="true" Inherits="Leave_ShowPastLeaveHistory" %>
<%-- Plainest markup for Leave_ShowPastLeaveHistory (no markup ships with its part): the controls its code and designer use; a pop-up window of the leave pages. --%>
<!DOCTYPE html>
<html>
<head runat="server"><title>Past Leave History</title></head>
<body>
<form id="form1" runat="server">
<div class="q20-page" id="page_Leave_ShowPastLeaveHistory">
    <asp:Label ID="lblTitle" runat="server" />
    <asp:LinkButton ID="LinkButton1" runat="server" Text="Close" OnClientClick="window.close(); return false;" />
    <asp:Label ID="lblMsg" runat="server" />
    <asp:Panel ID="pnlView" runat="server">
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" EnableViewState="false" />
        <asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" OnDataBound="GridView1_DataBound" OnRowDataBound="GridView1_RowDataBound"></asp:GridView>
    </asp:Panel>
    <asp:HiddenField ID="hdnGridPageSize" runat="server" />
</div>
</form>
</body>
</html>
