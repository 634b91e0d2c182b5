<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="PMS_ShowGoalAchieveList" %>
<%-- Plainest markup for PMS_ShowGoalAchieveList, written for the build from the controls its code uses (no markup shipped). --%>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
<div class="PMS_ShowGoalAchieveList">
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" />
    <asp:Label ID="lblTargetValue" runat="server" />
    <asp:Label ID="lblTargetDate" runat="server" />
    <asp:GridView ID="GridView1" runat="server" OnRowDataBound="GridView1_RowDataBound" />
    <asp:Label ID="lblAchievedValueDisp" runat="server" />
    <asp:Label ID="lblAchievedValue" runat="server" />
    <asp:Label ID="lblMeasures" runat="server" />
    <asp:Label ID="lblVarianceValue" runat="server" />
    <asp:Label ID="lblMsg" runat="server" />
    <asp:Label ID="lblConfidential" runat="server" />
</div>
</asp:Content>
