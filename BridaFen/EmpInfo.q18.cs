// Written for the build (BridaFen was not shipped): the provider switch and the read-only profile pages
// (ContactInfo.aspx, StatutoryDetails.aspx), from their callers.
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Web;

namespace BridaFen
{
    public partial class EmpInfo
    {
        /// <summary>The company database this object reads; setting it reconnects to that company's database.</summary>
        public string Provider
        {
            get { return mProvider; }
            set
            {
                mProvider = value;
                objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider);
            }
        }

        /// <summary>
        /// One employee's details for a profile page as an HTML table: the page's fields come from Call_FillList(pPageName)
        /// (column names, captions, and "1"/"0" for shown/hidden), their values from the employee's EmpInfo row.
        /// Hidden fields are left out; with no fields or no row the table says so.
        /// </summary>
        public StringBuilder Call_FillPage(int pEmpCode, string pPageName)
        {
            StringBuilder sb = new StringBuilder();
            DataTable dtSetting = Call_FillList(pPageName).Tables[0];
            DataRow drEmp = null;
            if (dtSetting.Columns.Count > 0 && dtSetting.Rows.Count > 2)
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.CommandText = " Select * From EmpInfo Where emp_code = ? ";
                cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
                DataSet ds = objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    drEmp = ds.Tables[0].Rows[0];
            }
            sb.Append("<table class='table table-bordered'>");
            if (drEmp == null)
            {
                sb.Append("<tr><td>No details available</td></tr>");
            }
            else
            {
                for (int i = 0; i < dtSetting.Columns.Count; i++)
                {
                    if (Convert.ToString(dtSetting.Rows[2][i]) == "0")
                        continue;
                    string col = dtSetting.Columns[i].ColumnName;
                    string value = drEmp.Table.Columns.Contains(col) ? Convert.ToString(drEmp[col]) : "";
                    sb.Append("<tr><td class='SpineTD'>" + HttpUtility.HtmlEncode(Convert.ToString(dtSetting.Rows[0][i])) + "</td><td>" + HttpUtility.HtmlEncode(value) + "</td></tr>");
                }
            }
            sb.Append("</table>");
            return sb;
        }

        /// <summary>The departments that employees are in (column dept), in name order, for the search page's list.</summary>
        public DataSet getEmpDept()
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " Select Distinct Dept From EmpInfo Where IsNull(Dept, '') <> '' Order By Dept ";
            return objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
        }

        /// <summary>The branches that employees are in (column br_code), in name order, for the search page's list.</summary>
        public DataSet getEmpBranch()
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " Select Distinct Br_Code From EmpInfo Where IsNull(Br_Code, '') <> '' Order By Br_Code ";
            return objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
        }

        /// <summary>
        /// Points the data source at the employees matching the search: the name and code either exactly or, when
        /// the "like" box is ticked, as a part; the department and branch exactly; an empty value does not filter.
        /// True when at least one employee matches.
        /// </summary>
        public bool EmployeeSearch(ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource1, string pEmpName, bool pNameLike, string pEmpCode, bool pCodeLike, string pDept, string pBranch)
        {
            StringBuilder where = new StringBuilder(" Where 1 = 1 ");
            OleDbCommand cmd = new OleDbCommand();
            objDB.GetSqlDataSource(ref mSqlDataSource1);
            mSqlDataSource1.SelectParameters.Clear();
            if (pEmpName != "")
            {
                where.Append(pNameLike ? " And Emp_Name Like ? " : " And Emp_Name = ? ");
                string v = pNameLike ? "%" + pEmpName + "%" : pEmpName;
                cmd.Parameters.Add("@Emp_Name", OleDbType.VarChar).Value = v;
                mSqlDataSource1.SelectParameters.Add("@Emp_Name", v);
            }
            if (pEmpCode != "")
            {
                where.Append(pCodeLike ? " And Emp_T_Code Like ? " : " And Emp_T_Code = ? ");
                string v = pCodeLike ? "%" + pEmpCode + "%" : pEmpCode;
                cmd.Parameters.Add("@Emp_T_Code", OleDbType.VarChar).Value = v;
                mSqlDataSource1.SelectParameters.Add("@Emp_T_Code", v);
            }
            if (pDept != "")
            {
                where.Append(" And Dept = ? ");
                cmd.Parameters.Add("@Dept", OleDbType.VarChar).Value = pDept;
                mSqlDataSource1.SelectParameters.Add("@Dept", pDept);
            }
            if (pBranch != "")
            {
                where.Append(" And Br_Code = ? ");
                cmd.Parameters.Add("@Br_Code", OleDbType.VarChar).Value = pBranch;
                mSqlDataSource1.SelectParameters.Add("@Br_Code", pBranch);
            }
            mSqlDataSource1.SelectCommand = " Select Emp_Code, Emp_T_Code, Emp_Name, Dept, Br_Code, Gr_Code, Email, Mob_Tel From EmpInfo " + where.ToString();
            cmd.CommandText = " Select Count(*) From EmpInfo " + where.ToString();
            DataSet ds = objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
            return ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && Convert.ToInt32(ds.Tables[0].Rows[0][0]) > 0;
        }

        /// <summary>
        /// A small HTML card of the employee (code, name, department, branch, grade, e-mail, mobile) for the search
        /// page's popup; rImgName gets the photo's file name (EmpInfo.photo), empty when there is none.
        /// </summary>
        public string GetEmployeeInfo_HTML(int pEmpCode, string pCssClass, ref string rImgName)
        {
            CallFill_EmpInfo(pEmpCode);
            rImgName = "";
            if (EmpCode == 0)
                return "<div>No details available</div>";
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " Select photo From EmpInfo Where emp_code = ? ";
            cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
            DataSet ds = objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                rImgName = Convert.ToString(ds.Tables[0].Rows[0]["photo"]);
            StringBuilder sb = new StringBuilder();
            sb.Append("<table class='" + HttpUtility.HtmlAttributeEncode(pCssClass) + "'>");
            string[,] rows = { { "Code", EmpTCode }, { "Name", EmpName }, { "Department", Dept }, { "Branch", Branch }, { "Grade", Grade }, { "E-mail", EmailAdd }, { "Mobile", Mobile } };
            for (int i = 0; i < rows.GetLength(0); i++)
                sb.Append("<tr><td>" + rows[i, 0] + "</td><td>" + HttpUtility.HtmlEncode(rows[i, 1]) + "</td></tr>");
            sb.Append("</table>");
            return sb.ToString();
        }
    }
}
