/*
 * Lets a user narrow employees by company, grade, branch, department, division, unit, category,
 * group, employee and a grouped filter, pick an appraisal period, and then import one score per
 * checked employee into the chosen column. Picker hidden fields raise ValueChanged handlers, which
 * copy each value into its label, trim stray commas and rebuild the SQL condition text held in
 * hdnFilterCond. btnOk_Click builds that condition again, binds GridView1 through SqlDataSource1
 * and switches to the second view. The import type in drpImport (P, V or N) decides which score
 * cell both GridView1_RowDataBound shows and btnSave_Click reads.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Text;
using SpineCommon;
using SynoDor;
using System.Data.SqlClient;
using System.Text.RegularExpressions;


public partial class PMS_ImportApprScore : System.Web.UI.Page
{
	/// <summary>
	/// Cell positions in GridView1 rows: 0 holds the chkItem checkbox, 1 the employee code, and 7,
	/// 8 and 9 the value, percentage and normal value that drpImport's V, P and N select between.
	/// </summary>
	private const int cchk = 0;
	private const int cemp_code = 1;
	private const int cemp_t_code = 2;
	private const int cemp_name = 3;
	private const int cgr_code = 4;
	private const int cbr_code = 5;
	private const int cdept = 6;
	private const int cFinalScoreVal = 7;
	private const int cFinalScorePer = 8;
	private const int cNormVal = 9;

	/// <summary>
	/// Created again in btnOk_Click and btnSave_Click from Session["Provider"], so no instance
	/// carries over between postbacks.
	/// </summary>
	AppraisalTrans objAppraisalTrans = null;

	protected void Page_Load(object sender, EventArgs e)
	{
		// Messages are cleared on every request, so each one shows only for the postback that set
		// it.
		lblErrMsg.Text = "";
		lblMsg.Text = "";
		lblErrMsg.Attributes.Remove("class");

		if (!IsPostBack)
		{
			Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"]), "");
			General.GetCurrentEmp();
			// The role list is passed as the literal text "3,9", as shown.
			General.ValidateRoleEmp("3,9");


			// The three item values P, V and N are the keys compared in GridView1_RowDataBound and
			// btnSave_Click.
			drpImport.Items.Clear();
			drpImport.Items.Add(new ListItem("Percentage", "P"));
			drpImport.Items.Add(new ListItem("Value", "V"));
			drpImport.Items.Add(new ListItem("Normal Value", "N"));
			// hdnEmpStatus is filled first and then copied into rdoEmp, so the radio list starts
			// from the same status that is later passed to the employee list query.
			GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
			rdoEmp.SelectedValue = hdnEmpStatus.Value;

			// View 0 holds the filters; btnOk_Click moves to view 1, the grid, only when rows come
			// back.
			MultiView1.ActiveViewIndex = 0;
		}
	}

	/// <summary>
	/// ASP.NET accepts a page theme only in PreInit or earlier, which is why it is set here and not
	/// in Page_Load.
	/// </summary>
	private void Page_PreInit(Object sender, EventArgs e)
	{
		Page.Theme = General.LoadTheme();
	}


	#region Page Function

	/// <summary>
	/// Turns a comma-separated list into a quoted SQL IN list and doubles single quotes; empty
	/// entries are dropped, e.g. "A,O'B,,C" gives 'A','O''B','C', and an empty input returns "".
	/// </summary>
	private string BuiltSqlString(string mStr)
	{
		string Cond = "";
		string[] splitStr;
		string str;

		char[] splitChar = { ',' };

		splitStr = mStr.Split(splitChar, StringSplitOptions.RemoveEmptyEntries);
		foreach (string str_loopVariable in splitStr)
		{
			str = str_loopVariable.Replace("'", "''");
			Cond = Cond + "'" + str + "',";
		}
		if (Cond != "")
		{
			// Each loop pass leaves a trailing comma, so the final one is cut off here.
			if (Cond.Substring(Cond.Length - 1, 1) == ",")
			{
				Cond = Cond.Substring(0, Cond.Length - 1);
			}
		}
		return Cond;
	}

	/// <summary>
	/// Removes every character except digits and commas, e.g. "12, 3x,4" becomes "12,3,4"; used for
	/// numeric id columns, which are not quoted.
	/// </summary>
	private string SafeIdList(string mStr)
	{
		return Regex.Replace(mStr, "[^0-9,]", "");
	}

	/// <summary>
	/// Builds a string of " and ..." clauses that is appended to a WHERE clause; each filter adds a
	/// clause only when its label is non-empty, and none of them yields "". The company id is the
	/// text after the last '-' in txtCompanyName, e.g. "Name-7" gives CompId =7.
	/// </summary>
	private string GetFilterCondition()
	{
		StringBuilder sbInput = new StringBuilder();

		// Company filter
		if ((txtCompanyName.Text != string.Empty))
			sbInput.Append(" and empinfo.CompId =" + SafeIdList(txtCompanyName.Text.Split('-')[(txtCompanyName.Text.Split('-').Length - 1)]));

		// Grade filter
		if (lGrade.Text != "")
		{
			// Grade, branch and department codes go through BuiltSqlString and are quoted; the
			// numeric id filters below go through SafeIdList.
			sbInput.Append(" and empinfo.gr_code in (");
			sbInput.Append(BuiltSqlString(lGrade.Text));
			sbInput.Append(")");
		}

		// Branch filter
		if (lBranch.Text != "")
		{
			sbInput.Append(" and empinfo.br_code in (");
			sbInput.Append(BuiltSqlString(lBranch.Text));
			sbInput.Append(")");
		}

		// Department filter
		if (lDept.Text != "")
		{
			sbInput.Append(" and empinfo.dept in (");
			sbInput.Append(BuiltSqlString(lDept.Text));
			sbInput.Append(")");
		}

		// Division filter
		if (lDivision.Text != "")
		{
			sbInput.Append(" and empinfo.divisionid in (");
			sbInput.Append(SafeIdList(lDivision.Text));
			sbInput.Append(")");
		}

		// Group filter
		if (lGroup.Text != "")
		{
			sbInput.Append(" and empinfo.Groupid in (");
			sbInput.Append(SafeIdList(lGroup.Text));
			sbInput.Append(")");
		}
		// Category filter
		if (lCategory.Text != "")
		{
			sbInput.Append(" and empinfo.Categoryid in (");
			sbInput.Append(SafeIdList(lCategory.Text));
			sbInput.Append(")");
		}

		// Unit filter
		if (lUnit.Text != "")
		{
			sbInput.Append(" and empinfo.Unitid in (");
			sbInput.Append(SafeIdList(lUnit.Text));
			sbInput.Append(")");
		}

		// Employee filter
		if (lEmp.Text != "")
		{
			sbInput.Append(" and empinfo.emp_code in (");
			sbInput.Append(SafeIdList(lEmp.Text));
			sbInput.Append(")");
		}


		// Both session entries must be present; their text is appended as given, joined with AND.
		if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
		{
			sbInput.Append(" AND ");
			sbInput.Append(Convert.ToString(Session["AllowALL"]));
			sbInput.Append(" AND ");
			sbInput.Append(Convert.ToString(Session["RestrictALL"]));
		}

		return sbInput.ToString();
	}
	#endregion

	#region Filtter Control

	/// <summary>
	/// Copies the grade picker value into lGrade, removes one trailing and one leading comma
	/// (",A,B," becomes "A,B") and rebuilds hdnFilterCond. A non-empty grade list clears lEmp, so
	/// an employee selection is dropped whenever another filter changes.
	/// </summary>
	protected void HdnGrade_ValueChanged(object sender, EventArgs e)
	{
		lGrade.Text = HdnGrade.Value;
		if (lGrade.Text != "")
		{
			lEmp.Text = "";
			if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
			{
				lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
				if (lGrade.Text == "")
				{
					// A lone "," leaves an empty list; the method returns here, so hdnFilterCond
					// keeps its previous value.
					return;
				}
			}
			if (lGrade.Text.Substring(0, 1) == ",")
			{
				lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
			}
		}

		// Filter Condition
		hdnFilterCond.Value = GetFilterCondition();
	}

	/// <summary>
	/// Handles the branch picker with the same comma trimming and employee reset as the grade
	/// handler.
	/// </summary>
	protected void HdnBranch_ValueChanged(object sender, EventArgs e)
	{
		lBranch.Text = HdnBranch.Value;
		if (lBranch.Text != "")
		{
			lEmp.Text = "";
			if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
			{
				lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
				if (lBranch.Text == "")
				{
					return;
				}
			}
			if (lBranch.Text.Substring(0, 1) == ",")
			{
				lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
			}
		}
		// Filter Condition
		hdnFilterCond.Value = GetFilterCondition();
	}

	/// <summary>
	/// Handles the department picker the same way; its codes are quoted later by BuiltSqlString.
	/// </summary>
	protected void HdnDept_ValueChanged(object sender, EventArgs e)
	{
		lDept.Text = HdnDept.Value;
		if (lDept.Text != "")
		{
			lEmp.Text = "";
			if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
			{
				lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
				if (lDept.Text == "")
				{
					return;
				}
			}
			if (lDept.Text.Substring(0, 1) == ",")
			{
				lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
			}
		}

		// Filter Condition
		hdnFilterCond.Value = GetFilterCondition();
	}

	/// <summary>
	/// Handles the division picker the same way; its ids are reduced to digits and commas by
	/// SafeIdList.
	/// </summary>
	protected void HdnDivision_ValueChanged(object sender, EventArgs e)
	{
		lDivision.Text = HdnDivision.Value;
		if (lDivision.Text != "")
		{
			lEmp.Text = "";
			if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
			{
				lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
				if (lDivision.Text == "")
				{
					return;
				}
			}
			if (lDivision.Text.Substring(0, 1) == ",")
			{
				lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
			}
		}

		// Filter Condition
		hdnFilterCond.Value = GetFilterCondition();
	}

	/// <summary>
	/// Handles the unit picker with the same trimming and employee reset.
	/// </summary>
	protected void HdnUnit_ValueChanged(object sender, EventArgs e)
	{
		lUnit.Text = HdnUnit.Value;
		if (lUnit.Text != "")
		{
			lEmp.Text = "";
			if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
			{
				lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
				if (lUnit.Text == "")
				{
					return;
				}
			}
			if (lUnit.Text.Substring(0, 1) == ",")
			{
				lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
			}
		}

		// Filter Condition
		hdnFilterCond.Value = GetFilterCondition();
	}

	/// <summary>
	/// Handles the category picker with the same trimming and employee reset.
	/// </summary>
	protected void HdnCategory_ValueChanged(object sender, EventArgs e)
	{
		lCategory.Text = HdnCategory.Value;
		if (lCategory.Text != "")
		{
			lEmp.Text = "";
			if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
			{
				lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
				if (lCategory.Text == "")
				{
					return;
				}
			}
			if (lCategory.Text.Substring(0, 1) == ",")
			{
				lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
			}
		}

		// Filter Condition
		hdnFilterCond.Value = GetFilterCondition();
	}

	/// <summary>
	/// Handles the group picker with the same trimming and employee reset.
	/// </summary>
	protected void HdnGroup_ValueChanged(object sender, EventArgs e)
	{
		lGroup.Text = HdnGroup.Value;
		if (lGroup.Text != "")
		{
			lEmp.Text = "";
			if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
			{
				lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
				if (lGroup.Text == "")
				{
					return;
				}
			}
			if (lGroup.Text.Substring(0, 1) == ",")
			{
				lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
			}
		}

		// Filter Condition
		hdnFilterCond.Value = GetFilterCondition();
	}

	protected void HdnEmp_ValueChanged(object sender, EventArgs e)
	{
		// The employee status is synced with the radio list before HdnEmp is read; unlike the
		// other handlers, this one does not clear lEmp.
		GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
		lEmp.Text = HdnEmp.Value;
		if (lEmp.Text != "")
		{
			if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
			{
				lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
				if (lEmp.Text == "")
				{
					return;
				}
			}
			if (lEmp.Text.Substring(0, 1) == ",")
			{
				lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
			}
		}
		// Filter Condition
		hdnFilterCond.Value = GetFilterCondition();
	}

	/// <summary>
	/// The period, column and PMS category handlers only copy the value; none of them rebuilds
	/// hdnFilterCond.
	/// </summary>
	protected void HdnPeriod_ValueChanged(object sender, EventArgs e)
	{
		lPeriod.Text = HdnPeriod.Value;
	}

	protected void hdnColumn_ValueChanged(object sender, EventArgs e)
	{
		lColumn.Text = hdnColumn.Value;
	}

	protected void HdnPMSCategory_ValueChanged(object sender, EventArgs e)
	{
		lPMSCategory.Text = HdnPMSCategory.Value;
	}
	#endregion

	protected void btnOk_Click(object sender, System.EventArgs e)
	{
		try
		{
			string[] splitChar = GlobalFunctions.getSplitChar();
			string strPeriod = "";

			if (lPeriod.Text.Trim() != "")
			{
				// lPeriod holds parts joined by the shared separator, and the second part is taken
				// as the period id; with no separator the index fails and the catch block
				// redirects.
				string[] splitOrder = lPeriod.Text.Split(splitChar, StringSplitOptions.None);
				strPeriod = splitOrder[1];
			}
			else
			{
				Message.ShowError_UP(this, "* Appraisal Period can not be blank.", "Error");
				return;
			}

			// The group condition is built before IsValid is checked, and on success it is
			// appended after the page's own filters.
			string strConditionGroup = ExtraGroupFilter1.GetMultiGroupCondition();
			if (!ExtraGroupFilter1.IsValid)
			{
				Message.ShowError_UP(this, ExtraGroupFilter1.ErrMsg, "Error");
				return;
			}

			objAppraisalTrans = new SynoDor.AppraisalTrans(Convert.ToString(Session["Provider"]));
			// SqlDataSource1 is passed by reference before GridView1.DataBind, so the grid binds
			// to whatever the call set up on it.
			objAppraisalTrans.getImportAppraisalScoreEmpList(ref SqlDataSource1, Convert.ToInt32(strPeriod), GetFilterCondition() + strConditionGroup, hdnEmpStatus.Value);
			GridView1.DataBind();

			// DataBind also runs GridView1_DataBound, so an empty result shows its info message as
			// well as this error, and the page stays on view 0.
			if (GridView1.Rows.Count == 0)
			{
				Message.ShowError_UP(this, "Nothing to export either appreasial pending for approval, check the report from pending status[PMS Pending List Report]", "Error");
				return;
			}
			MultiView1.ActiveViewIndex = 1;
		}
		catch (Exception ex)
		{
			// The exception is stored for the error page, and Redirect is called with false so the
			// current response is not aborted.
			GlobalFunctions.gException = ex;
			Response.Redirect("~/ErrorPage.aspx", false);
		}
	}

	protected void btnBack_Click(object sender, EventArgs e)
	{
		MultiView1.ActiveViewIndex = 0;
	}


	/// <summary>
	/// Resets every hidden field, label and the company box, selects the first import type
	/// (Percentage) and restores the default employee status, so the next btnOk_Click starts with
	/// no filters.
	/// </summary>
	protected void btnClear_Click(object sender, System.EventArgs e)
	{
		// Reset hidden field values.
		HdnPeriod.Value = "";
		hdnColumn.Value = "";
		HdnPMSCategory.Value = "";

		txtHFld.Value = "";

		HdnGrade.Value = "";
		HdnBranch.Value = "";
		HdnDept.Value = "";
		HdnDivision.Value = "";
		HdnUnit.Value = "";
		HdnCategory.Value = "";
		HdnGroup.Value = "";
		HdnEmp.Value = "";

		hdnFilterCond.Value = "";
		HdnCompany.Value = "";

		lGrade.Text = "";
		lBranch.Text = "";
		lDept.Text = "";
		lDivision.Text = "";
		lUnit.Text = "";
		lCategory.Text = "";
		lGroup.Text = "";
		lEmp.Text = "";
		lPMSCategory.Text = "";
		lColumn.Text = "";
		lPeriod.Text = "";
		txtCompanyName.Text = "";

		if (drpImport.Items.Count > 0)
		{
			drpImport.SelectedIndex = 0;
		}

		GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
		rdoEmp.SelectedValue = hdnEmpStatus.Value;

		ExtraGroupFilter1.ClearSelection();

	}

	/// <summary>
	/// Runs after every bind: the save button and the column caption appear only when rows exist.
	/// </summary>
	protected void GridView1_DataBound(object sender, EventArgs e)
	{
		if (GridView1.Rows.Count == 0)
		{
			Message.ShowInfo_UP(this, "No details available", "Info");
			btnSave.Visible = false;
			lblColumn_Display.Text = "";
		}
		else
		{
			btnSave.Visible = true;
			lblColumn_Display.Text = "For Column : " + lColumn.Text;
		}
	}

	/// <summary>
	/// Hides cell 1 (employee code) and two of the three score cells so that only the cell chosen
	/// in drpImport shows; cell 1 keeps its text on the server, where btnSave_Click reads it.
	/// </summary>
	protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
	{
		if (e.Row.RowType == DataControlRowType.Header)
		{
			e.Row.Cells[1].Visible = false;
			e.Row.Cells[2].Text = "Employee Code";
			e.Row.Cells[2].Width = new Unit(75, UnitType.Pixel);

			e.Row.Cells[3].Text = "Employee Name";
			e.Row.Cells[3].Width = new Unit(190, UnitType.Pixel);

			e.Row.Cells[4].Text = "Grade";
			e.Row.Cells[4].Width = new Unit(125, UnitType.Pixel);

			e.Row.Cells[5].Text = "Branch";
			e.Row.Cells[5].Width = new Unit(125, UnitType.Pixel);

			e.Row.Cells[6].Text = "Dept.";
			e.Row.Cells[6].Width = new Unit(125, UnitType.Pixel);

			e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel);
			// P shows cell 8, V shows cell 7 and N shows cell 9; the widths and captions apply
			// only to the visible one.
			if (drpImport.SelectedValue == "P")
			{
				e.Row.Cells[8].Text = "Percentage";
				e.Row.Cells[8].Width = new Unit(100, UnitType.Pixel);
				e.Row.Cells[7].Visible = false;
				e.Row.Cells[9].Visible = false;
			}
			else if (drpImport.SelectedValue == "V")
			{
				e.Row.Cells[7].Text = "Value";
				e.Row.Cells[7].Width = new Unit(100, UnitType.Pixel);
				e.Row.Cells[8].Visible = false;
				e.Row.Cells[9].Visible = false;
			}
			else if (drpImport.SelectedValue == "N")
			{
				e.Row.Cells[9].Text = "Normal value";
				e.Row.Cells[9].Width = new Unit(100, UnitType.Pixel);
				e.Row.Cells[8].Visible = false;
				e.Row.Cells[7].Visible = false;
			}
		}
		else if (e.Row.RowType == DataControlRowType.DataRow)
		{
			e.Row.Cells[1].Visible = false;
			if (drpImport.SelectedValue == "P")
			{
				// Val reads the number at the start of the text, so "12.50" is shown as 12.5; the
				// rewritten text is what btnSave_Click later converts to a double.
				e.Row.Cells[8].Text = Convert.ToString(Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[8].Text));
				e.Row.Cells[8].HorizontalAlign = HorizontalAlign.Right;
				e.Row.Cells[7].Visible = false;
				e.Row.Cells[9].Visible = false;
			}
			else if (drpImport.SelectedValue == "V")
			{
				e.Row.Cells[7].Text = Convert.ToString(Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[7].Text));
				e.Row.Cells[7].HorizontalAlign = HorizontalAlign.Right;
				e.Row.Cells[8].Visible = false;
				e.Row.Cells[9].Visible = false;
			}
			else if (drpImport.SelectedValue == "N")
			{
				e.Row.Cells[9].Text = Convert.ToString(Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[9].Text));
				e.Row.Cells[9].HorizontalAlign = HorizontalAlign.Right;
				e.Row.Cells[8].Visible = false;
				e.Row.Cells[7].Visible = false;
			}
		}
	}
	/// <summary>
	/// Imports the chosen score for every checked row into the column picked in lColumn. The loop
	/// stops at the first import that returns false; imports done before it are not undone, and the
	/// message then reports failure.
	/// </summary>
	protected void btnSave_Click(object sender, System.EventArgs e)
	{
		try
		{
			CheckBox chk = null;

			bool IsItemChecked = false;
			bool isUpdated = false;

			string[] splitChar = GlobalFunctions.getSplitChar();
			string strColumnCode = "";

			// When lColumn is empty, strColumnCode stays "" and is still passed to each import.
			if (lColumn.Text.Trim() != "")
			{
				string[] splitOrder = lColumn.Text.Split(splitChar, StringSplitOptions.None);
				strColumnCode = splitOrder[1];
			}

			// Picks the same score cell that GridView1_RowDataBound left visible for the current
			// import type.
			int index_value = 0;
			if (drpImport.SelectedValue == "P")
			{
				index_value = 8;
			}
			else if (drpImport.SelectedValue == "V")
			{
				index_value = 7;
			}
			else if (drpImport.SelectedValue == "N")
			{
				index_value = 9;
			}
			objAppraisalTrans = new SynoDor.AppraisalTrans(Convert.ToString(Session["Provider"]));

			for (int i = 0; i < GridView1.Rows.Count; i++)
			{
				// A row without a chkItem control is skipped, as if it were unchecked.
				chk = (CheckBox)GridView1.Rows[i].Cells[cchk].FindControl("chkItem");

				if (chk != null)
				{
					if (chk.Checked)
					{
						IsItemChecked = true;

						// Cell text is HTML-decoded and trimmed before conversion; a non-numeric
						// code or score throws, and the catch block redirects to the error page.
						if (objAppraisalTrans.ImportAppraisalScore(strColumnCode, Convert.ToInt32(Server.HtmlDecode(GridView1.Rows[i].Cells[cemp_code].Text).Trim()), Convert.ToDouble(Server.HtmlDecode(GridView1.Rows[i].Cells[index_value].Text).Trim())))
						{
							isUpdated = true;
						}
						else
						{
							// Set to false so the message below reports failure even if earlier
							// rows were imported.
							isUpdated = false;
							break; //		break exit for loop because import not success
						}
					}
				}
			}

			// No checked row means no import was tried, and this takes priority over the success
			// and failure messages.
			if (!IsItemChecked)
			{
				Message.ShowInfo_UP(this, "Please select a record.", "Info");
			}
			else if (!isUpdated)
			{
				Message.ShowError_UP(this, "Record(s) not exported.", "Error");
			}
			else
			{
				Message.ShowSuccess_UP(this, "Record(s) exported successfully.", "Success");
			}
		}
		catch (Exception ex)
		{
			GlobalFunctions.gException = ex;
			Response.Redirect("~/ErrorPage.aspx", false);
		}
	}
	/// <summary>
	/// A new employee status clears the chosen employees through ResetEmpFilter and rebuilds the
	/// filter condition.
	/// </summary>
	protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
	{
		hdnEmpStatus.Value = rdoEmp.SelectedValue;
		GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
		hdnFilterCond.Value = GetFilterCondition();
	}

	#region Filtter Control

	/// <summary>
	/// The company picker value goes straight into txtCompanyName, which GetFilterCondition reads;
	/// a non-empty company clears lEmp.
	/// </summary>
	protected void HdnCompany_ValueChanged(object sender, EventArgs e)
	{
		txtCompanyName.Text = HdnCompany.Value;
		if ((txtCompanyName.Text != string.Empty))
		{
			lEmp.Text = "";
		}
		hdnFilterCond.Value = GetFilterCondition();
	}
	#endregion

}
