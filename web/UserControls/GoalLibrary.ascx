<%@ Control Language="C#" AutoEventWireup="true" Inherits="UserControls_GoalLibrary" ClassName="UserControls_GoalLibrary_Markup" %>
<%-- Plainest markup for the goal library control (350_part GoalLibrary.ascx.cs; no markup shipped): the controls its code uses. --%>
<div class="goalLibrary">
    <asp:ImageButton ID="imgClose" runat="server" ImageUrl="~/Images/error.png" AlternateText="X" OnClick="imgClose_Click" />
    <asp:DropDownList ID="drpGoalCategory" runat="server" AutoPostBack="true" OnSelectedIndexChanged="drpGoalCategory_SelectedIndexChanged"></asp:DropDownList>
    <asp:Label ID="lblMsg" runat="server"></asp:Label>
    <asp:DataList ID="DataList1" runat="server" DataSourceID="SqlDataSource1" OnItemDataBound="DataList1_ItemDataBound">
        <ItemTemplate>
            <asp:Label ID="lblGoalCodelbl" runat="server" Text="Goal Code : "></asp:Label>
            <asp:Label ID="lblGoalCode" runat="server" Text='<%# Eval("GoalCode") %>'></asp:Label>
            <div class="goalDef"><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("GoalDef"))) %></div>
            <asp:Label ID="lblGoalDesc" runat="server"></asp:Label><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("GoalDesc"))) %>
        </ItemTemplate>
    </asp:DataList>
    <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
    <asp:HiddenField ID="hdnAllowEmpSelGoalFrmLib" runat="server" />
    <asp:HiddenField ID="hdnEmpCode" runat="server" />
    <asp:HiddenField ID="hdnGoalBasedTask" runat="server" />
    <asp:HiddenField ID="hdnGoalType" runat="server" />
    <asp:HiddenField ID="hdnPMSCategoryId" runat="server" />
    <asp:HiddenField ID="hdnlblGoalDefinition" runat="server" />
    <asp:HiddenField ID="hdnlblGoalDesc" runat="server" />
</div>
