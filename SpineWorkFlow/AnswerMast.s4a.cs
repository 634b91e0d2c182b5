// Written for the build (s4a): AnswerMast.FillAnswerMast, which the question list control (UserControls/QList.ascx)
// and the question bank/sheet pages call: the possible answers of a question (AnswerMast: Ans_id, Que_id,
// PossibleAns, AnsOrderNo, Others, Rating).
using System;
using System.Data;
using System.Web.UI.WebControls;

namespace SpineWorkFlow
{
    public partial class AnswerMast
    {
        /// <summary>Points the data source at the possible answers of question pQueId, in their order.</summary>
        public void FillAnswerMast(string pQueId, ref SqlDataSource pSqlDataSource, string pProvider)
        {
            pSqlDataSource.SelectParameters.Clear();
            pSqlDataSource.SelectCommand = " SELECT Ans_id, Que_id, PossibleAns, AnsOrderNo, Others, Rating FROM AnswerMast WHERE Que_id = ? ORDER BY AnsOrderNo ";
            pSqlDataSource.SelectParameters.Add("@Que_id", DbType.Int32, Convert.ToString(Microsoft.VisualBasic.Conversion.Val(pQueId + "")));
            SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(pProvider).GetSqlDataSource(ref pSqlDataSource);
        }
    }
}
