namespace SpineEssData
{
    public partial class SpineEssData
    {
        /// <summary>Module flag of the HOD login for employees (read by ApproverList_Workflow.aspx to name the modules whose
        /// approvals are in process). Like the other module flags it stays false: no licence is read here.</summary>
        public bool ChkHODLogin = false;
    }
}
