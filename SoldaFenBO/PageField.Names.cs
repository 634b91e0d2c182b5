namespace SoldaFen.BO
{
    public partial class PageField
    {
        /// <summary>Page keys (UserPage) whose fields and header the workflow managers read; the name is the key.</summary>
        public enum Pages
        {
            WF_Empinfo,
            WF_Criteria
        }

        /// <summary>Field names (PageField.FieldName) the workflow managers look up captions for; the name is the field.</summary>
        public enum DBFields
        {
            Emp_Code_JobId,
            Manager_JobId,
            Manager_TypeId,
            Wf_Title
        }
    }
}
