/*
 * Shows an approver's list of conveyance applications in a paged grid, with status tabs, counts
 * and a search filter, and lets the approver act on the checked rows. The first load fills the
 * report list, binds the grid, counts applications by status and selects the In Process tab. Each
 * filter, tab or page change rebinds the grid. Data binding greys out rows the approver may not
 * act on, and for the In Process report it sets the view flag on each shown row. Saving applies
 * one status and remark to every checked row and then reloads the grid and the counts.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using SpineCommon;
using Microsoft.VisualBasic;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;

using System.Web.SessionState;

	public class Cust_ConveyanceAprList_LU : System.Web.UI.Page, IRequiresSessionState
{
		/// <summary>
		/// A new instance is created from the session's "Provider" value in each method that needs
		/// it, so no state carries over between calls.
		/// </summary>
		SpineAttendance.ConveyanceTrans objConveyanceTrans = null;
		SpineWorkFlow.WorkFlowRules objWorkFlow = null;
		/// <summary>
		/// Cell positions in GridView1's rows. Cells are read and written by these indexes, so they
		/// must match the grid's column order.
		/// </summary>
		const int cChk = 0;
		const int cEdit = 1;
		const int cEmp_t_code = 2;
		const int cEmp_name = 3;
		const int cTransNo = 4;
		const int cAppDt = 5;
		const int cForDt = 6;
		const int cDestination = 7;
		const int cAmtLimit = 8;
		const int cActualInTime = 9;
		const int cActualOutTime = 10;
		const int cTotWrkHrs = 11;
		const int cExtraWrkHrs = 12;
		const int cCatId = 13;
		const int cAmtCredited = 14;
		const int cRemark = 15;
		const int cIsEditable = 16;
		const int cAction_ID = 17;

		protected ScriptManager ScriptManager1;
		protected Label Label2;
		protected ImageButton imgFilter;
		protected HtmlTableCell tdFil;
		protected HtmlGenericControl tdInVal;
		protected LinkButton lbtnIn;
		protected HtmlTableCell tdIn;
		protected HtmlGenericControl tdAprVal;
		protected LinkButton lbtnApr;
		protected HtmlTableCell tdApr;
		protected HtmlGenericControl tdRejVal;
		protected LinkButton lbtnRej;
		protected HtmlTableCell tdRej;
		protected HtmlGenericControl tdLapVal;
		protected LinkButton lbtnLap;
		protected HtmlTableCell tdLap;
		protected HtmlGenericControl tdallVal;
		protected LinkButton lbtnAll;
		protected HtmlTableCell tdAll;
		protected HtmlTable Table1;
		protected Label lblStatusSelected;
		protected Label Label1;
		protected DropDownList cboReports;
		protected Label lblMsg;
		protected Label lblErrMsg;
		protected Label lbl1;
		protected DropDownList cboFields;
		protected DropDownList drpOperator;
		protected TextBox txtSearch;
		protected ImageButton ImageButton1;
		protected Label Label4;
		protected View View1;
		protected MultiView MultiView1;
		protected GridView GridView1;
		protected SqlDataSource SqlDataSource1;
		protected Panel pnlGrid;
		protected Label Label3;
		protected DropDownList ddlStatus;
		protected Label Label5;
		protected TextBox txtRemark;
		protected Button btnSave;
		protected Panel pnlApprover;
		protected HiddenField HiddenField1;
		protected HiddenField hdnBackPageMnu;
		protected HiddenField hdnNoDetailMsgShow;
		protected UpdatePanel UpdatePanel1;

        protected void Page_Load(object sender, System.EventArgs e)
		{
			try {
				lblMsg.Text = "";
                lblErrMsg.Text = "";

				// Reset on every request, so a "N" set by btnSave_Click only hides the empty-grid
				// message for that one postback.
				hdnNoDetailMsgShow.Value = "Y";

                if (!IsPostBack)
                {
                    // A nonzero result stops setup, so the lists, grid and counts are left empty.
                    if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) != 0)
						return;

                    General.GetCurrentEmp();
                    if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                    {
                        // Kept as a ready query-string fragment and appended as is to the
                        // detail-page link in GridView1_SelectedIndexChanged.
                        hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                    }
                    if (Convert.ToString(Request["ShwNoMsg"] ?? "") != string.Empty)
                    {
                        hdnNoDetailMsgShow.Value = General.DecodeData(Convert.ToString(Request["ShwNoMsg"] ?? ""));
                    }
					GridView1.PageSize = General.GridPageSize;
					Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
					cboReports.Items.Clear();
					cboReports.Items.Add(new ListItem("Recent Applications", "I"));
					cboReports.Items.Add(new ListItem("Approved Applications", "A"));
					cboReports.Items.Add(new ListItem("Rejected Applications", "R"));
					cboReports.Items.Add(new ListItem("Lapsed Applications", "L"));
					cboReports.Items.Add(new ListItem("History", "H"));
					cboReports.SelectedValue = "I";
					// On the first load txtSearch is empty, so FillGrid binds with no filter.
					// lbtnIn_Click then marks the In Process tab and passes the "I" report to
					// SqlDataSource1 again.
					FillGrid();
					FillHeaderCount();
					lbtnIn_Click(lbtnIn, e);
					drpOperator.Items.Add(new ListItem("=", "="));
					drpOperator.Items.Add(new ListItem("Contains", "Like"));
				}
			} catch (Exception ex) {
				GlobalFunctions.gException = ex;
				Response.Redirect("~/ErrorPage.aspx", false);
			}
		}


		/// <summary>
		/// Passes SqlDataSource1 to GetAdminSqlNew for the selected report, sets a row filter from
		/// the search controls and binds the grid. Any exception is caught and ignored, so the grid
		/// keeps whatever it last showed.
		/// </summary>
		private void FillGrid()
		{
			try {
				objConveyanceTrans = new SpineAttendance.ConveyanceTrans(Convert.ToString(Session["Provider"]));
				objConveyanceTrans.GetAdminSqlNew(SqlDataSource1, cboReports.SelectedValue, General.GetCurrentEmp().ToString());
				DateTime dt;
				// The filter applies only when both a search text and a field are chosen.
				// Otherwise it is cleared.
				if (txtSearch.Text != string.Empty & cboFields.SelectedValue != "") {
					if (cboFields.SelectedValue.ToLower() == "fordt") {
						if (DateTime.TryParse(txtSearch.Text, out dt)) {
							// DataView filter syntax needs date literals between # signs. For
							// example, "5/3/2024" becomes "ForDt = #03-May-24#". Text that does
							// not parse as a date clears the filter.
							SqlDataSource1.FilterExpression = cboFields.SelectedValue + " = #" + dt.ToString("dd-MMM-yy") + "#";
						} else {
							SqlDataSource1.FilterExpression = "";
						}
					} else if (cboFields.SelectedValue.ToLower() == "catid") {
						// The user types the category name, and GetCategoryID maps it to its
						// number, which is then compared. "worked on weekly off" becomes "WORKED
						// ON WEEKLY OFF", which gives "Catid =3".
						SqlDataSource1.FilterExpression = cboFields.SelectedValue + " =" + GetCategoryID(txtSearch.Text.ToUpper());
					} else {
						// The column is converted to a string so text and numeric columns can both
						// be matched with like. Single quotes are doubled so they stay inside the
						// literal. The "=" choice matches values starting with the text ("ab%"),
						// and Contains matches anywhere in the value ("%ab%").
						if (drpOperator.SelectedValue == "=") {
							SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
						} else {
							SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '%" + txtSearch.Text.Replace("'", "''") + "%'";
						}
					}

				} else {
                    SqlDataSource1.FilterExpression = "";
                }

				GridView1.DataBind();

				// The view flag is set only when the bound page has rows.
				if (GridView1.Rows.Count > 0) {
					UpdateViewFlag(cboReports.SelectedValue);
				}
			} catch (Exception) {
			}
		}




		protected void GridView1_RowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e)
		{
			try {
				if (e.Row.RowType == DataControlRowType.Header) {
					// The header row sets titles, and data rows format their values. Both hide the
					// same cells (TransNo, AppDt, Remark, IsEditable) so that the header and the
					// rows stay aligned.
					e.Row.Cells[1].Width = new Unit(5, UnitType.Pixel);


					e.Row.Cells[4].Visible = false;
					e.Row.Cells[5].Visible = false;
					e.Row.Cells[cRemark].Visible = false;
					e.Row.Cells[cIsEditable].Visible = false;

					e.Row.Cells[2].Text = "Employee Code";
					e.Row.Cells[3].Text = "Employee Name";
					e.Row.Cells[6].Text = "For Date";
					e.Row.Cells[7].Text = "Destination";
					e.Row.Cells[8].Text = "Limit";
					e.Row.Cells[9].Text = "Actual InTime";
					e.Row.Cells[cActualOutTime].Text = "Actual OutTime";
					e.Row.Cells[cTotWrkHrs].Text = "Total Hours";
					e.Row.Cells[cExtraWrkHrs].Text = "Extra Hours";
					e.Row.Cells[cCatId].Text = "Category";
					e.Row.Cells[cAmtCredited].Text = "Amount";
					e.Row.Cells[cAction_ID].Text = "Status";

					// Filled once, on the first header bind; the dropdown keeps its items across
					// postbacks. The leading blank item means no field, and FillGrid then skips
					// filtering. The values are data column names used in FilterExpression.
					if (cboFields.Items.Count == 0) {
						cboFields.Items.Add("");
						cboFields.Items.Add(new ListItem("Employee Code", "emp_t_code"));
						cboFields.Items.Add(new ListItem("Employee Name", "Emp_Name"));
						cboFields.Items.Add(new ListItem("For Date", "ForDt"));
						cboFields.Items.Add(new ListItem("Destination", "Destination"));
						cboFields.Items.Add(new ListItem("Limit", "AmtLimit"));
						cboFields.Items.Add(new ListItem("Total Hours", "TotWrkHrs"));
						cboFields.Items.Add(new ListItem("Extra Hours", "ExtraWrkHrs"));
						cboFields.Items.Add(new ListItem("Category", "Catid"));
						cboFields.Items.Add(new ListItem("Amount", "AmtCredited"));
					}
				} else if (e.Row.RowType == DataControlRowType.DataRow) {
					e.Row.Cells[4].Visible = false;
					e.Row.Cells[5].Visible = false;
					e.Row.Cells[cRemark].Visible = false;
					e.Row.Cells[cIsEditable].Visible = false;

					e.Row.Cells[6].Text = GlobalFunctions.FormatDate(e.Row.Cells[6].Text, 133);
					e.Row.Cells[9].Text = GlobalFunctions.FormatTime(e.Row.Cells[9].Text, 106);

					e.Row.Cells[cActualOutTime].Text = GlobalFunctions.FormatTime(e.Row.Cells[cActualOutTime].Text, 106);
					// Conversion.Val reads the leading number and gives 0 for text that has none.
					// "7.5" shows as "7.50", and an empty cell shows as "0.00".
					e.Row.Cells[8].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[8].Text));
					e.Row.Cells[cTotWrkHrs].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cTotWrkHrs].Text));
					e.Row.Cells[cExtraWrkHrs].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cExtraWrkHrs].Text));
					e.Row.Cells[cAmtCredited].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cAmtCredited].Text));
					// Category numbers 1–4 become names. Any other value becomes an empty cell.
					e.Row.Cells[cCatId].Text = GetCategory(e.Row.Cells[cCatId].Text);
					// Action_ID codes map to labels: 0 In Process, 2 Approved, 3 Rejected, 4
					// Lapsed. Other codes keep their raw number.
					if (e.Row.Cells[cAction_ID].Text == "0") {
						e.Row.Cells[cAction_ID].Text = "In Process";
					} else if (e.Row.Cells[cAction_ID].Text == "2") {
						e.Row.Cells[cAction_ID].Text = "Approved";
					} else if (e.Row.Cells[cAction_ID].Text == "3") {
						e.Row.Cells[cAction_ID].Text = "Rejected";
					} else if (e.Row.Cells[cAction_ID].Text == "4") {
						e.Row.Cells[cAction_ID].Text = "Lapsed";
					}
				}
				

			} catch (Exception ex) {
				GlobalFunctions.gException = ex;
				Response.Redirect("~/ErrorPage.aspx", false);
			}
		}



        protected void cboReports_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			FillGrid();
		}

        protected void GridView1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The st parameter is the first letter of the status label, so "Approved" gives "A"
            // and "In Process" gives "I". An unmapped code passes its first digit.
            Response.Redirect("Conveyance_LU.aspx?trno=" + General.EncodeData(GridView1.SelectedRow.Cells[cTransNo].Text) + "&st=" + General.EncodeData(GridView1.SelectedRow.Cells[cAction_ID].Text.Substring(0, 1)) + "&" + hdnBackPageMnu.Value);
        }

		/// <summary>
		/// Rows holds only the current page, so the flag is set just for the applications shown.
		/// The report check sits inside the loop, so for reports other than "I" the loop does
		/// nothing.
		/// </summary>
		private void UpdateViewFlag(string cboReport)
		{
			try {
				objWorkFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));

				for (int i = 0; i < GridView1.Rows.Count; i++) {
					if (cboReport == "I") {
						objWorkFlow.UpdateViewFlag(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.Conveyance), Convert.ToInt32(GridView1.Rows[i].Cells[cTransNo].Text));
					}
				}
			} catch (Exception ex) {
				GlobalFunctions.gException = ex;
				Response.Redirect("~/ErrorPage.aspx", false);
			}
		}

        protected void GridView1_DataBound(object sender, System.EventArgs e)
		{
			// ListControl.Text returns the selected value, so the approval panel is shown only for
			// the In Process report and only when rows exist.
			if (GridView1.Rows.Count > 0) {
				lblMsg.Visible = false;
				CheckEditableEntry();
				if (cboReports.Text != "I") {
					pnlApprover.Visible = false;
				} else {
					pnlApprover.Visible = true;
				}
			} else {
				lblMsg.Visible = true;
				pnlApprover.Visible = false;
				if (hdnNoDetailMsgShow.Value == "Y") {
					lblMsg.Text = "No details available";
				}
			}
		}

		/// <summary>
		/// Rows whose TransNo appears in the first column of the first returned table are greyed
		/// and have their checkbox cell disabled. chkAll_CheckChanged then skips those rows when
		/// checking all.
		/// </summary>
		private void CheckEditableEntry()
		{
			try {
				DataSet ds;
				int i = 0;
				int j = 0;
				objWorkFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
				ds = objWorkFlow.IsEditableEntry(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.Conveyance), General.GetCurrentEmp());
				if (ds != null) {
					for (i = 0; i <= ds.Tables[0].Rows.Count - 1; i++) {
						for (j = 0; j <= GridView1.Rows.Count - 1; j++) {
							if (Convert.ToString(ds.Tables[0].Rows[i][0]) == GridView1.Rows[j].Cells[cTransNo].Text) {
								GridView1.Rows[j].BackColor = Color.WhiteSmoke;
								GridView1.Rows[j].Cells[0].Enabled = false;
							}
						}
					}
				}
			} catch (Exception ex) {
				GlobalFunctions.gException = ex;
				Response.Redirect("~/ErrorPage.aspx", false);
			}
		}

        protected void txtSearch_TextChanged(object sender, System.EventArgs e)
		{
			FillGrid();
		}

        protected void ImageButton1_Click(object sender, System.Web.UI.ImageClickEventArgs e)
		{
			FillGrid();
		}

        protected void cboFields_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			txtSearch.Text = "";
			FillGrid();
			GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
		}

        /// <summary>
        /// ASP.NET accepts a Theme change only during PreInit, which is why the theme is set here.
        /// </summary>
        private void Page_PreInit(object sender, EventArgs e)
        {
            Page.Theme = General.LoadTheme();
        }

        protected void imgFilter_Click(object sender, System.Web.UI.ImageClickEventArgs e)
        {
            // HiddenField1 keeps the search panel state: "0" hidden, "1" shown. Hiding it also
            // clears the search and rebinds, so no filter stays active while it cannot be seen.
            // Any other value does nothing.
            if (HiddenField1.Value == "0")
            {
                MultiView1.ActiveViewIndex = 0;
                HiddenField1.Value = "1";
            }
            else if (HiddenField1.Value == "1")
            {
                txtSearch.Text = "";
                FillGrid();
                MultiView1.ActiveViewIndex = -1;
                HiddenField1.Value = "0";
            }

        }

		/// <summary>
		/// Counts always come from the "H" report with its own data source, whatever report the
		/// grid shows. Each label starts at "0", so it still shows 0 if the select or the count
		/// fails.
		/// </summary>
		private void FillHeaderCount()
		{
			try {
				DataTable dt = null;
                SqlDataSource sqlDs = new SqlDataSource();
                tdInVal.InnerText  = "0";
                tdAprVal.InnerText = "0";
                tdRejVal.InnerText = "0";
                tdLapVal.InnerText = "0";
                tdallVal.InnerText = "0";

				objConveyanceTrans = new SpineAttendance.ConveyanceTrans(Convert.ToString(Session["Provider"]));
				objConveyanceTrans.GetAdminSqlNew(sqlDs, "H", General.GetCurrentEmp().ToString());
				if (sqlDs != null) {
					// SqlDataSource.Select returns a DataView in DataSet mode, and it is copied
					// into a table so that Compute can run on it.
					dt = ((DataView)sqlDs.Select(DataSourceSelectArguments.Empty)).ToTable();
				}
				if (dt != null) {
					tdInVal.InnerText = Convert.ToString(dt.Compute("COUNT(TransNo)", "Action_ID=0"));
					tdAprVal.InnerText = Convert.ToString(dt.Compute("COUNT(TransNo)", "Action_ID=2"));
					tdRejVal.InnerText = Convert.ToString(dt.Compute("COUNT(TransNo)", "Action_ID=3"));
					tdLapVal.InnerText = Convert.ToString(dt.Compute("COUNT(TransNo)", "Action_ID=4"));

					// All is the sum of the four counts, so rows with any other Action_ID are left
					// out. For example, 3 in process, 2 approved, 0 rejected and 1 lapsed give 6.
					tdallVal.InnerText = Convert.ToString(Conversion.Val(tdInVal.InnerText ?? "") + Conversion.Val(tdAprVal.InnerText ?? "") + Conversion.Val(tdRejVal.InnerText ?? "") + Conversion.Val(tdLapVal.InnerText ?? ""));
				}
			} catch (Exception ex) {
				GlobalFunctions.gException = ex;
				Response.Redirect("~/ErrorPage.aspx", false);
			}
		}

        /// <summary>
        /// Also called directly after load and save with lbtnIn as the sender. The report code
        /// comes from the sender's ToolTip, and the highlighted cell comes from its Text; a value
        /// matching none leaves the current choice. This handler does not bind the grid itself.
        /// </summary>
        protected void lbtnIn_Click(object sender, System.EventArgs e)
		{
			try {
                txtSearch.Text = "";
				LinkButton lbtn = (LinkButton)sender;
				if (lbtn.ToolTip == "Recent Applications") {
					cboReports.SelectedValue = "I";
				} else if (lbtn.ToolTip == "Approved Applications") {
				    cboReports.SelectedValue = "A";
				} else if (lbtn.ToolTip == "Rejected Applications") {
				    cboReports.SelectedValue = "R";
				} else if (lbtn.ToolTip == "Lapsed Applications") {
				    cboReports.SelectedValue = "L";
				} else if (lbtn.ToolTip == "History") {
				    cboReports.SelectedValue = "H";
				}

				objConveyanceTrans = new SpineAttendance.ConveyanceTrans(Convert.ToString(Session["Provider"]));
                objConveyanceTrans.GetAdminSqlNew(SqlDataSource1, cboReports.SelectedValue, General.GetCurrentEmp().ToString());
				
                // Every tab is reset to its plain style first, so exactly one cell carries the
                // active class after the match below.
                lbtnApr.ForeColor = Color.White;
                lbtnApr.Font.Size = FontUnit.Point(11);
                lbtnRej.ForeColor = Color.White;
                lbtnRej.Font.Size = FontUnit.Point(11);
                lbtnLap.ForeColor = Color.White;
                lbtnLap.Font.Size = FontUnit.Point(11);
                lbtnIn.ForeColor = Color.White;
                lbtnIn.Font.Size = FontUnit.Point(11);
                lbtnAll.ForeColor = Color.White;
                lbtnAll.Font.Size = FontUnit.Point(11);
                tdIn.Attributes.Add("class", "tdInProcess");
                tdApr.Attributes.Add("class", "tdAppr");
                tdRej.Attributes.Add("class", "tdRejected");
                tdLap.Attributes.Add("class", "tdLapsed");
                tdAll.Attributes.Add("class", "tdAll");

                if (lbtn.Text == "In Process"){
                    lbtn.Font.Size = FontUnit.Point(11);
                    tdIn.Attributes.Add("class", "tdInProcess tdInProcessActive");
                }
                else if (lbtn.Text == "Approved"){
                    lbtn.Font.Size = FontUnit.Point(11);
                    tdApr.Attributes.Add("class", "tdAppr tdApprActive");
                }
                else if (lbtn.Text == "Rejected"){
                    lbtn.Font.Size = FontUnit.Point(11);
                    tdRej.Attributes.Add("class", "tdRejected tdRejectedActive");
                }
                else if (lbtn.Text == "Lapsed"){
                    lbtn.Font.Size = FontUnit.Point(11);
                    tdLap.Attributes.Add("class", "tdLapsed tdLapsedActive");
                }
                else if (lbtn.Text == "All"){
                    lbtn.Font.Size = FontUnit.Point(11);
                    tdAll.Attributes.Add("class", "tdAll tdAllActive");
                }

                lblStatusSelected.Text = lbtn.Text;
			} catch (Exception ex) {
				GlobalFunctions.gException = ex;
				Response.Redirect("~/ErrorPage.aspx", false);
			}
		}



        protected void GridView1_PageIndexChanged(object sender, System.EventArgs e)
		{			
			FillGrid();
		}

		/// <summary>
		/// Maps category numbers to names for display. GetCategoryID does the reverse, and the
		/// names must match in both. Unknown input gives "".
		/// </summary>
		private string GetCategory(string CatId)
		{
			string functionReturnValue = null;
			functionReturnValue = "";
			if (CatId == "1") {
				functionReturnValue = "ADDITIONAL WORK";
			} else if (CatId == "2") {
				functionReturnValue = "ABSENTISM";
			} else if (CatId == "3") {
				functionReturnValue = "WORKED ON WEEKLY OFF";
			} else if (CatId == "4") {
				functionReturnValue = "WORKED ON PAID HOLIDAY";
			}
			return functionReturnValue;
		}

		/// <summary>
		/// The match is exact and case-sensitive, which is why FillGrid upper-cases the search text
		/// first.
		/// </summary>
		private string GetCategoryID(string Category)
		{
			string functionReturnValue = null;
			functionReturnValue = "";
			if (Category == "ADDITIONAL WORK") {
				functionReturnValue = "1";
			} else if (Category == "ABSENTISM") {
				functionReturnValue = "2";
			} else if (Category == "WORKED ON WEEKLY OFF") {
				functionReturnValue = "3";
			} else if (Category == "WORKED ON PAID HOLIDAY") {
				functionReturnValue = "4";
			}
			return functionReturnValue;
		}

        protected void chkAll_CheckChanged(object sender, System.EventArgs e)
		{
			CheckBox chk = default(CheckBox);
			chk = (CheckBox)GridView1.HeaderRow.FindControl("ChkAll");
			int i = 0;
			if (chk.Checked) {
				for (i = 0; i <= GridView1.Rows.Count - 1; i++) {
					CheckBox chkChild = default(CheckBox);
					chkChild = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
					// Only enabled rows are checked. Rows disabled by CheckEditableEntry stay
					// unchecked. Unchecking clears every row.
					if (chkChild.Enabled == true & GridView1.Rows[i].Cells[cChk].Enabled == true) {
						chkChild.Checked = true;
					}
				}
			} else {
				for (i = 0; i <= GridView1.Rows.Count - 1; i++) {
					CheckBox chkChild = default(CheckBox);
					chkChild = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
					chkChild.Checked = false;
				}
			}
		}

        /// <summary>
        /// Applies ddlStatus and txtRemark to each checked row, one row at a time. The approver and
        /// remark checks run inside the loop, so if one fails, rows before it have already been
        /// saved and the rest are not touched.
        /// </summary>
        protected void btnSave_Click(object sender, System.EventArgs e)
		{
			try {
				CheckBox chk = default(CheckBox);
				bool SelectionFlag = false;
				int i = 0;
				for (i = 0; i <= GridView1.Rows.Count - 1; i++) {
					chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
					if (chk.Checked == true) {
						SelectionFlag = true;

						int Emp_code = 0;
						BridaFen.EmpInfo objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
						// Resolves the numeric employee code from the shown employee code text,
						// for use in the approver check below.
						Emp_code = objEmpInfo.GetEmpCode(GridView1.Rows[i].Cells[cEmp_t_code].Text, "");

						objWorkFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
						int Max_Stage = objWorkFlow.GetMaxStage(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.Conveyance), Convert.ToInt32(Conversion.Val(GridView1.Rows[i].Cells[cTransNo].Text ?? "")));

						// A max stage of 0, or a failed approver check for that stage, stops the
						// whole save with a message naming the employee.
						if (Max_Stage == 0 || objWorkFlow.ValidateApplicationApproverCheck(Convert.ToInt32(Conversion.Val(Convert.ToString(Emp_code))), Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.Conveyance), Max_Stage) == false) {
						Message.ShowError_UP(this, "Can not take action for Employee [#EmployeeName - #EmployeeCode] as Approver are not properly defined, Contact your administrator.".Replace("#EmployeeName", GridView1.Rows[i].Cells[cEmp_name].Text).Replace("#EmployeeCode", GridView1.Rows[i].Cells[cEmp_t_code].Text), "Error");
							return;
						}

						if (txtRemark.Text.Trim() != string.Empty) {
                            // The length is tested on the untrimmed text, so surrounding spaces
                            // count toward the 255 limit.
                            if (txtRemark.Text.Length > 255 ){
                                lblErrMsg.Text = "* can not save Remark too long.";
                                return;
                            }
						}

						objConveyanceTrans = new SpineAttendance.ConveyanceTrans(Convert.ToString(Session["Provider"]));
						objConveyanceTrans.TransNo = Convert.ToInt32(Conversion.Val(GridView1.Rows[i].Cells[cTransNo].Text ?? ""));
						// The stored record is loaded first, so that only the approver, remark and
						// status fields are changed before saving.
						objConveyanceTrans.FillConveyanceTrans();
						objConveyanceTrans.ApprCode = General.GetCurrentEmp();
						objConveyanceTrans.ApprRemark = txtRemark.Text;
						objConveyanceTrans.AppStatus = ddlStatus.SelectedValue;

						// A failed save only sets the message. The loop goes on with the next
						// checked row.
						if (objConveyanceTrans.SaveConveyanceTrans(false, false) == false) {
							lblErrMsg.Text = "Record not saved.";
						}
					}
				}

				if (SelectionFlag == false) {
					lblErrMsg.Text = "* Please select a record.";
				} else {
					// Suppresses "No details available" if the refreshed grid is empty after
					// acting. The counts are recomputed, and the view returns to the In Process
					// tab.
					hdnNoDetailMsgShow.Value = "N";
                    FillGrid();
                    txtRemark.Text = "";
                    ddlStatus.SelectedIndex = -1;
					FillHeaderCount();
					lbtnIn_Click(lbtnIn, e);
				}
			} catch (Exception ex) {
				GlobalFunctions.gException = ex;
				Response.Redirect("~/ErrorPage.aspx", false);
			}
		}
	}
