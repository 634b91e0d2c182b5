// Written for the build (SpineWorkFlow was not shipped): marking an application's stage as seen by HR, from the
// resignation admin list (ResignRequestAdminList.aspx), which marks each listed row it shows; the list of a
// module's workflow levels (AppraisalScoreList.aspx).
using System;
using System.Data.OleDb;
using System.Text;

namespace SpineWorkFlow
{
    public partial class WorkFlowRules
    {
        /// <summary>Sets ViewFlag = 1 on the Workflow_Log rows of the application's stage in the module.</summary>
        public void UpdateViewFlagMulti(int pModuleId, int pAppId, int pStage)
        {
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            sb.Append(" UPDATE Workflow_Log SET ViewFlag = 1 WHERE WorkModule_ID = ? AND App_ID = ? AND w_Stage = ? ");
            mCmd1.Parameters.Clear();
            mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer).Value = pModuleId;
            mCmd1.Parameters.Add("@App_ID", OleDbType.Integer).Value = pAppId;
            mCmd1.Parameters.Add("@w_Stage", OleDbType.Integer).Value = pStage;
            mCmd1.CommandText = sb.ToString();
            objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
        }

        /// <summary>
        /// Points the data source at the module's workflow levels (WorkFlow_Rule: w_Stage, Apr_level_Name), by stage;
        /// the appraisal score report names its approver columns from them.
        /// </summary>
        public void WorkflowRuleList(string pModuleId, ref System.Web.UI.WebControls.SqlDataSource pSqlDataSource)
        {
            objDB.GetSqlDataSource(ref pSqlDataSource);
            pSqlDataSource.SelectCommand = " SELECT DISTINCT WorkFlow_Rule.w_Stage, WorkFlow_Rule.Apr_level_Name FROM WorkFlow_Rule WHERE WorkFlow_Rule.WorkModule_ID = ? ORDER BY WorkFlow_Rule.w_Stage ";
            pSqlDataSource.SelectParameters.Clear();
            pSqlDataSource.SelectParameters.Add("@WorkModule_ID", TypeCode.Int32, pModuleId);
        }
    }
}
