// Written for the build (no part holds BridaFen.ThoughtDef): the members that the dashboard web methods
// WelcomeAchievers and Rewards (047_AppCodes GarsaLinService.5.asmx.cs) call, worked out from them and from the
// admin page that keeps the same lists (014_part ADM_NewJoinee_Rewards.aspx.cs). Other pages use more members
// (policy documents, saving the lists): add them here as those pages come in.
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;

namespace BridaFen
{
    /// <summary>
    /// The dashboard's "Welcome Achievers" (type 1) and "Rewards and Recognition" (type 2) lists: a header per list
    /// (NewJoinee_RewardsDetails: id, Type, Title, Descp, StartDate, EndDate, IsActive) and its employees
    /// (NewJoinee_RewardsList: DetailId, emp_code, Achievement, custom title and description, hide flags, OrderId).
    /// </summary>
    public class ThoughtDef
    {
        private string mProvider;
        private SpineDBCommon.Interface.IDatabase objDB = null;
        private OleDbCommand mCmd1;

        /// <summary>Title of the list header read by GetNewJoinee_RewardDetails.</summary>
        public string Title { get; set; } = string.Empty;

        /// <summary>Description of the list header read by GetNewJoinee_RewardDetails.</summary>
        public string Description { get; set; } = string.Empty;

        public ThoughtDef(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        /// <summary>
        /// The employees of the list of type pType (for type 2 the list pDetailId): photo, Name, Designation,
        /// "Hide Designation" and Hidedept (Yes/No), Dept (also as dept), Achievement, "Custom Title",
        /// "Custom Description", IsActive, in their order. pActiveOnly keeps the employees marked active; pForDashboard
        /// keeps only lists that are active and, for type 2, running today, and only when pEmpCode (the viewer) is an
        /// active employee.
        /// </summary>
        public DataSet GetNewJoinee_RewardsList(int pType, bool pActiveOnly, bool pForDashboard, int pEmpCode, int pDetailId)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                StringBuilder sb = new StringBuilder();
                sb.Append(" SELECT NewJoinee_RewardsList.id, NewJoinee_RewardsList.emp_code, empinfo.emp_t_code, empinfo.photo, empinfo.emp_name AS Name, ");
                sb.Append(" DesigMaster.DesigName AS Designation, empinfo.dept AS Dept, empinfo.dept AS dept, ");
                sb.Append(" CASE WHEN NewJoinee_RewardsList.HideDesig = 1 THEN 'Yes' ELSE 'No' END AS [Hide Designation], ");
                sb.Append(" CASE WHEN NewJoinee_RewardsList.HideDept = 1 THEN 'Yes' ELSE 'No' END AS Hidedept, ");
                sb.Append(" NewJoinee_RewardsList.Achievement, NewJoinee_RewardsList.CustomTitle AS [Custom Title], ");
                sb.Append(" NewJoinee_RewardsList.CustomDesc AS [Custom Description], NewJoinee_RewardsList.IsActive, NewJoinee_RewardsList.OrderId ");
                sb.Append(" FROM NewJoinee_RewardsList ");
                sb.Append(" INNER JOIN NewJoinee_RewardsDetails ON NewJoinee_RewardsList.DetailId = NewJoinee_RewardsDetails.id ");
                sb.Append(" INNER JOIN empinfo ON NewJoinee_RewardsList.emp_code = empinfo.emp_code ");
                sb.Append(" LEFT JOIN DesigMaster ON empinfo.DesigId = DesigMaster.DesigId ");
                sb.Append(" WHERE NewJoinee_RewardsDetails.Type = ? ");
                mCmd1.Parameters.Add("@Type", OleDbType.Integer).Value = pType;
                if (pType == 2)
                {
                    sb.Append(" AND NewJoinee_RewardsDetails.id = ? ");
                    mCmd1.Parameters.Add("@DetailId", OleDbType.Integer).Value = pDetailId;
                }
                if (pActiveOnly)
                {
                    sb.Append(" AND NewJoinee_RewardsList.IsActive = 1 ");
                }
                if (pForDashboard)
                {
                    sb.Append(" AND NewJoinee_RewardsDetails.IsActive = 1 ");
                    if (pType == 2)
                    {
                        sb.Append(" AND NewJoinee_RewardsDetails.StartDate <= ? AND NewJoinee_RewardsDetails.EndDate >= ? ");
                        mCmd1.Parameters.Add("@StartDate", OleDbType.Date).Value = DateTime.Today;
                        mCmd1.Parameters.Add("@EndDate", OleDbType.Date).Value = DateTime.Today;
                    }
                    sb.Append(" AND EXISTS (SELECT 1 FROM empinfo viewer WHERE viewer.emp_code = ? AND viewer.EmpStatus = 'A') ");
                    mCmd1.Parameters.Add("@Viewer", OleDbType.Integer).Value = pEmpCode;
                }
                sb.Append(" ORDER BY NewJoinee_RewardsList.OrderId ");
                mCmd1.CommandText = sb.ToString();
                return objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                SpineCommon.GlobalFunctions.gException = ex;
                return null;
            }
        }

        /// <summary>Reads the header of the list of type pType (for type 2 the list pDetailId) into Title and Description.</summary>
        public void GetNewJoinee_RewardDetails(int pType, int pDetailId)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                StringBuilder sb = new StringBuilder();
                sb.Append(" SELECT Title, Descp FROM NewJoinee_RewardsDetails WHERE Type = ? ");
                mCmd1.Parameters.Add("@Type", OleDbType.Integer).Value = pType;
                if (pType == 2)
                {
                    sb.Append(" AND id = ? ");
                    mCmd1.Parameters.Add("@DetailId", OleDbType.Integer).Value = pDetailId;
                }
                mCmd1.CommandText = sb.ToString();
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    Title = Convert.ToString(ds.Tables[0].Rows[0]["Title"]);
                    Description = Convert.ToString(ds.Tables[0].Rows[0]["Descp"]);
                }
            }
            catch (Exception ex)
            {
                SpineCommon.GlobalFunctions.gException = ex;
            }
        }

        /// <summary>
        /// The list headers of type pType: id, Title, Descp, StartDate, EndDate, IsActive, newest first. pForDashboard
        /// keeps the active ones running today.
        /// </summary>
        public DataSet GetNewJoinee_RewardDetailsNew(int pType, bool pForDashboard)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                StringBuilder sb = new StringBuilder();
                sb.Append(" SELECT id, Title, Descp, StartDate, EndDate, IsActive FROM NewJoinee_RewardsDetails WHERE Type = ? ");
                mCmd1.Parameters.Add("@Type", OleDbType.Integer).Value = pType;
                if (pForDashboard)
                {
                    sb.Append(" AND IsActive = 1 AND StartDate <= ? AND EndDate >= ? ");
                    mCmd1.Parameters.Add("@StartDate", OleDbType.Date).Value = DateTime.Today;
                    mCmd1.Parameters.Add("@EndDate", OleDbType.Date).Value = DateTime.Today;
                }
                sb.Append(" ORDER BY StartDate DESC ");
                mCmd1.CommandText = sb.ToString();
                return objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                SpineCommon.GlobalFunctions.gException = ex;
                return null;
            }
        }
    }
}
