/*
 * Lets HR users assign statuses to interviewed candidates in bulk on a two-view page: view 0
 * collects filters, view 1 shows the candidate grid with a save panel. The decoded "req" query
 * value is kept in hdnRequest as "selection" or "rejection" and steers the status choices, the
 * grid filter list, the header labels and how rows are rendered. FillGrid rebuilds SqlDataSource1
 * from the filters through GetFilterCondition and applies the search box as a FilterExpression;
 * most filter and search events simply call it again. GridView1_RowDataBound turns codes into text
 * and merges cells, and btnSave_Click reads those rendered cells back when it updates each checked
 * row.
 */
using System;
using System.Web;
using System.Data;
using System.Linq;
using System.Web.UI;
using System.Text;
using System.Drawing;
using Microsoft.VisualBasic;
using SpineCommon;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using CyleZa;

public partial class Recr_AssignStatus : Page, System.Web.SessionState.IRequiresSessionState
{
	#region Define Constants
	/// <summary>
	/// Grid cell positions in the layout that RowDataBound and btnSave address by number, e.g. cell
	/// 1 holds the candidate id and cell 13 the status code.
	/// </summary>
	const int CCANDIDATEID = 1;
	const int CCANCODE = 2;
	const int CCANNAME = 3;
	const int CCANMIDDLENAME = 4;
	const int CCANLASTNAME = 5;
	const int CGENDER = 6;
	const int CAGE = 7;
	const int CCANEMAIL = 8;
	const int CCANPHONE = 9;
	const int CCANMOBILE1 = 10;
	const int CCANMOBILE2 = 11;
	const int CSTATUS = 12;
	const int CCANSTATUS = 13;
	const int CISJOINED = 14;
	#endregion

	#region Global Declarations
	/// <summary>
	/// Working fields for one request; the page object is rebuilt on every request, so nothing here
	/// survives a postback.
	/// </summary>
	CyleZa.VacancyMaster objVacancy;
	CyleZa.SortlistCandidate objSortlistCandidate = null;
	StringBuilder sb = null;
	string[] mSeparator = null;
	string[] mSplitVacancy = null;
	string[] msplit = null;
	#endregion

	#region Page Load
	protected void Page_Load(object sender, EventArgs e)
	{
		// Messages are cleared on every request so text from an earlier postback is not shown
		// again.
		this.lblMsg.Text = string.Empty;
		this.lblErrMsg.Text = string.Empty;
		if (!IsPostBack)
		{
			Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

			// A result of 0 skips all setup below, leaving the lists unfilled.
			if (General.ValidatePageAccess((Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query)) == 0)
			{
				return;
			}
			General.GetCurrentEmp();
			General.ValidateRoleEmp("3,15");

			// Role 3 is tested first, so a user holding both roles gets "0" rather than their own
			// employee code.
			if (General.ValidateRoleEmp(3))
			{
				hdnHRCode.Value = "0";
			}
			else if (General.ValidateRoleEmp(15))
			{
				hdnHRCode.Value = Convert.ToString(General.GetCurrentEmp());
			}

			// Without a "req" value the page only shows an error and stays with empty status
			// lists.
			if (Convert.ToString(Request["req"] ?? "").Trim() != string.Empty)
			{
				hdnRequest.Value = General.DecodeData(Convert.ToString(Request["req"] ?? "").Trim());
				dpCanStatus.Items.Clear();
				drpGridStatus.Items.Clear();
				// Selection mode can set Selected, Rejected, Black Listed or Other Job; rejection
				// mode can only re-open. Any other decoded value leaves both lists empty.
				if (hdnRequest.Value == "selection")
				{
					this.divNotes.InnerText = "Candidate whose interview are done, those candidate will be displayed.";
					dpCanStatus.Items.Add(new ListItem("Selected", "S"));
					dpCanStatus.Items.Add(new ListItem("Rejected", "R"));
					dpCanStatus.Items.Add(new ListItem("Black Listed", "B"));
					dpCanStatus.Items.Add(new ListItem("Other Job", "J"));
					drpGridStatus.Items.Add(new ListItem("All", "All"));
					drpGridStatus.Items.Add(new ListItem("Fresh-open", "F"));
					drpGridStatus.Items.Add(new ListItem("Re-Open", "O"));
                    drpGridStatus.Items.Add(new ListItem("Selected", "S"));
                }
				else if (hdnRequest.Value == "rejection")
				{
					this.divNotes.InnerText = " Candidate whose interview are done and Candidate Status Rejected/Selected, those candidate will be displayed.";
					dpCanStatus.Items.Add(new ListItem("Re-Open", "O"));
					drpGridStatus.Items.Add(new ListItem("All", "All"));
					drpGridStatus.Items.Add(new ListItem("Selected", "S"));
					drpGridStatus.Items.Add(new ListItem("Rejected", "R"));
					lblVacancyName.Visible = false;
				}
				// Referral-source filter; a choice other than All reveals the lCompName picker in
				// dp_RefBy_SelectedIndexChanged.
				dp_RefBy.Items.Clear();
				dp_RefBy.Items.Add(new ListItem("All", "All"));
				dp_RefBy.Items.Add(new ListItem("Consultant", "C"));
				dp_RefBy.Items.Add(new ListItem("Advertisement", "A"));
				dp_RefBy.Items.Add(new ListItem("Internal", "I"));
				lCompName.Visible = false;
				imgEmp.Visible = false;

				objVacancy = new VacancyMaster(Convert.ToString(Session["Provider"]));
				DataTable dtsCandidateStatus = objVacancy.GetCandidateStatusMast();
				if (dtsCandidateStatus != null)
				{
					if (dtsCandidateStatus.Rows.Count > 0)
					{
						drpCustomStatus.DataTextField = "CandidateStatus";
						drpCustomStatus.DataValueField = "CandidateStatusID";
						drpCustomStatus.DataSource = dtsCandidateStatus;
						drpCustomStatus.DataBind();
						// Blank first item so no custom status is chosen by default; btnSave turns
						// "" into 0 through Conversion.Val.
						drpCustomStatus.Items.Insert(0, new ListItem("", ""));
					}
				}
				MultiView1.ActiveViewIndex = 0;
			}
			else
			{
				Message.ShowError(this, "* Invalid Request", "Error");
			}

		}
	}
	#endregion

	#region Page_PreInit
	void Page_PreInit(object sender, EventArgs e)
	{
		this.Page.Theme = General.LoadTheme();
	}
	#endregion

	#region Get Filter Condition
	/// <summary>
	/// Builds an SQL fragment in which each condition starts with " AND ", for fillInterviewSelRpt
	/// to append; with no filters it returns an empty string.
	/// </summary>
	private string GetFilterCondition()
	{
		try
		{
			sb = new StringBuilder();
			if (drpGridStatus.SelectedValue != "All")
			{
				sb.Append(" AND CandidateMaster.Status = '");
				sb.Append(drpGridStatus.SelectedValue);
				sb.Append("'");
			}

            if (dp_RefBy.SelectedValue != "All")
            {
                sb.Append(" AND CandidateMaster.RefBy='");
                sb.Append(dp_RefBy.Text);
                sb.Append("'");
            }

			if (lCompName.Text != string.Empty)
			{
				if (mSeparator == null)
				{
					mSeparator = GlobalFunctions.getSplitChar();
				}
				// lCompName holds the picker's result as name then id, joined by the split
				// characters; with id 42 the condition becomes " AND CandidateMaster.RefId=42".
				// Conversion.Val reads only a leading number, so a non-numeric id gives 0.
				msplit = lCompName.Text.Split(mSeparator, StringSplitOptions.RemoveEmptyEntries);
				if (msplit.Length > 1)
				{
					sb.Append(" AND CandidateMaster.RefId=");
					sb.Append(Convert.ToInt32(Conversion.Val(msplit[1].ToString())));
				}
			}
			return sb.ToString();
		}
		catch (Exception ex)
		{
			GlobalFunctions.gException = ex;
			// Passing false ends the response without aborting the thread, so the empty string is
			// still returned to the caller.
			Response.Redirect("~/ErrorPage.aspx", false);
			return string.Empty;
		}
	}

	#endregion

	#region btnView_Click
	protected void btnView_Click(object sender, EventArgs e)
	{
		try
		{
			FillGrid();
			MultiView1.ActiveViewIndex = 1;
		}
		catch (Exception ex)
		{
			GlobalFunctions.gException = ex;
			Response.Redirect("~/ErrorPage.aspx", false);
		}
	}
	#endregion

	#region FillGrid
	void FillGrid()
	{
		try
		{
            // Resets the status date to today on every refill; btnSave passes this text to
            // UpdateCandidateStatus.
            txtForDate.Text = GlobalFunctions.FormatDate(DateTime.Now, 6);
			int jobCount = 0;
			objSortlistCandidate = new CyleZa.SortlistCandidate();
			if (lVacancyFor.Text.Trim() != string.Empty)
			{
				mSeparator = GlobalFunctions.getSplitChar();
				// lVacancyFor holds the vacancy name followed by its id; index 1 is the id passed
				// to validateVacancy and fillInterviewSelRpt.
				mSplitVacancy = lVacancyFor.Text.Split(mSeparator, StringSplitOptions.RemoveEmptyEntries);
				if (mSplitVacancy.Length > 0)
				{
					if (hdnRequest.Value == "selection")
					{
						objSortlistCandidate.validateVacancy(Convert.ToInt32(mSplitVacancy[1]), ref jobCount, false);
						// Available posts = posts − selected, e.g. 5 posts with 2 selected shows 3
						// available.
						lblVacancyName.Text = "<span class='gray'>" + mSplitVacancy[0] + " </span><span class='green'> No. of Post(s) : " + Conversion.Val(Convert.ToString(objSortlistCandidate.VacancyPostCount)) + " </span>" + "<span class='yellow'> Selected : " + Conversion.Val(Convert.ToString(objSortlistCandidate.SelectedCanCount)) + " </span>" + "<span class='blue'> Available post(s) : " + (Conversion.Val(Convert.ToString(objSortlistCandidate.VacancyPostCount)) - Conversion.Val(Convert.ToString(objSortlistCandidate.SelectedCanCount))) + "</span>";
					}
					// SqlDataSource1 is passed by reference so fillInterviewSelRpt can configure
					// the query that GridView1 binds to.
					objSortlistCandidate.fillInterviewSelRpt(ref SqlDataSource1, txtFromDate.Text, txtToDate.Text, Convert.ToInt32(mSplitVacancy[1]), GetFilterCondition(), hdnRequest.Value);
				}
			}
			else
			{
				// Vacancy id 0 is passed when no vacancy is chosen.
				objSortlistCandidate.fillInterviewSelRpt(ref SqlDataSource1, txtFromDate.Text, txtToDate.Text, 0, GetFilterCondition(), hdnRequest.Value);
			}
			string strFilter = string.Empty;
			// A search filter needs both search text and a chosen field; otherwise any filter is
			// cleared.
			if (txtSearch.Text.Trim() != string.Empty && cboFields.SelectedValue.Trim() != string.Empty)
			{
				// The status column holds codes, so typed words are mapped first: "re-open"
				// becomes "O" and matches like 'O%'. Other text is used as a prefix as typed.
				if (cboFields.SelectedItem.Text == "Candidate Status")
				{
					if (txtSearch.Text.Trim().ToLower() == "fresh-open")
					{
						strFilter = "F";
					}
					else if (txtSearch.Text.Trim().ToLower() == "re-open")
					{
						strFilter = "O";
					}
					else if (txtSearch.Text.Trim().ToLower() == "rejected")
					{
						strFilter = "R";
					}
					else if (txtSearch.Text.Trim().ToLower() == "selected")
					{
						strFilter = "S";
					}
					else
					{
						strFilter = txtSearch.Text;
					}
					// DataView filter syntax: converting to string lets a prefix LIKE work on
					// non-text columns such as age, and doubling quotes keeps a typed apostrophe
					// inside the literal.
					SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + strFilter.Replace("'", "''") + "%'";
                }
                else if (cboFields.SelectedItem.Text == "Interview Date")
                {
                    // Dates compare by equality inside # delimiters; text that is not a date
                    // clears the filter instead of failing.
                    if (Information.IsDate(txtSearch.Text))
                        SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " = #" + txtSearch.Text + "#";
                    else
                        SqlDataSource1.FilterExpression = "";
                }
                else
				{
					SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
				}
			}
			else
			{
				SqlDataSource1.FilterExpression = "";
			}
		}
		catch (Exception ex)
		{
			GlobalFunctions.gException = ex;
			Response.Redirect("~/ErrorPage.aspx", false);
		}
	}
	#endregion

	#region btnClearSelection_Click
	/// <summary>
	/// Clears the date and vacancy filters without refilling the grid.
	/// </summary>
	protected void btnClearSelection_Click(object sender, EventArgs e)
	{
		txtFromDate.Text = string.Empty;
		txtToDate.Text = string.Empty;
		hdnVacancyFor.Value = string.Empty;
		txtHFld.Value = string.Empty;
		lVacancyFor.Text = string.Empty;
	}
	#endregion

	#region hdnVacancyFor_ValueChanged
	protected void hdnVacancyFor_ValueChanged(object sender, EventArgs e)
	{
		// The vacancy picker writes into the hidden field; copying it to the label is what
		// FillGrid and btnSave read.
		lVacancyFor.Text = hdnVacancyFor.Value;
	}
	#endregion

	#region GridView1_RowDataBound
	protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
	{
		try
		{
			if (e.Row.RowType == DataControlRowType.Header)
			{
				// The search-field list is built once from the header texts, which are the column
				// names. Walking from the last cell to the first and inserting at 0 keeps grid
				// order.
				if (cboFields.Items.Count == 0)
				{
					for (int iCols = e.Row.Cells.Count - 1; iCols >= 0; iCols--)
					{
						switch (e.Row.Cells[iCols].Text.ToLower())
						{
							case "cancode":
								cboFields.Items.Insert(0, "Candidate Code");
								cboFields.Items[0].Value = "cancode";
								break;
							case "canname":
								cboFields.Items.Insert(0, "First Name");
								cboFields.Items[0].Value = "canname";
								break;
							case "canlastname":
								cboFields.Items.Insert(0, "Last Name");
								cboFields.Items[0].Value = "canlastname";
								break;
							case "gender":
								cboFields.Items.Insert(0, "Gender");
								cboFields.Items[0].Value = "gender";
								break;
							case "age":
								cboFields.Items.Insert(0, "Age");
								cboFields.Items[0].Value = "age";
								break;
							case "canemail":
								cboFields.Items.Insert(0, "Email");
								cboFields.Items[0].Value = "canemail";
								break;
							case "jobhead":
								cboFields.Items.Insert(0, "Vacancy");
								cboFields.Items[0].Value = "jobhead";
								break;
							case "canphone":
								cboFields.Items.Insert(0, "Phone");
								cboFields.Items[0].Value = "canphone";
								break;
							case "canmobile1":
								cboFields.Items.Insert(0, "Mobile");
								cboFields.Items[0].Value = "canmobile1";
								break;
							case "cstatus":
								cboFields.Items.Insert(0, "Candidate Status");
								cboFields.Items[0].Value = "cstatus";
								break;
						}
					}
				}

				// Header labels are replaced after the field list is built, since that list
				// matches on the original column names.
				e.Row.Cells[2].Text = "Candidate Code";
				e.Row.Cells[2].Width = new Unit(50, UnitType.Pixel);
				e.Row.Cells[3].Text = "Name";
				e.Row.Cells[3].Width = new Unit(320, UnitType.Pixel);
				e.Row.Cells[6].Text = "Gender";
				e.Row.Cells[6].Width = new Unit(50, UnitType.Pixel);
				e.Row.Cells[7].Text = "Age";
				e.Row.Cells[7].Width = new Unit(60, UnitType.Pixel);
				if (hdnRequest.Value == "selection")
				{
					e.Row.Cells[8].Text = "Email";
				}
				else if (hdnRequest.Value == "rejection")
				{
					e.Row.Cells[8].Text = "Vacancy";
				}
				e.Row.Cells[8].Width = new Unit(180, UnitType.Pixel);
				e.Row.Cells[9].Text = "Contact";
                e.Row.Cells[8].Width = new Unit(120, UnitType.Pixel);
				e.Row.Cells[12].Text = "Interview Status";
				e.Row.Cells[12].Width = new Unit(50, UnitType.Pixel);
				e.Row.Cells[13].Text = "Candidate Status";
				e.Row.Cells[13].Width = new Unit(50, UnitType.Pixel);
				e.Row.Cells[14].Text = "Is Joined";
				// These cells are hidden, not removed, so data-row code below can still read the
				// id, middle and last names, and both mobiles.
				e.Row.Cells[1].Visible = false;
				e.Row.Cells[4].Visible = false;
				e.Row.Cells[5].Visible = false;
				e.Row.Cells[10].Visible = false;
				e.Row.Cells[11].Visible = false;
			}
			else if (e.Row.RowType == DataControlRowType.DataRow)
			{
                // Joins first, middle and last name into cell 3 before cells 4 and 5 are hidden.
                e.Row.Cells[3].Text = e.Row.Cells[3].Text + " " + e.Row.Cells[4].Text + " " + e.Row.Cells[5].Text;
                // btnSave recovers the name by splitting on this exact "<br/>" tag, so the two
                // must stay in step.
                e.Row.Cells[3].Text = e.Row.Cells[3].Text + "<br/><a href='#' class='canA' onclick='ShowCanDetails(" + e.Row.Cells[1].Text + ")'>View Details</a>";

				// An empty bound cell renders as "&nbsp;", so that text marks a missing phone or
				// mobile.
				e.Row.Cells[9].Text = (e.Row.Cells[9].Text != "&nbsp;" ? e.Row.Cells[9].Text + "<BR/>" : "") + (e.Row.Cells[10].Text != "&nbsp;" ? e.Row.Cells[10].Text : "") + (e.Row.Cells[11].Text != "&nbsp;" ? ", " + e.Row.Cells[11].Text : "");
				// Interview flag "1" shows Yes; every other value shows No.
				e.Row.Cells[12].Text = e.Row.Cells[12].Text == "1" ? "Yes" : "No";
				if (e.Row.Cells[6].Text == "M")
				{
					e.Row.Cells[6].Text = "Male";
				}
				else if (e.Row.Cells[6].Text == "F")
				{
					e.Row.Cells[6].Text = "Female";
				}
				else if (e.Row.Cells[6].Text == "O")
				{
					e.Row.Cells[6].Text = "Other";
				}

				// In selection mode an already selected candidate is disabled and greyed out; in
				// rejection mode it only gets its label.
				if (e.Row.Cells[13].Text == "S" && hdnRequest.Value == "selection")
				{
					e.Row.Cells[13].Text = "Selected";
					e.Row.Enabled = false;
					e.Row.BackColor = Color.FromName("#ECECEC");
				}
				else if (e.Row.Cells[13].Text == "S" && hdnRequest.Value == "rejection")
				{
					e.Row.Cells[13].Text = "Selected";
				}
				else if (e.Row.Cells[13].Text == "F")
				{
					e.Row.Cells[13].Text = "Fresh-open";
				}
				else if (e.Row.Cells[13].Text == "O")
				{
					e.Row.Cells[13].Text = "Re-Open";
				}
				else if (e.Row.Cells[13].Text == "R")
				{
					e.Row.Cells[13].Text = "Rejected";
				}
				else if (e.Row.Cells[13].Text == "B")
				{
					e.Row.Cells[13].Text = "Black Listed";
				}
				else if (e.Row.Cells[13].Text == "J")
				{
					e.Row.Cells[13].Text = "Other Job";
				}

				// Joined flag: 1 is Joined, 2 is Not Joining (disabled and tinted in selection
				// mode), and any other value is Not Yet.
				if (e.Row.Cells[14].Text == "1")
				{
					e.Row.Cells[14].Text = "Joined";
				}
				else if (e.Row.Cells[14].Text == "2" && hdnRequest.Value == "selection")
				{
					e.Row.Cells[14].Text = "Not Joining";
					e.Row.Enabled = false;
					e.Row.BackColor = Color.FromName("rgba(255, 147, 147, 0.28)");
				}
				else if (e.Row.Cells[14].Text == "2")
				{
					e.Row.Cells[14].Text = "Not Joining";
				}
				else
				{
					e.Row.Cells[14].Text = "Not Yet";
				}

				e.Row.Cells[1].Visible = false;
				e.Row.Cells[4].Visible = false;
				e.Row.Cells[5].Visible = false;
				e.Row.Cells[10].Visible = false;
				e.Row.Cells[11].Visible = false;
			}

		}
		catch (Exception ex)
		{
			GlobalFunctions.gException = ex;
			Response.Redirect("~/ErrorPage.aspx", false);
		}
	}
	#endregion

	#region GridView1_DataBound
	protected void GridView1_DataBound(object sender, EventArgs e)
	{
		// Hides the save panel when the filters return no rows, so a status cannot be saved
		// against an empty grid.
		if (GridView1.Rows.Count == 0)
		{
			Message.ShowInfo(this, "No details available", "Info");
			pnlSave.Visible = false;
		}
		else
		{
			pnlSave.Visible = true;
		}
	}
	#endregion

	#region btnBack_Click
	protected void btnBack_Click(object sender, EventArgs e)
	{
		// Returns to the filter view with its filters kept.
		MultiView1.ActiveViewIndex = 0;
	}
	#endregion

	#region txtSearch_TextChanged
	protected void txtSearch_TextChanged(object sender, EventArgs e)
	{
		FillGrid();
	}
	#endregion

	#region cboFields_SelectedIndexChanged
	protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
	{
		txtSearch.Text = string.Empty;
		FillGrid();
		// Clears the search, refills the data source, then sorts ascending by the chosen column
		// name.
		GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
	}
	#endregion

	#region ImageButton1_Click
	protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
	{
		FillGrid();
	}
	#endregion

	#region drpGridStatus_SelectedIndexChanged
	protected void drpGridStatus_SelectedIndexChanged(object sender, EventArgs e)
	{
		FillGrid();
	}
	#endregion

	#region dp_RefBy_SelectedIndexChanged
	protected void dp_RefBy_SelectedIndexChanged(object sender, EventArgs e)
	{
		// A new referral source resets the picked name, since its id belongs to the previous
		// source.
		lCompName.Text = string.Empty;
		hdnOrgName.Value = string.Empty;
		if (dp_RefBy.SelectedValue == "All")
		{
			lCompName.Visible = false;
			imgEmp.Visible = false;
		}
		else
		{
			lCompName.Visible = true;
			imgEmp.Visible = true;
			if (dp_RefBy.SelectedValue == "C")
			{
				// Each source opens the same client search on a different lookup; the result goes
				// into hdnOrgName, whose change fires hdnOrgName_ValueChanged.
				imgEmp.OnClientClick = "openSearch('hdnOrgName','txtHFld','ExtReferenceMaster');";
			}
			else if (dp_RefBy.SelectedValue == "A")
			{
				imgEmp.OnClientClick = "openSearch('hdnOrgName','txtHFld','AdvMaster');";
			}
			else if (dp_RefBy.SelectedValue == "I")
			{
				imgEmp.OnClientClick = "openSearch('hdnOrgName','txtHFld','Employee');";
			}
		}
		FillGrid();
	}
	#endregion

	#region hdnOrgName_ValueChanged
	protected void hdnOrgName_ValueChanged(object sender, EventArgs e)
	{
		lCompName.Text = hdnOrgName.Value;
		// Refills at once so the RefId condition from GetFilterCondition takes effect.
		FillGrid();
	}
	#endregion

    #region Menu1_MenuItemClick
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
	{
		if (e.Item.Value.Trim() == "Filter Data")
		{
			// The toggle state is read from the item text, including its leading space. Hiding the
			// filter also clears the search and refills the grid.
			if (Menu1.Items[0].Text == " Filter Data")
			{
				MultiView2.ActiveViewIndex = 0;
				Menu1.Items[0].Text = " Hide Filter";
			}
			else if (Menu1.Items[0].Text == " Hide Filter")
			{
				MultiView2.ActiveViewIndex = -1;
				Menu1.Items[0].Text = " Filter Data";
				txtSearch.Text = string.Empty;
				FillGrid();
			}

		}
	}
	#endregion

	#region btnSave_Click
	protected void btnSave_Click(object sender, EventArgs e)
	{
		try
		{
			// Nothing is saved unless a vacancy is chosen, because its id is needed for
			// validateVacancy.
			mSeparator = GlobalFunctions.getSplitChar();
			CheckBox chkbx;
			bool blnOk = false;
			bool blnFound = false;
			int jobCount = 0;
			objSortlistCandidate = new CyleZa.SortlistCandidate();
			if (lVacancyFor.Text.Trim() != string.Empty)
			{
				// Unlike FillGrid, empty entries are kept here, so index 1 is whatever follows the
				// first separator.
				mSplitVacancy = lVacancyFor.Text.Split(mSeparator, StringSplitOptions.None);
				foreach (GridViewRow gr in GridView1.Rows)
				{
					chkbx = (CheckBox)gr.FindControl("chkItem");
					if (chkbx != null)
					{
						if (chkbx.Checked == true)
						{
							blnFound = true;
							// Values come from the rendered cells: cell 8 holds the email in
							// selection mode and the vacancy in rejection mode, and cell 9 holds
							// the merged contact text.
							objSortlistCandidate.CanEmail = gr.Cells[8].Text;
							objSortlistCandidate.CanMobileNo = gr.Cells[9].Text;
							// The designation is the vacancy text up to its first '-'.
							objSortlistCandidate.CanDesig = lVacancyFor.Text.Split('-')[0];
							string strCan = gr.Cells[3].Text.Split(new string[] { "<br/>" }, StringSplitOptions.None)[0];
							// Takes the name part before the details link and decodes HTML
							// entities such as "&amp;".
							objSortlistCandidate.CanName = Server.HtmlDecode(strCan).Trim();
							if (dpCanStatus.SelectedValue == "S")
							{
								// Selecting first checks the vacancy with true; if that check
								// fails, its ErrMsg is shown and the loop stops, leaving blnOk as
								// the previous row set it.
								if (!objSortlistCandidate.validateVacancy(Convert.ToInt32(mSplitVacancy[1]), ref jobCount, true))
								{
									Message.ShowError(this, objSortlistCandidate.ErrMsg, "Error");
									break;
								}
                                // The candidate id comes from hidden cell 1, and a blank custom
                                // status is sent as 0.
                                blnOk = objSortlistCandidate.UpdateCandidateStatus(dpCanStatus.SelectedValue, Convert.ToInt32(gr.Cells[1].Text), txtForDate.Text, Convert.ToInt32(Conversion.Val(drpCustomStatus.SelectedValue ?? "")));
							}
							else
							{
								blnOk = objSortlistCandidate.UpdateCandidateStatus(dpCanStatus.SelectedValue, Convert.ToInt32(gr.Cells[1].Text), txtForDate.Text, Convert.ToInt32(Conversion.Val(drpCustomStatus.SelectedValue ?? "")));
							}
							
							// Stops at the first failed update; rows already updated stay saved.
							if (!blnOk)
							{
								break;
							}

						}
					}
				}
				// No ticked checkbox means nothing was attempted, so no save result is shown.
				if (blnFound == false)
				{
					Message.ShowInfo(this, "Please select a record.", "Info");
					return;
				}
				if (blnOk)
				{
					// Refills the grid so the new statuses are shown.
					FillGrid();
					Message.ShowSuccess(this, "Record saved successfully", "Success");
				}
				else
				{
					Message.ShowError(this, "Record not saved or modified", "Error");
				}
			}
		}
		catch (Exception ex)
		{
			GlobalFunctions.gException = ex;
			Response.Redirect("~/ErrorPage.aspx", false);
		}
	}
	#endregion

	#region GridView1_PageIndexChanged
	protected void GridView1_PageIndexChanged(object sender, EventArgs e)
	{
		// The data source is set up only in FillGrid, so changing the page must rebuild it.
		FillGrid();
	}
	#endregion
}
