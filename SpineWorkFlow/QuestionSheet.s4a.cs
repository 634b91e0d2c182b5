// Written for the build (s4a): the members of SpineWorkFlow.QuestionSheet that the question list control
// (UserControls/QList.ascx, 284_ASP) calls. Tables as the libraries' queries name them: QuestionSheet (Qsheet_id,
// Qtitle, Qdesc, WorkModule_ID), QuestionSheetDef (Qsheet_id, Que_id, OrderNo, IsCompulsory), QuestionBank (Que_id,
// Question, QueCategoryId), EmpAnswer (Emp_code, Qsheet_id, Que_id, Ans_id, OtherValue, Rating, App_Id, PreApp_id,
// UniId, AnsDate, AnsTime).
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Text;
using System.Web.UI.WebControls;

namespace SpineWorkFlow
{
    public partial class QuestionSheet
    {
        /// <summary>
        /// Filled by CallFillQuestionSheet.
        /// </summary>
        public int QsheetId { get; set; }
        public string Qtitle { get; set; }
        public string Remark { get; set; }
        public int WorkModule_Id { get; set; }

        /// <summary>
        /// Inputs of SaveEmpAnswers, and all of them should be set before calling it. Empcode,
        /// QsheetId, QuestionId, App_id, PreApp_id and UniId together pick the answer row that gets
        /// replaced.
        /// </summary>
        public int Empcode { get; set; }
        public int App_id { get; set; }
        public int PreApp_id { get; set; }
        public string UniId { get; set; }
        public int QuestionId { get; set; }
        public int AnswerId { get; set; }
        public string OtherValue { get; set; }
        public double Rating { get; set; }

        /// <summary>Loads the sheet's title, its description (Remark) and its module; empty when the sheet is unknown.</summary>
        public void CallFillQuestionSheet(int pQsheetId)
        {
            // The fields are reset first, so an unknown id or a failed read leaves 0 and "" rather
            // than the previous sheet's values.
            QsheetId = 0;
            Qtitle = "";
            Remark = "";
            WorkModule_Id = 0;
            DbDataReader dr = null;
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = " SELECT Qsheet_id, Qtitle, Qdesc, WorkModule_ID FROM QuestionSheet WHERE Qsheet_id = ? ";
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Qsheet_id", OleDbType.Integer).Value = pQsheetId;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null && dr.Read())
                {
                    QsheetId = Convert.ToInt32(dr["Qsheet_id"]);
                    Qtitle = Convert.ToString(dr["Qtitle"]);
                    Remark = Convert.ToString(dr["Qdesc"]);
                    // A null module becomes 0. The two text columns need no such check, because
                    // Convert.ToString turns DBNull into "".
                    WorkModule_Id = dr["WorkModule_ID"] == DBNull.Value ? 0 : Convert.ToInt32(dr["WorkModule_ID"]);
                }
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
            finally
            {
                // Runs even when the read throws, so the reader is closed on every path where it
                // was opened.
                if (dr != null && !dr.IsClosed) dr.Close();
            }
        }

        /// <summary>
        /// The questions of the sheet pQsheetId ("0" or "": of every sheet) and, when pQueCategoryId is given, of
        /// that question category, in the sheet's order; no answer chosen (Ans_id 0, OtherValue "").
        /// </summary>
        public void FillQuestionSheetDef(string pQueCategoryId, string pQsheetId, ref SqlDataSource pSqlDataSource)
        {
            // The data source may be reused between calls, so old parameters are cleared. New ones
            // are added in the order of their ? marks.
            pSqlDataSource.SelectParameters.Clear();
            StringBuilder sql = new StringBuilder();
            sql.Append(" SELECT DISTINCT QuestionBank.Que_id, QuestionBank.Question, QuestionBank.QueCategoryId, ");
            // The constant Ans_id and OtherValue columns give the grid the same answer column
            // names as the answered overload, without reading any answers.
            sql.Append(" QuestionSheetDef.OrderNo, QuestionSheetDef.IsCompulsory, 0 AS Ans_id, '' AS OtherValue ");
            sql.Append(" FROM QuestionBank INNER JOIN QuestionSheetDef ON QuestionSheetDef.Que_id = QuestionBank.Que_id ");
            // This always-true condition lets each optional filter below begin with AND.
            sql.Append(" WHERE 1 = 1 ");
            // Appending "" turns null into "", and Val("") is 0, so there is no sheet filter. Text
            // such as "7" filters on sheet 7, while non-numeric text also gives 0 and no filter.
            if (Microsoft.VisualBasic.Conversion.Val(pQsheetId + "") != 0)
            {
                sql.Append(" AND QuestionSheetDef.Qsheet_id = ? ");
                pSqlDataSource.SelectParameters.Add("@Qsheet_id", DbType.Int32, Convert.ToString(Microsoft.VisualBasic.Conversion.Val(pQsheetId)));
            }
            if (Convert.ToString(pQueCategoryId ?? "").Trim() != "")
            {
                sql.Append(" AND QuestionBank.QueCategoryId = ? ");
                // A blank or null category adds no filter. Non-numeric text passes Val's 0 as the
                // category id.
                pSqlDataSource.SelectParameters.Add("@QueCategoryId", DbType.Int32, Convert.ToString(Microsoft.VisualBasic.Conversion.Val(pQueCategoryId)));
            }
            sql.Append(" ORDER BY QuestionSheetDef.OrderNo, QuestionBank.Que_id ");
            pSqlDataSource.SelectCommand = sql.ToString();
            objDB.GetSqlDataSource(ref pSqlDataSource);
        }

        /// <summary>
        /// The questions of the sheet with the answers the employee gave: those of the application pApp_id (of the
        /// pre-application when pIsPreApp), and of the form pUniId when one is given.
        /// </summary>
        public void FillQuestionSheetDef(string pQsheetId, int pEmpCode, int pApp_id, ref SqlDataSource pSqlDataSource, string pUniId, bool pIsPreApp)
        {
            pSqlDataSource.SelectParameters.Clear();
            StringBuilder sql = new StringBuilder();
            sql.Append(" SELECT QuestionSheetDef.Que_id, QuestionBank.Question, QuestionSheetDef.OrderNo, QuestionSheetDef.IsCompulsory, ");
            sql.Append(" EmpAnswer.Ans_id, EmpAnswer.OtherValue, EmpAnswer.Rating ");
            sql.Append(" FROM QuestionSheetDef INNER JOIN QuestionBank ON QuestionSheetDef.Que_id = QuestionBank.Que_id ");
            // The answer conditions sit in the LEFT JOIN's ON clause rather than in WHERE.
            // Questions with no matching answer therefore still appear, with null Ans_id,
            // OtherValue and Rating.
            sql.Append(" LEFT JOIN EmpAnswer ON EmpAnswer.Qsheet_id = QuestionSheetDef.Qsheet_id AND EmpAnswer.Que_id = QuestionSheetDef.Que_id ");
            sql.Append(" AND EmpAnswer.Emp_code = ? ");
            // The parameters follow the order of their ? marks: Emp_code, then App_Id or
            // PreApp_id, then UniId, and Qsheet_id last.
            pSqlDataSource.SelectParameters.Add("@Emp_code", DbType.Int32, Convert.ToString(pEmpCode));
            if (pApp_id != 0)
            {
                // pIsPreApp chooses which column the id is matched against. With pApp_id 0 there
                // is no such condition, so answers from any application match, and a question
                // answered under several of them appears once per answer.
                sql.Append(pIsPreApp ? " AND EmpAnswer.PreApp_id = ? " : " AND EmpAnswer.App_Id = ? ");
                pSqlDataSource.SelectParameters.Add("@App_Id", DbType.Int32, Convert.ToString(pApp_id));
            }
            if (Convert.ToString(pUniId ?? "").Trim() != "")
            {
                sql.Append(" AND EmpAnswer.UniId = ? ");
                // The form id is compared after trimming, so surrounding spaces in pUniId do not
                // affect the match.
                pSqlDataSource.SelectParameters.Add("@UniId", DbType.String, pUniId.Trim());
            }
            sql.Append(" WHERE QuestionSheetDef.Qsheet_id = ? ");
            // A null, empty or non-numeric sheet id becomes 0 through Val.
            pSqlDataSource.SelectParameters.Add("@Qsheet_id", DbType.Int32, Convert.ToString(Microsoft.VisualBasic.Conversion.Val(pQsheetId + "")));
            sql.Append(" ORDER BY QuestionSheetDef.OrderNo, QuestionSheetDef.Que_id ");
            pSqlDataSource.SelectCommand = sql.ToString();
            objDB.GetSqlDataSource(ref pSqlDataSource);
        }

        /// <summary>
        /// Saves the employee's answer to one question (Empcode, QsheetId, QuestionId, AnswerId, OtherValue, Rating) for the
        /// application App_id / pre-application PreApp_id and form UniId, replacing an earlier answer to it; a failure is
        /// left in ex.
        /// </summary>
        public void SaveEmpAnswers()
        {
            // The reset means that after this call, ex being null signals success.
            ex = null;
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                // The delete and the insert share one transaction. If the insert fails, the
                // rollback below also undoes the delete, so the earlier answer remains.
                objDB.BeginTrans();
                // Only a row with the same employee, sheet, question, application, pre-application
                // and form is replaced. Answers to the same question under another application or
                // form are kept.
                mCmd1.CommandText = " DELETE FROM EmpAnswer WHERE Emp_code = ? AND Qsheet_id = ? AND Que_id = ? AND App_Id = ? AND PreApp_id = ? AND UniId = ? ";
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Emp_code", OleDbType.Integer).Value = Empcode;
                mCmd1.Parameters.Add("@Qsheet_id", OleDbType.Integer).Value = QsheetId;
                mCmd1.Parameters.Add("@Que_id", OleDbType.Integer).Value = QuestionId;
                mCmd1.Parameters.Add("@App_Id", OleDbType.Integer).Value = App_id;
                mCmd1.Parameters.Add("@PreApp_id", OleDbType.Integer).Value = PreApp_id;
                // A null form id is both matched and stored as "", so repeated saves with a null
                // UniId still replace each other.
                mCmd1.Parameters.Add("@UniId", OleDbType.VarChar).Value = UniId ?? "";
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                mCmd1.CommandText = " INSERT INTO EmpAnswer (Emp_code, Qsheet_id, Que_id, Ans_id, OtherValue, Rating, App_Id, PreApp_id, UniId, AnsDate, AnsTime) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?) ";
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Emp_code", OleDbType.Integer).Value = Empcode;
                mCmd1.Parameters.Add("@Qsheet_id", OleDbType.Integer).Value = QsheetId;
                mCmd1.Parameters.Add("@Que_id", OleDbType.Integer).Value = QuestionId;
                mCmd1.Parameters.Add("@Ans_id", OleDbType.Integer).Value = AnswerId;
                mCmd1.Parameters.Add("@OtherValue", OleDbType.VarChar).Value = OtherValue ?? "";
                mCmd1.Parameters.Add("@Rating", OleDbType.Double).Value = Rating;
                mCmd1.Parameters.Add("@App_Id", OleDbType.Integer).Value = App_id;
                mCmd1.Parameters.Add("@PreApp_id", OleDbType.Integer).Value = PreApp_id;
                mCmd1.Parameters.Add("@UniId", OleDbType.VarChar).Value = UniId ?? "";
                // The date and time go in separate columns. The time is a 24-hour "HH:mm" string,
                // for example "14:05", with no seconds.
                mCmd1.Parameters.Add("@AnsDate", OleDbType.DBDate).Value = DateTime.Today;
                mCmd1.Parameters.Add("@AnsTime", OleDbType.VarChar).Value = DateTime.Now.ToString("HH:mm");
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                objDB.CommitTrans(true);
            }
            catch (Exception ex)
            {
                this.ex = ex;
                // Any failure in the delete, the insert or the commit undoes the whole save, and
                // the exception stays in ex.
                objDB.RollbackTrans(true);
            }
        }
    }
}
