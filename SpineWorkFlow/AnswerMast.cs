// Written for the build: SpineWorkFlow.AnswerMast (not shipped), the member its callers use.
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using SpineDBCommon.Interface;

namespace SpineWorkFlow
{
    public partial class AnswerMast
    {
        /// <summary>
        /// The command is filled by reference through WebConnection.SpineGlobal.GetCommand on each
        /// checkSurveyDone call, so its parameters are cleared before new ones are added.
        /// </summary>
        private OleDbCommand mCmd1 = null;
        private StringBuilder sb;
        /// <summary>
        /// Holds the exception of a failed checkSurveyDone, which then returns false, so a caller
        /// must read ex to tell "not answered" apart from a failed query.
        /// </summary>
        public Exception ex = null;
        private readonly string mProvider = "";
        private IDatabase objDB = null;

        public AnswerMast(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        /// <summary>True when the employee has answered the question sheet.</summary>
        public bool checkSurveyDone(int pEmpCode, int pQSheetId)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT COUNT(*) AS AnsCount FROM AnswerMast WHERE emp_code = ? AND QSheet_Id = ? ");
                // The two ? placeholders bind by position, so emp_code must be added before
                // QSheet_Id.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
                mCmd1.Parameters.Add("@QSheet_Id", OleDbType.Integer).Value = pQSheetId;
                mCmd1.CommandText = sb.ToString();
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                // Val reads the count text as a number. "3" gives 3 and true, while no row or a
                // count of 0 gives false.
                return ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0
                    && Microsoft.VisualBasic.Conversion.Val(Convert.ToString(ds.Tables[0].Rows[0]["AnsCount"])) > 0;
            }
            catch (Exception ex)
            {
                // On any failure the exception is kept in ex and the check answers false.
                this.ex = ex;
                return false;
            }
        }
    }
}
