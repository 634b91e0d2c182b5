using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.VisualBasic;
using SpineCommon;

    /// <summary>
    /// Narration :This Page is use for Publish Expense Amount into payroll
    /// </summary>
    public partial class Expense_PublishExpenseAmt : System.Web.UI.Page
    {

        #region[Private Variable]
        /// <summary>
        /// Cell positions in GridView1's rows. Only memp_code is read, by btnProcess_Click, so it
        /// must stay equal to the column that holds the employee code.
        /// </summary>
        private const int mChk = 0;
        private const int memp_code = 1;
        private const int memp_t_code = 2;
        private const int memp_name = 3;
        private const int mgr_code = 4;
        #endregion

        #region[Class Object]
        /// <summary>
        /// Created fresh on each FillGrid call with the session's provider string.
        /// </summary>
        private RenlaFen.ExpenseEntry objExpenseEntry = null;

        /// <summary>
        /// Created fresh on each btnProcess_Click call and reused for every ticked row.
        /// </summary>
        private DraroTro.AttenBasket objAttenBasket = null;

        CheckBox chk = null;
        #endregion
        #region[Event]
        /// <summary>
        /// Narration:   It is the FormLoad event of the form
        /// </summary>
        /// <param name="sender">
        ///		object of Sender class
        /// </param>
        /// <param name="e">
        ///		Event type arguments
        /// </param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Clears the messages left over from the previous postback before anything else runs.
            lblErrMsg.Text = "";
            lblMsg.Text = "";
            try
            {
                // Response.Redirect without the false flag ends the response by throwing
                // ThreadAbortException, which this catch absorbs.
                lblErrMsg.Text = "Invalid Request";
                divPageContainer.Visible = false;
                Response.Redirect("LogOff.aspx");
            }
            catch (Exception)
            {
                return;
            }             
        }

        /// <summary>
        /// Narration:    This is the Page_PreInit Event of the Page
        /// </summary>
        /// <param name="sender">
        ///		object of Sender class
        /// </param>
        /// <param name="e">
        ///		Event type arguments
        /// </param>
        private void Page_PreInit(object sender, EventArgs e)
        {
            // The theme has to be set in PreInit; ASP.NET rejects a Theme change after that stage.
            Page.Theme = General.LoadTheme();
        }

        /// <summary>
        /// Narration:    Event call when For Period Value Changed
        /// </summary>
        /// <param name="sender">
        ///		object of Sender class
        /// </param>
        /// <param name="e">
        ///		Event type arguments
        /// </param>
        protected void HdnForPeriod_ValueChanged(object sender, EventArgs e)
        {
            // A malformed period only blanks the label here rather than going to the error page.
            try
            {
                lForPeriod.Text = HdnForPeriod.Value;

                // Split on '-' with empty parts dropped, so "--" produces no empty parts.
                string[] mdates = HdnForPeriod.Value.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                // Six parts are shown as two three-part dates joined by " To ".
                if (mdates.Length == 6)
                {
                    lForPeriod.Text = mdates[0] + "-" + mdates[1] + "-" + mdates[2] + " To " + mdates[3] + "-" + mdates[4] + "-" + mdates[5];
                }
                // Two parts are read as month then year, the same order FillGrid and
                // btnProcess_Click use.
                if (mdates.Length == 2)
                {
                    DraroTro.Month mnth = new DraroTro.Month(Convert.ToString(Session["Provider"]));
                    // Month is passed in second place and year in first, the reverse of the split
                    // order.
                    mnth.CallFillMonthDef(Convert.ToInt32(mdates[1]), Convert.ToInt32(mdates[0]));
                }
            }
            catch (Exception)
            {
                lForPeriod.Text = "";
            }
        }

        /// <summary>
        /// Narration:    Event call when Grade Value Changed
        /// </summary>
        /// <param name="sender">
        ///		object of Sender class
        /// </param>
        /// <param name="e">
        ///		Event type arguments
        /// </param>
        protected void HdnGrade_ValueChanged(object sender, EventArgs e)
        {
            // The hidden field carries a comma-separated code list picked on the client.
            lGrade.Text = HdnGrade.Value;

            // Any grade filter clears the explicit employee list, so the two do not combine.
            if (lGrade.Text != "")
            {
                lEmp.Text = "";
            }
            // The empty check must come first, because Substring on an empty string throws.
            // Example: ",A,B," becomes "A,B".
            if (lGrade.Text != "")
            {
                if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
                {
                    lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                }
                if (lGrade.Text.Substring(0, 1) == ",")
                {
                    lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
                }
                hdnFilterCond.Value = GetFilterCondition();
            }
            // Rebuilt even when the grade is cleared, so the condition drops the grade clause.
            hdnFilterCond.Value = GetFilterCondition();
        }

        /// <summary>
        /// Narration:    Event call when Branch Value Changed
        /// </summary>
        /// <param name="sender">
        ///		object of Sender class
        /// </param>
        /// <param name="e">
        ///		Event type arguments
        /// </param>
        protected void HdnBranch_ValueChanged(object sender, EventArgs e)
        {
            // Same pattern as the grade handler: a branch choice clears lEmp and the stray commas
            // are trimmed.
            lBranch.Text = HdnBranch.Value;
            if (lBranch.Text != "")
            {
                lEmp.Text = "";
            }
            if (lBranch.Text != "")
            {
                if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
                {
                    lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                }
                if (lBranch.Text.Substring(0, 1) == ",")
                {
                    lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
                }
                hdnFilterCond.Value = GetFilterCondition();
            }
            hdnFilterCond.Value = GetFilterCondition();
        }

        /// <summary>
        /// Narration:    Event call when Department Value Changed
        /// </summary>
        /// <param name="sender">
        ///		object of Sender class
        /// </param>
        /// <param name="e">
        ///		Event type arguments
        /// </param>
        protected void HdnDept_ValueChanged(object sender, EventArgs e)
        {
            // Same pattern as the grade handler, applied to departments.
            lDept.Text = HdnDept.Value;
            if (lDept.Text != "")
            {
                lEmp.Text = "";
            }

            if (lDept.Text != "")
            {
                if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
                {
                    lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                }

                if (lDept.Text.Substring(0, 1) == ",")
                {
                    lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
                }
                hdnFilterCond.Value = GetFilterCondition();
            }
            hdnFilterCond.Value = GetFilterCondition();
        }

        /// <summary>
        /// Narration:    Event call when Division Value Changed
        /// </summary>
        /// <param name="sender">
        ///		object of Sender class
        /// </param>
        /// <param name="e">
        ///		Event type arguments
        /// </param>
        protected void HdnDivision_ValueChanged(object sender, EventArgs e)
        {
            // Same pattern as the grade handler. Division values are later kept only if they are
            // numeric.
            lDivision.Text = HdnDivision.Value;
            if (lDivision.Text != "")
            {
                lEmp.Text = "";
            }

            if (lDivision.Text != "")
            {
                if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
                {
                    lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                }
                if (lDivision.Text.Substring(0, 1) == ",")
                {
                    lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
                }
                hdnFilterCond.Value = GetFilterCondition();
            }
            hdnFilterCond.Value = GetFilterCondition();
        }

        /// <summary>
        /// Narration:    Event call when Unit Value Changed
        /// </summary>
        /// <param name="sender">
        ///		object of Sender class
        /// </param>
        /// <param name="e">
        ///		Event type arguments
        /// </param>
        protected void HdnUnit_ValueChanged(object sender, EventArgs e)
        {
            // Same pattern as the grade handler. Unit values are later kept only if they are
            // numeric.
            lUnit.Text = HdnUnit.Value;
            if (lUnit.Text != "")
            {
                lEmp.Text = "";
            }

            if (lUnit.Text != "")
            {
                if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
                {
                    lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                }
                if (lUnit.Text.Substring(0, 1) == ",")
                {
                    lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
                }
                hdnFilterCond.Value = GetFilterCondition();
            }
            hdnFilterCond.Value = GetFilterCondition();
        }

        /// <summary>
        /// Narration:    Event call when Category Value Changed
        /// </summary>
        /// <param name="sender">
        ///		object of Sender class
        /// </param>
        /// <param name="e">
        ///		Event type arguments
        /// </param>
        protected void HdnCategory_ValueChanged(object sender, EventArgs e)
        {
            // Same pattern as the grade handler. Category values are later kept only if they are
            // numeric.
            lCategory.Text = HdnCategory.Value;
            if (lCategory.Text != "")
            {
                lEmp.Text = "";
            }

            if (lCategory.Text != "")
            {
                if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
                {
                    lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                }
                if (lCategory.Text.Substring(0, 1) == ",")
                {
                    lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
                }
                hdnFilterCond.Value = GetFilterCondition();
            }
            hdnFilterCond.Value = GetFilterCondition();
        }

        /// <summary>
        /// Narration:    Event call when Group Value Changed
        /// </summary>
        /// <param name="sender">
        ///		object of Sender class
        /// </param>
        /// <param name="e">
        ///		Event type arguments
        /// </param>
        protected void HdnGroup_ValueChanged(object sender, EventArgs e)
        {
            // Same pattern as the grade handler, except the condition is rebuilt only when a group
            // is set.
            lGroup.Text = HdnGroup.Value;
            if (lGroup.Text != "")
            {
                lEmp.Text = "";
            }

            if (lGroup.Text != "")
            {
                if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
                {
                    lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                }
                if (lGroup.Text.Substring(0, 1) == ",")
                {
                    lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
                }
                hdnFilterCond.Value = GetFilterCondition();
            }
        }

        /// <summary>
        /// Narration:    Event call when Employee Value Changed
        /// </summary>
        /// <param name="sender">
        ///		object of Sender class
        /// </param>
        /// <param name="e">
        ///		Event type arguments
        /// </param>
        protected void HdnEmp_ValueChanged(object sender, EventArgs e)
        {
            // The employee list does not clear the other filters. GetFilterCondition ANDs it with
            // them.
            lEmp.Text = HdnEmp.Value;
            if (lEmp.Text != "")
            {
                if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
                {
                    lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                }

                if (lEmp.Text.Substring(0, 1) == ",")
                {
                    lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
                }
                hdnFilterCond.Value = GetFilterCondition();
            }
            hdnFilterCond.Value = GetFilterCondition();
        }

        /// <summary>
        /// Narration:    Event call when grid binded
        /// </summary>
        /// <param name="sender">
        ///		object of Sender class
        /// </param>
        /// <param name="e">
        ///		Event type arguments
        /// </param>
        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            // An empty result leaves the current view in place and only shows the message.
            if (GridView1.Rows.Count == 0)
            {
                lblMsg.Text = "Details not available. !";
            }
            else
            {
                lblMsg.Text = "";
                // The list view is shown only when at least one row came back.
                MultiView1.SetActiveView(lstView);
            }
        }
        /// <summary>
        /// Narration:    Event call when a grid row is bound
        /// </summary>
        /// <param name="sender">
        ///		object of Sender class
        /// </param>
        /// <param name="e">
        ///		Event type arguments
        /// </param>
        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                // Hides the code cell in both header and data rows. Its text is still what
                // btnProcess_Click reads through memp_code.
                e.Row.Cells[1].Visible = false;

                e.Row.Cells[2].Text = "Emp Code";
                e.Row.Cells[3].Text = "Emp Name";                
                e.Row.Cells[4].Text = "Grade";
               
                // The widths total 80 percent. Column 1 is hidden and has no width.
                e.Row.Cells[0].Width = new Unit(3, UnitType.Percentage);
                e.Row.Cells[2].Width = new Unit(17, UnitType.Percentage);
                e.Row.Cells[3].Width = new Unit(30, UnitType.Percentage);
                e.Row.Cells[4].Width = new Unit(30, UnitType.Percentage);                
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[1].Visible = false;
            }
        }

        /// <summary>
        /// Narration:    Event call when GridView page index Changed
        /// </summary>
        /// <param name="sender">
        ///		object of Sender class
        /// </param>
        /// <param name="e">
        ///		Event type arguments
        /// </param>
        protected void GridView1_PageIndexChanged(object sender, EventArgs e)
        {
            // Rebinding reruns the query with the current filters and period, not the ones used
            // for the first view.
            FillGrid();
        }
        #endregion

        #region[Private Function]
        /// <summary>
        /// Narration:  Filter Condition
        /// </summary>
        private string GetFilterCondition()
        {
            // Every clause begins with " and ", so the result is meant to be appended after an
            // existing WHERE condition. If no filter is set, the result is empty.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            if (lGrade.Text != "")
            {
                // Text codes go through BuiltSqlString, which quotes them and doubles any
                // apostrophes.
                sb.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
            }
            if (lBranch.Text != "")
            {
                sb.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
            }
            if (lDept.Text != "")
            {
                sb.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
            }
            if (lDivision.Text != "")
            {
                // Id columns go through BuiltNumericString, which keeps only values that parse as
                // integers.
                sb.Append(" and empinfo.divisionid in (" + BuiltNumericString(lDivision.Text) + ")");
            }
            if (lGroup.Text != "")
            {
                sb.Append(" and empinfo.Groupid in (" + BuiltNumericString(lGroup.Text) + ")");
            }
            if (lCategory.Text != "")
            {
                sb.Append(" and empinfo.Categoryid in (" + BuiltNumericString(lCategory.Text) + ")");
            }
            if (lUnit.Text != "")
            {
                sb.Append(" and empinfo.Unitid in (" + BuiltNumericString(lUnit.Text) + ")");
            }
            if (lEmp.Text != "")
            {
                sb.Append(" and empinfo.emp_code in (" + BuiltNumericString(lEmp.Text) + ")");
            }
            // The session restrictions are added only when both keys are present. Their text is
            // appended exactly as stored.
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                sb.Append(" AND ");
                sb.Append(Convert.ToString(Session["AllowALL"]));

                sb.Append(" AND ");
                sb.Append(Convert.ToString(Session["RestrictALL"]));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Narration:  Builds a quoted list of the comma separated values
        /// </summary>
        private string BuiltSqlString(string mStr)
        {
            // Example: "A,O'B" gives "'A','O''B',", and the trailing comma is cut before
            // returning.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            string[] strArr = null;
            string str;
            char[] splitchar = { ',' };
            strArr = mStr.Split(splitchar, System.StringSplitOptions.RemoveEmptyEntries);

            foreach (string s in strArr)
            {
                // Doubling the apostrophe keeps a quote inside a value from ending the SQL
                // literal.
                str = s.Replace("'", "''");
                sb.Append("'" + str + "',");
            }

            string strSql;
            if (sb.ToString() != "")
            {
                if (sb.ToString().Substring(sb.ToString().Length - 1, 1) == "")
                {
                    sb.Remove(sb.Length - 1, 1);
                }
            }
            // Drops the final comma. An input with no non-empty parts leaves sb empty, and
            // Substring then throws.
            strSql = sb.ToString().Substring(0, sb.ToString().Length - 1);
            return strSql;
        }

        /// <summary>
        /// Narration:  Builds a list of the numeric ids among the comma separated values
        /// </summary>
        private string BuiltNumericString(string mStr)
        {
            // Example: "12, x,7" gives "12,7", since " x" fails to parse and is dropped.
            List<string> ids = new List<string>();
            foreach (string s in mStr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                long id;
                // Trim lets values like " 7" parse. Re-emitting id.ToString() writes only digits
                // and a sign into the SQL.
                if (long.TryParse(s.Trim(), out id))
                {
                    ids.Add(id.ToString());
                }
            }
            // "NULL" keeps "in (NULL)" valid SQL. It matches no rows, so a list with no valid ids
            // filters everything out.
            return ids.Count > 0 ? string.Join(",", ids) : "NULL";
        }

        /// <summary>
        /// Narration:    A Private Function to bind the records
        /// </summary>
        private void FillGrid()
        {
            try
            {
                objExpenseEntry = new RenlaFen.ExpenseEntry(Convert.ToString(Session["Provider"]));
                // An empty or one-part period makes mdates[1] throw, and the catch below sends the
                // user to the error page.
                string[] mdates = HdnForPeriod.Value.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                int mmonth, myear;
                mmonth = Convert.ToInt32(mdates[0]);
                myear = Convert.ToInt32(mdates[1]);
                // The period key is month * 100 + year, computed the same way as in
                // btnProcess_Click. Both must match for the listed rows and the saved rows to
                // agree.
                objExpenseEntry.GetExpAttenBasketPeriodList(ref SqlDataSource1, mmonth * 100 + myear, GetFilterCondition());
                GridView1.DataBind();
            }
            catch (Exception v_Error)
            {
                GlobalFunctions.gException = v_Error;
                // The false flag lets the request finish normally instead of aborting the thread.
                // The exception stays in gException for the error page.
                Response.Redirect("~/ErrorPage.aspx", false);
            }
        }
        #endregion

        #region[Command Button ]
        /// <summary>
        /// Narration:   It is the click event of the View Button
        /// </summary>
        /// <param name="sender">
        ///		object of Sender class
        /// </param>
        /// <param name="e">
        ///		Event type arguments
        /// </param>
        protected void btnView_Click(object sender, EventArgs e)
        {
            try
            {
                // The period is checked through its label, but FillGrid parses HdnForPeriod.Value.
                if (lForPeriod.Text.Trim() == string.Empty)
                {
                    lblErrMsg.Text = "* For Month can not be blank";
                    return;
                }
                // The column code is required here because btnProcess_Click passes it to the save
                // call.
                if (txtColCode.Text.Trim() == string.Empty)
                {
                    lblErrMsg.Text = "* Column Code can not be blank";
                    return;
                }
                FillGrid();
                
            }
            catch (Exception v_Error)
            {
                GlobalFunctions.gException = v_Error;
                Response.Redirect("~/ErrorPage.aspx", false);
            }
        }

        /// <summary>
        /// Narration:   It is the Reset Click event of the Button
        /// </summary>
        /// <param name="sender">
        ///		object of Sender class
        /// </param>
        /// <param name="e">
        ///		Event type arguments
        /// </param>
        protected void btnReset_Click(object sender, EventArgs e)
        {
            // Only the labels and the column code are cleared. The hidden fields and hdnFilterCond
            // keep their values.
            lForPeriod.Text = "";
            txtColCode.Text = "";
            lGrade.Text = "";
            lBranch.Text = "";
            lDept.Text = "";
            lDivision.Text = "";
            lUnit.Text = "";
            lCategory.Text = "";
            lGroup.Text = "";
            lEmp.Text = "";
        }
        /// <summary>
        /// Narration:   It is the click event of the Process Button
        /// </summary>
        /// <param name="sender">
        ///		object of Sender class
        /// </param>
        /// <param name="e">
        ///		Event type arguments
        /// </param>
        protected void btnProcess_Click(object sender, EventArgs e)
        {
            try
            {
                bool mSel = false;                
                // The period is parsed again from the hidden field at save time, so a change since
                // View applies to the save.
                string[] mdates = HdnForPeriod.Value.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                int mmonth,myear, mpmonth;
                mmonth = Convert.ToInt32(mdates[0]);
                myear = Convert.ToInt32(mdates[1]);
                mpmonth = mmonth * 100 + myear;
                objAttenBasket = new DraroTro.AttenBasket(Convert.ToString(Session["Provider"]));
                // Each ticked row is saved on its own. Rows saved before a failure stay saved,
                // because the loop returns at the first false.
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    // chkItem must exist in every data row, or the cast leaves chk null and
                    // Checked throws.
                    chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    if (chk.Checked == true)
                    {
                        mSel = true;
                       
                        // Conversion.Val reads the leading number and gives 0 when there is none,
                        // so a blank cell saves emp_code 0.
                        objAttenBasket.emp_code = (Convert.ToInt32(Conversion.Val(GridView1.Rows[i].Cells[memp_code].Text ?? "")));
                        objAttenBasket.mnth_year = (mpmonth);
                        if (objAttenBasket.SaveExpenseAttenBasket(txtColCode.Text) == false)
                        {
                            lblErrMsg.Text = "* Data not published into payroll";
                            return;
                        }
                        // Set again after each successful row. Once a row fails, the return above
                        // leaves this message unset.
                        lblMsg.Text = "* Data Save successfully.";
                        MultiView1.SetActiveView(lstEntry);
                    }
                }
                // Reached only after the loop runs with nothing ticked. An empty grid gets the
                // same message.
                if (mSel == false)
                {
                    lblErrMsg.Text = "* Please select a record.";
                    return;
                }                
            }
            catch (Exception v_Error)
            {
                GlobalFunctions.gException = v_Error;
                Response.Redirect("~/ErrorPage.aspx", false);
            }
        }
        /// <summary>
        /// Narration:   It is the Cancel Click event of the Button
        /// </summary>
        /// <param name="sender">
        ///		object of Sender class
        /// </param>
        /// <param name="e">
        ///		Event type arguments
        /// </param>
        protected void btnCancel_Click(object sender, EventArgs e)
        {
            MultiView1.SetActiveView(lstEntry);
        }
        #endregion

        #region[Auto Intelisense]

        /// <summary>
        /// Narration:   A method to search Column Code
        /// </summary>
        [System.Web.Services.WebMethod]
        [System.Web.Script.Services.ScriptMethod]
        public static List<string> SearchIPAddress(string prefixText)
        {
            try
            {
                // Static page methods have no page instance, so the session is read through
                // HttpContext.Current. A missing Provider key throws, and the catch returns null.
                List<string> result = RenlaFen.ExpenseEntry.GetCol_CodeList(prefixText, HttpContext.Current.Session["Provider"].ToString());
                return result;
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion

    }
