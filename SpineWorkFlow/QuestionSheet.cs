// Written for the build: SpineWorkFlow.QuestionSheet (not shipped), the member its callers use.
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using SpineDBCommon.Interface;

namespace SpineWorkFlow
{
    public partial class QuestionSheet
    {
        /// <summary>
        /// Shared by every query method of both parts of this class: each one passes it to
        /// SpineGlobal.GetCommand by ref and clears its Parameters before adding its own, so no
        /// call reuses the previous query's values.
        /// </summary>
        private OleDbCommand mCmd1 = null;
        private StringBuilder sb;
        /// <summary>
        /// Methods catch their exceptions and store them here instead of throwing. Only
        /// SaveEmpAnswers resets it to null, so after any other call it can still hold an earlier
        /// failure.
        /// </summary>
        public Exception ex = null;
        private readonly string mProvider = "";
        private IDatabase objDB = null;

        public QuestionSheet(string mProvider)
        {
            this.mProvider = mProvider;
            // Every query in this class runs through this database object, built from the provider
            // string. The one exception is SetQASApp_id when it is given its own pDB.
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        /// <summary>The id of the module's active question sheet (the latest one), 0 when none is active.</summary>
        public int GetActiveQuestionSheet(int pQueModuleId)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // Sorting by id descending makes Rows[0] the highest id, so when several sheets of
                // the module are active, the newest one wins.
                sb.Append(" SELECT QSheet_Id FROM QuestionSheet WHERE QueModuleId = ? AND IsActive = 'Y' ORDER BY QSheet_Id DESC ");
                mCmd1.Parameters.Clear();
                // OLE DB placeholders are positional. The names given to Add are ignored, so the
                // order of the Add calls must match the order of the ? marks.
                mCmd1.Parameters.Add("@QueModuleId", OleDbType.Integer).Value = pQueModuleId;
                mCmd1.CommandText = sb.ToString();
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    return Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(ds.Tables[0].Rows[0]["QSheet_Id"])));
                return 0;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                // A failure returns the same 0 as "no active sheet"; only ex tells the two apart.
                return 0;
            }
        }

        /// <summary>True when the employee has answers saved under the form's unique id (EmpAnswer.UniId); pFilter narrows the rows.</summary>
        public bool CheckIfQASAnswerExists(int pEmpCode, string pUniId, string pFilter)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT COUNT(*) AS AnsCount FROM EmpAnswer WHERE Emp_code = ? AND UniId = ? ");
                // pFilter is appended after the UniId condition, so it must start with " AND ". A
                // null pFilter adds nothing.
                sb.Append(pFilter ?? "");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Emp_code", OleDbType.Integer).Value = pEmpCode;
                // A null form id is sent as "", which matches answers that SaveEmpAnswers stored
                // with a null UniId.
                mCmd1.Parameters.Add("@UniId", OleDbType.VarChar).Value = pUniId ?? "";
                mCmd1.CommandText = sb.ToString();
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0
                    && Microsoft.VisualBasic.Conversion.Val(Convert.ToString(ds.Tables[0].Rows[0]["AnsCount"])) > 0;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
        }

        /// <summary>
        /// Links the answers the employee saved under the form's unique id to the application once it is saved:
        /// sets EmpAnswer.App_Id, inside the caller's transaction (pDB).
        /// </summary>
        public bool SetQASApp_id(int pAppId, int pEmpCode, int pModuleId, string pUniId, IDatabase pDB)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" UPDATE EmpAnswer SET App_Id = ? WHERE Emp_code = ? AND UniId = ? ");
                // Only answers to sheets of module pModuleId are linked. Answers to other modules'
                // sheets under the same UniId keep their App_Id.
                sb.Append(" AND Qsheet_id IN (SELECT Qsheet_id FROM QuestionSheet WHERE WorkModule_ID = ?) ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@App_Id", OleDbType.Integer).Value = pAppId;
                mCmd1.Parameters.Add("@Emp_code", OleDbType.Integer).Value = pEmpCode;
                mCmd1.Parameters.Add("@UniId", OleDbType.VarChar).Value = pUniId ?? "";
                mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer).Value = pModuleId;
                mCmd1.CommandText = sb.ToString();
                (pDB ?? objDB).ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
        }
    }
}
