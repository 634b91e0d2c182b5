/*
 * Lists, edits and deletes per-employee leave settings for a twelve-month period chosen by a
 * grade, a start month and a start year. cboMnth_SelectedIndexChanged and txtFrmYr_TextChanged
 * derive the end month and end year, and CallFillList binds GridView2 to the matching records.
 * Picking a row or choosing Add New runs CallFill, which loads the employee's details and one
 * GridView1 row per leave type, fills twelve monthly privilege boxes, and locks the selection
 * controls through lockUnlock. btnSave_Click reads GridView1 back by fixed row index and saves as
 * an insert or an update, chosen by hdnRecordExits. Hidden fields carry the selected employee, the
 * additional-leave flag and the record-exists answer between postbacks, and each period is passed
 * as the year text followed by a two-digit month.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineCommon;
using DraroTro;
using BridaFen;

public partial class Leave_Masters_EmpWiseLevSet : System.Web.UI.Page
{
	/// <summary>
	/// Column positions in GridView2: index 2 is the employee code that GridView2_RowDataBound
	/// hides, 4 is the employee name, and 5 and 6 are the period start and end.
	/// </summary>
	private const int cchk = 0;
	private const int cEdit = 1;
	private const int cemp_code = 2;
	private const int cemp_t_code = 3;
	private const int cemp_name = 4;
	private const int cyear1 = 5;
	private const int cyear2 = 6;
	/// <summary>
	/// Recreated in each handler that uses it, because page fields do not survive a postback;
	/// anything needed on a later request is kept in controls or hidden fields instead.
	/// </summary>
	EmpWiseLeaveSett objEmpWiseLeaveSett = null;
	empinfo objEmpInfo = null;
	DataTable dt = null;
	DataRow dr = null;
	/// <summary>
	/// Passed by reference to SearchData.GradeMaster when the grade list is loaded.
	/// </summary>
	int Pos = 0;
	protected void Page_PreInit(object sender, EventArgs e)
	{
		// ASP.NET accepts a theme only up to PreInit, so it has to be assigned here rather than in
		// Page_Load.
		Page.Theme = General.LoadTheme();
	}

	protected void Page_Load(object sender, EventArgs e)
	{
		// Both message labels are cleared on every request, so only messages set during the
		// current postback are shown.
		lblMsg.Text = "";
		lblErrMsg.Text = "";
		if (IsPostBack == false)
		{
			// First load only: the current-employee check and the role check for "2" run before
			// any data is bound.
			General.GetCurrentEmp();
			General.ValidateRoleEmp("2");
			SpineEssData.SpineEssData ObjEssLogin = new SpineEssData.SpineEssData();
			System.Web.UI.Page Pg = new System.Web.UI.Page();
			// The module key comes from Session["ModuleKey"], and its AdditionalLeave result
			// decides whether leave types L1 to L5 appear.
			ObjEssLogin.ValidateEssKey(Convert.ToString(Pg.Session["ModuleKey"]));
			// The flag is kept in hdnAdditionalLeave so that CallFill and btnSave_Click agree on
			// whether GridView1 has 5 rows or 10 without revalidating the key.
			if (ObjEssLogin.AdditionalLeave == true)
			{
				hdnAdditionalLeave.Value = "1";
			}
			else
			{
				hdnAdditionalLeave.Value = "0";
			}
			// Loads the grade query into SqlDataSource1; drpGrade binds to it on the next line.
			SearchData.GradeMaster(ref Pos, ref SqlDataSource1, Convert.ToString(Session["Provider"]), "");
			drpGrade.DataBind();
			// The employee detail rows stay hidden until lockUnlock(true) opens the editor.
			trDetail1.Visible = false;
			trDetail2.Visible = false;
		}
	}

	protected void HdnEmp_ValueChanged(object sender, EventArgs e)
	{
		// Copies the chosen employee from HdnEmp into lEmp, then rebinds the list narrowed to that
		// employee.
		lEmp.Text = HdnEmp.Value;
		CallFillList();
	}

	protected void btnInputLev_Click(object sender, EventArgs e)
	{
		CallFill();
	}

	/// <summary>
	/// Builds the edit view for the employee in lEmp. It fills the detail boxes, loads that
	/// employee's settings for the current period, turns them into a five- or ten-row table for
	/// GridView1, fills the monthly privilege boxes, and then locks the selection controls.
	/// </summary>
	private void CallFill()
	{
		try
		{
			string[] splitter = SpineCommon.GlobalFunctions.getSplitChar();
			if (lEmp.Text != "")
			{
				// After the split, element 1 is parsed as the employee code.
				// GridView2_SelectedIndexChanged writes lEmp as name, "-", code.
				string[] arrEmp = lEmp.Text.Split(splitter, StringSplitOptions.None);
				objEmpInfo = new DraroTro.empinfo(Convert.ToString(Session["Provider"]));
				objEmpInfo.CallFillempinfo(Convert.ToInt32(arrEmp[1]));

				txtBranch.Text = objEmpInfo.br_code;
				txtTicketNo.Text = Convert.ToString(objEmpInfo.ticket_no);
				txtDept.Text = objEmpInfo.dept;
				txtJoinDt.Text = SpineCommon.GlobalFunctions.FormatDate(objEmpInfo.do_join, 6);
				drpGrade.SelectedValue = objEmpInfo.gr_code;
				// Status "A" or "P" is shown as Current, and every other status is shown as Left.
				if (objEmpInfo.EmpStatus == "A" || objEmpInfo.EmpStatus == "P")
				{
					txtStatus.Text = "Current";
				}
				else
				{
					txtStatus.Text = "Left";
				}

				objEmpWiseLeaveSett = new DraroTro.EmpWiseLeaveSett();
				// Period bounds are built by string concatenation. With start month "04",
				// cboMnth_SelectedIndexChanged sets the end month to "March" and the end year to
				// the start year plus 1, so getMonthNumber returns "03" and the two integers end
				// in 04 and 03.
				objEmpWiseLeaveSett.FillEmp_LeaveSetting(Convert.ToInt32(arrEmp[1]), Convert.ToInt32(txtFrmYr.Text + cboMnth.SelectedValue), Convert.ToInt32(txtToYr.Text + getMonthNumber(txtToMnth.Text)));
			}
			// The loaded object's RecordExists value is stored for btnSave_Click, which compares
			// it with "Yes" and "No" to choose update or insert.
			hdnRecordExits.Value = objEmpWiseLeaveSett.RecordExists;
			dt = new DataTable();
			dt.Columns.Add("LevType");
			dt.Columns.Add("Total_Leave");
			dt.Columns.Add("Leave_Credit");
			dt.Columns.Add("Used_Leave");
			dt.Columns.Add("Bal_Leave");
			dt.Columns.Add("Monthly_Increment");

			// Row order is fixed because btnSave_Click reads the rows back by index: 0 sick, 1
			// casual, 2 privilege, 3 compensatory, 4 other. Any reordering here must be matched
			// there.
			dr = dt.NewRow();
			dr["LevType"] = "Seak Leave";
			dr["Total_Leave"] = objEmpWiseLeaveSett.sk_leave;
			dr["Leave_Credit"] = objEmpWiseLeaveSett.cr_sk_leave;
			dr["Used_Leave"] = objEmpWiseLeaveSett.used_sk_leave;
			dr["Bal_Leave"] = objEmpWiseLeaveSett.bal_sk_leave;
			dr["Monthly_Increment"] = objEmpWiseLeaveSett.y_sk_leave;
			dt.Rows.Add(dr);

			dr = dt.NewRow();
			dr["LevType"] = "Casual Leave";
			dr["Total_Leave"] = objEmpWiseLeaveSett.cas_leave;
			dr["Leave_Credit"] = objEmpWiseLeaveSett.cr_cas_leave;
			dr["Used_Leave"] = objEmpWiseLeaveSett.used_cas_leave;
			dr["Bal_Leave"] = objEmpWiseLeaveSett.bal_cas_leave;
			dr["Monthly_Increment"] = objEmpWiseLeaveSett.y_cas_leave;
			dt.Rows.Add(dr);

			dr = dt.NewRow();
			dr["LevType"] = "Privilege Leave";
			dr["Total_Leave"] = objEmpWiseLeaveSett.priv_leave;
			dr["Leave_Credit"] = objEmpWiseLeaveSett.cr_priv_leave;
			dr["Used_Leave"] = objEmpWiseLeaveSett.used_priv_leave;
			dr["Bal_Leave"] = objEmpWiseLeaveSett.bal_priv_leave;
			dr["Monthly_Increment"] = objEmpWiseLeaveSett.y_priv_leave;
			dt.Rows.Add(dr);

			dr = dt.NewRow();
			dr["LevType"] = "Compensatory";
			dr["Total_Leave"] = objEmpWiseLeaveSett.compen_leave;
			dr["Leave_Credit"] = objEmpWiseLeaveSett.cr_compen_leave;
			dr["Used_Leave"] = objEmpWiseLeaveSett.used_compen_leave;
			dr["Bal_Leave"] = objEmpWiseLeaveSett.bal_compen_leave;
			dr["Monthly_Increment"] = objEmpWiseLeaveSett.y_compen_leave;
			dt.Rows.Add(dr);

			dr = dt.NewRow();
			dr["LevType"] = "Other";
			dr["Total_Leave"] = objEmpWiseLeaveSett.OthLeave;
			dr["Leave_Credit"] = objEmpWiseLeaveSett.cr_Oth_leave;
			dr["Used_Leave"] = objEmpWiseLeaveSett.used_Oth_leave;
			dr["Bal_Leave"] = objEmpWiseLeaveSett.bal_Oth_leave;
			dr["Monthly_Increment"] = objEmpWiseLeaveSett.y_Oth_leave;
			dt.Rows.Add(dr);

			// Rows L1 to L5 (indexes 5 to 9) are added only under the same flag that btnSave_Click
			// checks before reading them.
			if (hdnAdditionalLeave.Value == "1")
			{
				dr = dt.NewRow();
				dr["LevType"] = "L1 Leave";
				dr["Total_Leave"] = objEmpWiseLeaveSett.L1_leave;
				dr["Leave_Credit"] = objEmpWiseLeaveSett.cr_L1_leave;
				dr["Used_Leave"] = objEmpWiseLeaveSett.used_L1_leave;
				dr["Bal_Leave"] = objEmpWiseLeaveSett.bal_L1_leave;
				dr["Monthly_Increment"] = objEmpWiseLeaveSett.y_L1_leave;
				dt.Rows.Add(dr);

				dr = dt.NewRow();
				dr["LevType"] = "L2 Leave";
				dr["Total_Leave"] = objEmpWiseLeaveSett.L2_leave;
				dr["Leave_Credit"] = objEmpWiseLeaveSett.cr_L2_leave;
				dr["Used_Leave"] = objEmpWiseLeaveSett.used_L2_leave;
				dr["Bal_Leave"] = objEmpWiseLeaveSett.bal_L2_leave;
				dr["Monthly_Increment"] = objEmpWiseLeaveSett.y_L2_leave;
				dt.Rows.Add(dr);

				dr = dt.NewRow();
				dr["LevType"] = "L3 Leave";
				dr["Total_Leave"] = objEmpWiseLeaveSett.L3_leave;
				dr["Leave_Credit"] = objEmpWiseLeaveSett.cr_L3_leave;
				dr["Used_Leave"] = objEmpWiseLeaveSett.used_L3_leave;
				dr["Bal_Leave"] = objEmpWiseLeaveSett.bal_L3_leave;
				dr["Monthly_Increment"] = objEmpWiseLeaveSett.y_L3_leave;
				dt.Rows.Add(dr);

				dr = dt.NewRow();
				dr["LevType"] = "L4 Leave";
				dr["Total_Leave"] = objEmpWiseLeaveSett.L4_leave;
				dr["Leave_Credit"] = objEmpWiseLeaveSett.cr_L4_leave;
				dr["Used_Leave"] = objEmpWiseLeaveSett.used_L4_leave;
				dr["Bal_Leave"] = objEmpWiseLeaveSett.bal_L4_leave;
				dr["Monthly_Increment"] = objEmpWiseLeaveSett.y_L4_leave;
				dt.Rows.Add(dr);

				dr = dt.NewRow();
				dr["LevType"] = "L5 Leave";
				dr["Total_Leave"] = objEmpWiseLeaveSett.L5_leave;
				dr["Leave_Credit"] = objEmpWiseLeaveSett.cr_L5_leave;
				dr["Used_Leave"] = objEmpWiseLeaveSett.used_L5_leave;
				dr["Bal_Leave"] = objEmpWiseLeaveSett.bal_L5_leave;
				dr["Monthly_Increment"] = objEmpWiseLeaveSett.y_L5_leave;
				dt.Rows.Add(dr);
			}
			GridView1.DataSource = dt;
			GridView1.DataBind();

			// Each monthly value is shown with two decimals, so 1.5 becomes "1.50".
			txtJan.Text = string.Format("{0:0.00}", objEmpWiseLeaveSett.pr01);
			txtFeb.Text = string.Format("{0:0.00}", objEmpWiseLeaveSett.pr02);
			txtMar.Text = string.Format("{0:0.00}", objEmpWiseLeaveSett.pr03);
			txtApr.Text = string.Format("{0:0.00}", objEmpWiseLeaveSett.pr04);
			txtMay.Text = string.Format("{0:0.00}", objEmpWiseLeaveSett.pr05);
			txtJun.Text = string.Format("{0:0.00}", objEmpWiseLeaveSett.pr06);
			txtJul.Text = string.Format("{0:0.00}", objEmpWiseLeaveSett.pr07);
			txtAug.Text = string.Format("{0:0.00}", objEmpWiseLeaveSett.pr08);
			txtSep.Text = string.Format("{0:0.00}", objEmpWiseLeaveSett.pr09);
			txtOct.Text = string.Format("{0:0.00}", objEmpWiseLeaveSett.pr10);
			txtNov.Text = string.Format("{0:0.00}", objEmpWiseLeaveSett.pr11);
			txtDec.Text = string.Format("{0:0.00}", objEmpWiseLeaveSett.pr12);

			// Locks grade, month, year and employee so the period cannot change while editing.
			// MultiView1 index 1 is the editor, and CallFillList uses index 0 for the list.
			lockUnlock(true);
			MultiView1.ActiveViewIndex = 1;
		}
		catch (Exception e)
		{
			// Every handler in this page fails the same way: it stores the exception in
			// GlobalFunctions.gException and redirects to the error page, ending the response.
			SpineCommon.GlobalFunctions.gException = e;
			Response.Redirect("~/ErrorPage.aspx", true);
		}

	}
	protected void btnClear_Click(object sender, EventArgs e)
	{
		// Resets the period inputs only; the list is not rebound until another handler calls
		// CallFillList.
		drpGrade.SelectedIndex = 0;
		cboMnth.SelectedIndex = 0;
		txtFrmYr.Text = "";
		txtToMnth.Text = "";
		txtToYr.Text = "";
	}
	protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
	{
		// The header row reports RowIndex -1 and needs no changes.
		if (e.Row.RowIndex == -1)
		{

		}
		else if (e.Row.RowIndex > -1)
		{
			// Only the Privilege Leave row shows its button, matched by the exact LevType label
			// that CallFill writes.
			if (e.Row.Cells[0].Text == "Privilege Leave")
			{
				Button btn = (Button)e.Row.Cells[6].FindControl("btn");
				btn.Visible = true;
			}

			TextBox txtTotalLev = null;
			TextBox txtLevCr = null;
			TextBox txtUsedLev = null;
			TextBox txtBalLev = null;
			TextBox txtMnthIncr = null;

			txtTotalLev = (TextBox)e.Row.FindControl("txtTotLev");
			txtLevCr = (TextBox)e.Row.FindControl("txtLevCr");
			txtUsedLev = (TextBox)e.Row.FindControl("txtUsedLev");
			txtBalLev = (TextBox)e.Row.FindControl("txtBalLev");
			txtMnthIncr = (TextBox)e.Row.FindControl("txtMnthIncr");
			if (txtTotalLev != null)
			{
				// Val reads only the leading number, so "2.5" shows as "2.50" and an empty box as
				// "0.00". Editing the total calls the client function calLeave with this row's
				// index.
				txtTotalLev.Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(txtTotalLev.Text));
				txtTotalLev.Attributes.Add("onchange", "calLeave(" + e.Row.RowIndex + ")");
			}
			if (txtLevCr != null)
			{
				txtLevCr.Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(txtLevCr.Text));
				// Credit, used and balance are disabled and greyed, leaving only the total and the
				// monthly increment editable in each row.
				txtLevCr.Enabled = false;
				txtLevCr.BackColor = System.Drawing.Color.FromName("#EBEBEB");
			}
			if (txtUsedLev != null)
			{
				txtUsedLev.Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(txtUsedLev.Text));
				txtUsedLev.Enabled = false;
				txtUsedLev.BackColor = System.Drawing.Color.FromName("#EBEBEB");
			}
			if (txtBalLev != null)
			{
				txtBalLev.Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(txtBalLev.Text));
				txtBalLev.Enabled = false;
				txtBalLev.BackColor = System.Drawing.Color.FromName("#EBEBEB");
			}
			if (txtMnthIncr != null)
			{
				txtMnthIncr.Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(txtMnthIncr.Text));
			}
		}
	}
	protected void btnSave_Click(object sender, EventArgs e)
	{
		try
		{
			TextBox txtTotalLev = null;
			TextBox txtLevCr = null;
			TextBox txtUsedLev = null;
			TextBox txtBalLev = null;
			TextBox txtMnthIncr = null;

			objEmpWiseLeaveSett = new DraroTro.EmpWiseLeaveSett();
			string[] splitter = SpineCommon.GlobalFunctions.getSplitChar();
			if (lEmp.Text != "")
			{
				string[] arrEmp = lEmp.Text.Split(splitter, StringSplitOptions.None);

				objEmpWiseLeaveSett.year1 = Convert.ToInt32(txtFrmYr.Text + cboMnth.SelectedValue);
				// The period is rebuilt from the same inputs as in CallFill, so it matches the
				// period the editor was loaded for.
				objEmpWiseLeaveSett.year2 = Convert.ToInt32(txtToYr.Text+ getMonthNumber(txtToMnth.Text));
				// A ticket number that is not numeric makes Convert.ToInt32 throw, which sends the
				// request to the error page.
				objEmpWiseLeaveSett.ticket_no = Convert.ToInt32(txtTicketNo.Text);

				//--------------------------Seak--------------------------------------------//
				txtTotalLev = (TextBox)GridView1.Rows[0].FindControl("txtTotLev");
				txtLevCr = (TextBox)GridView1.Rows[0].FindControl("txtLevCr");
				txtUsedLev = (TextBox)GridView1.Rows[0].FindControl("txtUsedLev");
				txtBalLev = (TextBox)GridView1.Rows[0].FindControl("txtBalLev");
				txtMnthIncr = (TextBox)GridView1.Rows[0].FindControl("txtMnthIncr");

				// Row 0 comes from the CallFill row order, so the index, not the label, decides
				// which fields get these values. The ?? "" and Val together turn a blank box into
				// 0.
				objEmpWiseLeaveSett.sk_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtTotalLev.Text ?? ""));
				objEmpWiseLeaveSett.cr_sk_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtLevCr.Text  ?? ""));
				objEmpWiseLeaveSett.used_sk_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtUsedLev.Text ?? ""));
				objEmpWiseLeaveSett.bal_sk_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtBalLev.Text ?? ""));
				objEmpWiseLeaveSett.y_sk_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtMnthIncr.Text ?? ""));
				//-------------------------End--------------------------------------------------//
				txtTotalLev = null;
				txtLevCr = null;
				txtUsedLev = null;
				txtBalLev = null;
				txtMnthIncr = null;
				//--------------------------Casual--------------------------------------------//
				txtTotalLev = (TextBox)GridView1.Rows[1].FindControl("txtTotLev");
				txtLevCr = (TextBox)GridView1.Rows[1].FindControl("txtLevCr");
				txtUsedLev = (TextBox)GridView1.Rows[1].FindControl("txtUsedLev");
				txtBalLev = (TextBox)GridView1.Rows[1].FindControl("txtBalLev");
				txtMnthIncr = (TextBox)GridView1.Rows[1].FindControl("txtMnthIncr");


				objEmpWiseLeaveSett.cas_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtTotalLev.Text ?? ""));
				objEmpWiseLeaveSett.cr_cas_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtLevCr.Text ?? ""));
				objEmpWiseLeaveSett.used_cas_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtUsedLev.Text ?? ""));
				objEmpWiseLeaveSett.bal_cas_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtBalLev.Text ?? ""));
				objEmpWiseLeaveSett.y_cas_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtMnthIncr.Text ?? ""));
				//-------------------------End--------------------------------------------------//
				txtTotalLev = null;
				txtLevCr = null;
				txtUsedLev = null;
				txtBalLev = null;
				txtMnthIncr = null;
				//--------------------------Privilege--------------------------------------------//
				txtTotalLev = (TextBox)GridView1.Rows[2].FindControl("txtTotLev");
				txtLevCr = (TextBox)GridView1.Rows[2].FindControl("txtLevCr");
				txtUsedLev = (TextBox)GridView1.Rows[2].FindControl("txtUsedLev");
				txtBalLev = (TextBox)GridView1.Rows[2].FindControl("txtBalLev");
				txtMnthIncr = (TextBox)GridView1.Rows[2].FindControl("txtMnthIncr");


				objEmpWiseLeaveSett.priv_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtTotalLev.Text ?? ""));
				objEmpWiseLeaveSett.cr_priv_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtLevCr.Text ?? ""));
				objEmpWiseLeaveSett.used_priv_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtUsedLev.Text ?? ""));
				objEmpWiseLeaveSett.bal_priv_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtBalLev.Text ?? ""));
				objEmpWiseLeaveSett.y_priv_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtMnthIncr.Text ?? ""));


				//monthLy Privilege
				objEmpWiseLeaveSett.pr01 = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtJan.Text ?? ""));
				// The twelve monthly privilege boxes are saved together with the privilege row,
				// and Val maps any non-numeric text to 0.
				objEmpWiseLeaveSett.pr02 = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtFeb.Text ?? ""));
				objEmpWiseLeaveSett.pr03 = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtMar.Text ?? ""));
				objEmpWiseLeaveSett.pr04 = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtApr.Text ?? ""));
				objEmpWiseLeaveSett.pr05 = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtMay.Text ?? ""));
				objEmpWiseLeaveSett.pr06 = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtJun.Text ?? ""));
				objEmpWiseLeaveSett.pr07 = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtJul.Text ?? ""));
				objEmpWiseLeaveSett.pr08 = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtAug.Text ?? ""));
				objEmpWiseLeaveSett.pr09 = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtSep.Text ?? ""));
				objEmpWiseLeaveSett.pr10 = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtOct.Text ?? ""));
				objEmpWiseLeaveSett.pr11 = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtNov.Text ?? ""));
				objEmpWiseLeaveSett.pr12 = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtDec.Text ?? ""));

				//(End)monthLy Privilege


				//-------------------------End--------------------------------------------------//
				txtTotalLev = null;
				txtLevCr = null;
				txtUsedLev = null;
				txtBalLev = null;
				txtMnthIncr = null;
				//--------------------------Compensatory--------------------------------------------//
				txtTotalLev = (TextBox)GridView1.Rows[3].FindControl("txtTotLev");
				txtLevCr = (TextBox)GridView1.Rows[3].FindControl("txtLevCr");
				txtUsedLev = (TextBox)GridView1.Rows[3].FindControl("txtUsedLev");
				txtBalLev = (TextBox)GridView1.Rows[3].FindControl("txtBalLev");
				txtMnthIncr = (TextBox)GridView1.Rows[3].FindControl("txtMnthIncr");


				objEmpWiseLeaveSett.compen_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtTotalLev.Text ?? ""));
				objEmpWiseLeaveSett.cr_compen_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtLevCr.Text ?? ""));
				objEmpWiseLeaveSett.used_compen_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtUsedLev.Text ?? ""));
				objEmpWiseLeaveSett.bal_compen_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtBalLev.Text ?? ""));
				objEmpWiseLeaveSett.y_compen_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtMnthIncr.Text ?? ""));
				//-------------------------End--------------------------------------------------//
				txtTotalLev = null;
				txtLevCr = null;
				txtUsedLev = null;
				txtBalLev = null;
				txtMnthIncr = null;
				//--------------------------Other--------------------------------------------//
				txtTotalLev = (TextBox)GridView1.Rows[4].FindControl("txtTotLev");
				txtLevCr = (TextBox)GridView1.Rows[4].FindControl("txtLevCr");
				txtUsedLev = (TextBox)GridView1.Rows[4].FindControl("txtUsedLev");
				txtBalLev = (TextBox)GridView1.Rows[4].FindControl("txtBalLev");
				txtMnthIncr = (TextBox)GridView1.Rows[4].FindControl("txtMnthIncr");

				objEmpWiseLeaveSett.OthLeave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtTotalLev.Text ?? ""));
				objEmpWiseLeaveSett.cr_Oth_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtLevCr.Text ?? ""));
				objEmpWiseLeaveSett.used_Oth_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtUsedLev.Text ?? ""));
				objEmpWiseLeaveSett.bal_Oth_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtBalLev.Text ?? ""));
				objEmpWiseLeaveSett.y_Oth_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtMnthIncr.Text ?? ""));
				//-------------------------End--------------------------------------------------//
				if (hdnAdditionalLeave.Value == "1")
				{
					// Rows 5 to 9 exist only when CallFill added them under the same flag, so this
					// block depends on hdnAdditionalLeave still matching the bound grid.
					txtTotalLev = null;
					txtLevCr = null;
					txtUsedLev = null;
					txtBalLev = null;
					txtMnthIncr = null;
					//--------------------------L1--------------------------------------------//
					txtTotalLev = (TextBox)GridView1.Rows[5].FindControl("txtTotLev");
					txtLevCr = (TextBox)GridView1.Rows[5].FindControl("txtLevCr");
					txtUsedLev = (TextBox)GridView1.Rows[5].FindControl("txtUsedLev");
					txtBalLev = (TextBox)GridView1.Rows[5].FindControl("txtBalLev");
					txtMnthIncr = (TextBox)GridView1.Rows[5].FindControl("txtMnthIncr");

					objEmpWiseLeaveSett.L1_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtTotalLev.Text ?? ""));
					objEmpWiseLeaveSett.cr_L1_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtLevCr.Text ?? ""));
					objEmpWiseLeaveSett.used_L1_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtUsedLev.Text ?? ""));
					objEmpWiseLeaveSett.bal_L1_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtBalLev.Text ?? ""));
					objEmpWiseLeaveSett.y_L1_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtMnthIncr.Text ?? ""));
					//-------------------------End--------------------------------------------------//
					txtTotalLev = null;
					txtLevCr = null;
					txtUsedLev = null;
					txtBalLev = null;
					txtMnthIncr = null;
					//--------------------------L2--------------------------------------------//
					txtTotalLev = (TextBox)GridView1.Rows[6].FindControl("txtTotLev");
					txtLevCr = (TextBox)GridView1.Rows[6].FindControl("txtLevCr");
					txtUsedLev = (TextBox)GridView1.Rows[6].FindControl("txtUsedLev");
					txtBalLev = (TextBox)GridView1.Rows[6].FindControl("txtBalLev");
					txtMnthIncr = (TextBox)GridView1.Rows[6].FindControl("txtMnthIncr");

					objEmpWiseLeaveSett.L2_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtTotalLev.Text ?? ""));
					objEmpWiseLeaveSett.cr_L2_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtLevCr.Text ?? ""));
					objEmpWiseLeaveSett.used_L2_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtUsedLev.Text ?? ""));
					objEmpWiseLeaveSett.bal_L2_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtBalLev.Text ?? ""));
					objEmpWiseLeaveSett.y_L2_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtMnthIncr.Text ?? ""));
					//-------------------------End--------------------------------------------------//
					txtTotalLev = null;
					txtLevCr = null;
					txtUsedLev = null;
					txtBalLev = null;
					txtMnthIncr = null;
					//--------------------------L3--------------------------------------------//
					txtTotalLev = (TextBox)GridView1.Rows[7].FindControl("txtTotLev");
					txtLevCr = (TextBox)GridView1.Rows[7].FindControl("txtLevCr");
					txtUsedLev = (TextBox)GridView1.Rows[7].FindControl("txtUsedLev");
					txtBalLev = (TextBox)GridView1.Rows[7].FindControl("txtBalLev");
					txtMnthIncr = (TextBox)GridView1.Rows[7].FindControl("txtMnthIncr");

					objEmpWiseLeaveSett.L3_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtTotalLev.Text ?? ""));
					objEmpWiseLeaveSett.cr_L3_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtLevCr.Text ?? ""));
					objEmpWiseLeaveSett.used_L3_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtUsedLev.Text ?? ""));
					objEmpWiseLeaveSett.bal_L3_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtBalLev.Text ?? ""));
					objEmpWiseLeaveSett.y_L3_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtMnthIncr.Text ?? ""));
					//-------------------------End--------------------------------------------------//
					txtTotalLev = null;
					txtLevCr = null;
					txtUsedLev = null;
					txtBalLev = null;
					txtMnthIncr = null;
					//--------------------------L4--------------------------------------------//
					txtTotalLev = (TextBox)GridView1.Rows[8].FindControl("txtTotLev");
					txtLevCr = (TextBox)GridView1.Rows[8].FindControl("txtLevCr");
					txtUsedLev = (TextBox)GridView1.Rows[8].FindControl("txtUsedLev");
					txtBalLev = (TextBox)GridView1.Rows[8].FindControl("txtBalLev");
					txtMnthIncr = (TextBox)GridView1.Rows[8].FindControl("txtMnthIncr");

					objEmpWiseLeaveSett.L4_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtTotalLev.Text ?? ""));
					objEmpWiseLeaveSett.cr_L4_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtLevCr.Text ?? ""));
					objEmpWiseLeaveSett.used_L4_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtUsedLev.Text ?? ""));
					objEmpWiseLeaveSett.bal_L4_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtBalLev.Text ?? ""));
					objEmpWiseLeaveSett.y_L4_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtMnthIncr.Text ?? ""));
					//-------------------------End--------------------------------------------------//
					txtTotalLev = null;
					txtLevCr = null;
					txtUsedLev = null;
					txtBalLev = null;
					txtMnthIncr = null;
					//--------------------------L5--------------------------------------------//
					txtTotalLev = (TextBox)GridView1.Rows[9].FindControl("txtTotLev");
					txtLevCr = (TextBox)GridView1.Rows[9].FindControl("txtLevCr");
					txtUsedLev = (TextBox)GridView1.Rows[9].FindControl("txtUsedLev");
					txtBalLev = (TextBox)GridView1.Rows[9].FindControl("txtBalLev");
					txtMnthIncr = (TextBox)GridView1.Rows[9].FindControl("txtMnthIncr");

					objEmpWiseLeaveSett.L5_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtTotalLev.Text ?? ""));
					objEmpWiseLeaveSett.cr_L5_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtLevCr.Text ?? ""));
					objEmpWiseLeaveSett.used_L5_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtUsedLev.Text ?? ""));
					objEmpWiseLeaveSett.bal_L5_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtBalLev.Text ?? ""));
					objEmpWiseLeaveSett.y_L5_leave = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtMnthIncr.Text ?? ""));
				}

				// The employee code comes from lEmp, in the same way as in CallFill.
				objEmpWiseLeaveSett.emp_code = Convert.ToInt32(arrEmp[1]);

				// "Yes" means update and "No" means insert; any other value leaves RecordAction at
				// its default.
				if (hdnRecordExits.Value == "Yes")
				{
					objEmpWiseLeaveSett.RecordAction = "U";
				}
				else if (hdnRecordExits.Value == "No")
				{
					objEmpWiseLeaveSett.RecordAction = "I";
				}

				if (objEmpWiseLeaveSett.saveEmp_LeaveSetting() == true)
				{
					// hdnBlank is "yes" when no employee was chosen before the edit began. The
					// selection is then cleared so the list returns to all employees of the grade.
					if (hdnBlank.Value=="yes")
					{
						lEmp.Text = "";
						HdnEmp.Value = "";
					}
						lockUnlock(false);
						CallFillList();
				}
				else
				{
					// On a failed save the editor stays open with the entered values.
					lblMsg.Text = "Record not saved.";
				}
			}
		}
		catch (Exception g)
		{
			SpineCommon.GlobalFunctions.gException = g;
			Response.Redirect("~/ErrorPage.aspx", true);
		}
	}
	/// <summary>
	/// The end month is the month just before the start month. January maps to December of the same
	/// year, and any other month maps to the previous month of the following year, so start "07"
	/// gives "June".
	/// </summary>
	protected void cboMnth_SelectedIndexChanged(object sender, EventArgs e)
	{
		switch (cboMnth.SelectedValue)
		{
			case "01":
				txtToMnth.Text = "December";
				break;
			case "02":
				{
					txtToMnth.Text = "January";
					break;
				}
			case "03":
				{
					txtToMnth.Text = "February";
					break;
				}
			case "04":
				{
					txtToMnth.Text = "March";
					break;
				}
			case "05":
				{
					txtToMnth.Text = "April";
					break;
				}
			case "06":
				{
					txtToMnth.Text = "May";
					break;
				}
			case "07":
				{
					txtToMnth.Text = "June";
					break;
				}

			case "08":
				{
					txtToMnth.Text = "July";
					break;
				}
			case "09":
				{
					txtToMnth.Text = "August";
					break;
				}
			case "10":
				{
					txtToMnth.Text = "September";
					break;
				}
			case "11":
				{
					txtToMnth.Text = "October";
					break;
				}
			case "12":
				{
					txtToMnth.Text = "November";
					break;
				}
			default:
				{
					txtToMnth.Text = "";
					break;
				}
		}
		// The end year equals the start year only for January and is the start year plus 1
		// otherwise. An empty start year blanks it, and a non-numeric one makes Convert.ToInt32
		// throw.
		if (txtFrmYr.Text.Trim() != "")
			{
			if (cboMnth.SelectedValue == "01")
			{
				txtToYr.Text = txtFrmYr.Text;
			}
			else
			{
				txtToYr.Text = Convert.ToString(Convert.ToInt32(txtFrmYr.Text) + 1);
			}
		}
		else
		{
			txtToYr.Text = "";
		}
		// Rebinds the list for the new period, or hides it if a required input is still empty.
		CallFillList();
	}
	protected void txtFrmYr_TextChanged(object sender, EventArgs e)
	{
		// Repeats the end-year rule from cboMnth_SelectedIndexChanged so changing either input
		// gives the same period.
		if (txtFrmYr.Text.Trim() != "")
		{
			if (cboMnth.SelectedValue == "01")
			{
				txtToYr.Text = txtFrmYr.Text;
			}
			else
			{
				txtToYr.Text = Convert.ToString(Convert.ToInt32(txtFrmYr.Text) + 1);
			}
		}
		else
		{
			txtToYr.Text = "";
		}
		CallFillList();
	}

	private string getMonthNumber(string mMonthName)
	{
		// Matching ignores case because of ToLower. An unknown or empty name returns "0", a single
		// digit, so the concatenated period then has one digit fewer than usual.
		string strMonth = "0";

		switch (mMonthName.ToLower())
		{
			case "january":
				strMonth = "01";
				break;

			case "february":
				strMonth = "02";
				break;

			case "march":
				strMonth = "03";
				break;

			case "april":
				strMonth = "04";
				break;

			case "may":
				strMonth = "05";
				break;

			case "june":
				strMonth = "06";
				break;

			case "july":
				strMonth = "07";
				break;

			case "august":
				strMonth = "08";
				break;

			case "september":
				strMonth = "09";
				break;

			case "october":
				strMonth = "10";
				break;

			case "november":
				strMonth = "11";
				break;

			case "december":
				strMonth = "12";
				break;
		}

		return strMonth;
	}
	protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
	{
		// Add New needs an employee in lEmp; otherwise only the error message is set.
		if (e.Item.Text.Trim() == "Add New")
		{
			if (lEmp.Text.Trim()=="")
			{
				lblErrMsg.Text = "* Please select a employee.";
			}
			else
			{
				if (lEmp.Text.Trim() == "")
				{
					hdnBlank.Value = "yes";
				}
				else
				{
					hdnBlank.Value = "no";
				}
				CallFill();
			}
			
		}
		else if (e.Item.Text.Trim() == "Delete")
		{
			try
			{
				bool isSelect = false;
				CheckBox chk = null;
				string ReturnStr = "";
				// Deletes each checked GridView2 row for the current period, stopping at the first
				// returned message or failed delete.
				for (int i = 0; i < GridView2.Rows.Count; i++)
				{
					chk = ((CheckBox)(GridView2.Rows[i].FindControl("chkItem")));
					if ((chk != null))
					{
						if (chk.Checked == true)
						{
							isSelect = true;
							objEmpWiseLeaveSett = new DraroTro.EmpWiseLeaveSett();
							// The employee code comes from the hidden cell 2, HTML-decoded because
							// bound cell text is encoded.
							if (objEmpWiseLeaveSett.deleteEmp_LeaveSettings(Convert.ToInt32(Server.HtmlDecode(GridView2.Rows[i].Cells[2].Text)), Convert.ToInt32(txtFrmYr.Text + cboMnth.SelectedValue), Convert.ToInt32(txtToYr.Text + getMonthNumber(txtToMnth.Text)), ref ReturnStr) == true)
							{
								// A non-empty ReturnStr is shown and ends the loop, so checked
								// rows after it are not deleted.
								if (ReturnStr != "")
								{
									lblErrMsg.Text = ReturnStr;
									break;
								}
							}
							else
							{
								lblMsg.Text = "Record not deleted.";
								break;
							}
						}
					}
				}
				// The list is rebound only if at least one row was checked.
				if (isSelect == false)
				{
					lblErrMsg.Text = "* Please select a record.";
				}
				else
				{
					CallFillList();
				}
			}
			catch (Exception ex)
			{
				SpineCommon.GlobalFunctions.gException = ex;
				Response.Redirect("~/ErrorPage.aspx", true);
			}
		}
		else if (e.Item.Value.Trim() == "Filter Data")
		{
			// The menu text is compared exactly, including its leading space, to toggle between
			// showing and hiding the filter view.
			if (Menu1.Items[2].Text == " Filter Data")
			{

				MultiView2.ActiveViewIndex = 0;
				Menu1.Items[2].Text = " Hide Filter";
			}
			else if (Menu1.Items[2].Text == " Hide Filter")
			{
				// Hiding the filter clears the search text and rebinds the list, which also
				// removes the filter expression.
				txtSearch.Text = "";
				CallFillList();
				Menu1.Items[2].Text = " Filter Data";
				MultiView2.ActiveViewIndex = -1;
			}
		}
	}



	protected void btnView_Click(object sender, EventArgs e)
	{
		CallFillList();
	}

	private void CallFillList()
	{
		try
		{
			objEmpWiseLeaveSett = new DraroTro.EmpWiseLeaveSett();

			string[] splitter = SpineCommon.GlobalFunctions.getSplitChar();
			// With any of grade, start month, start year, end year or end month empty, the list
			// view is hidden and no query runs.
			if (drpGrade.SelectedValue =="" || cboMnth.SelectedValue == "" || txtFrmYr.Text.Trim()=="" || txtToYr.Text.Trim() == "" || txtToMnth.Text.Trim() == "")
			{
				MultiView1.ActiveViewIndex = -1;
				return;
			}
			if (lEmp.Text != "")
			{
				string[] arrEmp = lEmp.Text.Split(splitter, StringSplitOptions.None);
				objEmpWiseLeaveSett.getEmp_LeaveSettingList(ref SqlDataSource2, drpGrade.SelectedValue,Convert.ToInt32(arrEmp[1]), Convert.ToInt32(txtFrmYr.Text + cboMnth.SelectedValue), Convert.ToInt32(txtToYr.Text + getMonthNumber(txtToMnth.Text)));
			}
			else
			{
				// Code 0 is passed when no employee is selected.
				objEmpWiseLeaveSett.getEmp_LeaveSettingList(ref SqlDataSource2, drpGrade.SelectedValue,0, Convert.ToInt32(txtFrmYr.Text + cboMnth.SelectedValue), Convert.ToInt32(txtToYr.Text + getMonthNumber(txtToMnth.Text)));
			}

			if (cboFields.SelectedValue != "" && txtSearch.Text.Trim() != "")
			{
				// Builds a prefix match on the chosen column converted to a string, with single
				// quotes doubled. A search of "O'B" on emp_name gives
				// Convert(emp_name,'System.String') like 'O''B%'.
				SqlDataSource2.FilterExpression = "Convert(" + cboFields.Items[cboFields.SelectedIndex].Value + @",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
			}
			else
			{
				SqlDataSource2.FilterExpression = "";
			}
			// Index 0 shows the list; CallFill switches to index 1 for the editor.
			MultiView1.ActiveViewIndex = 0;
		}
		catch (Exception e)
		{
			// The filter is cleared before redirecting so a broken expression is not reused on the
			// next bind.
			SqlDataSource2.FilterExpression = "";
			SpineCommon.GlobalFunctions.gException = e;
			Response.Redirect("~/ErrorPage.aspx", true);
		}
	}

	private void lockUnlock(bool mValue)
	{
		// true opens the editor: it shows the detail rows, disables grade, month, year, the view
		// button and ImageButton1, and greys the employee and year boxes. false reverses every one
		// of these changes.
		if (mValue == true)
		{
			trDetail1.Visible = true;
			trDetail2.Visible = true;
			drpGrade.Enabled = false;
			ImageButton1.Enabled = false;
			cboMnth.Enabled = false;
			btnView.Enabled = false;
			lEmp.BackColor = System.Drawing.Color.FromName("#EBEBEB");

			txtFrmYr.ReadOnly = true;
			txtFrmYr.BackColor = System.Drawing.Color.FromName("#EBEBEB");
		}
		else
		{
			trDetail1.Visible = false;
			trDetail2.Visible = false;
			drpGrade.Enabled = true;
			ImageButton1.Enabled = true;
			cboMnth.Enabled = true;
			btnView.Enabled = true;
			lEmp.BackColor = System.Drawing.Color.FromName("#FFFFFF");

			txtFrmYr.ReadOnly = false;
			txtFrmYr.BackColor = System.Drawing.Color.FromName("#FFFFFF");
		}
	}
	protected void GridView2_SelectedIndexChanged(object sender, EventArgs e)
	{
		// hdnBlank records whether an employee was selected before this row replaced it;
		// btnSave_Click reads it after a successful save.
		if (lEmp.Text.Trim() == "")
		{
			hdnBlank.Value = "yes";
		}
		else
		{
			hdnBlank.Value = "no";
		}

		// Writes name "-" code from cells 4 and 2, the format CallFill splits to read the code at
		// index 1.
		lEmp.Text = Server.HtmlDecode(GridView2.SelectedRow.Cells[4].Text).Trim() + "-" + Server.HtmlDecode(GridView2.SelectedRow.Cells[2].Text).Trim();
		CallFill();
	}

	protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
	{
		if (e.Row.RowType == DataControlRowType.Header)
		{
			// The search-field list is built only while it is empty, from the header texts of the
			// four recognised columns.
			if (cboFields.Items.Count == 0)
			{
				for (int i = 0; i < e.Row.Cells.Count; i++)
				{
					switch (e.Row.Cells[i].Text.ToLower())
					{
						case "emp_t_code":
							cboFields.Items.Add(new ListItem("Emp Code", "emp_t_code"));
							break;
						case "emp_name":
							cboFields.Items.Add(new ListItem("Employee name", "emp_name"));
							break;
						case "year1":
							cboFields.Items.Add(new ListItem("From year", "year1"));
							break;
						case "year2":
							cboFields.Items.Add(new ListItem("To year", "year2"));
							break;
					}
				}
			}
			// Cell 2 holds the employee code. It is hidden in both header and data rows but still
			// read by the delete and select handlers.
			e.Row.Cells[2].Visible = false;
			e.Row.Cells[0].Width = new Unit("5px");
			e.Row.Cells[1].Width = new Unit("10px");
			e.Row.Cells[3].Text = "Emp Code";
			e.Row.Cells[3].Width = new Unit("100px");
			e.Row.Cells[4].Text = "Employee name";
			e.Row.Cells[4].Width = new Unit("400px");
			e.Row.Cells[5].Text = "From year";
			e.Row.Cells[5].Width = new Unit("100px");
			e.Row.Cells[6].Text = "To year";
			e.Row.Cells[6].Width = new Unit("100px");
		}
		else if (e.Row.RowType == DataControlRowType.DataRow)
		{
			e.Row.Cells[2].Visible = false;
			if (Server.HtmlDecode(e.Row.Cells[5].Text).Trim() != "")
			{
				// The period text is read as four year characters followed by two month
				// characters. A value ending in "04" becomes "April, " followed by its first four
				// characters. The text needs at least six characters.
				e.Row.Cells[5].Text = Microsoft.VisualBasic.DateAndTime.MonthName(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[5].Text.Substring(4, 2))), false) + ", " + e.Row.Cells[5].Text.Substring(0, 4);
			}
			if (Server.HtmlDecode(e.Row.Cells[6].Text).Trim() != "")
			{
				e.Row.Cells[6].Text = Microsoft.VisualBasic.DateAndTime.MonthName(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[6].Text.Substring(4, 2))), false) + ", " + e.Row.Cells[6].Text.Substring(0, 4);
			}
		}
	}
	protected void GridView2_DataBound(object sender, EventArgs e)
	{
		// Shows "No records found." when the bound list is empty and clears the message otherwise.
		if (GridView2.Rows.Count == 0)
		{
			lblMsg.Text = "No records found.";
		}
		else
		{
			lblMsg.Text = "";
		}
	}
	protected void btnCancel_Click(object sender, EventArgs e)
	{
		// Unlocks the selection controls, clears the employee and returns to the list for the
		// current grade and period.
		lockUnlock(false);
		HdnEmp.Value = "";
		lEmp.Text = "";
		CallFillList();
	}
	protected void drpGrade_SelectedIndexChanged(object sender, EventArgs e)
	{
		// Changing the grade clears the employee, because the list is queried by grade.
		lEmp.Text = "";
		HdnEmp.Value = "";
		CallFillList();
	}
	protected void GridView2_PageIndexChanged(object sender, EventArgs e)
	{
		// The page change rebinds through CallFillList so the same query and filter stay applied.
		CallFillList();
	}
	protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
	{
		CallFillList();
		// Rebinds with the current filter, then sorts ascending on the column just chosen.
		GridView2.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
	}
	protected void txtSearch_TextChanged(object sender, EventArgs e)
	{
		CallFillList();
	}
	protected void ImageButton3_Click(object sender, ImageClickEventArgs e)
	{
		CallFillList();
	}
}
