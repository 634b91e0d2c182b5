// Written for the build: the menu id of the workflow's "Assign Approver" page (ApproverList_Workflow.aspx), under which
// its settings log entries are filed (General.GetMenuTitleForSettingsLog), as the other <Module>_Settings ids.
public partial class General
{
    public static int Workflow_AssignApr { get { return MenuIdOfPage("~/WF/ApproverList_Workflow.aspx"); } }
}
