/*
 * Holds one workflow criterion: its id, the work module id, a title, a condition string, a
 * description and the WFId it belongs to.
 */
namespace DraroTro.BO.WorkFlow
{
    /// <summary>
    /// Description : Page For WF Creteria Properties
    /// </summary>
    public class WF_Criteria
    {
        public int CriteriaId { get; set; } = 0;

        public int WorkModule_Id { get; set; } = 0;

        public string Wf_Title { get; set; } = string.Empty;

        public string CriteriaCondition { get; set; } = string.Empty;

        public string CriteriaDesc { get; set; } = string.Empty;

        public int WFId { get; set; } = 0;

    }
}
