/*
 * Runs an admin screen for reviewing employees' web tax declarations, either declared or made
 * amounts, over an April-to-March financial year, and for accepting, partly accepting or rejecting
 * each entry with a manager remark. Filter picks arrive in hidden fields, are tidied into labels,
 * and GetFilterCondition turns those labels into an SQL fragment that btnFill_Click,
 * btnRejectReport_Click and the payment-type refresh pass to TaxProjection. Grid cells are reached
 * by the index constants, so GridView1_RowDataBound and btnSave_Click must agree on them. A popup
 * lists one employee's entries with payment limits, and a rejected-entries report renders through
 * ReportViewer. MultiView1 switches between the filter view (0), the approval grid (1) and the
 * report (2).
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BridaFen;
using System.Text;
using SpineCommon;
using HRUserSetup;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Reporting.WebForms;

public partial class ADM_WebPerkApr : System.Web.UI.Page
	{
		/// <summary>
		/// Business component for saving approvals and sending notification mails; btnSave_Click
		/// creates it, and the success check at the end of the save reads its ex property.
		/// </summary>
		private BridaFen.HomePageComp obj = null;
		/// <summary>
		/// Created again by each method that needs it, with the session's Provider string, so no
		/// state carries over between requests.
		/// </summary>
		private BridaFen.TaxProjection objTaxProjection = null;
		/// <summary>
		/// Distinct (type, type_of_payment) pairs from the last query. The field is rebuilt on each
		/// request by btnFill_Click or FillPaymentTypeDt, and FillTaxSection reads it straight
		/// after FillPaymentTypeDt sets it.
		/// </summary>
		private DataTable dtable = null; // To fill payment type based on filter
		/// <summary>
		/// Cell indexes for GridView1 rows. Cells 0 and 1 are used as literal indexes, and cell 0
		/// holds the chkItem checkbox read in btnSave_Click. Changing the grid's column order means
		/// updating these constants, or the hide, relabel and save code will read the wrong cells.
		/// </summary>
		const Int32 csr_no = 2;
		const Int32 cemp_code = 3;
		const Int32 cemp_t_code = 4;
		const Int32 cemp_name = 5;
		const Int32 cdt = 6;
		const Int32 ctype = 7;
		const Int32 ctype_of_payment = 8;
		const Int32 ctxtAmt = 9;
		const Int32 cwebdecamt = 10;
		const Int32 cWebMadeAmt = 11;
		const Int32 cdocname = 12;
		const Int32 cdecamt = 13;
		const Int32 camt = 14;
		const Int32 cnar = 15;
		const Int32 cStayingIn = 16;
		const Int32 cHOwnerPan = 17;
        const Int32 cAppRemark =18;
        const Int32 cIsHouseLetOut = 19;
		//for popup
		const Int32 cpsr_no = 0;
		/// <summary>
		/// Cell indexes for the popup GridView2. The amount columns do not follow the order of
		/// their names: cpdecamt is 8, cpwebdecamt 9, cpamt 10 and cpWebMadeAmt 11.
		/// </summary>
		const Int32 cpemp_code = 1;
		const Int32 cpemp_t_code = 2;
		const Int32 cpemp_name = 3;
		const Int32 cpdt = 4;
		const Int32 cptype = 5;
		const Int32 cptype_of_payment = 6;
		const Int32 cpStatus = 7;
		const Int32 cpwebdecamt = 9;
		const Int32 cpWebMadeAmt = 11;
		const Int32 cpdocname = 12;
		const Int32 cpdecamt = 8;
		const Int32 cpamt = 10;
		const Int32 cpnar = 13;
		const Int32 cpStayingIn = 14;
		const Int32 cpHOwnerPan = 15;
        const Int32 cpAppRemark = 16;
        const Int32 cpIsHouseLetOut = 17;

		#region Page Events

        /// <summary>
        /// Themes can only be set in PreInit, before controls are built, so the theme is applied
        /// here and not in Page_Load.
        /// </summary>
        private void Page_PreInit(object sender, EventArgs e)
        {
            Page.Theme = General.LoadTheme();
        }

		/// <summary>
		/// Runs on every request. Message labels and the notes panel are cleared each time so a
		/// message is shown only on the postback that produced it. Everything inside the IsPostBack
		/// check runs once and sets up the dropdowns, the hidden state and the first grid fill.
		/// </summary>
		protected void Page_Load(object sender, EventArgs e)
			{
				lblErrMsg.Text = "";
				lblErr.Text = "";
				lblmsg1.Text = "";
				lblMsg.Text = "";
				divnotes.Visible = false;

                lblErrBottom.Text= lblErrMsgBottom.Text= lblmsg1Bottom.Text= string.Empty;

				if (!IsPostBack)
					{
						// Checks the user against the listed role codes before any data is loaded.
						General.ValidateRoleEmp("2,3,18");
						Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
						// A value of "hr" in hdnCallFrm later makes GetFilterCondition append the
						// session's grade and branch restriction clauses.
						if (General.ApplyGRBR_Restriction()) {
							hdnCallFrm.Value = "hr";
						}
						GridView1.PageSize = General.GridPageSize;
						GridView2.PageSize = General.GridPageSize;
						//'Start Standard Setting
						PayslipUserSetUp objStd = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
						objStd.getForm16StdSetup();
						// Stored as text in a hidden field so GridView1_RowDataBound can read it
						// on later postbacks; a value of 1 turns on the check that locks rows for
						// which a Form 16 exists.
						hdnRestrictInvest.Value = Convert.ToString(objStd.mRestrictInvest);
						//'End Standard Setting
						cboTypePayment.Items.Clear();
						cboTypePayment.Items.Add("All");
						cboTypePayment.Items.Add("Investment U/S 80C");
						cboTypePayment.Items.Add("Rent paid ( For HRA Exemption )");
						cboTypePayment.Items.Add("P.T Paid Directly by You");
						cboTypePayment.Items.Add("Housing loan repayment ( Principle Amount Only.)");
						cboTypePayment.Items.Add("Housing loan interest payment ( as Loss )");
						cboTypePayment.Items.Add("Deduction U/S 80D");
						cboTypePayment.Items.Add("Deduction U/S 80DD");
						cboTypePayment.Items.Add("Deduction U/S 80DDB");
						cboTypePayment.Items.Add("Deduction U/S 80E");
						cboTypePayment.Items.Add("Deduction U/S 80G");
						cboTypePayment.Items.Add("Deduction U/S 80GG");
						cboTypePayment.Items.Add("Deduction U/S 80U");
						cboTypePayment.Items.Add("Deduction U/S 80D-Paid For Parents");
						cboTypePayment.Items.Add("Rajiv Gandhi Equity Saving Scheme 80CCG");
						cboTypePayment.Items.Add("Deduction U/S 80CCD(2)");
						cboTypePayment.Items.Add("Deduction U/S 80CCD(1B)");

						// Records the starting proposed-amount choice in a hidden field.
						hdnCboVal.Value = cboPropAmt.SelectedValue;

						SetCurrentYear();

						//******** Payment Report
						drpType.Items.Add(new ListItem("Approve Tax Declaration", "aprtax"));
						drpType.Items.Add(new ListItem("Tax Declaration Rejected List Report", "rejrpt"));
						ShowHide();

						if (Convert.ToString(Request.QueryString["CallFor"] ?? "") != "") {
							// An encoded CallFor query value replaces hdnCallFrm, including any
							// "hr" set above, and can preselect Declared or Made below.
							hdnCallFrm.Value = General.DecodeData(Convert.ToString(Request.QueryString["CallFor"] ?? ""));
						}

                        if (hdnCallFrm.Value == "Declare")
                        {
                            cboPropAmt.SelectedValue = "Declared";
                        }
                        else if (hdnCallFrm.Value == "Made")
                        {
                            cboPropAmt.SelectedValue = "Made";
                        }
                        // Selects the second employee-status option and mirrors its value "1" into
                        // hdnEmpStatus, which the list and report queries receive.
                        rdoEmp.Items[1].Selected = true;
                        hdnEmpStatus.Value = "1";
                        // "Y" marks the automatic first fill, so an empty result does not show "No
                        // details available" before the user has searched.
                        hdnIsPageCall.Value = "Y";
						// Passing a null sender tells btnFill_Click that the call came from code,
						// so it leaves hdnIsPageCall at "Y".
						btnFill_Click(null, null);
						// Runs after the fill, so the payment-type dropdown is rebuilt from the
						// types actually present for the default year.
						FillTaxSection();

						MultiView1.ActiveViewIndex = 0;



					}
			}
		/// <summary>
		/// Fills the year boxes with the financial year that contains today, which starts in April.
		/// In May of year Y it sets From=Y and To=Y+1; in February of year Y it sets From=Y-1 and
		/// To=Y.
		/// </summary>
		private void SetCurrentYear()
			{
				txtFrom.Text = string.Empty;
				txtTo.Text = string.Empty;

				if (DateTime.Now.Month > 3) {
					txtFrom.Text = Convert.ToString(DateTime.Now.Year);
					txtTo.Text = Convert.ToString(DateTime.Now.AddYears(1).Year);
				} else {
					txtFrom.Text = Convert.ToString(DateTime.Now.AddYears(-1).Year);
					txtTo.Text = Convert.ToString(DateTime.Now.Year);
				}
			}

		/// <summary>
		/// Turns a comma list into a quoted SQL IN list, doubling single quotes inside values. For
		/// "A,B'C," the split drops the empty entry and yields 'A','B''C'. Empty input returns "".
		/// </summary>
		private string BuiltSqlString(string mStr)
			{
				string strRes = "";
				string[] mStrArr ;
                mStrArr = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
				foreach (string Data in mStrArr) {
					strRes = strRes + "'" + Data.Replace("'", "''") + "',";
				}


				//'Removing the Last Comma
				if (strRes != "") {
					// The loop leaves a trailing comma after the last quoted value, so it is cut
					// here.
					if (strRes.Substring(strRes.Length - 1, 1) == ",") {
						strRes = strRes.Substring(0, strRes.Length - 1);
					}
				}
				return strRes;
			}

		/// <summary>
		/// Keeps only entries that parse as long integers and rejoins them with commas. For " 12,
		/// x,7" it returns "12,7". If no entry parses, it returns "".
		/// </summary>
		private string BuiltNumericString(string mStr)
			{
				List<string> lstIds = new List<string>();
				foreach (string Data in mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries)) {
					long mId;
					if (long.TryParse(Data.Trim(), out mId))
						lstIds.Add(mId.ToString());
				}
				return string.Join(",", lstIds);
			}
		#endregion
		#region Filter

		/// <summary>
		/// Filter Criteria
		/// added checking of grade and branch restriction
		/// </summary>
		private string GetFilterCondition()
			{

				StringBuilder sbFilter = new StringBuilder();


				if (lGrade.Text != "") {
					sbFilter.Append(" and empinfo.gr_code in (");
					sbFilter.Append(BuiltSqlString(lGrade.Text));
					sbFilter.Append(")");
				}

				if (lBranch.Text != "") {
					sbFilter.Append(" and empinfo.br_code in (");
					sbFilter.Append(BuiltSqlString(lBranch.Text));
					sbFilter.Append(")");
				}

				if (lDept.Text != "") {
					sbFilter.Append(" and empinfo.dept in (");
					sbFilter.Append(BuiltSqlString(lDept.Text));
					sbFilter.Append(")");
				}

				if (lDivision.Text != "") {
					sbFilter.Append(" and empinfo.divisionid in (");
					sbFilter.Append(BuiltNumericString(lDivision.Text));
					sbFilter.Append(")");
				}

				if (lGroup.Text != "") {
					sbFilter.Append(" and empinfo.Groupid in (");
					sbFilter.Append(BuiltNumericString(lGroup.Text));
					sbFilter.Append(")");
				}

				if (lCategory.Text != "") {
					sbFilter.Append(" and empinfo.Categoryid in (");
					sbFilter.Append(BuiltNumericString(lCategory.Text));
					sbFilter.Append(")");
				}

				if (lUnit.Text != "") {
					sbFilter.Append(" and empinfo.Unitid in (");
					sbFilter.Append(BuiltNumericString(lUnit.Text));
					sbFilter.Append(")");
				}

				if (lEmp.Text != "") {
					sbFilter.Append(" and empinfo.emp_code in (");
					sbFilter.Append(BuiltNumericString(lEmp.Text));
					sbFilter.Append(")");
				}

				//'For branch and grade restriction
				if (hdnCallFrm.Value.ToLower() == "hr") {
					if (Session["AllowALL"] != null && Session["RestrictALL"] != null) {
						sbFilter.Append(" AND ");
						sbFilter.Append(Convert.ToString(Session["AllowALL"]));
						sbFilter.Append(" AND ");
						sbFilter.Append(Convert.ToString(Session["RestrictALL"]));
					}
				}

				return sbFilter.ToString();

			}
		#endregion
		#region Filter Events

		/// <summary>
		/// Copies the picked grades from the hidden field, removes one trailing and one leading
		/// comma (",G1,G2," becomes "G1,G2") and clears any picked employees. A value of just ","
		/// becomes empty and returns before the filter is rebuilt. Unlike the handlers below, this
		/// one also rebuilds the filter when the value is empty.
		/// </summary>
		protected void HdnGrade_ValueChanged(object sender, EventArgs e)
			{
				lGrade.Text = HdnGrade.Value;
				if (lGrade.Text != "") {
					lEmp.Text = "";
					if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",") {
						lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
						if (lGrade.Text == "")
							return;
					}
					if (lGrade.Text.Substring(0, 1) == ",") {
						lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
					}
				}
				hdnFilterCond.Value = GetFilterCondition();
			}
		/// <summary>
		/// Same tidying as the grade handler; here the filter condition is rebuilt only when the
		/// branch list is not empty.
		/// </summary>
		protected void HdnBranch_ValueChanged(object sender, EventArgs e)
			{
				lBranch.Text = HdnBranch.Value;
				if (lBranch.Text != "") {
					lEmp.Text = "";
					if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",") {
						lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
						if (lBranch.Text == "")
							return;
					}
					if (lBranch.Text.Substring(0, 1) == ",") {
						lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
					}
					hdnFilterCond.Value = GetFilterCondition();
				}
			}
		/// <summary>
		/// Department version of the same tidy-and-rebuild step; picking departments clears the
		/// employee list.
		/// </summary>
		protected void HdnDept_ValueChanged(object sender, EventArgs e)
			{
				lDept.Text = HdnDept.Value;

				if (lDept.Text != "") {
					lEmp.Text = "";
					if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",") {
						lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
						if (lDept.Text == "")
							return;
					}
					if (lDept.Text.Substring(0, 1) == ",") {
						lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
					}
					hdnFilterCond.Value = GetFilterCondition();
				}
			}
		/// <summary>
		/// Division ids are tidied here and later passed through BuiltNumericString, so non-numeric
		/// entries are dropped from the SQL.
		/// </summary>
		protected void HdnDivision_ValueChanged(object sender, EventArgs e)
			{
				lDivision.Text = HdnDivision.Value;
				if (lDivision.Text != "") {

					lEmp.Text = "";
					if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",") {
						lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
						if (lDivision.Text == "")
							return;
					}
					if (lDivision.Text.Substring(0, 1) == ",") {
						lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
					}
					hdnFilterCond.Value = GetFilterCondition();
				}
			}
		/// <summary>
		/// Unit version of the tidy-and-rebuild step; ids are filtered as numbers in
		/// GetFilterCondition.
		/// </summary>
		protected void HdnUnit_ValueChanged(object sender, EventArgs e)
			{
				lUnit.Text = HdnUnit.Value;
				if (lUnit.Text != "") {
					lEmp.Text = "";
					if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",") {
						lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
						if (lUnit.Text == "")
							return;
					}
					if (lUnit.Text.Substring(0, 1) == ",") {
						lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
					}
					hdnFilterCond.Value = GetFilterCondition();
				}
			}
		/// <summary>
		/// Category version of the tidy-and-rebuild step; picking categories clears the employee
		/// list.
		/// </summary>
		protected void HdnCategory_ValueChanged(object sender, EventArgs e)
			{
				lCategory.Text = HdnCategory.Value;
				if (lCategory.Text != "") {
					lEmp.Text = "";
					if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",") {
						lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
						if (lCategory.Text == "")
							return;
					}
					if (lCategory.Text.Substring(0, 1) == ",") {
						lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
					}
					hdnFilterCond.Value = GetFilterCondition();
				}
			}
		/// <summary>
		/// Group version of the tidy-and-rebuild step; ids are filtered as numbers in
		/// GetFilterCondition.
		/// </summary>
		protected void HdnGroup_ValueChanged(object sender, EventArgs e)
			{
				lGroup.Text = HdnGroup.Value;
				if (lGroup.Text != "") {
					lEmp.Text = "";
					if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",") {
						lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
						if (lGroup.Text == "")
							return;
					}
					if (lGroup.Text.Substring(0, 1) == ",") {
						lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
					}
					hdnFilterCond.Value = GetFilterCondition();
				}
			}
		/// <summary>
		/// Employee picks do not clear other filters. The employee-status radio list and hidden
		/// status are updated first, through the shared helper.
		/// </summary>
		protected void HdnEmp_ValueChanged(object sender, EventArgs e)
			{
				GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
				lEmp.Text = HdnEmp.Value;
				if (lEmp.Text != "") {
					if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",") {
						lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
						if (lEmp.Text == "")
							return;
					}
					if (lEmp.Text.Substring(0, 1) == ",") {
						lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
					}
					hdnFilterCond.Value = GetFilterCondition();
				}
				hdnFilterCond.Value = GetFilterCondition();
			}

		#endregion

		#region Page Events
		/// <summary>
		/// Loads GridView1 for the chosen year, payment type, proposed-amount kind, organisation
		/// filter, document filter and employee status, then moves to the grid view when rows
		/// exist. A null sender means a call from code, such as the first load, paging or a year
		/// change.
		/// </summary>
		protected void btnFill_Click(object sender, EventArgs e)
			{
				string mFilterCond = "";
				// fill grid based on filter
                try
                {

                    if (sender != null)
                    {
                        hdnIsPageCall.Value = "N";
                    }
                    // Stops with a message before any query runs when no proposed amount or
                    // payment type is chosen.
                    if (cboPropAmt.SelectedItem.Text.Trim() == "")
                    {
                        Message.ShowError_UP(this, "* Please select Proposed Amount", "Error");
                        return;
                    }
                    if (cboTypePayment.SelectedValue == "")
                    {
                        Message.ShowError_UP(this, "* Type Of Payment can not be blank", "Error");
                        return;
                    }

                    objTaxProjection = new BridaFen.TaxProjection(Convert.ToString(Session["Provider"]));
                    // Dates are built month-first: April 1 of the From year to March 31 of the To
                    // year. Both boxes must hold plain years.
                    string mStDt = "04/01/" + txtFrom.Text;
                    string mEnDt = "03/31/" + txtTo.Text;
                    mFilterCond = GetFilterCondition();

                    // add filter cond based on doc
                    string mDocCond = "";
                    // The document filter maps "W" to "Y" and "WO" to "N"; any other value leaves
                    // an empty string, which is passed on as is.
                    if (dpDocFilter.SelectedValue == "W")
                    {
                        mDocCond = "Y";
                    }
                    else if (dpDocFilter.SelectedValue == "WO")
                    {
                        mDocCond = "N";
                    }





                    objTaxProjection.PerksListAdmin(ref SqlDataSource1, mStDt, mEnDt, cboTypePayment.SelectedItem.Text, cboPropAmt.SelectedItem.Text, mFilterCond, mDocCond, Convert.ToString(hdnEmpStatus.Value ?? ""), false);
                    GridView1.DataBind();

                    // Select runs the configured query again to collect the distinct type pairs;
                    // ToTable(true) removes duplicates, so each (type, type_of_payment) pair
                    // appears once.
                    if (((DataView)SqlDataSource1.Select(new DataSourceSelectArguments())) != null)
                    {
                        DataTable mtable = (((DataView)SqlDataSource1.Select(new DataSourceSelectArguments()))).ToTable();
                        // To fill dtable

                        dtable = new DataTable();
                        dtable.Columns.Add("type");
                        dtable.Columns.Add("type_of_payment");
                        DataRow dr = null;
                        if (mtable.Rows.Count > 0)
                        {
                            for (Int32 i = 0; i < mtable.Rows.Count; i++)
                            {
                                dr = dtable.NewRow();
                                dr["type"] = mtable.Rows[i]["type"].ToString();
                                dr["type_of_payment"] = mtable.Rows[i]["type_of_payment"].ToString();
                                dtable.Rows.Add(dr);
                            }
                            dtable = dtable.DefaultView.ToTable(true);
                        }
                    }
                    // When nothing matched, the page stays on the filter view; the message is
                    // shown only for searches the user started.
                    if (GridView1.Rows.Count == 0)
                    {
                        if (hdnIsPageCall.Value != "Y")
                        {
                            lblmsg1.Text = "No details available";
                        }
                        return;
                    }
                
				// View 1 holds the approval grid; MultiView1_ActiveViewChanged widens the layout
				// table for it.
				MultiView1.ActiveViewIndex = 1;
                }
                catch (Exception Ex)
                {
                    // Any failure stores the exception for the error page and redirects there,
                    // leaving the page as it was.
                    GlobalFunctions.gException = Ex;
                    Response.Redirect("~/ErrorPage.aspx");
                }
			}
		#endregion


		/// <summary>
		/// Clears every filter in both the hidden fields and their labels, resets the dropdowns to
		/// their first items and the year to the current financial year, and sets employee status
		/// back to "1". The grid is not reloaded until the user fills again.
		/// </summary>
		protected void btnReset_Click(object sender, EventArgs e)
			{
				HdnGrade.Value = "";
				HdnBranch.Value = "";
				HdnDept.Value = "";
				HdnDivision.Value = "";
				HdnUnit.Value = "";
				HdnCategory.Value = "";
				HdnGroup.Value = "";
				HdnEmp.Value = "";
				hdnFilterCond.Value = "";
				txtHFld.Value = "";
				//'For binding the change events

				lGrade.Text = "";
				lBranch.Text = "";
				lDept.Text = "";
				lDivision.Text = "";
				lUnit.Text = "";
				lCategory.Text = "";
				lGroup.Text = "";
				lEmp.Text = "";


				txtFrom.Text = "";
				txtTo.Text = "";


				if (cboPropAmt.Items.Count > 0)
					cboPropAmt.SelectedIndex = 0;
				if (cboTypePayment.Items.Count > 0) {
					cboTypePayment.SelectedIndex = 0;
				}
				if (dpDocFilter.Items.Count > 0) {
					dpDocFilter.SelectedIndex = 0;
				}


				SetCurrentYear();
                rdoEmp.SelectedValue = "1";
                hdnEmpStatus.Value = rdoEmp.SelectedValue;
			}


		/// <summary>
		/// Formats each GridView1 row. The header hides key and raw-amount columns and relabels the
		/// amount columns for Declared or Made. Data rows prefill the editable amount, tag the
		/// employee link with keys for the popup, build a readable payment description, link any
		/// uploaded document, and lock rows whose year already has a Form 16 when that setting is
		/// on.
		/// </summary>
		protected void GridView1_RowDataBound(Object sender, GridViewRowEventArgs e)
			{
				string type = "", type_of_payment = "", typeofemp = "";

				if (e.Row.RowType == DataControlRowType.Header) {

					//Hide Unwanted Column In HeaderRow
					e.Row.Cells[csr_no].Visible = false;
					e.Row.Cells[cemp_code].Visible = false;
					e.Row.Cells[ctype].Visible = false;
					e.Row.Cells[cStayingIn].Visible = false;
					e.Row.Cells[cHOwnerPan].Visible = false;
                    e.Row.Cells[cIsHouseLetOut].Visible = false;

					// Only the web amount column for the chosen kind stays visible: Declared shows
					// the web declared amount, Made shows the web made amount.
					if (cboPropAmt.SelectedItem.Text == "Declared") {
						e.Row.Cells[ctxtAmt].Text = "Dec Amt";
						e.Row.Cells[cwebdecamt].Text = "Web DecAmt";
						e.Row.Cells[cwebdecamt].Width = new Unit(80, UnitType.Pixel);

						e.Row.Cells[cWebMadeAmt].Visible = false;
					} else if (cboPropAmt.SelectedItem.Text == "Made") {
						e.Row.Cells[ctxtAmt].Text = "Made Amt";
						e.Row.Cells[cWebMadeAmt].Text = "Web MadeAmt";
						e.Row.Cells[cWebMadeAmt].Width = new Unit(80, UnitType.Pixel);
						e.Row.Cells[cwebdecamt].Visible = false;
					}

					e.Row.Cells[cdecamt].Visible = false;
					e.Row.Cells[camt].Visible = false;
					e.Row.Cells[cnar].Visible = false;
					e.Row.Cells[cemp_t_code].Visible = false;

					e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel);
					e.Row.Cells[1].Width = new Unit(50, UnitType.Pixel);
					e.Row.Cells[cemp_name].Width = new Unit(150, UnitType.Pixel);
					e.Row.Cells[cdt].Width = new Unit(80, UnitType.Pixel);
					e.Row.Cells[ctype_of_payment].Width = new Unit(150, UnitType.Pixel);
					e.Row.Cells[ctxtAmt].Width = new Unit(80, UnitType.Pixel);
					e.Row.Cells[cdocname].Width = new Unit(80, UnitType.Pixel);

					e.Row.Cells[cAppRemark].Width = new Unit(100, UnitType.Pixel);
					e.Row.Cells[cAppRemark].Text = "Manager Remark";


				} else if (e.Row.RowType == DataControlRowType.DataRow) {

					type = "";
					type_of_payment = "";
					typeofemp = "";

					DropDownList cbo = null;
					TextBox cboAmt = null;
					cbo = ((DropDownList)e.Row.FindControl("cboChild"));
					if (cbo != null) {
						// Passes the one-based row number to the client-side SelectCbo handler
						// when the action dropdown changes.
						cbo.Attributes.Add("onchange", "SelectCbo(this," + (e.Row.RowIndex + 1) + ")");
					}

					cboAmt = ((TextBox)e.Row.FindControl("txtAmt"));

					// The editable amount starts as the hidden declared or made amount. HtmlDecode
					// turns the "&nbsp;" that empty cells hold into a space, and Val reads a
					// number, or 0 when there is none.
					if (cboPropAmt.SelectedItem.Text == "Declared") {
						cboAmt.Text = Convert.ToString(Conversion.Val((Server.HtmlDecode(e.Row.Cells[cdecamt].Text)).Trim()));
						e.Row.Cells[cwebdecamt].Text = String.Format("{0:0.00}", Conversion.Val((Server.HtmlDecode(e.Row.Cells[cwebdecamt].Text)).Trim()));
						e.Row.Cells[cwebdecamt].HorizontalAlign = HorizontalAlign.Right;
						e.Row.Cells[cWebMadeAmt].Visible = false;
					} else if (cboPropAmt.SelectedItem.Text == "Made") {
						cboAmt.Text = Convert.ToString(Conversion.Val((Server.HtmlDecode(e.Row.Cells[camt].Text)).Trim()));
						e.Row.Cells[cWebMadeAmt].Text = String.Format("{0:0.00}", Conversion.Val((Server.HtmlDecode(e.Row.Cells[cWebMadeAmt].Text)).Trim()));
						e.Row.Cells[cWebMadeAmt].HorizontalAlign = HorizontalAlign.Right;
						e.Row.Cells[cwebdecamt].Visible = false;
					}

					Label lblEmpName = (Label)e.Row.Cells[cemp_name].FindControl("lblEmpName");
					// Appends the employee's code column to the shown name, for example "Name -
					// E01".
					lblEmpName.Text = lblEmpName.Text + " - " + e.Row.Cells[cemp_t_code].Text;

					LinkButton lnkEmpTaxDetail = (LinkButton)e.Row.Cells[cemp_name].FindControl("lnkEmpTaxDetail");
					// ShowEmpPerk reads these attributes when the link is clicked to decide which
					// employee and payment type the popup shows.
					lnkEmpTaxDetail.Attributes.Add("EmpCode", e.Row.Cells[cemp_code].Text);
					lnkEmpTaxDetail.Attributes.Add("Type", e.Row.Cells[ctype].Text);
					lnkEmpTaxDetail.Attributes.Add("TypeOfPayment", e.Row.Cells[ctype_of_payment].Text);
                    lnkEmpTaxDetail.Attributes.Add("IsHouseLetOut", e.Row.Cells[cIsHouseLetOut].Text);


					e.Row.Cells[csr_no].Visible = false;
					e.Row.Cells[cemp_code].Visible = false;
					e.Row.Cells[ctype].Visible = false;
					e.Row.Cells[cStayingIn].Visible = false;
					e.Row.Cells[cHOwnerPan].Visible = false;
                    e.Row.Cells[cdecamt].Visible = false;
                    e.Row.Cells[camt].Visible = false;
                    e.Row.Cells[cnar].Visible = false;
					e.Row.Cells[cemp_t_code].Visible = false;
                    e.Row.Cells[cIsHouseLetOut].Visible = false;

					// Blank date cells are left alone, because Convert.ToDateTime would throw on
					// them.
					if ((Server.HtmlDecode(e.Row.Cells[cdt].Text)).Trim() != "") {
                        e.Row.Cells[cdt].Text = GlobalFunctions.FormatDate(Convert.ToDateTime(e.Row.Cells[cdt].Text), 6);
					}

					type = e.Row.Cells[ctype].Text;
					type_of_payment = e.Row.Cells[ctype_of_payment].Text;
					// The readable name is wrapped in <b> tags. btnSave_Click later finds the text
					// between <b> and </b> to put the payment name in the email, so this markup
					// must stay.
					e.Row.Cells[ctype_of_payment].Text = "<b>" + TaxProjection.GetInvestmentName(type, type_of_payment, e.Row.Cells[cIsHouseLetOut].Text) + "</b>";
					// The label that goes before the PAN number depends on the payment: "Lender"
					// for housing loan interest, "Owner" for rent.
					if (e.Row.Cells[ctype_of_payment].Text.Contains("Housing loan interest payment ( as Loss )")) {
						typeofemp = "Lender ";
					} else if (e.Row.Cells[ctype_of_payment].Text.Contains("Rent paid ( For HRA Exemption )")) {
						typeofemp = "Owner ";
					}
					e.Row.Cells[ctype_of_payment].Text += (Server.HtmlDecode(e.Row.Cells[cnar].Text)).Trim() != string.Empty ? " " + e.Row.Cells[cnar].Text : "";

					if (e.Row.Cells[ctype_of_payment].Text.Contains("Housing loan interest payment ( as Loss )")) {
						if (Convert.ToString(e.Row.Cells[cIsHouseLetOut].Text ?? "").Trim() == "Y") {
							e.Row.Cells[ctype_of_payment].Text += "</br>Is House let out : Yes";
						}
					}

					// A staying-in value of "M" shows as Metro; any other non-blank value shows as
					// Non-Metro.
					e.Row.Cells[ctype_of_payment].Text += (Server.HtmlDecode(e.Row.Cells[cStayingIn].Text)).Trim() != string.Empty ? " Staying In : " + (e.Row.Cells[cStayingIn].Text == "M" ? "Metro" : "Non-Metro") : "";
					e.Row.Cells[ctype_of_payment].Text += (Server.HtmlDecode(e.Row.Cells[cHOwnerPan].Text)).Trim() != string.Empty ? "</br> " + typeofemp + " Pan No. : " + e.Row.Cells[cHOwnerPan].Text : "";


					string txtHidden = ((Label)e.Row.Cells[cdocname].FindControl("lblDoc")).Text;
                    Label lblDoc = (Label)e.Row.Cells[cdocname].FindControl("lblDoc");

					// lblDoc holds the stored file name. When there is one, the link opens the
					// file page in a new window with encoded path and name, and the label is
					// replaced with a preview block for PDFs or emptied for other types. With no
					// file, the link shows N.A. and cannot be clicked.
					if (txtHidden != "") {
						((HyperLink)e.Row.Cells[cdocname].FindControl("HypLnk")).Target = "_blank";
						((HyperLink)e.Row.Cells[cdocname].FindControl("HypLnk")).Text = "<span style='color:#006666; font-size:8pt; font-weight:normal'>View Doc.</span>";
						StringBuilder sb;
						sb = new StringBuilder();
						sb.Append("~/fdm.aspx?fpath=");
						sb.Append(General.EncodeData(General.getSubDirectoryPath("EmpDoc") + "/" + txtHidden));
						sb.Append("&fname=");
						sb.Append(General.EncodeData(Convert.ToString(txtHidden)));
                        ((HyperLink)e.Row.Cells[cdocname].FindControl("HypLnk")).NavigateUrl=sb.ToString();

                        lblDoc.Text=generatePdfPreview(lblDoc.Text.Trim());
					} else {
						((HyperLink)e.Row.Cells[cdocname].FindControl("HypLnk")).Text = "<span style='color:#006666; font-size:8pt; font-weight:normal'>N.A.</span>";
						((HyperLink)e.Row.Cells[cdocname].FindControl("HypLnk")).Attributes.Add("style", "pointer-events: none");
					}

					// When the restrict setting is 1 and a Form 16 exists for the employee and
					// From year, the action is forced to Reject and its dropdown disabled, the row
					// is shaded, and the explanatory notes panel is shown.
					if (Convert.ToInt32(Conversion.Val(hdnRestrictInvest.Value ?? "")) == 1) {
						objTaxProjection = new TaxProjection(Convert.ToString(Session["Provider"]));
						if (objTaxProjection.CheckIsForm16Exist(Convert.ToInt32(Conversion.Val(e.Row.Cells[cemp_code].Text ?? "")), Convert.ToInt32(Conversion.Val(txtFrom.Text ?? "")))) {
							cbo.SelectedValue = "Reject";
							CheckBox chk = null;
							chk = ((CheckBox)e.Row.FindControl("chkItem"));
							e.Row.Cells[cemp_name].BackColor = System.Drawing.ColorTranslator.FromHtml("#FFE5E5");
							e.Row.Cells[cdt].BackColor = System.Drawing.ColorTranslator.FromHtml("#FFE5E5");
							e.Row.Cells[ctype_of_payment].BackColor = System.Drawing.ColorTranslator.FromHtml("#FFE5E5");
							e.Row.Cells[cdocname].BackColor = System.Drawing.ColorTranslator.FromHtml("#FFE5E5");
							e.Row.Cells[cwebdecamt].BackColor = System.Drawing.ColorTranslator.FromHtml("#FFE5E5");
							e.Row.Cells[cAppRemark].BackColor = System.Drawing.ColorTranslator.FromHtml("#FFE5E5");
							e.Row.Cells[ctxtAmt].BackColor = System.Drawing.ColorTranslator.FromHtml("#FFE5E5");
							e.Row.Cells[1].BackColor = System.Drawing.ColorTranslator.FromHtml("#FFE5E5");
							e.Row.Cells[0].BackColor = System.Drawing.ColorTranslator.FromHtml("#FFE5E5");

							cbo.Enabled = false;
							divnotes.Visible = true;
						}
					}
				}
			}

		/// <summary>
		/// Returns preview HTML from the shared helper only when the file's extension, lower-cased,
		/// is ".pdf". For any other extension it returns an empty string, so the caller's label is
		/// blanked.
		/// </summary>
		private string generatePdfPreview(string strFileName)
		{
			 StringBuilder sbHtml = new StringBuilder() ;
			 string Ext = "";
			 Ext = System.IO.Path.GetExtension(General.GetUserDataPath(General.getSubDirectoryPath("EmpDoc"), strFileName));

             Ext = Convert.ToString(Ext ?? "").ToLower();

			 if (Ext == ".pdf")
			 {
                string strDt=Convert.ToString(DateTime.Now.ToString("hhmmss"));
                string strData= General.EncodeData("Yes$" + strDt);

                sbHtml.Append(General.GetPDFPreviewHtmlObject(General.getSubDirectoryPath("EmpDoc"), strFileName, "../", true, 0, "", false, "", ""));

			 }


		   return sbHtml.ToString();
		}

		/// <summary>
		/// Enables both save buttons only when the grid has rows. With no rows it also shows the
		/// empty message, unless this is the automatic first load.
		/// </summary>
		protected void GridView1_DataBound(object sender, EventArgs e)
			{
				if (GridView1.Rows.Count == 0) {
					if (hdnIsPageCall.Value != "Y") {
						lblmsg1.Text = "No details available";
					}
					btnSave.Enabled = false;
					Button1.Enabled = false;
				} else {
					btnSave.Enabled = true;
					Button1.Enabled = true;
				}
			}

		/// <summary>
		/// Shows the row count reported by the data source after each select, or clears it when the
		/// count is zero or less.
		/// </summary>
		protected void mSqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
			{
				if (e.AffectedRows > 0) {
					lblRecords.Text = "Total Records : " + e.AffectedRows;
				} else {
					lblRecords.Text = "";
				}
			}

		/// <summary>
		/// Saves the checked rows of the current grid page in order. Each checked row is validated,
		/// an amount chosen from its action, the record updated, and an email possibly sent. The
		/// first failure shows a message and stops the loop, and rows already saved stay saved. The
		/// success message and the return to the filter view appear only when every row went
		/// through and the component reports no exception.
		/// </summary>
		protected void btnSave_Click(object sender, EventArgs e)
		{
            try
            {
                obj = new BridaFen.HomePageComp(Convert.ToString(Session["Provider"]));
                //'Start Standard Setting
                PayslipUserSetUp objStd = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                // Loads the web settings whose SendMailOninvDecReject and SendMailOnInvDecAccept
                // flags decide below whether emails are sent.
                objStd.getWebStdSetting();
                //'End Standard Setting
                bool Flag = true;
                CheckBox chkItem = null;
                string Status = "";
                Int32 emp_code = 0;
                StringBuilder sbMsg = new StringBuilder();
                Int32 StrLen = 0;
                Int32 nPos = 0;
                string bName = "";
                string DocName = null;
                double Amt = 0;
                double webMadeAmt = 0;
                TextBox txtAppRemark = null;
                string remark = "";


                for (Int32 xRow = 0; xRow <= GridView1.Rows.Count - 1; xRow++)
                {
                    chkItem = ((CheckBox)GridView1.Rows[xRow].Cells[0].FindControl("chkItem"));
                    txtAppRemark = ((TextBox)GridView1.Rows[xRow].Cells[cAppRemark].FindControl("txtAppRemark"));

                    // Per-row values are reset so a skipped or unchecked row cannot carry values
                    // from the row before it.
                    Status = "";
                    emp_code = 0;
                    Amt = 0;
                    webMadeAmt = 0;
                    sbMsg.Clear();
                    bName = "";
                    StrLen = 0;
                    nPos = 0;
                    DocName = null;

                    if (chkItem != null)
                    {
                        if (chkItem.Checked)
                        {
                            Status = ((DropDownList)GridView1.Rows[xRow].FindControl("cboChild")).SelectedValue;
                            // The hidden serial number column is what goes to UpdateWebPerksAmt as
                            // its first argument, while obj.EmpCode comes from the employee code
                            // column.
                            emp_code = Convert.ToInt32(GridView1.Rows[xRow].Cells[csr_no].Text);

                            //code for mandatory app remark if rejected
                            remark = validateAppRemark(txtAppRemark.Text.Trim(), Status);
                            {
                                if (remark.Trim() != string.Empty)
                                {
                                    Message.ShowError_UP(this, remark, "Error");
                                    Flag = false;
                                    break;
                                }
                            }
                           

                            // Partial takes the typed amount, which must be above 0 and not above
                            // the web amount. With a web amount of 500, typing 300 passes, typing
                            // 600 stops, and typing 0 stops.
                            if (Status == "Partial")
                            {
                                Amt = Conversion.Val(((TextBox)GridView1.Rows[xRow].FindControl("txtAmt")).Text ?? "");
                                if (cboPropAmt.SelectedItem.Text == "Declared")
                                {
                                    webMadeAmt = Conversion.Val(((Server.HtmlDecode(GridView1.Rows[xRow].Cells[cwebdecamt].Text)).Trim()) ?? "");
                                }
                                else if (cboPropAmt.SelectedItem.Text == "Made")
                                {
                                    webMadeAmt = Conversion.Val(((Server.HtmlDecode(GridView1.Rows[xRow].Cells[cWebMadeAmt].Text)).Trim()) ?? "");
                                }
                                if (Amt <= 0)
                                {
                                    Message.ShowError_UP(this, "* Amount Entered should be greater than zero.", "Error");
                                    Flag = false;
                                    break;
                                }
                                if (Amt > webMadeAmt)
                                {
                                    Message.ShowError_UP(this, "* Amount Entered can not be greater than Proposed Amount.", "Error");
                                    Flag = false;
                                    break;
                                }
                            }
                            else if (Status == "Accept")
                            {
                                if (cboPropAmt.SelectedItem.Text == "Declared")
                                {
                                    Amt = Conversion.Val(((Server.HtmlDecode(GridView1.Rows[xRow].Cells[cwebdecamt].Text)).Trim()) ?? "");
                                }
                                else if (cboPropAmt.SelectedItem.Text == "Made")
                                {
                                    Amt = Conversion.Val(((Server.HtmlDecode(GridView1.Rows[xRow].Cells[cWebMadeAmt].Text)).Trim()) ?? "");
                                }
                            }
                            else if (Status == "Reject")
                            {
                                // Reject saves 0 as the amount. The web amount is still read so
                                // the email shows what was rejected.
                                Amt = 0;
                                if (cboPropAmt.SelectedItem.Text == "Declared")
                                {
                                    webMadeAmt = Conversion.Val((Server.HtmlDecode(GridView1.Rows[xRow].Cells[cwebdecamt].Text)).Trim() ?? "");
                                }
                                else if (cboPropAmt.SelectedItem.Text == "Made")
                                {
                                    webMadeAmt = Conversion.Val((Server.HtmlDecode(GridView1.Rows[xRow].Cells[cWebMadeAmt].Text)).Trim() ?? "");
                                }
                            }


                            DocName = ((Label)GridView1.Rows[xRow].Cells[cdocname].FindControl("lblDoc")).Text;
                            if (DocName.Trim() == "")
                                DocName = "N.A.";
                            else
                            {
                                // Removes the "TAX_<employee code>_" prefix for the email. With
                                // code E01, "TAX_E01_rent.pdf" becomes "rent.pdf". A blank
                                // document shows as N.A.
                                DocName = DocName.Replace("TAX_" + GridView1.Rows[xRow].Cells[cemp_t_code].Text + "_", "");
                            }
                            if (GridView1.Rows[xRow].Cells[ctype_of_payment].Text.Trim() != "")
                            {
                                StrLen = GridView1.Rows[xRow].Cells[ctype_of_payment].Text.IndexOf("<b>");
                                nPos = GridView1.Rows[xRow].Cells[ctype_of_payment].Text.IndexOf("</b>");
                                // The start index is 0 because the cell begins with "<b>", so
                                // Substring(0, nPos) reaches the closing tag. "<b>Rent</b> x"
                                // gives "<b>Rent", and the Replace leaves "Rent".
                                if (StrLen >= 0 && nPos >= 0)
                                    bName = GridView1.Rows[xRow].Cells[ctype_of_payment].Text.Substring(StrLen, nPos).Replace("<b>", "");
                            }
                            // Builds the HTML body sent by email: date, payment name, the rejected
                            // or approved amount, document name and remark, each on its own line.
                            sbMsg.Append("Date : ");
                            sbMsg.Append(GridView1.Rows[xRow].Cells[cdt].Text);
                            sbMsg.Append("<br/>");
                            sbMsg.Append("Payment Type : ");
                            sbMsg.Append(bName);
							sbMsg.Append("<br/>");
							sbMsg.Append(Status == "Reject" ? "Rejected " : "Approved ");
                            sbMsg.Append(cboPropAmt.SelectedItem.Text == "Declared" ? "Dec Amt : " : "Made Amt : ");
                            // A rejected row reports the proposed web amount; an accepted or
                            // partly accepted row reports the amount that was saved.
                            sbMsg.Append(Status == "Reject" ? webMadeAmt : Amt);
                            sbMsg.Append("<br/>");
                            sbMsg.Append("Document : ");
                            sbMsg.Append(DocName);
                            sbMsg.Append("<br/>");
							sbMsg.Append("Manager Remark : ");
							sbMsg.Append(txtAppRemark.Text.Trim());
							sbMsg.Append("<br/>");

							obj.EmpCode = Convert.ToInt32(GridView1.Rows[xRow].Cells[cemp_code].Text);
							// The stored document name passed here is read from lblDoc, not the
							// trimmed DocName used in the email.
							if (!(obj.UpdateWebPerksAmt(emp_code, cboPropAmt.SelectedItem.Text, Amt, webMadeAmt, Status, txtAppRemark.Text.Trim(), ((Label)GridView1.Rows[xRow].Cells[cdocname].FindControl("lblDoc")).Text)))
							{
								Flag = false;
								Message.ShowError_UP(this, "Record not saved or modified", "Error");
								break;
							} else {
								// A rejection mails only when the reject setting is "Y"; accept
								// and partial mail only when the accept setting is "Y", with
								// subject "Accepted" or "Partially Accepted". When mailing is off,
								// the row counts as saved.
								if (objStd.SendMailOninvDecReject == "Y" && Status == "Reject") {
                                    if (!(obj.SendWebPerksAmtRejectEmail(sbMsg.ToString(),"Rejected")))
                                    {
										Flag = false;
										Message.ShowError_UP(this, "* Email Not Sent", "Error");
										break;
									}
                                } else if (objStd.SendMailOnInvDecAccept == "Y" && (Status == "Accept" || Status=="Partial")) {

                                    string emailSubject = string.Empty;
									emailSubject = (Status == "Accept" ? "Accepted" : "Partially Accepted");
									if (!(obj.SendWebPerksAmtRejectEmail(sbMsg.ToString(),emailSubject)))
									{
										Flag = false;
										Message.ShowError_UP(this, "* Email Not Sent", "Error");
										break;
									}

								}
							}
						}
					}
				}
				// Flag stays true only if no row failed a check, an update or a mail; obj.ex is
				// the component's own error record.
				if (Flag && obj.ex == null) {
					Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
					MultiView1.ActiveViewIndex = 0;
				}
                }
                catch (Exception Ex)
                {
                    GlobalFunctions.gException = Ex;
                    Response.Redirect("~/ErrorPage.aspx");
                }
			}
		/// <summary>
		/// Returns to the filter view without saving.
		/// </summary>
		protected void btnBack_Click(object sender, EventArgs e)
			{
				MultiView1.ActiveViewIndex = 0;
			}



		/// <summary>
		/// Accepts only a four-character From year. It sets To to the next year, reloads the grid
		/// and rebuilds the payment types for the new year, then shows the filter view. Text that
		/// is not a number makes Convert.ToInt32 throw, and the catch shows the same format
		/// message.
		/// </summary>
		protected void txtFrom_TextChanged(object sender, EventArgs e)
			{
				Int32 mLen = txtFrom.Text.ToString().Length;
				try {
                    if ((txtFrom.Text != "" && mLen == 4))
                    {
                        txtTo.Text = Convert.ToString(Convert.ToInt32(txtFrom.Text) + 1);

                        //'use to fill all option
                        cboTypePayment.Items.Add("All");
                        btnFill_Click(null, null);//'Done For Payment List
                        cboTypePayment.Items.Clear();//'use to fill all option
                        FillTaxSection();
						MultiView1.ActiveViewIndex = 0;
					} else {
						Message.ShowError_UP(this, "* Please enter Year in correct format as 2000 or 2001", "Error");
						return;
					}
				} catch (Exception) {
					Message.ShowError_UP(this, "* Please enter Year in correct format as 2000 or 2001", "Error");

				}

			}


		/// <summary>
		/// The filter view uses a 750px layout table; the grid and report views use 950px.
		/// </summary>
		protected void MultiView1_ActiveViewChanged(object sender, EventArgs e)
			{
				if (MultiView1.ActiveViewIndex == 0) tbMain.Width = "750px"; else tbMain.Width = "950px";
			}

		#region Check is approval required and auto approve not applicable
		/// <summary>
		/// Returns an empty string when the remark is acceptable, or else one message. A blank
		/// remark on Reject sets a message, but a later failure replaces it: over 255 characters
		/// wins first, otherwise a failed SpecialChars check.
		/// </summary>
		private string validateAppRemark(string AppRemark, string status)
		{
			string valAppRemark = "";
			if (AppRemark.Trim() == string.Empty && status == "Reject") {
				valAppRemark = "Manager Remark can not be blank in case of Rejection";
			}
            if (AppRemark.Length > 255)
            {
				valAppRemark = "Manager's Remark length can not be greater than 255 characters";
			} else {
				if (!General.SpecialChars(AppRemark)) {
					valAppRemark = "Special characters are not allowed";
				}
			}
			return valAppRemark;
		}
		#endregion


		#region Grird View2 for selecting Child Relation
		/// <summary>
		/// Formats the popup's rows for one employee. The header hides key columns and shows only
		/// the declared or made pair. Data rows format amounts to two decimals, set the Status cell
		/// from GetStatus, write the employee heading, build the payment description and link any
		/// document.
		/// </summary>
		protected void GridView2_RowDataBound(Object sender, GridViewRowEventArgs e)
		{
			string type = "";
			string type_of_payment = "";
			double mdecamt;
			double mwebdecamt;
			double mamt;
			double mwebmadeamt;
			StringBuilder sb;


			if (e.Row.RowType == DataControlRowType.Header) {
				//'Header Rows
				//'Delete Rows
				e.Row.Cells[cpsr_no].Visible = false;
				e.Row.Cells[cpemp_code].Visible = false;
				e.Row.Cells[cpemp_t_code].Visible = false;
				e.Row.Cells[cpemp_name].Visible = false;
				e.Row.Cells[cptype].Visible = false;
				e.Row.Cells[cpStayingIn].Visible = false;
				e.Row.Cells[cpHOwnerPan].Visible = false;
                e.Row.Cells[cpIsHouseLetOut].Visible = false;
				if (cboPropAmt.SelectedItem.Text == "Declared") {
					e.Row.Cells[cpdecamt].Text = "Dec Amt";
					e.Row.Cells[cpwebdecamt].Text = "Web DecAmt";
					e.Row.Cells[cpdecamt].Width = new Unit(10, UnitType.Percentage);
					e.Row.Cells[cpwebdecamt].Width = new Unit(10, UnitType.Percentage);
					e.Row.Cells[cpamt].Visible = false;
                    e.Row.Cells[cpWebMadeAmt].Visible = false;
				} else if (cboPropAmt.SelectedItem.Text == "Made") {
					e.Row.Cells[cpamt].Text = "Made Amt";
					e.Row.Cells[cpWebMadeAmt].Text = "Web MadeAmt";
					e.Row.Cells[cpamt].Width = new Unit(10, UnitType.Percentage);
					e.Row.Cells[cpWebMadeAmt].Width = new Unit(10, UnitType.Percentage);
                    e.Row.Cells[cpdecamt].Visible = false;
                    e.Row.Cells[cpwebdecamt].Visible = false;
				}

				e.Row.Cells[cpnar].Visible = false;
				e.Row.Cells[cpemp_t_code].Visible = false;
				e.Row.Cells[cpdt].Width = new Unit(10, UnitType.Percentage);
				e.Row.Cells[cptype_of_payment].Width = new Unit(30, UnitType.Percentage);
				e.Row.Cells[cpdocname].Width = new Unit(10, UnitType.Percentage);
				e.Row.Cells[cpAppRemark].Width = new Unit(20, UnitType.Percentage);
			} else if (e.Row.RowType == DataControlRowType.DataRow) {

				type = "";
				type_of_payment = "";

				// All four amounts are read before any cell is rewritten or hidden, because
				// GetStatus needs the raw values of both pairs.
				mdecamt = Conversion.Val(e.Row.Cells[cpdecamt].Text);
				mwebdecamt = Conversion.Val(e.Row.Cells[cpwebdecamt].Text);
				mamt = Conversion.Val(e.Row.Cells[cpamt].Text);
				mwebmadeamt = Conversion.Val(e.Row.Cells[cpWebMadeAmt].Text);

                e.Row.Cells[cpIsHouseLetOut].Visible = false;

				if (cboPropAmt.SelectedItem.Text == "Declared") {
                    e.Row.Cells[cpdecamt].Text = Convert.ToString(String.Format("{0:0.00}", mdecamt)); //'Way To Dispaly 2 Decimal Points 
                    e.Row.Cells[cpwebdecamt].Text = Convert.ToString(String.Format("{0:0.00}", mwebdecamt));
					e.Row.Cells[cpwebdecamt].HorizontalAlign = HorizontalAlign.Right;
					e.Row.Cells[cpamt].Visible = false;
                    e.Row.Cells[cpWebMadeAmt].Visible = false;
					e.Row.Cells[cpStatus].Text = GetStatus(mdecamt, mwebdecamt, mamt, mwebmadeamt);
				} else if (cboPropAmt.SelectedItem.Text == "Made") {
                    e.Row.Cells[cpamt].Text = Convert.ToString(String.Format("{0:0.00}", mamt)); //'Way To Dispaly 2 Decimal Points 
                    e.Row.Cells[cpWebMadeAmt].Text = Convert.ToString(String.Format("{0:0.00}", mwebmadeamt));
                    e.Row.Cells[cpWebMadeAmt].HorizontalAlign = HorizontalAlign.Right;
                    e.Row.Cells[cpdecamt].Visible = false;
                    e.Row.Cells[cpwebdecamt].Visible = false;
					e.Row.Cells[cpStatus].Text = GetStatus(mdecamt, mwebdecamt, mamt, mwebmadeamt);
				}

				// lblEmpName is the popup heading outside the grid; each data row sets it again
				// from that row's name and code.
				lblEmpName.Text = e.Row.Cells[cpemp_name].Text + " - " + e.Row.Cells[cpemp_t_code].Text;
				e.Row.Cells[cpsr_no].Visible = false;
				e.Row.Cells[cpemp_code].Visible = false;
				e.Row.Cells[cpemp_t_code].Visible = false;
				e.Row.Cells[cpemp_name].Visible = false;
				e.Row.Cells[cptype].Visible = false;
				e.Row.Cells[cpStayingIn].Visible = false;
				e.Row.Cells[cpHOwnerPan].Visible = false;
                e.Row.Cells[cpnar].Visible = false;
				if ((Server.HtmlDecode(e.Row.Cells[cpdt].Text)).Trim() != "") {
                    e.Row.Cells[cpdt].Text = GlobalFunctions.FormatDate(Convert.ToDateTime(e.Row.Cells[cpdt].Text), 6);
				}

				type = e.Row.Cells[cptype].Text;
				type_of_payment = e.Row.Cells[cptype_of_payment].Text;
				e.Row.Cells[cptype_of_payment].Text = "<b>" + TaxProjection.GetInvestmentName(type, type_of_payment, e.Row.Cells[cpIsHouseLetOut].Text) + "</b>";

				// The popup puts the narration, staying-in and owner PAN on separate lines. Unlike
				// the main grid, it uses "Owner" for every PAN.
				e.Row.Cells[cptype_of_payment].Text += (Server.HtmlDecode(e.Row.Cells[cpnar].Text)).Trim() != string.Empty ? "<br/>" + e.Row.Cells[cpnar].Text : "";
				e.Row.Cells[cptype_of_payment].Text += (Server.HtmlDecode(e.Row.Cells[cpStayingIn].Text)).Trim() != string.Empty ? "</br> Staying In : " + (e.Row.Cells[cpStayingIn].Text == "M" ? "Metro" : "Non-Metro") : "";
				e.Row.Cells[cptype_of_payment].Text += (Server.HtmlDecode(e.Row.Cells[cpHOwnerPan].Text)).Trim() != string.Empty ? "</br> Owner Pan No. : " + e.Row.Cells[cpHOwnerPan].Text : "";

				string txtHidden = ((Label)e.Row.Cells[cpdocname].FindControl("lblDoc")).Text;
				if (txtHidden != "") {
					((HyperLink)e.Row.Cells[cpdocname].FindControl("HypLnk")).Target = "_blank";
					((HyperLink)e.Row.Cells[cpdocname].FindControl("HypLnk")).Text = "<span style='color:#006666; font-size:7pt; font-weight:normal'>View Doc.</span>";
					sb = new StringBuilder();
					sb.Append("~/fdm.aspx?fpath=");
					sb.Append(General.EncodeData(General.getSubDirectoryPath("EmpDoc") + "/" + txtHidden));
					sb.Append("&fname=");
					sb.Append(General.EncodeData(Convert.ToString(txtHidden)));
					((HyperLink)e.Row.Cells[cpdocname].FindControl("HypLnk")).NavigateUrl = sb.ToString();
				} else {
					((HyperLink)e.Row.Cells[cpdocname].FindControl("HypLnk")).Text = "<span style='color:#006666; font-size:7pt; font-weight:normal'>N.A.</span>";
				}
                ((Label)e.Row.Cells[cpdocname].FindControl("lblDoc")).Visible = false;
			}
		}

		/// <summary>
		/// Replaces the heading with a "no entries" message naming the selected payment type and
		/// hides the limit panel when the popup grid has no rows.
		/// </summary>
		protected void GridView2_DataBound(object sender, EventArgs e)
		{

			if (GridView2.Rows.Count == 0) {
				lblEmpName.Text = "No Approved/Rejected Entries found for " + TaxProjection.GetInvestmentName(hdnPopType.Value, hdnPopTypeOfPayment.Value, "");
				pnlLimitDetail.Visible = false;
			}
		}


		/// <summary>
		/// Toggles the popup between all of the employee's entries and only the selected payment
		/// type. Unchecking restores the type filter, which for type "D" with payment "D" also
		/// matches the house let-out flag. The popup is then refilled and shown.
		/// </summary>
		protected void ShowAllDec(object sender, System.EventArgs e)
		{
			try {

				//'Show Limit Details
				if (chkShowAllDec.Checked) {
					SqlDataSource2.FilterExpression = "";
					pnlLimitDetail.Visible = false;

				} else {


					if (hdnPopType.Value.Trim() != "" && hdnPopTypeOfPayment.Value.Trim() != "") {

						if (hdnPopType.Value == "D" && hdnPopTypeOfPayment.Value == "D") {
							SqlDataSource2.FilterExpression = "type='" + hdnPopType.Value + "' And type_of_payment= '" + hdnPopTypeOfPayment.Value +
                                                               "' And IsHouseLetOut='" + hdnPopIsHouseLetOut.Value + "'";
						} else {
							SqlDataSource2.FilterExpression = "type='" + hdnPopType.Value + "' And type_of_payment= '" + hdnPopTypeOfPayment.Value + "'";
						}

						pnlLimitDetail.Visible = true;

					}

				}

				//'Show All Declaration
				FillEmpDecList();
			} catch (Exception Ex) {
				GlobalFunctions.gException = Ex;
				Response.Redirect("~/ErrorPage.aspx", false);
			}
		}


		/// <summary>
		/// Runs when an employee link in GridView1 is clicked. It copies that row's keys from the
		/// link's attributes into hidden fields so later popup postbacks, such as ShowAllDec, can
		/// reuse them, then filters and fills the popup and calculates limits for the same payment
		/// type.
		/// </summary>
		protected void ShowEmpPerk(object sender, System.EventArgs e)
		{
			try {
				chkShowAllDec.Checked = false;
				pnlLimitDetail.Visible = true;
				hdnPopEmpCode.Value = ((LinkButton)sender).Attributes["EmpCode"];
				hdnPopType.Value = ((LinkButton)sender).Attributes["Type"];
				hdnPopTypeOfPayment.Value = ((LinkButton)sender).Attributes["TypeOfPayment"];
                hdnPopIsHouseLetOut.Value = ((LinkButton)sender).Attributes["IsHouseLetOut"];

				if (hdnPopType.Value == "D" && hdnPopTypeOfPayment.Value == "D") {
					SqlDataSource2.FilterExpression = "type='" + hdnPopType.Value + "' And type_of_payment= '" + hdnPopTypeOfPayment.Value +
                                                   "' And IsHouseLetOut='" + hdnPopIsHouseLetOut.Value+"'";
				} else {
					SqlDataSource2.FilterExpression = "type='" + hdnPopType.Value + "' And type_of_payment= '" + hdnPopTypeOfPayment.Value + "'";
				}


				//'Grid View Filter
				FillEmpDecList();

				 //'Calulate Payment Limit
				CalulatePaymentLimit();
			} catch (Exception Ex) {
				GlobalFunctions.gException = Ex;
				Response.Redirect("~/ErrorPage.aspx", false);
			}
		}

		/// <summary>
		/// Points SqlDataSource2 at the chosen employee's entries for the financial year and kind,
		/// binds the popup grid and opens the modal. An empty or non-numeric employee code throws,
		/// and the catch sends the user to the error page.
		/// </summary>
		private void FillEmpDecList()
		{

			try {

				//'from Date
				string mStDt = "04/01/" + txtFrom.Text;
				//'To Dtae
				string mEnDt = "03/31/" + txtTo.Text;
				objTaxProjection = new TaxProjection(Convert.ToString(Session["Provider"]));
				objTaxProjection.PerksEmpWiseList(ref SqlDataSource2, mStDt, mEnDt, cboPropAmt.SelectedItem.Text, Convert.ToInt32(hdnPopEmpCode.Value));
				GridView2.DataBind();
				//'Show Model Popup View Records
				ModalPopupExtender1.Show();

			} catch (Exception Ex) {
				GlobalFunctions.gException = Ex;
				Response.Redirect("~/ErrorPage.aspx", false);
			}
		}

		/// <summary>
		/// Works out the popup status from the stored and web amounts. All zero gives "Rejected".
		/// Either pair that is non-zero and equal gives "Approved", for example 500 and 500.
		/// Otherwise, a non-zero stored amount that differs from its web amount gives "Partial",
		/// for example 300 against 500. Stored 0 against web 500 with the other pair zero returns
		/// "".
		/// </summary>
		private string GetStatus(double decamt, double webdecamt, double amt, double webmadeamt)
		{
			string res = "";
            if (decamt == 0 && webdecamt == 0 && amt == 0 && webmadeamt == 0)
            {
				res = "Rejected";
            }
            else if (((decamt != 0 && webdecamt != 0) && (decamt == webdecamt)) || ((amt != 0 && webmadeamt != 0) && (amt == webmadeamt)))
            {
				res = "Approved";
            }
            else if (!((decamt == 0 || decamt == webdecamt) && (amt == 0 || amt == webmadeamt)))
            {
				res = "Partial";
			}
			return res;
		}
		#endregion



		#region Payment Report
		/// <summary>
		/// Builds the rejected-declarations report from the same filters as the grid. Payment codes
		/// are turned into readable names and a staying-in note, the data is bound to the local
		/// RDLC report, and the page moves to the report view.
		/// </summary>
		protected void btnRejectReport_Click(object sender, System.EventArgs e)
		{
            try
            {
                if (cboTypePayment.SelectedValue == "")
                {
                    Message.ShowError_UP(this, "* Type Of Payment can not be blank", "Error");
                    return;
                }
                //'from Date
                string mStDt = "04/01/" + txtFrom.Text;
                //'To Dtae
                string mEnDt = "03/31/" + txtTo.Text;
                string mFilterCond = GetFilterCondition();

                //' Send string to fetch report
                string mDocCond = "";
                if (dpDocFilter.SelectedValue == "W")
                {
                    mDocCond = "Y";
                }
                else if (dpDocFilter.SelectedValue == "WO")
                {
                    mDocCond = "N";
                }

                objTaxProjection = new TaxProjection(Convert.ToString(Session["Provider"]));
                DataSet myDs = objTaxProjection.PerksListRejectReport(mStDt, mEnDt,cboTypePayment.SelectedItem.Text,
                                    cboPropAmt.SelectedItem.Text, mFilterCond, mDocCond,Convert.ToString(hdnEmpStatus.Value));

                if (myDs == null)
                {
                    Message.ShowError_UP(this, "* Can not display report.", "Error");
                }
                else
                {
                    if (myDs.Tables[0].Rows.Count == 0)
                    {
                        lblmsg1.Text = "No details available";
                    }
                    else
				{

                    lblMsg.Text = "Total Records : " + myDs.Tables[0].Rows.Count;
                    string type = "", type_of_payment = "";
					//'To Update Payment Type
					for (Int32 i = 0; i <= myDs.Tables[0].Rows.Count - 1; i++) {
						type = Convert.ToString(myDs.Tables[0].Rows[i][5]);
						type_of_payment = Convert.ToString(myDs.Tables[0].Rows[i][6]);
                        myDs.Tables[0].Rows[i][6] = TaxProjection.GetInvestmentName(type, type_of_payment, Convert.ToString(myDs.Tables[0].Rows[i][16]));
                        myDs.Tables[0].Rows[i][6] += (Server.HtmlDecode(Convert.ToString(myDs.Tables[0].Rows[i][14])).Trim() != string.Empty ? " Staying In : " + (Convert.ToString(myDs.Tables[0].Rows[i][14]) == "M" ? "Metro" : "Non-Metro") : "");
                    }
                    ReportViewer1.Reset();
                    ReportViewer1.Visible = true;

                    ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/DecRejectReport.rdlc");
                    // The data source name must match the dataset name in the RDLC file, or the
                    // report cannot find its data.
                    ReportDataSource RDS = new ReportDataSource("TaxProjectionDS_DecRejected", myDs.Tables[0]);


                    List<ReportParameter> RP = new List<ReportParameter>();

                    // CompanyName must be a parameter declared in the report; setting one it does
                    // not declare throws.
                    RP.Add(new ReportParameter("CompanyName",Convert.ToString(Session["CompanyName"])));

                    ReportViewer1.LocalReport.SetParameters(RP);
                    ReportViewer1.LocalReport.DataSources.Clear();
                    ReportViewer1.LocalReport.DataSources.Add(RDS);
                    ReportViewer1.LocalReport.Refresh();
                    MultiView1.ActiveViewIndex = 2;
                    }


                }
            }
            catch (Exception Ex)
            {
                GlobalFunctions.gException = Ex;
                Response.Redirect("~/ErrorPage.aspx", false);
            }

		}
		protected void btnBackFromReport_Click(object sender, EventArgs e)
		{
			MultiView1.ActiveViewIndex = 0;
		}

		/// <summary>
		/// Hides all the action controls, then shows the proposed-amount picker and fill button for
		/// "aprtax", or the reject report button for "rejrpt".
		/// </summary>
		private void ShowHide()
		{
			lblProp.Visible = false;
			cboPropAmt.Visible = false;
			btnFill.Visible = false;
			btnRejectReport.Visible = false;
			if (drpType.SelectedValue == "aprtax") {
				lblProp.Visible = true;
				cboPropAmt.Visible = true;
				btnFill.Visible = true;
			} else if (drpType.SelectedValue == "rejrpt") {
				btnRejectReport.Visible = true;
			}
		}

		protected void drpType_SelectedIndexChanged(object sender, EventArgs e)
		{
			ShowHide();
		}
		#endregion

		#region Payment Limit
		/// <summary>
		/// Fills the popup's used, limit and balance labels for the selected employee and payment
		/// type. The financial year code joins the last two digits of each year, so From "2000" and
		/// To "2001" give "0001"; both boxes need at least four characters. The kind goes as "mde"
		/// for Made and "dec" otherwise.
		/// </summary>
		private void CalulatePaymentLimit()
		{
			try {
                string strFinYear = string.Concat(txtFrom.Text.Substring(2, 2), txtTo.Text.Substring(2, 2));
                DateTime dtFinFrom = Convert.ToDateTime("04/01/" + txtFrom.Text);
                DateTime dtFinTo = Convert.ToDateTime("03/31/" + txtTo.Text);
                string strPalDecMade = cboPropAmt.SelectedValue == "Made" ? "mde" : "dec";
                string strType = TaxProjection.GetInvestmentName(hdnPopType.Value, hdnPopTypeOfPayment.Value, hdnPopIsHouseLetOut.Value); //'Check remaning amt for these type only in popup
                string strUsedAmt = "";
                string strOvrLimitAmt = "";
                string strBalAmt = "";
                // Use Function To Calculate Limits

                objTaxProjection = new TaxProjection(Convert.ToString(Session["Provider"]));
                objTaxProjection.GetPaymentLimit(Convert.ToInt32(hdnPopEmpCode.Value), strFinYear, dtFinFrom, dtFinTo, strPalDecMade, strType, ref strOvrLimitAmt, ref strUsedAmt, ref strBalAmt);


                lblPaymentUsedAmt.Text = strUsedAmt;
                lblPaymentLimit.Text = strOvrLimitAmt;
                lblPaymentBalanceAmt.Text = strBalAmt;


            }
			catch (Exception Ex) {
				GlobalFunctions.gException = Ex;
				Response.Redirect("ErrorPage.aspx");
			}
		}
		#endregion

		#region To fill Payment Type
		/// <summary>
		/// Rebuilds the payment-type dropdown as "All" plus one readable name per distinct type
		/// found for the year, kind and employee status. When no types are found, the dropdown
		/// keeps whatever it held. Exceptions are swallowed for the same reason.
		/// </summary>
		private void FillTaxSection()
		{
			try {
				FillPaymentTypeDt();

				if (dtable.Rows.Count > 0) {
					cboTypePayment.Items.Clear();
					cboTypePayment.Items.Add("All");
					for (Int32 i = 0; i <= dtable.Rows.Count - 1; i++) {
						cboTypePayment.Items.Add(TaxProjection.GetInvestmentName(dtable.Rows[i]["type"].ToString(), dtable.Rows[i]["type_of_payment"].ToString(), ""));
					}
				}
			} catch (Exception) {
			}
		}


		#endregion


        /// <summary>
        /// Clears the employee filter, records the new status and rebuilds the payment types for
        /// it; the grid is not reloaded here.
        /// </summary>
        protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
        {
			SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
            hdnFilterCond.Value = GetFilterCondition();
            hdnEmpStatus.Value = rdoEmp.SelectedValue;
			//'use to fill all option
			cboTypePayment.Items.Add("All");
            cboTypePayment.Items.Clear();
			FillTaxSection();

		}

		/// <summary>
		/// Runs the list query with "All" types, no organisation or document filter and the final
		/// flag true, then keeps the distinct type pairs in dtable. The query goes through
		/// SqlDataSource1, the source GridView1 binds to, and grid reloads come through
		/// btnFill_Click, which configures it again first.
		/// </summary>
		private void FillPaymentTypeDt()
		{
			objTaxProjection = new TaxProjection(Convert.ToString(Session["Provider"]));
            //'from Date
            string mStDt = "04/01/" + txtFrom.Text;
            //'To Dtae
            string mEnDt = "03/31/" + txtTo.Text;

			objTaxProjection.PerksListAdmin(ref SqlDataSource1, mStDt, mEnDt, "All", cboPropAmt.SelectedItem.Text, "", "", hdnEmpStatus.Value, true);


			if (((DataView)SqlDataSource1.Select(new DataSourceSelectArguments())) != null) {
				DataTable mtable = (((DataView)SqlDataSource1.Select(new DataSourceSelectArguments()))).ToTable();
                dtable = new DataTable();

                dtable.Columns.Add("type");
                dtable.Columns.Add("type_of_payment");

                DataRow dr = null;
                if (mtable.Rows.Count > 0)
				{
					for (Int32 i = 0; i <= mtable.Rows.Count - 1; i++) {
						dr = dtable.NewRow();
						dr["type"] = mtable.Rows[i]["type"].ToString();
						dr["type_of_payment"] = mtable.Rows[i]["type_of_payment"].ToString();
						dtable.Rows.Add(dr);
					}
					dtable = dtable.DefaultView.ToTable(true);
				}
			}
		}

		/// <summary>
		/// A change between Declared and Made rebuilds the payment types for that kind only; the
		/// grid waits for the next fill.
		/// </summary>
		protected void cboPropAmt_SelectedIndexChanged(object sender, EventArgs e)
        {
            //'use to fill all option
            cboTypePayment.Items.Add("All");
			cboTypePayment.Items.Clear();

            FillTaxSection();
        }

    /// <summary>
    /// Sets the new page and reruns the fill, which rebuilds the query with the current filters
    /// before the grid binds again.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        btnFill_Click(null, null);
    }
    }
