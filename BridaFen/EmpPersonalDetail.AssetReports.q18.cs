// Written for the build (BridaFen was not shipped): the asset reports (AssetListReport.aspx): the assets
// (Articles) by purchase date, cost and market value, and their issues to employees (ArticlesTrans).
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;

namespace BridaFen
{
    public partial class EmpPersonalDetail
    {
        /// <summary>
        /// The assets whose purchase date, cost and market value fall in the given ranges (an empty bound does not
        /// limit), by purchase date.
        /// </summary>
        public DataTable ReportAssetGetData(string pProvider, string pFromPurchase, string pToPurchase, string pFromCost, string pToCost, string pFromMktVal, string pToMktVal)
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder(" Select Articles.* From Articles Where 1 = 1 ");
            AddRange(cmd, sb, "Articles.PurchaseDate", pFromPurchase, pToPurchase, true);
            AddRange(cmd, sb, "Articles.Cost", pFromCost, pToCost, false);
            AddRange(cmd, sb, "Articles.MarketValue", pFromMktVal, pToMktVal, false);
            sb.Append(" Order By Articles.PurchaseDate ");
            return ReportTable(sb.ToString(), cmd);
        }

        /// <summary>
        /// The issues of assets to employees whose issue, due and received dates fall in the ranges (an empty bound
        /// does not limit), within the page's employee filter (pFilter, a condition on empinfo) and asset condition
        /// (pArticlesCondition), for employees of the chosen status (pEmpStatus); pShowUnreceived "No" keeps only
        /// the issues not yet received back.
        /// </summary>
        public DataTable ReportTransGetData(string pProvider, string pIssueFrom, string pIssueTo, string pDueFrom, string pDueTo, string pRecdFrom, string pRecdTo, string pFilter, string pShowUnreceived, string pEmpStatus, string pArticlesCondition)
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.Append(" Select ArticlesTrans.*, Articles.ArticleName, empinfo.Emp_T_Code, empinfo.Emp_Name ");
            sb.Append(" From ArticlesTrans Inner Join Articles On Articles.ArticleId = ArticlesTrans.ArticleId ");
            sb.Append(" Inner Join empinfo On empinfo.emp_code = ArticlesTrans.Emp_Code Where 1 = 1 ");
            AddRange(cmd, sb, "ArticlesTrans.ArticleTransDt", pIssueFrom, pIssueTo, true);
            AddRange(cmd, sb, "ArticlesTrans.ArticleTransDueDt", pDueFrom, pDueTo, true);
            AddRange(cmd, sb, "ArticlesTrans.ArticleTransRecdDT", pRecdFrom, pRecdTo, true);
            if (pShowUnreceived == "No")
                sb.Append(" And ArticlesTrans.ArticleTransRecdDT Is Null ");
            if (!string.IsNullOrEmpty(pFilter))
                sb.Append(" And " + pFilter);
            sb.Append(pArticlesCondition ?? "");
            SpineCommon.GlobalFunctions.SetEmployeeStatus(ref cmd, ref sb, pEmpStatus);
            sb.Append(" Order By ArticlesTrans.ArticleTransDt ");
            return ReportTable(sb.ToString(), cmd);
        }

        private static void AddRange(OleDbCommand cmd, StringBuilder sb, string pColumn, string pFrom, string pTo, bool pDate)
        {
            if (!string.IsNullOrEmpty(pFrom) && pFrom.Trim() != "")
            {
                sb.Append(" And " + pColumn + " >= ? ");
                cmd.Parameters.Add("@" + pColumn.Replace(".", "_") + "_From", pDate ? OleDbType.Date : OleDbType.Double).Value = pDate ? (object)Convert.ToDateTime(pFrom) : Convert.ToDouble(pFrom);
            }
            if (!string.IsNullOrEmpty(pTo) && pTo.Trim() != "")
            {
                sb.Append(" And " + pColumn + " <= ? ");
                cmd.Parameters.Add("@" + pColumn.Replace(".", "_") + "_To", pDate ? OleDbType.Date : OleDbType.Double).Value = pDate ? (object)Convert.ToDateTime(pTo) : Convert.ToDouble(pTo);
            }
        }

        private DataTable ReportTable(string pSql, OleDbCommand cmd)
        {
            cmd.CommandText = pSql;
            DataSet ds = objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
            if (ds == null || ds.Tables.Count == 0)
                return new DataTable();
            return ds.Tables[0];
        }
    }
}
