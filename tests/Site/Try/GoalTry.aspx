<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" Title="Goal library try" %>
<%@ Register TagPrefix="uc1" TagName="GoalLibrary" Src="~/UserControls/GoalLibrary.ascx" %>
<script runat="server">
    // As a host page does when it opens the goal library for an employee.
    protected void Page_Load(object sender, EventArgs e)
    {
        GoalLibrary1.PMSCategoryId = "3";
        GoalLibrary1.GoalType = "1";
        GoalLibrary1.LoadGoalLibrary(Convert.ToString(Session["EmpCode"]));
    }
</script>
<asp:Content ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <uc1:GoalLibrary ID="GoalLibrary1" runat="server" />
</asp:Content>
