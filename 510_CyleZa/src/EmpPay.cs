/*
 * Reads and writes pay records for employees (emppay) and candidates (canemppay), and lists
 * pay-column definitions from col_mast and grades from empgrade, through the IDatabase built from
 * the session's Provider value. The page assigns grids and properties first. The save methods then
 * read column codes and amounts from those grids, build SQL with positional ? placeholders, and
 * add parameters in the same order. The read methods return a DataSet or DataTable, or null when
 * the query throws. Every method shares the mCmd1 command and the sb builder, so CheckRecord and
 * CheckCanRecord depend on an earlier GetCommand call on the same instance and overwrite whatever
 * those fields held.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;

using SpineDBCommon.Interface;
using SpineDBCommon.Factory;
using WebConnection;
using System.Data.SqlClient;
using System.Data.Common;
using SpineCommon;

namespace CyleZa
{
	/// <summary>
	/// The save methods need their grids and key properties assigned first: GvAllow, GvDeduct and
	/// GvVariable for the single-row saves, and GvGrand for the multi-row save.
	/// </summary>
	public class EmpPay
	{
		/// <summary>
		/// Shared by every method; each call replaces its text and parameters. The check methods
		/// use it without calling GetCommand, so something must have fetched it first.
		/// </summary>
		private OleDbCommand mCmd1;
		/// <summary>
		/// Reassigned by most methods, including CheckRecord and CheckCanRecord, which run in the
		/// middle of a save.
		/// </summary>
		private StringBuilder sb;

		public int emp_code { set; get; }
		public string month_daily { set; get; }
		public string gr_Code { set; get; }
		public double basic { set; get; }
		public double new_basic { set; get; }
		public int ticket_no { set; get; }
		public int mda_point { set; get; }
		public int plb_point { set; get; }
		public int cri_point { set; get; }
		public int? Batchid { get; set; }
		public double? ConvRate { get; set; }

		/// <summary>
		/// Passed to the database factory and also used as the connection string in GetGradeName.
		/// </summary>
		public string mProvider = "";
		public string[] mSeperator = { "," };
		public int Grand = 100;

		/// <summary>
		/// In each of the three single-row grids, cell 2 holds a col_mast code that is also an
		/// emppay column name, and cell 3 holds the amount textbox (txtAmta, txtAmtd or txtAmtv).
		/// </summary>
		public GridView GvAllow = null;
		public GridView GvDeduct = null;
		public GridView GvVariable = null;
		/// <summary>
		/// Cell 1 holds chkItem, cell 2 lblEmp_code, cell 3 cboMD and cell 4 txtBasic. Columns from
		/// index 6 on are pay columns, each with a textbox named "txt" plus the column's text.
		/// </summary>
		public GridView GvGrand = null;

		public DataTable dt = null;

		public int WebFlag { get; set; }

		/// <summary>
		/// Used only by GetAtPayTimeData and GetColMastList; the other read methods declare their
		/// own local ds.
		/// </summary>
		private DataSet ds = null;

		private IDatabase objDB = null;

		/// <summary>
		/// Holds the last exception caught by CheckRecord, CheckCanRecord or GetBasic, and is not
		/// cleared when a later call succeeds.
		/// </summary>
		public Exception ex;

		public int CandidateID { get; set; }

		/// <summary>
		/// Concatenating with "" turns a missing session value into an empty string before it
		/// reaches the factory.
		/// </summary>
		public EmpPay()
		{
			Page WebPage = new Page();
            mProvider = Convert.ToString(WebPage.Session["Provider"] + "");
			objDB = SpineDatabaseFactory.CreateFactory(mProvider);
		}

		/// <summary>
		/// Inserts the emppay row for emp_code and gr_Code if CheckRecord finds none, and updates
		/// it otherwise. Any exception, such as a missing textbox, is caught and dropped, so the
		/// caller gets no sign of failure.
		/// </summary>
		public void SaveEmpPay()
		{
			Page WebPage = new Page();
			sb = new StringBuilder();
			String mcolNameA = "";
			String mcolNameD = "";
			String mcolNameV = "";
			String mParameter = "";
			int mCount = 0;
			string[] theSeparator = { "," };
			// Empty BoundField cells render as "&nbsp;", which decodes to a non-breaking space
			// that Trim removes, so such rows are skipped. Every later loop repeats this test so
			// the column list, the placeholders and the parameters stay the same length.
			for (int i = 0; i < GvAllow.Rows.Count; i++)
			{
				if (WebPage.Server.HtmlDecode(GvAllow.Rows[i].Cells[2].Text).Trim() != "")
				{
					mCount++;
					mcolNameA = mcolNameA + WebPage.Server.HtmlDecode(GvAllow.Rows[i].Cells[2].Text) + ",";
				}
			}
			for (int i = 0; i < GvDeduct.Rows.Count; i++)
			{
				if (WebPage.Server.HtmlDecode(GvDeduct.Rows[i].Cells[2].Text).Trim() != "")
				{
					mCount++;
					mcolNameD = mcolNameD + WebPage.Server.HtmlDecode(GvDeduct.Rows[i].Cells[2].Text) + ",";
				}
			}
			for (int i = 0; i < GvVariable.Rows.Count; i++)
			{
				if (WebPage.Server.HtmlDecode(GvVariable.Rows[i].Cells[2].Text).Trim() != "")
				{
					mCount++;
					mcolNameV = mcolNameV + WebPage.Server.HtmlDecode(GvVariable.Rows[i].Cells[2].Text) + ",";
				}
			}
			try
			{
				SpineGlobal.GetCommand(ref mCmd1);
				// CheckRecord replaces sb and rewrites mCmd1, which is why the builder is emptied
				// here and the parameters are cleared again before binding.
				if (!CheckRecord())
				{
					sb.Remove(0, sb.Length);
					sb.Append(" Insert Into emppay (month_daily,ticket_no,basic,new_basic,");
					sb.Append(mcolNameA);
					sb.Append(mcolNameD);
					sb.Append(mcolNameV);
					sb.Append(" gr_code,emp_code) Values (?,?,?,?,");
					// For example, two allowance codes, one deduction code and no variable codes
					// give mCount 3. The statement then lists 4 fixed columns, 3 codes, gr_code
					// and emp_code, which is 9 columns and 9 placeholders.
					if (mCount > 0)
					{
						for (int i = 0; i < mCount; i++)
						{
							mParameter += "?,";
						}
					}
					sb.Append(mParameter);
					sb.Append("?,? )");
				}
				else
				{
					sb.Remove(0, sb.Length);
					sb.Append(" Update emppay Set month_daily=?,ticket_no=?,basic=?,new_basic=?,");

					for (int i = 0; i < GvAllow.Rows.Count; i++)
					{
						if (WebPage.Server.HtmlDecode(GvAllow.Rows[i].Cells[2].Text).Trim() != "")
						{
							sb.Append(GvAllow.Rows[i].Cells[2].Text);
							sb.Append("=?,");
						}
					}
					for (int i = 0; i < GvDeduct.Rows.Count; i++)
					{
						if (WebPage.Server.HtmlDecode(GvDeduct.Rows[i].Cells[2].Text).Trim() != "")
						{
							sb.Append(GvDeduct.Rows[i].Cells[2].Text);
							sb.Append("=?,");
						}
					}
					for (int i = 0; i < GvVariable.Rows.Count; i++)
					{
						if (WebPage.Server.HtmlDecode(GvVariable.Rows[i].Cells[2].Text).Trim() != "")
						{
							sb.Append(GvVariable.Rows[i].Cells[2].Text);
							sb.Append("=?,");
						}
					}
					// Drops the trailing comma. With no pay rows, it drops the comma after
					// new_basic=?.
					string Columns = sb.ToString().Substring(0, sb.ToString().Length - 1);
					// gr_code comes before emp_code here, matching the order the two key
					// parameters are added below.
					Columns += " where gr_code=? and emp_code=?";
					sb.Remove(0, sb.Length);
					sb.Append(Columns);
				}
				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
				// Placeholders are positional, so parameters are added in exactly the column order
				// used above: the four fixed fields, then the allowances, deductions and variables
				// in grid order, then the two keys.
				mCmd1.Parameters.Add("@month_daily", OleDbType.VarChar); mCmd1.Parameters["@month_daily"].Value = month_daily;
				mCmd1.Parameters.Add("@ticket_no", OleDbType.Integer); mCmd1.Parameters["@ticket_no"].Value = ticket_no;
				mCmd1.Parameters.Add("@basic", OleDbType.Double); mCmd1.Parameters["@basic"].Value = basic;
				mCmd1.Parameters.Add("@new_basic", OleDbType.Double); mCmd1.Parameters["@new_basic"].Value = new_basic;
				for (int i = 0; i < GvAllow.Rows.Count; i++)
				{
					if (WebPage.Server.HtmlDecode(GvAllow.Rows[i].Cells[2].Text).Trim() != "")
					{
						mCmd1.Parameters.Add("@" + GvAllow.Rows[i].Cells[2].Text, OleDbType.Double);
						// The textbox text is passed as a string into a Double-typed parameter; no
						// conversion happens here.
						mCmd1.Parameters["@" + GvAllow.Rows[i].Cells[2].Text].Value = ((TextBox)GvAllow.Rows[i].Cells[3].FindControl("txtAmta")).Text;
					}
				}
				for (int i = 0; i < GvDeduct.Rows.Count; i++)
				{
					if (WebPage.Server.HtmlDecode(GvDeduct.Rows[i].Cells[2].Text).Trim() != "")
					{
						mCmd1.Parameters.Add("@" + GvDeduct.Rows[i].Cells[2].Text, OleDbType.Double);
						mCmd1.Parameters["@" + GvDeduct.Rows[i].Cells[2].Text].Value = ((TextBox)GvDeduct.Rows[i].Cells[3].FindControl("txtAmtd")).Text;
					}
				}
				for (int i = 0; i < GvVariable.Rows.Count; i++)
				{
					if (WebPage.Server.HtmlDecode(GvVariable.Rows[i].Cells[2].Text).Trim() != "")
					{
						mCmd1.Parameters.Add("@" + GvVariable.Rows[i].Cells[2].Text, OleDbType.Double);
						mCmd1.Parameters["@" + GvVariable.Rows[i].Cells[2].Text].Value = ((TextBox)GvVariable.Rows[i].Cells[3].FindControl("txtAmtv")).Text;
					}
				}
				mCmd1.Parameters.Add("@gr_code", OleDbType.VarChar); mCmd1.Parameters["@gr_code"].Value = gr_Code;
				mCmd1.Parameters.Add("@emp_code", OleDbType.Integer); mCmd1.Parameters["@emp_code"].Value = emp_code;
				objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
			}
			catch (Exception ex)
			{

			}
		}

		/// <summary>
		/// Does the same as SaveEmpPay for canemppay, keyed by CandidateID instead of emp_code and
		/// gr_Code.
		/// </summary>
		public void SaveCanEmpPay()
		{
			Page WebPage = new Page();
			sb = new StringBuilder();
			String mcolNameA = "";
			String mcolNameD = "";
			String mcolNameV = "";
			String mParameter = "";
			int mCount = 0;
			string[] theSeparator = { "," };
			for (int i = 0; i < GvAllow.Rows.Count; i++)
			{
				if (WebPage.Server.HtmlDecode(GvAllow.Rows[i].Cells[2].Text).Trim() != "")
				{
					mCount++;
					mcolNameA = mcolNameA + WebPage.Server.HtmlDecode(GvAllow.Rows[i].Cells[2].Text) + ",";
				}
			}
			for (int i = 0; i < GvDeduct.Rows.Count; i++)
			{
				if (WebPage.Server.HtmlDecode(GvDeduct.Rows[i].Cells[2].Text).Trim() != "")
				{
					mCount++;
					mcolNameD = mcolNameD + WebPage.Server.HtmlDecode(GvDeduct.Rows[i].Cells[2].Text) + ",";
				}
			}
			for (int i = 0; i < GvVariable.Rows.Count; i++)
			{
				if (WebPage.Server.HtmlDecode(GvVariable.Rows[i].Cells[2].Text).Trim() != "")
				{
					mCount++;
					mcolNameV = mcolNameV + WebPage.Server.HtmlDecode(GvVariable.Rows[i].Cells[2].Text) + ",";
				}
			}
			try
			{
				SpineGlobal.GetCommand(ref mCmd1);

				sb.Remove(0, sb.Length);
				// Removes every canemppay row for this candidate before the existence check and
				// the write.
				sb.Append(" delete From canemppay where CandidateID = ? ");
				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer); mCmd1.Parameters["@CandidateID"].Value = CandidateID;
				objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            
				if (!CheckCanRecord())
				{
					sb.Remove(0, sb.Length);
					sb.Append(" Insert Into canemppay (month_daily,ticket_no,basic,new_basic,");
					sb.Append(mcolNameA);
					sb.Append(mcolNameD);
					sb.Append(mcolNameV);
					sb.Append(" gr_code,CandidateID) Values (?,?,?,?,");
					if (mCount > 0)
					{
						for (int i = 0; i < mCount; i++)
						{
							mParameter += "?,";
						}
					}
					sb.Append(mParameter);
					sb.Append("?,? )");
				}
				else
				{
					sb.Remove(0, sb.Length);
					sb.Append(" Update canemppay Set month_daily=?,ticket_no=?,basic=?,new_basic=?,");

					for (int i = 0; i < GvAllow.Rows.Count; i++)
					{
						if (WebPage.Server.HtmlDecode(GvAllow.Rows[i].Cells[2].Text).Trim() != "")
						{
							sb.Append(GvAllow.Rows[i].Cells[2].Text);
							sb.Append("=?,");
						}
					}
					for (int i = 0; i < GvDeduct.Rows.Count; i++)
					{
						if (WebPage.Server.HtmlDecode(GvDeduct.Rows[i].Cells[2].Text).Trim() != "")
						{
							sb.Append(GvDeduct.Rows[i].Cells[2].Text);
							sb.Append("=?,");
						}
					}
					for (int i = 0; i < GvVariable.Rows.Count; i++)
					{
						if (WebPage.Server.HtmlDecode(GvVariable.Rows[i].Cells[2].Text).Trim() != "")
						{
							sb.Append(GvVariable.Rows[i].Cells[2].Text);
							sb.Append("=?,");
						}
					}
					string Columns = sb.ToString().Substring(0, sb.ToString().Length - 1);
					// gr_code is set rather than matched here, so the final two parameters,
					// gr_code then CandidateID, fill the SET clause and the WHERE clause in that
					// order.
					Columns += " , gr_code = ? where CandidateID=?";
					sb.Remove(0, sb.Length);
					sb.Append(Columns);
				}
				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@month_daily", OleDbType.VarChar); mCmd1.Parameters["@month_daily"].Value = month_daily;
				mCmd1.Parameters.Add("@ticket_no", OleDbType.Integer); mCmd1.Parameters["@ticket_no"].Value = ticket_no;
				mCmd1.Parameters.Add("@basic", OleDbType.Double); mCmd1.Parameters["@basic"].Value = basic;
				mCmd1.Parameters.Add("@new_basic", OleDbType.Double); mCmd1.Parameters["@new_basic"].Value = new_basic;
				for (int i = 0; i < GvAllow.Rows.Count; i++)
				{
					if (WebPage.Server.HtmlDecode(GvAllow.Rows[i].Cells[2].Text).Trim() != "")
					{
						mCmd1.Parameters.Add("@" + GvAllow.Rows[i].Cells[2].Text, OleDbType.Double);
						mCmd1.Parameters["@" + GvAllow.Rows[i].Cells[2].Text].Value = ((TextBox)GvAllow.Rows[i].Cells[3].FindControl("txtAmta")).Text;
					}
				}
				for (int i = 0; i < GvDeduct.Rows.Count; i++)
				{
					if (WebPage.Server.HtmlDecode(GvDeduct.Rows[i].Cells[2].Text).Trim() != "")
					{
						mCmd1.Parameters.Add("@" + GvDeduct.Rows[i].Cells[2].Text, OleDbType.Double);
						mCmd1.Parameters["@" + GvDeduct.Rows[i].Cells[2].Text].Value = ((TextBox)GvDeduct.Rows[i].Cells[3].FindControl("txtAmtd")).Text;
					}
				}
				for (int i = 0; i < GvVariable.Rows.Count; i++)
				{
					if (WebPage.Server.HtmlDecode(GvVariable.Rows[i].Cells[2].Text).Trim() != "")
					{
						mCmd1.Parameters.Add("@" + GvVariable.Rows[i].Cells[2].Text, OleDbType.Double);
						mCmd1.Parameters["@" + GvVariable.Rows[i].Cells[2].Text].Value = ((TextBox)GvVariable.Rows[i].Cells[3].FindControl("txtAmtv")).Text;
					}
				}
				mCmd1.Parameters.Add("@gr_code", OleDbType.VarChar); mCmd1.Parameters["@gr_code"].Value = gr_Code;
				mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer); mCmd1.Parameters["@CandidateID"].Value = CandidateID;
				objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
			}
			catch (Exception ex)
			{

			}
		}

		/// <summary>
		/// Updates emppay for every checked row of GvGrand, using one statement text built from the
		/// grid's columns and rebinding parameters per row.
		/// </summary>
		public void SaveEmpPayMulti()
		{
			sb = new StringBuilder();
			try
			{
				SpineGlobal.GetCommand(ref mCmd1);
				sb.Append("Update emppay Set ");
				sb.Append("month_daily=?,basic=?,new_basic=?,");
				// The statement and the per-row binding loop below both start at index 6, so the
				// placeholders and the parameters line up column for column.
				for (int j = 6; j < GvGrand.Columns.Count; j++)
				{
					sb.Append(GvGrand.Columns[j].ToString());
					sb.Append("=?,");
				}
				string column = sb.ToString().Substring(0, sb.ToString().Length - 1);
				sb.Remove(0, sb.Length);
				sb.Append(column);
				sb.Append(" Where emp_code=? and gr_code=? ");
				mCmd1.CommandText = sb.ToString();
				// Unchecked rows are skipped entirely. Parameters are cleared per row while
				// CommandText is built once.
				for (int i = 0; i < GvGrand.Rows.Count; i++)
				{
					if (((CheckBox)GvGrand.Rows[i].Cells[1].FindControl("chkItem")).Checked)
					{
						mCmd1.Parameters.Clear();
						mCmd1.Parameters.Add("@month_daily", OleDbType.VarChar);mCmd1.Parameters["@month_daily"].Value = ((DropDownList)GvGrand.Rows[i].Cells[3].FindControl("cboMD")).SelectedValue;
						mCmd1.Parameters.Add("@basic", OleDbType.Double);mCmd1.Parameters["@basic"].Value = Convert.ToDouble(((TextBox)GvGrand.Rows[i].Cells[4].FindControl("txtBasic")).Text);
						// new_basic is filled from the same txtBasic textbox as basic.
						mCmd1.Parameters.Add("@new_basic", OleDbType.Double);mCmd1.Parameters["@new_basic"].Value = Convert.ToDouble(((TextBox)GvGrand.Rows[i].Cells[4].FindControl("txtBasic")).Text);
						for (int j = 6; j < GvGrand.Columns.Count; j++)
						{
							string val = GvGrand.Columns[j].ToString();
							mCmd1.Parameters.Add("@" + val, OleDbType.Double);
                            if (((TextBox)GvGrand.Rows[i].Cells[j].FindControl("txt" + val)).Text != "")
                            {
                                mCmd1.Parameters["@" + val].Value = Convert.ToDouble(((TextBox)GvGrand.Rows[i].Cells[j].FindControl("txt" + val)).Text);
                            }
                            else
                            {
                                mCmd1.Parameters["@" + val].Value = "0.00";
                            }                            
						}
						// Convert.ToInt16 limits emp_code to 32767. A larger value or a bad number
						// throws into the catch outside the row loop, so later rows are not
						// updated while earlier rows stay written.
						mCmd1.Parameters.Add("@emp_code", OleDbType.Integer); mCmd1.Parameters["@emp_code"].Value = Convert.ToInt16(((Label)GvGrand.Rows[i].Cells[2].FindControl("lblEmp_code")).Text);
						mCmd1.Parameters.Add("@gr_code", OleDbType.VarChar); mCmd1.Parameters["@gr_code"].Value = gr_Code;
						objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
					}
				}
			}
			catch (Exception ex)
			{

			}
		}

		/// <summary>
		/// Returns the employee's emppay rows joined with empinfo for emp_t_code and emp_name, or
		/// null on error.
		/// </summary>
		public DataSet FillEmpPay(int mEmpCode)
		{
			DataSet ds = new DataSet();
			sb = new StringBuilder();
			SpineGlobal.GetCommand(ref mCmd1);
			try
			{
				sb.Append(" select emp_t_code, emp_name, emppay.* ");
				sb.Append(" from emppay inner join empinfo ");
				sb.Append(" on emppay.emp_code=empinfo.emp_code ");
				sb.Append(" where emppay.emp_code=? ");
				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@emp_code", OleDbType.Integer); mCmd1.Parameters["@emp_code"].Value = mEmpCode;
				mCmd1.CommandText = sb.ToString();

				ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
			}
			catch (Exception ex)
			{
				// Records the error for other code to read, in addition to returning null.
				GlobalFunctions.gException = ex;
				ds = null;
			}
			return ds;
		}

		public DataSet FillCanEmpPay(int mCanId)
		{
			// Returns the candidate's canemppay rows. The inner join to CandidateMaster drops pay
			// rows whose candidate is missing there.
			DataSet ds = new DataSet();
			sb = new StringBuilder();
			SpineGlobal.GetCommand(ref mCmd1);
			try
			{
				sb.Append("select CanEmpInfo.Emp_t_code, canemppay.* ");
				sb.Append("from canemppay inner join CanEmpInfo ");
				sb.Append("on canemppay.candidateId=CanEmpInfo.candidateId ");
				sb.Append("inner join CandidateMaster ");
				sb.Append("on canemppay.CandidateID=CandidateMaster.CandidateID ");
				sb.Append("where canemppay.candidateId=? ");
				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@candidateId", OleDbType.Integer); mCmd1.Parameters["@candidateId"].Value = mCanId;
				mCmd1.CommandText = sb.ToString();
				ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
			}
			catch (Exception ex)
			{
				GlobalFunctions.gException = ex;
				ds = null;
			}
			return ds;
		}

		/// <summary>
		/// Allowance columns are the col_mast codes that start with 'a' for the given grade. Errors
		/// return null without being recorded.
		/// </summary>
		public DataSet FillAllowances(string mGrade)
		{
			DataSet ds = new DataSet();
			sb = new StringBuilder();
			SpineGlobal.GetCommand(ref mCmd1);
			try
			{
				sb.Append(" select col_code, COL_NAME from col_mast ");
				sb.Append(" where col_code like 'a%' and gr_code=? ");
				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@gr_code", OleDbType.VarChar); mCmd1.Parameters["@gr_code"].Value = mGrade;
				mCmd1.CommandText = sb.ToString();
				ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
			}
			catch (Exception ex)
			{
				ds = null;
			}
			return ds;
		}

		/// <summary>
		/// Deduction columns are the codes that start with 'd', filtered by grade in the same way.
		/// </summary>
		public DataSet FillDedctions(string mGrade)
		{
			DataSet ds = new DataSet();
			sb = new StringBuilder();
			SpineGlobal.GetCommand(ref mCmd1);
			try
			{
				sb.Append(" select col_code, COL_NAME from col_mast ");
				sb.Append(" where col_code like 'd%' and gr_code=? ");
				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@gr_code", OleDbType.VarChar); mCmd1.Parameters["@gr_code"].Value = mGrade;
				mCmd1.CommandText = sb.ToString();
				ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
			}
			catch (Exception ex)
			{
				ds = null;
			}
			return ds;
		}

		/// <summary>
		/// Fill the Variables of a grade, or all Variables when getAllVariables is set
		/// </summary>
		/// <returns></returns>
		public DataSet FillVariables(string mGrade, Boolean getAllVariables = false)
		{
			try
			{
				DataSet ds = new DataSet();
				sb = new StringBuilder();
				SpineGlobal.GetCommand(ref mCmd1);
				mCmd1.Parameters.Clear();
				// When every variable is wanted, the grade filter is dropped and no parameter is
				// bound. The SQL text is chosen per database type, and any other type leaves the
				// builder empty.
				if (getAllVariables)
				{
					if (SpineGlobal.GDatabaseType.Equals((Int16)SpineGlobal.DatabaseType.MSSql))
					{
						// Strips the first character and converts the rest to a number, so the
						// codes sort numerically: v2, v10 rather than v10, v2.
						sb.Append(" SELECT DISTINCT CONVERT(REAL,SUBSTRING(col_code,2,LEN(col_code) -1)) AS col_code1, col_code ");
						sb.Append(" FROM col_mast ");
						sb.Append(" WHERE col_code LIKE 'v%' ");
						sb.Append(" ORDER BY col_code1 ");
					}
					else if (SpineGlobal.GDatabaseType.Equals((Int16)SpineGlobal.DatabaseType.MySQL))
					{
						sb.Append(" SELECT DISTINCT CONVERT(SUBSTRING(col_code,2,LENGTH(col_code) -1), UNSIGNED Integer) AS col_code1, col_code ");
						sb.Append(" FROM col_mast ");
						sb.Append(" WHERE col_code LIKE 'v%' ");
						sb.Append(" ORDER BY col_code1 ");
					}
					else if (SpineGlobal.GDatabaseType.Equals((Int16)SpineGlobal.DatabaseType.Oracle))
					{
						sb.Append(" SELECT DISTINCT TO_NUMBER(SUBSTR(COL_CODE, 2, LENGTH(COL_CODE) - 1)) AS col_code1, COL_CODE ");
						sb.Append(" FROM COL_MAST ");
						sb.Append(" WHERE (COL_CODE LIKE 'v%') ");
						sb.Append(" ORDER BY COL_CODE1 ");
					}
				}
				else
				{
					// Default path: variable codes for one grade, with their names.
					sb.Append(" select col_code, COL_NAME from col_mast ");
					sb.Append(" where col_code like 'v%' ");
					sb.Append(" and gr_code=? ");
					mCmd1.Parameters.Add("@gr_code", OleDbType.VarChar); mCmd1.Parameters["@gr_code"].Value = mGrade;
				}
				mCmd1.CommandText = sb.ToString();
				ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
				return ds;
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		

		/// <summary>
		/// Joining col_mast on gr_code repeats each pay row once per column defined for the grade,
		/// and DISTINCT collapses those repeats.
		/// </summary>
		public DataSet FillEmpPayAll(string mGrade)
		{
			DataSet ds = new DataSet();
			sb = new StringBuilder();
			SpineGlobal.GetCommand(ref mCmd1);
			try
			{
				sb.Append(" select distinct emp_t_code,emp_name,emppay.* ");
				sb.Append(" from emppay inner join col_mast  ");
				sb.Append(" on emppay.gr_code=col_mast.gr_code inner join empinfo ");
				sb.Append(" on emppay.emp_code=empinfo.emp_code ");
				sb.Append(" where col_mast.gr_code=? ");
				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@gr_code", OleDbType.VarChar); mCmd1.Parameters["@gr_code"].Value = mGrade;
				mCmd1.CommandText = sb.ToString();
				ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
			}
			catch (Exception ex)
			{
				ds = null;
			}
			return ds;
		}

		public DataSet GetColumns(string mGrade)
		{
			DataSet ds = new DataSet();
			sb = new StringBuilder();
			SpineGlobal.GetCommand(ref mCmd1);
			try
			{
				sb.Append(" select col_code, col_name ");
				sb.Append(" from col_mast ");
				// An empty grade leaves out the WHERE clause and returns every column of every
				// grade.
				if (mGrade != "")
				{
					sb.Append(" where gr_code=? ");
					mCmd1.Parameters.Clear();
					mCmd1.Parameters.Add("@gr_code", OleDbType.VarChar); mCmd1.Parameters["@gr_code"].Value = mGrade;
				}

				mCmd1.CommandText = sb.ToString();
				ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
			}
			catch (Exception ex)
			{
				ds = null;
			}

			return ds;
		}

		/// <summary>
		/// Configures the caller's SqlDataSource for the empgrade list, using the provider string
		/// as the connection string, and then hands it to objDB.
		/// </summary>
		public void GetGradeName(ref SqlDataSource mSqlDataSource1)
		{
			mSqlDataSource1.SelectCommand = "Select GradeId,Grade from empgrade";
			mSqlDataSource1.ProviderName = "System.Data.OleDb";
			mSqlDataSource1.ConnectionString = mProvider;
			objDB.GetSqlDataSource(ref mSqlDataSource1);
		}

		/// <summary>
		/// Reports whether canemppay has any row for CandidateID. It returns false both when no row
		/// exists and when the query throws, storing the exception in ex.
		/// </summary>
		public Boolean CheckCanRecord()
		{
			DbDataReader drd = null;
			Boolean result = false;
			try
			{
				sb = new StringBuilder();
				sb.Append(" select CandidateID, gr_code from canemppay ");
				sb.Append(" where CandidateID=? ");
				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer); mCmd1.Parameters["@CandidateID"].Value = CandidateID;
				drd = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
				// Only the presence of a row matters; no row is read.
				if (drd.HasRows)
				{
					result = true;
				}
				else
				{
					result = false;
				}
				drd.Close();

				return result;
			}
			catch (Exception ex)
			{
				this.ex = ex;
				return false;
			}
			finally
			{
				// Closes the reader if an exception skipped the close in the try block.
				if (drd != null)
				{
					if (!drd.IsClosed)
					{
						drd.Close();
					}
				}
			}
		}

		/// <summary>
		/// Reports whether emppay has a row for emp_code and gr_Code. A failed query also returns
		/// false, so SaveEmpPay then takes the insert path.
		/// </summary>
		public Boolean CheckRecord()
		{
			DbDataReader drd = null;
			Boolean result = false;
			try
			{
				sb = new StringBuilder();
				sb.Append(" select emp_code, gr_code from emppay ");
				sb.Append(" where emp_code=? and gr_code=? ");
				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@emp_code", OleDbType.Integer); mCmd1.Parameters["@emp_code"].Value = emp_code;
				mCmd1.Parameters.Add("@gr_code", OleDbType.VarChar); mCmd1.Parameters["@gr_code"].Value = gr_Code;
				drd = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
				if (drd.HasRows)
				{
					result = true;
				}
				else
				{
					result = false;
				}
				drd.Close();

				return result;
			}
			catch (Exception ex)
			{
				this.ex = ex;
				return false;
			}
			finally
			{
				if (drd != null)
				{
					if (!drd.IsClosed)
					{
						drd.Close();
					}
				}
			}

		}

		/// <summary>
		/// Loads gr_basic from empgrade, where grade matches gr_Code, into basic. With no matching
		/// row, basic keeps its current value, and errors go to ex.
		/// </summary>
		public void GetBasic()
		{
			DbDataReader drd = null;
			try
			{
				sb = new StringBuilder();
				SpineGlobal.GetCommand(ref mCmd1);
				sb.Append("select gr_basic from empgrade ");
				sb.Append("where grade=? ");
				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@gr_code", OleDbType.VarChar); mCmd1.Parameters["@gr_code"].Value = gr_Code;
				drd = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
				if (drd.HasRows)
				{
					// Only the first matching row is used.
					drd.Read();
					basic = Convert.ToDouble(drd["gr_basic"]);
				}
				drd.Close();
			}
			catch (Exception ex)
			{
				this.ex = ex;
			}
			finally
			{
				if (drd != null)
				{
					if (!drd.IsClosed)
					{
						drd.Close();
					}
				}
			}
		}

		/// <summary>
		/// Returns the col_mast codes and names whose f_slab is one of the three listed values,
		/// optionally for one grade, ordered by code. Errors return null.
		/// </summary>
		public DataTable GetAtPayTimeData(string mgrCode)
		{
			try
			{
				DataTable dt = new DataTable();
				sb = new StringBuilder();
				SpineGlobal.GetCommand(ref mCmd1);
				mCmd1.Parameters.Clear();
				sb.Append(" select col_code,col_name from col_mast ");
				sb.Append(" where f_slab In ('P','XD','XG') ");
				// An empty grade leaves the grade filter out and binds no parameter.
				if (mgrCode != string.Empty)
				{
					sb.Append(" And gr_code=? ");
					mCmd1.Parameters.Clear();
					mCmd1.Parameters.Add("@gr_code", OleDbType.VarChar);mCmd1.Parameters["@gr_code"].Value = mgrCode;
				}
				sb.Append(" order by col_code ");
				mCmd1.CommandText = sb.ToString();
				ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
				dt = GlobalFunctions.getDataTable(ds);
				return dt;
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Lists the allowance, deduction and variable columns (codes starting with a, d or v) in
		/// code order, limited to one grade unless mGrade is empty, or returns null on error.
		/// </summary>
		public DataTable GetColMastList(string mGrade)
		{
			DataTable dt = new DataTable();
			sb = new StringBuilder();
			SpineGlobal.GetCommand(ref mCmd1);

			try
			{
				sb.Append(" select col_code, col_name ");
				sb.Append(" from col_mast where (col_code like 'a%' OR col_code like 'd%' OR col_code like 'v%' ) ");
				if (mGrade != "")
				{
					sb.Append(" And gr_code=? ");
					mCmd1.Parameters.Clear();
					mCmd1.Parameters.Add("@gr_code", OleDbType.VarChar); mCmd1.Parameters["@gr_code"].Value = mGrade;
				}
				sb.Append(" order by col_code ASC ");
				mCmd1.CommandText = sb.ToString();
				ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
				dt = GlobalFunctions.getDataTable(ds);
				return dt;
			}
			catch (Exception ex)
			{
				return null;
			}
		}
	}
}
