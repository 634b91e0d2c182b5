/*
 * Shows an employee's leave travel concession records for a chosen four-year block in a grid. On
 * first load it reads the employee's join date, keeps it in a hidden field for later postbacks,
 * and fills the block list with a default picked from the join year. The OK button loads the
 * block's rows into a DataTable and adds a placeholder "available" row for a missing home-town or
 * any-place entry, with dates worked out from the join date. The row-bound handler then relabels
 * headers and turns stored codes into readable text.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///LTC class.
    ///</summary>
    public class LTC : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
        /// <summary>
        /// These values 0 to 5 match the cell positions the row-bound handler reads: block, from
        /// date, to date, destination, type and days.
        /// </summary>
        private const byte myrblock = 0;
        private const byte mfromdt = 1;
        private const byte mtodt = 2;
        private const byte mleavedest = 3;
        private const byte mltctype = 4;
        private const byte mleavedays = 5;

        protected System.Web.UI.ScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.Label Label1;
        protected System.Web.UI.WebControls.Label lblMsg;
        protected System.Web.UI.WebControls.Label lblErrMsg;
        protected System.Web.UI.WebControls.Label lblYrBlk;
        protected System.Web.UI.WebControls.DropDownList cboYrBlk;
        protected System.Web.UI.WebControls.Button btnOk;
        protected System.Web.UI.HtmlControls.HtmlTableRow trX;
        protected System.Web.UI.WebControls.GridView gvLTC;
        protected System.Web.UI.WebControls.View V1;
        protected System.Web.UI.WebControls.MultiView MV1;
        protected System.Web.UI.WebControls.SqlDataSource SqlDataSource2;
        protected System.Web.UI.WebControls.HiddenField hdnDo_Join;

        /// <summary>
        /// Set in the OK handler and held only for that request; AddAvailableRow relies on dt
        /// having been filled first.
        /// </summary>
        private BridaFen.EmpLeave objLv = null;
        private BridaFen.EmpInfo objEmp = null;
        private System.Data.DataTable dt = null;

        public LTC() {
        }

        protected void Page_Load(object sender, System.EventArgs e) {
            // Messages are cleared on every request, so text set during one postback does not
            // carry into the next.
            lblMsg.Text = "";
            lblErrMsg.Text = "";
            if (!IsPostBack) {
                try {
                    Label1.Text = General.GetMenuTitle(System.Convert.ToString(Request["mnusr"] ?? ""), "");
                    // The provider string from session selects the employee data source.
                    objEmp = new BridaFen.EmpInfo(System.Convert.ToString(string.Concat(Session["Provider"])));
                    objEmp.CallFill_EmpInfo(General.GetCurrentEmp());
                    System.Nullable<System.DateTime> joinDate = objEmp.DoJoin;
                    // A Nullable with no value gives an empty string here, which getFrm_ToDates
                    // treats as "no join date" and returns early.
                    hdnDo_Join.Value = joinDate.ToString();
                    // With no join date the list stays empty, and the OK handler then shows the
                    // "select a Year block" error.
                    if (joinDate.HasValue) {
                        cboYrBlk.Items.Insert(0, new System.Web.UI.WebControls.ListItem("2014 - 2017", "20142017"));
                        cboYrBlk.Items.Insert(1, new System.Web.UI.WebControls.ListItem("2018 - 2021", "20182021"));
                        cboYrBlk.Items.Insert(2, new System.Web.UI.WebControls.ListItem("2022 - 2025", "20222025"));
                        // Join years 2014–2017 pick the first block and 2018–2021 the second; any
                        // other year, such as 2010 or 2023, falls to the last block.
                        int joinYear = joinDate.Value.Year;
                        if (joinYear >= 2014 && joinYear <= 2017) {
                            cboYrBlk.SelectedIndex = 0;
                        } else if (joinYear >= 2018 && joinYear <= 2021) {
                            cboYrBlk.SelectedIndex = 1;
                        } else {
                            cboYrBlk.SelectedIndex = 2;
                        }
                    }
                } catch (System.Exception) {
                }
                // Index -1 hides every view, so the grid stays hidden until OK is clicked.
                MV1.ActiveViewIndex = -1;
            }
        }

        private void Page_PreInit(object sender, System.EventArgs e) {
            // ASP.NET lets a page's theme be set no later than PreInit, which is why it is set
            // here.
            this.Page.Theme = General.LoadTheme();
        }

        protected void gvLTC_RowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e) {
            if (e.Row.RowIndex == -1) {
                for (int i = 0; i < e.Row.Cells.Count; i++) {
                    switch (e.Row.Cells[i].Text.ToLower()) {
                        case "yrblock":
                            e.Row.Cells[i].Text = "Ltc Block";
                            e.Row.Cells[i].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
                            e.Row.Cells[i].Width = System.Web.UI.WebControls.Unit.Percentage(10d);
                            break;
                        case "fromdt":
                            e.Row.Cells[i].Text = "Ltc Set";
                            e.Row.Cells[i].Width = System.Web.UI.WebControls.Unit.Percentage(13d);
                            break;
                        case "todt":
                            // The to-date column is hidden because data rows merge it into the
                            // from-date cell.
                            e.Row.Cells[i].Visible = false;
                            break;
                        case "leavedest":
                            e.Row.Cells[i].Text = "Destination";
                            e.Row.Cells[i].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
                            e.Row.Cells[i].Width = System.Web.UI.WebControls.Unit.Percentage(30d);
                            break;
                        case "ltctype":
                            e.Row.Cells[i].Text = "Type Of Ltc";
                            e.Row.Cells[i].Width = System.Web.UI.WebControls.Unit.Percentage(30d);
                            break;
                        case "leavedays":
                            e.Row.Cells[i].Text = "No. Of Days Privilege Leave Encashed";
                            e.Row.Cells[i].Width = System.Web.UI.WebControls.Unit.Percentage(18d);
                            break;
                    }
                }
            } else if (e.Row.RowIndex > -1) {
                e.Row.Cells[1].Text = SpineCommon.GlobalFunctions.FormatDate(System.Convert.ToDateTime(e.Row.Cells[1].Text), 6);
                string block = e.Row.Cells[0].Text;
                // Splits the eight-digit block value in half: "20142017" has length 8, so
                // Substring(0,4) gives "2014" and Substring(4,4) gives "2017", shown as "2014 -
                // 2017".
                e.Row.Cells[0].Text = block.Substring(0, block.Length - 4) + " - " + block.Substring(4, block.Length - 4);
                e.Row.Cells[0].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
                // HtmlDecode turns an empty cell's " " into a non-breaking space, not "", so the
                // dates are combined only when both cells contain text.
                if (Server.HtmlDecode(e.Row.Cells[1].Text) != "" && Server.HtmlDecode(e.Row.Cells[2].Text) != "") {
                    e.Row.Cells[1].Text = SpineCommon.GlobalFunctions.FormatDate(System.Convert.ToDateTime(e.Row.Cells[1].Text), 6) + " - " + SpineCommon.GlobalFunctions.FormatDate(System.Convert.ToDateTime(e.Row.Cells[2].Text), 6);
                }
                e.Row.Cells[1].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
                e.Row.Cells[2].Visible = false;
                // Any code other than "H" is shown as "Any Place".
                if (e.Row.Cells[3].Text == "H") {
                    e.Row.Cells[3].Text = "Home Town";
                } else {
                    e.Row.Cells[3].Text = "Any Place";
                }
                if (e.Row.Cells[4].Text == "A") {
                    e.Row.Cells[4].Text = "Actual Basis";
                } else if (e.Row.Cells[4].Text == "D") {
                    e.Row.Cells[4].Text = "Declared";
                } else if (e.Row.Cells[4].Text == "DI") {
                    e.Row.Cells[4].Text = "Available";
                }
            }
        }

        protected void btnOk_Click(object sender, System.EventArgs e) {
            if (cboYrBlk.Items.Count > 0) {
                bool hasHomeTown = false;
                bool hasAnyPlace = false;
                string fromDate = "";
                string toDate = "";
                objLv = new BridaFen.EmpLeave(System.Convert.ToString(string.Concat(Session["Provider"])));
                // GetLTC receives the data source by ref and sets it up for the current employee
                // and the numeric block value, such as 20182021.
                objLv.GetLTC(ref SqlDataSource2, General.GetCurrentEmp(), System.Convert.ToInt32(cboYrBlk.SelectedValue));
                if (SqlDataSource2 != null) {
                    // ToTable copies the view into a DataTable so that placeholder rows can be
                    // added before binding.
                    dt = ((System.Data.DataView)SqlDataSource2.Select(System.Web.UI.DataSourceSelectArguments.Empty)).ToTable();
                    if (dt != null) {
                        dt.DefaultView.RowFilter = "LeaveDest='H'";
                        if (dt.DefaultView.Count > 0) {
                            hasHomeTown = true;
                        }
                        // The filter is reset after each check so that the later bind shows every
                        // row, not just the filtered ones.
                        dt.DefaultView.RowFilter = "";
                        dt.DefaultView.RowFilter = "LeaveDest='A'";
                        if (dt.DefaultView.Count > 0) {
                            hasAnyPlace = true;
                        }
                        dt.DefaultView.RowFilter = "";
                        if (!hasHomeTown) {
                            // A missing home-town entry gets the first two-year half of the block,
                            // and a missing any-place entry gets the second half.
                            AddAvailableRow("H", false, ref fromDate, ref toDate);
                        }
                        if (!hasAnyPlace) {
                            AddAvailableRow("A", true, ref fromDate, ref toDate);
                        }
                        gvLTC.DataSource = dt;
                        gvLTC.DataBind();
                    }
                }
                // The grid view is shown even if no data came back; gvLTC_DataBound then reports
                // the empty result.
                MV1.ActiveViewIndex = 0;
            } else {
                Message.ShowError(this, "* Please select a Year block.", "Error");
            }
        }

        /// <summary>
        /// fromDate and toDate are passed through by ref; if getFrm_ToDates returns early, the row
        /// keeps whatever values they already held.
        /// </summary>
        private void AddAvailableRow(string leaveDest, bool isBlockSet2, ref string fromDate, ref string toDate) {
            System.Data.DataRow row = dt.NewRow();
            getFrm_ToDates(cboYrBlk.SelectedValue, ref fromDate, ref toDate, isBlockSet2);
            row["YrBlock"] = cboYrBlk.SelectedValue;
            row["FromDt"] = fromDate;
            row["ToDt"] = toDate;
            row["LeaveDest"] = leaveDest;
            row["LTCType"] = "DI";
            row["LeaveDays"] = "0";
            dt.Rows.Add(row);
        }

        /// <summary>
        /// Moves the join date's day and month into the block's first year to make a two-year
        /// window. Example: join date 15 Mar 2015 and block "20182021" give a year difference of 3,
        /// so the from date is 15 Mar 2018. For the second set it becomes 15 Mar 2020, and the to
        /// date is from date plus two years minus one day, which is 14 Mar 2022.
        /// </summary>
        private void getFrm_ToDates(string mYear_Block, ref string mFrm_Dt, ref string mTo_Dt, bool mIsBlockSet2) {
            try {
                if (hdnDo_Join.Value == "") {
                    return;
                }
                System.DateTime joinDate = System.Convert.ToDateTime(hdnDo_Join.Value);
                int joinYear = joinDate.Year;
                int blockStartYear = System.Convert.ToInt32(mYear_Block.Substring(0, 4));
                int yearDiff = blockStartYear - joinYear;
                // Dates pass through strings using the current culture's ToString and ToDateTime,
                // so both steps must use the same culture.
                mFrm_Dt = joinDate.AddYears(yearDiff).ToString();
                if (mIsBlockSet2) {
                    mFrm_Dt = System.Convert.ToDateTime(mFrm_Dt).AddYears(2).ToString();
                }
                mTo_Dt = System.Convert.ToDateTime(mFrm_Dt).AddYears(2).AddDays(-1d).ToString();
            } catch (System.Exception) {
            }
        }

        protected void gvLTC_DataBound(object sender, System.EventArgs e) {
            // Runs after every bind; zero rows triggers an info message instead of an empty grid.
            if (gvLTC.Rows.Count == 0) {
                Message.ShowInfo(this, "No details available", "Info");
            }
        }

        protected void cboYrBlk_SelectedIndexChanged(object sender, System.EventArgs e) {
            // Hides the results after the block changes, so rows for the old block are not shown
            // until OK is clicked again.
            MV1.ActiveViewIndex = -1;
        }
    }
}

#pragma warning restore 1591
