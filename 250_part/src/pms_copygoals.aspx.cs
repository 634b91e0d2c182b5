/*
 * Backs a page with two copy tools: copying goal types for a chosen category from one appraisal
 * period to a later one, and copying one employee's goals to a list of target employees. Hidden
 * fields carry each pick from the client-side search popups, and their ValueChanged handlers copy
 * those picks into the visible labels and text boxes. The period handlers clear or filter the
 * later fields when an earlier pick changes. The copy buttons read those labels and hidden fields,
 * check them, and then call the appraisal or training layer. Errors and results go to label text
 * and to messageMgr.
 */
using System;
using System.Data;
using SpineControls;
using SpineOperations;
using System.Data.SqlClient;
using System.Web.UI.WebControls;

public partial class PMS_CopyGoals : System.Web.UI.Page
{
	/// <summary>
	/// Starts the page on the "General" category and fills the goal type checklist for it. The
	/// hidden field is set from the dropdown text, so the empty branch runs only when that text is
	/// empty. The two data sources keep the goal type name in different columns: column 0 for all
	/// types and column 1 for a category's types.
	/// </summary>
	public void initialtoset()
	{
		HdnPMSCategory.Value = "General";
		drpCopyGoalType.SelectedValue = "General";
		lPMSCategory.Text = drpCopyGoalType.SelectedItem.Text;
		HdnPMSCategory.Value = lPMSCategory.Text;

		DataSet dsGoalType;
		chklstGoalTypes.Items.Clear();

		if (HdnPMSCategory.Value == "")
		{
			dsGoalType = pAppraisal.GetGoalTypes();

			for (int i = 0; i < dsGoalType.Tables[0].Rows.Count; i++)
			{
				chklstGoalTypes.Items.Add(dsGoalType.Tables[0].Rows[i][0].ToString());
			}
		}
		else
		{
			dsGoalType = pAppraisal.GetCategoryGoalType(HdnPMSCategory.Value);

			for (int i = 0; i < dsGoalType.Tables[0].Rows.Count; i++)
			{
				chklstGoalTypes.Items.Add(dsGoalType.Tables[0].Rows[i][1].ToString());
			}
		}
	}

	protected void HdnPMSCategory_ValueChanged(object sender, EventArgs e)
	{
		// Runs only when the hidden category differs from the label. The label and hidden field
		// are then set again from the dropdown text, so the dropdown decides the category.
		if (lPMSCategory.Text != HdnPMSCategory.Value)
		{
			lPMSCategory.Text = HdnPMSCategory.Value;
			chklstGoalTypes.Items.Clear();
			DataSet dsGoalType;

			lPMSCategory.Text = drpCopyGoalType.SelectedItem.Text;
			HdnPMSCategory.Value = lPMSCategory.Text;

			if (HdnPMSCategory.Value == "")
			{
				dsGoalType = pAppraisal.GetGoalTypes();

				for (int i = 0; i < dsGoalType.Tables[0].Rows.Count; i++)
				{
					chklstGoalTypes.Items.Add(dsGoalType.Tables[0].Rows[i][0].ToString());
				}
			}
			else
			{
				dsGoalType = pAppraisal.GetCategoryGoalType(HdnPMSCategory.Value);

				for (int i = 0; i < dsGoalType.Tables[0].Rows.Count; i++)
				{
					chklstGoalTypes.Items.Add(dsGoalType.Tables[0].Rows[i][1].ToString());
				}
			}

			// A new category clears the chosen From period and its filter, and points the From
			// search image at the filtered period search.
			lFromPeriod.Text = "";
			hdnFromPeriodFilterCond.Value = "";
			Img1.Attributes["onClick"] = "return OpenSingleSearchWithFilter('HdnFromPeriod','txtHFld','AppraisalPeriodFltrCond','hdnFromPeriodFilterCond')";
		}
	}

	protected void HdnFromPeriod_ValueChanged(object sender, EventArgs e)
	{

		// Picking a new From period clears the To period and makes the From period the To search's
		// filter condition.
		if (lFromPeriod.Text != HdnFromPeriod.Value)
		{

			lFromPeriod.Text = HdnFromPeriod.Value;
			lToPeriod.Text = "";
			hdnToPeriodFilterCond.Value = "";
			hdnToPeriodFilterCond.Value = HdnFromPeriod.Value;
			Img2.Attributes["onClick"] = "return OpenSingleSearchWithFilter('HdnToPeriod','txtHFld','AppraisalPeriodFltrCond','hdnToPeriodFilterCond')";
		}
	}

	protected void HdnToPeriod_ValueChanged(object sender, EventArgs e)
	{
		lToPeriod.Text = HdnToPeriod.Value;
	}

	/// <summary>
	/// A new appraisal period resets every employee pick and reloads the employee goal type
	/// checklist.
	/// </summary>
	protected void HdnAprPeriodEmpGoal_ValueChanged(object sender, EventArgs e)
	{
		txtAprPeriodEmpGoal.Text = hdnAprPeriodEmpGoal.Value;
		txtEmployee.Text = "";
		hdnEmp.Value = "";
		hdnEmpTo.Value = "";
		hdnEmpFilter.Value = "";
		setEmployeeCheckList();
	}

	protected void hdnEmp_ValueChanged(object sender, EventArgs e)
	{
		txtEmployee.Text = hdnEmp.Value;
	}

	/// <summary>
	/// Turns the target employee CSV into a display list of column 0 of each returned row, joined
	/// by ", ". For example, two rows "A" and "B" give "A, B". The filter field takes the raw CSV
	/// even when it is empty.
	/// </summary>
	protected void hdnEmpTo_ValueChanged(object sender, EventArgs e)
	{
		DataSet dsEmpList;
		string sEmpCSV;

		txtEmpToList.Text = "";
		sEmpCSV = hdnEmpTo.Value;

		try
		{

			if (sEmpCSV != "")
			{
				dsEmpList = pMasters.GetEmpDesignation(sEmpCSV);
				for (int i = 0; i < dsEmpList.Tables[0].Rows.Count; i++)
				{
					if (txtEmpToList.Text == "")
						txtEmpToList.Text = dsEmpList.Tables[0].Rows[i][0].ToString();
					else
						txtEmpToList.Text = txtEmpToList.Text + ", " + dsEmpList.Tables[0].Rows[i][0].ToString();
				}
			}
			hdnEmpFilter.Value = sEmpCSV;
		}
		catch (Exception ex)
		{
			lblErrMsg.Text = ex.Message;
		}
	}

	protected void btnClear_Click(object sender, EventArgs e)
	{
		try
		{
			lToPeriod.Text = "";
			hdnToPeriodFilterCond.Value = "";
			lblErrMsg.Text = "";

		}
		catch (Exception ex)
		{
			lblExceptionMsg.Text = ex.Message;
			messageMgr.ShowError(lblExceptionMsg.Text);
			return;
		}
	}

	/// <summary>
	/// Clears every field of the employee-goal copy section and reloads its goal type checklist.
	/// </summary>
	protected void btnEmpGoalsReset_Click(object sender, EventArgs e)
	{
		try
		{
			lblErrMsg.Text = "";
			hdnAprPeriodEmpGoal.Value = "";
			txtAprPeriodEmpGoal.Text = "";
			hdnEmp.Value = "";
			txtEmployee.Text = "";
			hdnEmpTo.Value = "";
			txtEmpToList.Text = "";
			setEmployeeCheckList();


		}
		catch (Exception ex)
		{
			lblExceptionMsg.Text = ex.Message;
			messageMgr.ShowError(lblExceptionMsg.Text);
			return;
		}
	}

	/// <summary>
	/// Fills the employee goal type checklist from column 0 of GetAppraisalGoalTypes, dropping
	/// earlier items first.
	/// </summary>
	void setEmployeeCheckList()
	{
		DataSet dsList;
		dsList = pJProfile.GetAppraisalGoalTypes();
		chkEmpGoalType.Items.Clear();

		for (int i = 0; i < dsList.Tables[0].Rows.Count; i++)
		{
			chkEmpGoalType.Items.Add(dsList.Tables[0].Rows[i][0].ToString());
		}
	}


	protected void btnCopy_Click(object sender, EventArgs e)
	{
		DateTime CmpStartDt;
		string sFromPeriod;
		string sToPeriod;
		string sGoalType = "";



		sFromPeriod = lFromPeriod.Text;
		sToPeriod = lToPeriod.Text;

		lblErrMsg.Text = "";
		//  Check for validations
		try
		{
			DataSet dsTmp;
			// Single quotes are doubled before the period name goes into the filter text. An empty
			// result means the period does not exist.
			dsTmp = pSysParam.GetSciValue("fldStartDate", "PMSPeriod", "fldPeriod='" + sFromPeriod.Replace("'", "''") + "'");
			if (dsTmp.Tables[0].DefaultView.Count == 0)
			{
				lblErrMsg.Text = "Appraisal Year From : " + Server.HtmlEncode(sFromPeriod) + " : NOT found ... Cannot Copy";
				messageMgr.ShowError(lblErrMsg.Text);
				return;
			}

			CmpStartDt = Convert.ToDateTime(dsTmp.Tables[0].DefaultView[0][0]).Date;

			dsTmp = pSysParam.GetSciValue("fldStartDate", "PMSPeriod", "fldPeriod='" + sToPeriod.Replace("'", "''") + "'");
			if (dsTmp.Tables[0].DefaultView.Count == 0)
			{
				lblErrMsg.Text = "Appraisal Year To : " + Server.HtmlEncode(sToPeriod) + " : NOT found ... Cannot Copy";
				messageMgr.ShowError(lblErrMsg.Text);
				return;
			}
			// The From period's start date must be strictly earlier than the To period's start
			// date.
			if (CmpStartDt >= Convert.ToDateTime(dsTmp.Tables[0].DefaultView[0][0]).Date)
			{
				lblErrMsg.Text = "Appraisal Year From : " + Server.HtmlEncode(sFromPeriod) + " can not be greater than OR Equal TO Appraisal Year To : " + Server.HtmlEncode(sToPeriod);
				messageMgr.ShowError(lblErrMsg.Text);
				return;
			}

			// Builds the selected goal types with a trailing comma. For example, ticking "Sales"
			// and "Skills" gives "Sales,Skills,".
			if (chklstGoalTypes.SelectedItem != null)
				for (int j = 0; j < chklstGoalTypes.Items.Count; j++)
				{
					if (chklstGoalTypes.Items[j].Selected == true)
						sGoalType += chklstGoalTypes.Items[j].Text + ",";
				}
			else
				sGoalType = "";

			// These checks run after the period lookups, so a failed lookup reports first.
			if (sToPeriod == "")
			{
				lblErrMsg.Text = "* 'To' Appraisal Period can not be Blank ...";
				messageMgr.ShowError(lblErrMsg.Text);
				return;
			}

			if (sFromPeriod == sToPeriod)
			{
				lblErrMsg.Text = "* 'To' Appraisal Period can not be a 'From' Appraisal Period ...";
				messageMgr.ShowError(lblErrMsg.Text);
				return;
			}

			if (sGoalType == "")
			{
				lblErrMsg.Text = "* Please select atleast one Goal Type ...";
				messageMgr.ShowError(lblErrMsg.Text);
				return;
			}
		}
		catch (Exception ex)
		{
			lblErrMsg.Text = ex.Message;
			messageMgr.ShowError(lblErrMsg.Text);
			return;
		}

		try
		{

			// An empty category goes to the copy as "". The session employee number and login time
			// go with every copy.
			if (HdnPMSCategory.Value == "")
				pAppraisal.Copygoals(sFromPeriod, sToPeriod, sGoalType, "", Convert.ToInt32(Session["EmpNo"]), Convert.ToString(Session["LoginTime"]));
			else
				pAppraisal.Copygoals(sFromPeriod, sToPeriod, sGoalType, HdnPMSCategory.Value, Convert.ToInt32(Session["EmpNo"]), Convert.ToString(Session["LoginTime"]));

			lblSuccMsg.Text = "* Goal Types are copied to selected Appraisal Year successfully ...";

			messageMgr.ShowMessage(lblSuccMsg.Text);

			return;
		}
		catch (Exception ex)
		{
			lblExceptionMsg.Text = ex.Message;
			messageMgr.ShowError(lblExceptionMsg.Text);
			return;
		}
	}

	protected void btnEmpGoalsCopy_Click(object sender, EventArgs e)
	{
		string targetEmployee;
		string sEmpGoalType;
		int EmpFrom, EmpTo;
		bool bFlg = false;

		try
		{

			// Joins the selected item values with commas and no trailing comma, e.g. "1,3".
			sEmpGoalType = "";

			for (int i = 0; i < chkEmpGoalType.Items.Count; i++)
			{
				if (chkEmpGoalType.Items[i].Selected)
				{
					if (sEmpGoalType != "")
						sEmpGoalType += ",";
					sEmpGoalType += chkEmpGoalType.Items[i].Value;
				}
			}

			targetEmployee = hdnEmpTo.Value;

			// An empty or non-numeric source employee throws here, and the catch below shows the
			// message.
			EmpFrom = Convert.ToInt32(hdnEmp.Value);
			// Drops one trailing comma. The length check matters because an empty string gives
			// LastIndexOf -1, which equals Length - 1, and Substring(0, -1) would throw.
			if (targetEmployee.LastIndexOf(",") == targetEmployee.Length - 1 && targetEmployee.Length != 0)
				targetEmployee = targetEmployee.Substring(0, targetEmployee.Length - 1);

			if (targetEmployee.Length == 0)
			{
				lblErrMsg.Text = "* Target Employee(s) can not be blank ....";
				messageMgr.ShowError(lblErrMsg.Text);
				return;
			}

			// Wraps the list in commas and strips spaces so that only whole numbers match. For
			// example, "12, 15" becomes ",12,15,", which contains ",15," for source 15 but not
			// ",5," for source 5.
			if (("," + targetEmployee.Replace(" ", "") + ",").IndexOf("," + EmpFrom.ToString() + ",") != -1)
			{
				lblErrMsg.Text = "* Target Employee List can not contain 'From' Employee ...";
				messageMgr.ShowError(lblErrMsg.Text);
				return;
			}

			

			pTraining.Employee opData = new pTraining.Employee();

			opData.EmpGoalsCopy(targetEmployee, sEmpGoalType, hdnAprPeriodEmpGoal.Value, EmpFrom);

			// Shows a weightage alert when the error label holds "GoalCopyErr"; otherwise it shows
			// success.
			if (lblErrMsg.Text == "GoalCopyErr")
			{
				lblAlertmmsg.Text = "* Some Goals NOT copied ... Weightage Exceeded !!";
				messageMgr.ShowAlert(lblAlertmmsg.Text);
			}
			else
			{
				lblSuccMsg.Text = "Goal(s) Copied Successfully ...";
				messageMgr.ShowMessage(lblSuccMsg.Text);
			}

			return;

		}
		
		catch (Exception ex)
		{
			lblExceptionMsg.Text = ex.Message;
			messageMgr.ShowError(lblExceptionMsg.Text);
			return;
		}
	}

	/// <summary>
	/// Reloads the goal type checklist for the newly selected category, using the same column rules
	/// as initialtoset.
	/// </summary>
	protected void drpCopyGoalType_SelectedIndexChanged(object sender, EventArgs e)
	{
		lPMSCategory.Text = drpCopyGoalType.SelectedItem.Text;
		HdnPMSCategory.Value = lPMSCategory.Text;

		DataSet dsGoalType;
		chklstGoalTypes.Items.Clear();

		if (HdnPMSCategory.Value == "")
		{
			lPMSCategory.Text = drpCopyGoalType.SelectedItem.Text;
			HdnPMSCategory.Value = lPMSCategory.Text;

			dsGoalType = pAppraisal.GetGoalTypes();

			for (int i = 0; i < dsGoalType.Tables[0].Rows.Count; i++)
			{
				chklstGoalTypes.Items.Add(dsGoalType.Tables[0].Rows[i][0].ToString());
			}
		}
		else
		{
			dsGoalType = pAppraisal.GetCategoryGoalType(HdnPMSCategory.Value);

			for (int i = 0; i < dsGoalType.Tables[0].Rows.Count; i++)
			{
				chklstGoalTypes.Items.Add(dsGoalType.Tables[0].Rows[i][1].ToString());
			}
		}
	}
}
