/*
 * Loads and saves per-grade reimbursement settings for a web grid. GetReimStdSettings builds a
 * grade-filtered join of stdreim and col_mast in the SQL dialect picked by
 * SpineGlobal.GDatabaseType, then hands it to an SqlDataSource through objDB. SaveReimStdSetting
 * reads each GridView row's claim-mode dropdown and attachment checkbox and runs one update per
 * row, keyed on sr_no. Both methods work through the objDB that the constructor builds from
 * mProvider, and a save failure is stored in LastException rather than thrown.
 */
using System;
using System.Linq;
using SpineDBCommon;
using System.Web;
using WebConnection;
using System.Text;
using System.Net.Mail;
using System.Web.UI.WebControls;
using System.Data.OleDb;

namespace RenlaFen
{
    public class ReimWebSetUp
    {
        OleDbCommand mCmd1; OleDbDataAdapter da;
        StringBuilder sb;
        /// <summary>
        /// Set only by the catch in SaveReimStdSetting and never reset here, so it keeps the last
        /// failure even after later successful calls.
        /// </summary>
        public Exception LastException = null;
        /// <summary>
        /// Used both as the factory argument and, in GetReimStdSettings, as the data source's
        /// connection string.
        /// </summary>
        private String mProvider = "";
        private SpineDBCommon.Interface.IDatabase objDB = null;

        public ReimWebSetUp()
        {
            // The default constructor passes the empty mProvider to the factory.
            this.objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider);
        }

        public ReimWebSetUp(String mProvider)
        {
            this.mProvider = mProvider;
            this.objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider);
        }

        /// <summary>
        /// mGrade is bound to the single ? placeholder in the query.
        /// </summary>
        public void GetReimStdSettings(ref SqlDataSource mSqlDataSource1, String mGrade)
        {
            sb = new StringBuilder();

            switch (SpineGlobal.GDatabaseType)
            {
                // The Informix query leaves out the Isattachmentmandatory column that the other
                // dialects select.
                case (int)SpineGlobal.DatabaseType.INFORMIX:

                    sb.Append(" SELECT stdreim.sr_no, stdreim.gr_code, stdreim.col_code,");
                    sb.Append(" col_mast.col_name, stdreim.WebClaim_Mode, 0 as MaxAllowAmt FROM col_mast INNER JOIN ");
                    sb.Append(" stdreim ON col_mast.gr_code = stdreim.gr_code And col_mast.col_code =stdreim.col_code Where stdreim.gr_code = ? ");
                    // Sorts by the first character of col_code, then by the rest as a number: "A2"
                    // gives 2 and "A10" gives 10, so A2 comes before A10, unlike plain text order.
                    sb.Append(" order by left(stdreim.col_code,1),csng(mid(stdreim.col_code,2,len(stdreim.col_code)-1))");
                    break;

                case (int)SpineGlobal.DatabaseType.MYSQL:
                case (int)SpineGlobal.DatabaseType.MSSQL:
                    sb.Append(" SELECT stdreim.sr_no, stdreim.gr_code, stdreim.col_code,");
                    sb.Append(" col_mast.col_name, stdreim.WebClaim_Mode, 0 as MaxAllowAmt ,stdreim.Isattachmentmandatory ");
                    sb.Append("  FROM col_mast INNER JOIN ");
                    sb.Append(" stdreim ON col_mast.gr_code = stdreim.gr_code And col_mast.col_code = stdreim.col_code Where stdreim.gr_code = ?  ");
                    sb.Append(" order by left(stdreim.col_code,1),");
                    // Only the numeric cast differs here: MSSQL converts the remainder to real
                    // using len, and MySQL converts it to signed integer using length.
                    switch (SpineGlobal.GDatabaseType)
                    {
                        case (int)SpineGlobal.DatabaseType.MSSQL:
                            sb.Append("convert(real,substring(stdreim.col_code,2,len(stdreim.col_code)-1)) ");
                            break;
                        case (int)SpineGlobal.DatabaseType.MYSQL:
                            sb.Append("convert(substring(stdreim.col_code,2,length(stdreim.col_code)-1), signed integer) ");
                            break;
                    }
                    break;

                case (int)SpineGlobal.DatabaseType.ORACLE:
                    sb.Append(" SELECT stdreim.sr_no, stdreim.gr_code, stdreim.col_code,");
                    sb.Append(" col_mast.col_name, stdreim.WebClaim_Mode, 0 as MaxAllowAmt ,stdreim.Isattachmentmandatory ");
                    sb.Append("  FROM col_mast, ");
                    sb.Append(" stdreim Where col_mast.gr_code = stdreim.gr_code And col_mast.col_code =stdreim.col_code " +
                        " And stdreim.gr_code = ?   ");
                    // Oracle joins through WHERE conditions and applies the same
                    // first-character-then-number ordering.
                    sb.Append(" order by SUBSTR(stdreim.col_code,1,1),TO_NUMBER(SUBSTR(stdreim.col_code,2,length(stdreim.col_code)-1))");
                    break;
            }

            // Clearing first keeps repeated calls from stacking extra grade parameters.
            mSqlDataSource1.SelectParameters.Clear();
            mSqlDataSource1.SelectParameters.Add("@gr_code", System.TypeCode.String, mGrade);
            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);

        }

        public void SaveReimStdSetting(ref GridView Gridview1)
        {
            try
            {

                // GetCommand fills mCmd1 by reference before it is used below.
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Update stdreim Set WebClaim_Mode = ?,Isattachmentmandatory = ? ");
                sb.Append("  Where sr_no = ? ");
                mCmd1.CommandText = sb.ToString();
                // OleDb binds parameters by position, so they are added in placeholder order:
                // mode, attachment flag, then sr_no.
                mCmd1.Parameters.Add("@WebClaim_Mode", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Isattachmentmandatory", OleDbType.Integer);
                mCmd1.Parameters.Add("@sr_no", OleDbType.Integer);

                DropDownList dpClaimmode;
                CheckBox chkIsattachmentmandatory;
                // Each row runs its own update, so an exception partway through stops the loop
                // after earlier rows are already written.
                for (int i = 0; i < Gridview1.Rows.Count; i++)
                {
                    dpClaimmode = (DropDownList)Gridview1.Rows[i].FindControl("dpClaimMode");
                    chkIsattachmentmandatory = (CheckBox)Gridview1.Rows[i].FindControl("chkIsattachmentmandatory");
                    mCmd1.Parameters["@WebClaim_Mode"].Value = dpClaimmode.SelectedValue;
                    // A checked box stores 1 and an unchecked one stores 0.
                    mCmd1.Parameters["@Isattachmentmandatory"].Value = Convert.ToInt32(chkIsattachmentmandatory.Checked ? 1 : 0);
                    // sr_no comes from the text of the third cell; text that is not numeric makes
                    // Convert throw, and the catch below stores it.
                    mCmd1.Parameters["@sr_no"].Value = Convert.ToInt32(Gridview1.Rows[i].Cells[2].Text);
                    // Only the command text and parameters go to objDB, which runs the update
                    // instead of mCmd1.
                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
            }
            catch (Exception ex)
            {
                this.LastException = ex;
            }
            finally
            {
            }

        }
    }
}
