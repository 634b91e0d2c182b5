/*
 * Posts monthly leave balances for one period into the leave lock records, for either every
 * employee or the set picked by one filter. Page_Load may disable the Generate button after a
 * transaction-date check. Picker handlers store an id in a hidden field and its text in a label,
 * and each one clears the other filters. Generate goes through genDisplay, which validates the
 * input and calls ValidateLock; only then does LeaveRecalution read balances through
 * PL_Incremental and send one LMLockData per row to the service client's LMLockIns_PL. Every step
 * reads the period from lForPeriod as a two-digit month, a slash and the year.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using Spine;

public partial class Leave_LeaveIncrmUtility : System.Web.UI.Page
{
    /// <summary>
    /// Overall result of ValidateLock. It is reset to true at the start of each call and set to
    /// false when the period check fails.
    /// </summary>
    bool Status;
    #region defined Variables

    /// <summary>
    /// Runs the stored procedures used by PL_Incremental and ValidateLock through FillDataSet.
    /// </summary>
    Uttilits utility = new Uttilits();
    /// <summary>
    /// Page-level data set that genDisplay replaces with a new empty DataSet; the other methods
    /// declare their own local DS, which hides this field.
    /// </summary>
    DataSet DS;
    bool status;
    DataRow row;
    /// <summary>
    /// Static, so one client is shared by every instance of this page in the application domain;
    /// Page_Load assigns a new client on every request before LeaveRecalution uses it.
    /// </summary>
    public static SpineService.SpineServiceClient client;
    WeekDayAddRem weekDA = new WeekDayAddRem();
    #endregion

    #region Page_Load
    /// <summary>
    /// Runs on every request, postbacks included, so the session reset, client creation and button
    /// state below are repeated on each round trip.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Reset to an empty string on each request; genDisplay reads this key when the employee
        // option ("4") is selected.
        Session["empty"] = string.Empty;
        client = new SpineService.SpineServiceClient();
        // Adds the HTML disabled attribute on every load; showTransactionDateError then removes
        // this attribute and turns the button off through the server-side Enabled flag instead.
        btnGenerate.Attributes.Add("disabled", "disabled");
        // Session user ids 1 and 25 skip the transaction-date check; any other id runs it for the
        // module code in session. Convert.ToInt32 gives 0 for a missing session value, so a
        // missing id also runs the check.
        if (Convert.ToInt32(Session["usrid"]) != 1 && Convert.ToInt32(Session["usrid"]) != 25)
        {
            showTransactionDateError(Session["ModuleCode"].ToString());
        }

    }
    #endregion

    #region Transaction Date Scessions
    /// <summary>
    /// The limit from TransactionDateBlocking decides the outcome: 0 skips every check, -1 blocks
    /// at once, and any other value is compared with the pending days kept in session. Both
    /// blocking paths show a red message, clear lblUnPrcLog and set the Generate button's Enabled
    /// to false.
    /// </summary>
    protected void showTransactionDateError(string ModuleCode)
    {
        double TransLimitDays = TransactionDateBlocking(ModuleCode);
        double TransPendingDays = 0;
        if (TransLimitDays != 0)
        {
            // -1 is handled as a full block and does not look at pending days.
            if (TransLimitDays == -1)
            {
                string msg = "Transaction is blocked! Kindly ask Admin to unlock.";
                lblMsg.Text = msg;
                lblMsg.ForeColor = System.Drawing.Color.Red;
                lblUnPrcLog.Text = "";
                btnGenerate.Attributes.Remove("disabled");
                btnGenerate.Enabled = false;
            }
            else
            {
                // An explicit unboxing cast, so the session value must be a boxed double; a null
                // or int value throws here instead of being converted.
                TransPendingDays = (double)Session["TransPendingDays"];
                // Convert.ToInt32 rounds to the nearest integer, with halves going to the even
                // number: 35.5 becomes 36 and 34.5 becomes 34.
                int intDays = Convert.ToInt32(TransPendingDays);
                // Example: limit 30 and pending 35.0 produce "You will not be able to do any
                // transaction after 35-Days". Pending 30 against limit 30 is not greater, so
                // nothing is shown.
                if (TransPendingDays > TransLimitDays)
                {
                    string strLimitError = "You will not be able to do any transaction after " + intDays.ToString() + "-Days";
                    lblMsg.Text = strLimitError;
                    lblMsg.ForeColor = System.Drawing.Color.Red;
                    lblUnPrcLog.Text = "";
                    btnGenerate.Attributes.Remove("disabled");
                    btnGenerate.Enabled = false;
                }
            }
        }

    }
    #endregion

    #region Process

    /// <summary>
    /// This method is used to findout Grade wise or Employee wise incrementation and leave recalculation
    /// </summary>
    protected void LeaveRecalution()
    {
        #region  Declarations

        DataSet DS;
        int grade;
        int Branch;
        int Dept;
        int Division;
        int Unit;
        int Category;
        int Group;
        int Emp;
        bool status;
        int IncrmntType;
        #endregion
        // The OL flag is computed here like the others, but neither branch below sets an OL flag
        // from it.
        string depPl = "0", depCl = "0", depSL = "0", depCo = "0", depOL = "0", depL1 = "0", depL2 = "0", depL3 = "0", depL4 = "0", depL5 = "0";
        if (chkAllowPL.Checked)
            depPl = "1";
        if (chkAllowCL.Checked)
            depCl = "1";
        if (chkAllowSL.Checked)
            depSL = "1";
        if (chkAllowCO.Checked)
            depCo = "1";
        if (chkAllowOL.Checked)
            depOL = "1";
        if (chkAllowL1.Checked)
            depL1 = "1";
        if (chkAllowL2.Checked)
            depL2 = "1";
        if (chkAllowL3.Checked)
            depL3 = "1";
        if (chkAllowL4.Checked)
            depL4 = "1";
        if (chkAllowL5.Checked)
            depL5 = "1";
        try
        {
            grade = 0;
            Branch = 0;
            Dept = 0;
            Division = 0;
            Unit = 0;
            Category = 0;
            Group = 0;
            Emp = 0;
            // An empty radio selection becomes 0; only value 4 makes the employee filter count.
            IncrmntType = rdoEmp.SelectedValue == "" ? 0 : Convert.ToInt32(rdoEmp.SelectedValue);

            // Both parts are needed because btnReset_Click clears only the labels. A stale hidden
            // id with an empty label is ignored, and that is how a reset drops a filter.
            if (HdnGrade.Value != "" && lGrade.Text != "")
            {
                grade = Convert.ToInt32(HdnGrade.Value);
            }
            if (HdnBranch.Value != "" && lBranch.Text != "")
            {
                Branch = Convert.ToInt32(HdnBranch.Value);
            }
            if (HdnDept.Value != "" && lDept.Text != "")
            {
                Dept = Convert.ToInt32(HdnDept.Value);
            }
            if (HdnDivision.Value != "" && lDivision.Text != "")
            {
                Division = Convert.ToInt32(HdnDivision.Value);
            }
            if (HdnUnit.Value != "" && lUnit.Text != "")
            {
                Unit = Convert.ToInt32(HdnUnit.Value);
            }
            if (HdnCategory.Value != "" && lCategory.Text != "")
            {
                Category = Convert.ToInt32(HdnCategory.Value);
            }
            if (HdnGroup.Value != "" && lGroup.Text != "")
            {
                Group = Convert.ToInt32(HdnGroup.Value);
            }
            // The employee id is used only in mode 4. In any other mode Emp stays 0, even if an
            // employee was picked.
            if (IncrmntType == 4)
            {
                if (HdnEmp.Value != "" && lEmp.Text != "")
                {
                    Emp = Convert.ToInt32(HdnEmp.Value);

                }
            }
            // Every id is 0, so no filter was chosen and PL_Incremental receives all zeros.
            if (grade == 0 && Branch == 0 && Dept == 0 && Division == 0 && Unit == 0 && Category == 0 && Group == 0 && Emp == 0)
            {
                DS = PL_Incremental(grade, Branch, Dept, Division, Unit, Category, Group, Emp);

                // Substring(0, 2) and Substring(3) assume a two-digit month, one separator and
                // then the year. A shorter label throws ArgumentOutOfRangeException, and
                // non-digits throw FormatException.
                int IncrmntMonth = Convert.ToInt32(lForPeriod.Text.Substring(0, 2));
                int IncrmntYear = Convert.ToInt32(lForPeriod.Text.Substring(3));
                // The records are stamped with the month before the chosen period. Month 01 of
                // year Y becomes month 12 of Y-1, and 07/Y becomes month 7-1=6 of year Y.
                if (IncrmntMonth == 1)
                {
                    IncrmntMonth = 12;
                    IncrmntYear = Convert.ToInt32(lForPeriod.Text.Substring(3)) - 1;
                }
                else
                {
                    IncrmntMonth = Convert.ToInt32(lForPeriod.Text.Substring(0, 2)) - 1;
                    IncrmntYear = Convert.ToInt32(lForPeriod.Text.Substring(3)); ;
                }
                // Sized to the row count, so with no rows an empty array is still sent to
                // LMLockIns_PL below.
                SpineService.LMLockData[] objData = new SpineService.LMLockData[DS.Tables[0].Rows.Count];
                if (DS.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
                    {
                        objData[i] = new SpineService.LMLockData();
                        // emp_Id and BI_Id go through ToString and int.Parse, so they may be any
                        // type whose text is an integer. A DBNull gives an empty string and throws
                        // FormatException.
                        objData[i].empid = int.Parse(DS.Tables[0].Rows[i]["emp_Id"].ToString());
                        objData[i].branchid = int.Parse(DS.Tables[0].Rows[i]["BI_Id"].ToString());
                        // The month is not zero-padded before the year is appended: month 6 gives
                        // the digit 6 followed by the four year digits, and month 12 gives 12
                        // followed by them. A longer result can exceed int range and throw
                        // OverflowException.
                        objData[i].MP = int.Parse(IncrmntMonth.ToString() + IncrmntYear.ToString());
                        // These casts unbox directly, so each leave column must come back as a
                        // float (double) and MDays as an int. A DBNull or another numeric type
                        // throws InvalidCastException.
                        objData[i].PLBal = (double)DS.Tables[0].Rows[i]["PL"];
                        objData[i].MDays = (int)DS.Tables[0].Rows[i]["MDays"];
                        objData[i].AvailMPL = (double)DS.Tables[0].Rows[i]["PL"];
                        // Only checked leave types get the value 2 in their own field; unchecked
                        // ones keep whatever LMLockData's constructor gives them.
                        if (depPl == "1")
                            objData[i].PL = 2;
                        objData[i].AvailMCL = (double)DS.Tables[0].Rows[i]["CL"];
                        if (depCl == "1")
                            objData[i].CL = 2;
                        objData[i].AvailMSL = (double)DS.Tables[0].Rows[i]["SL"];
                        if (depSL == "1")
                            objData[i].SL = 2;
                        objData[i].AvailMCO = (double)DS.Tables[0].Rows[i]["CO"];
                        if (depCo == "1")
                            objData[i].CO = 2;
                        objData[i].AvailML1 = (double)DS.Tables[0].Rows[i]["L1"];
                        if (depL1 == "1")
                            objData[i].L1 = 2;
                        objData[i].AvailML2 = (double)DS.Tables[0].Rows[i]["L2"];
                        if (depL2 == "1")
                            objData[i].L2 = 2;
                        objData[i].AvailML3 = (double)DS.Tables[0].Rows[i]["L3"];
                        if (depL3 == "1")
                            objData[i].L3 = 2;
                        objData[i].AvailML4 = (double)DS.Tables[0].Rows[i]["L4"];
                        if (depL4 == "1")
                            objData[i].L4 = 2;
                        objData[i].AvailML5 = (double)DS.Tables[0].Rows[i]["L5"];
                        if (depL5 == "1")
                            objData[i].L5 = 2;
                        objData[i].OL = (double)DS.Tables[0].Rows[i]["OL"];
                        objData[i].AvailOL = (double)DS.Tables[0].Rows[i]["OL"];
                        objData[i].OD = (double)DS.Tables[0].Rows[i]["OD"];
                        objData[i].AvailOD = (double)DS.Tables[0].Rows[i]["OD"];
                        objData[i].ML = (double)DS.Tables[0].Rows[i]["ML"];
                        objData[i].Availap = (double)DS.Tables[0].Rows[i]["il"];
                        objData[i].AvailMCommute = (double)DS.Tables[0].Rows[i]["Commute"];
                        objData[i].Commute = (double)DS.Tables[0].Rows[i]["Commute"];
                        objData[i].compoffback = (double)DS.Tables[0].Rows[i]["Comp_OFF"];

                        objData[i].compoffbackcount = (double)DS.Tables[0].Rows[i]["compoffbackcount"];

                        // Crediting leave sets these four markers to 1 on every record, in
                        // addition to the @CreditLeave value PL_Incremental already sent to the
                        // procedure.
                        if (chkCreditLeave.Checked == true)
                        {
                            objData[i].ml = 1;
                            objData[i].od = 1;
                            objData[i].il = 1;
                            objData[i].leavetocount = 1;
                        }
                    }
                }

                // The returned array replaces the local one; nothing further is read from it in
                // this method.
                objData = client.LMLockIns_PL(Convert.ToInt32(Session["CompId"]), objData, chkDeleteRec.Checked);
            }
            else
            {

                // At least one filter id is non-zero here; the same procedure is called with those
                // ids.
                DS = PL_Incremental(grade, Branch, Dept, Division, Unit, Category, Group, Emp);


                SpineService.LMLockData[] objData = new SpineService.LMLockData[DS.Tables[0].Rows.Count];

                // Same period parsing and previous-month shift as the unfiltered branch: 01/Y
                // becomes month 12 of Y-1.
                int IncrmntMonth = Convert.ToInt32(lForPeriod.Text.Substring(0, 2));
                int IncrmntYear = Convert.ToInt32(lForPeriod.Text.Substring(3));

                if (IncrmntMonth == 1)
                {
                    IncrmntMonth = 12;
                    IncrmntYear = Convert.ToInt32(lForPeriod.Text.Substring(3)) - 1;
                }
                else
                {
                    IncrmntMonth = Convert.ToInt32(lForPeriod.Text.Substring(0, 2)) - 1;
                                        IncrmntYear = Convert.ToInt32(lForPeriod.Text.Substring(3));
                   
                }

                if (DS.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
                    {
                        
                        objData[i] = new SpineService.LMLockData();
                        objData[i].empid = int.Parse(DS.Tables[0].Rows[i]["emp_Id"].ToString());
                        objData[i].branchid = int.Parse(DS.Tables[0].Rows[i]["BI_Id"].ToString());
                        objData[i].MP = int.Parse(IncrmntMonth.ToString() + IncrmntYear.ToString());
                        objData[i].PLBal = (double)DS.Tables[0].Rows[i]["PL"];
                        objData[i].MDays = (int)DS.Tables[0].Rows[i]["MDays"];
                        objData[i].AvailMPL = (double)DS.Tables[0].Rows[i]["PL"];
                        // In the filtered branch every listed leave type gets 2, whatever the
                        // checkboxes say. The checkboxes only had to pass genDisplay's "at least
                        // one" test.
                        objData[i].PL = 2;
                        objData[i].AvailMCL = (double)DS.Tables[0].Rows[i]["CL"];
                        objData[i].CL = 2;
                        objData[i].AvailMSL = (double)DS.Tables[0].Rows[i]["SL"];
                        objData[i].SL = 2;
                        objData[i].AvailMCO = (double)DS.Tables[0].Rows[i]["CO"];
                        objData[i].CO = 2;
                        objData[i].AvailML1 = (double)DS.Tables[0].Rows[i]["L1"];
                        objData[i].L1 = 2;
                        objData[i].AvailML2 = (double)DS.Tables[0].Rows[i]["L2"];
                        objData[i].L2 = 2;
                        objData[i].AvailML3 = (double)DS.Tables[0].Rows[i]["L3"];
                        objData[i].L3 = 2;
                        objData[i].AvailML4 = (double)DS.Tables[0].Rows[i]["L4"];
                        objData[i].L4 = 2;
                        objData[i].AvailML5 = (double)DS.Tables[0].Rows[i]["L5"];
                        objData[i].L5 = 2;
                        objData[i].OL = (double)DS.Tables[0].Rows[i]["OL"];
                        objData[i].AvailOL = (double)DS.Tables[0].Rows[i]["OL"];
                        objData[i].OD = (double)DS.Tables[0].Rows[i]["OD"];
                        objData[i].AvailOD = (double)DS.Tables[0].Rows[i]["OD"];
                        objData[i].ML = (double)DS.Tables[0].Rows[i]["ML"];
                        objData[i].Availap = (double)DS.Tables[0].Rows[i]["il"];
                        objData[i].AvailMCommute = (double)DS.Tables[0].Rows[i]["Commute"];
                        objData[i].Commute = (double)DS.Tables[0].Rows[i]["Commute"];
                        objData[i].compoffback = (double)DS.Tables[0].Rows[i]["Comp_OFF"];

                        objData[i].compoffbackcount = (double)DS.Tables[0].Rows[i]["compoffbackcount"];

                            // Same credit-leave markers as in the unfiltered branch.
                            if (chkCreditLeave.Checked == true)
                            {
                                objData[i].ml = 1;
                                objData[i].od = 1;
                                objData[i].il = 1;
                                objData[i].leavetocount = 1;
                            }

                    }
                }
                // Same service call as the unfiltered branch, with the company id and delete flag.
                objData = client.LMLockIns_PL(Convert.ToInt32(Session["CompId"]), objData, chkDeleteRec.Checked);
             
            }
        }
        catch (Exception ex)
        {
            // Rethrows with the original stack, so any parse, cast or service failure reaches
            // genDisplay and then the page.
            throw;
        }

    }

    /// <summary>
    /// This method is used to get processed employees
    /// </summary>
    /// <param name="Grade"></param>
    /// <param name="Branch"></param>
    /// <param name="Dept"></param>
    /// <param name="Div"></param>
    /// <param name="Unit"></param>
    /// <param name="Category"></param>
    /// <param name="Group"></param>
    /// <param name="Emp"></param>
    /// <returns></returns>
    public DataSet PL_Incremental(int Grade, int Branch, int Dept, int Div, int Unit, int Category, int Group, int Emp)
    {
        // Makes one call to Spa_LMPLBalViaUtilityWpfNew with the period, the eight filter ids (0 =
        // not set), the company from session and three checkbox flags. LeaveRecalution reads the
        // first table of the result by column name, so the procedure must return emp_Id, BI_Id,
        // MDays and every leave column used there.
        DataSet DS;
        try
        {
            SqlParameter[] param = new SqlParameter[16];
            // Declared as output, but the value is not read after FillDataSet.
            param[0] = new SqlParameter("@Ret", SqlDbType.Int);
            param[0].Direction = ParameterDirection.Output;
            // A size of 7 fits a two-digit month, a slash and a four-digit year; SqlClient cuts a
            // longer input string to the declared size.
            param[1] = new SqlParameter("@ForPeriod", SqlDbType.VarChar, 7);
            param[1].Value = lForPeriod.Text;
            param[2] = new SqlParameter("@Grade", SqlDbType.Int);
            param[2].Value = Grade;
            param[3] = new SqlParameter("@Branch", SqlDbType.Int);
            param[3].Value = Branch;
            param[4] = new SqlParameter("@Dept", SqlDbType.Int);
            param[4].Value = Dept;
            param[5] = new SqlParameter("@Div", SqlDbType.Int);
            param[5].Value = Div;
            param[6] = new SqlParameter("@Unit", SqlDbType.Int);
            param[6].Value = Unit;
            param[7] = new SqlParameter("@Category", SqlDbType.Int);
            param[7].Value = Category;
            param[8] = new SqlParameter("@Group", SqlDbType.Int);
            param[8].Value = Group;
            param[9] = new SqlParameter("@Emp", SqlDbType.Int);
            param[9].Value = Emp;
            param[10] = new SqlParameter("@CompId", SqlDbType.Int);
            param[10].Value = Convert.ToInt32(Session["Compid"]);
            // Only the PL checkbox is passed to the procedure as its own flag; the other leave
            // types are applied only through the LMLockData flags.
            param[11] = new SqlParameter("@DepPl", SqlDbType.Int);
            if (chkAllowPL.Checked)
                param[11].Value = 1;
            else
                param[11].Value = 0;
            param[12] = new SqlParameter("@DelRecForPeriod", SqlDbType.Int);
            if (chkDeleteRec.Checked)
                param[12].Value = 1;
            else
                param[12].Value = 0;
            param[13] = new SqlParameter("@CreditLeave", SqlDbType.Int);
            if (chkCreditLeave.Checked == true)
            {
                param[13].Value = 1;
            }
            else
            {
                param[13].Value = 0;
            }


            // Fixed assembly and function name strings passed to the procedure as plain
            // parameters.
            param[14] = new SqlParameter("@ASSEMBLYNAME", SqlDbType.VarChar, 100);
            param[14].Value = "SPINEHR.LM.DAL.DALLeaveProcess";
            param[15] = new SqlParameter("@FUNCTIONNAME", SqlDbType.VarChar, 100);
            param[15].Value = "LMLOCK_INSERTNEW";


            DS = utility.FillDataSet("Spa_LMPLBalViaUtilityWpfNew", param);

            return DS;

        }
        catch (Exception ex)
        {
            // Rethrows unchanged, so a database error surfaces in LeaveRecalution.
            throw;
        }
    }

    /// <summary>
    /// Method is used to generate the PL,CL,SL,CO,OL,ML Leave for every month for all 
    /// employees or particular employees for particular grade
    /// </summary>
    /// <returns></returns>
    public string genDisplay()
    {
        // Returns "True" only when validation, ValidateLock and LeaveRecalution all succeed; every
        // other path returns "False" and leaves a message in a label.
        DS = new DataSet();
        string Response;
        string str_Perquisites;
        string grade;
        Response = "False";
        try
        {
            // Session["empty"] is compared as object against string.Empty, which is a reference
            // comparison. Page_Load stores this same instance, so the test passes whenever mode
            // "4" is selected; btnGenerate_Click has already checked the employee label first.
            if (rdoEmp.SelectedValue == "4" && Session["empty"] == string.Empty)
            {
                lblErrMsg.Text = "Select Atleast One Employee";
            }
            else if (chkAllowPL.Checked == false && chkAllowCL.Checked == false && chkAllowSL.Checked == false && chkAllowCO.Checked == false &&
                chkAllowOL.Checked == false && chkAllowL1.Checked == false && chkAllowL2.Checked == false && chkAllowL3.Checked == false && chkAllowL4.Checked == false && chkAllowL5.Checked == false)
            {
                lblErrMsg.Text = "No Leave Type Selected";
            }
            else
            {
                // ValidateLock writes its own red message when it fails, so no else branch is
                // needed here.
                if(ValidateLock(Convert.ToInt32(Session["Compid"])))
                {
                    //Start the Process for generating Leave Increamental
                    LeaveRecalution();

                    str_Perquisites = "Leave Incremental Process Completed for the period " + lForPeriod.Text;
                    // RGB 0,102,153 sets the success message apart from the red errors used
                    // elsewhere.
                    lblMsg.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
                    lblMsg.Text = str_Perquisites;
                    lblErrMsg.Text = "";
                    Response = "True";
                }
                 
            }
        }
        catch (Exception ex)
        {
            // Exceptions from ValidateLock or LeaveRecalution pass through unchanged.
            throw;
        }
        return Response;
    }



    #endregion

    #region Control Events

    protected void btnGenerate_Click(object sender, EventArgs e)
    {
        // This repeats the employee check against the label, the same condition LeaveRecalution
        // uses before it reads HdnEmp.
        if (rdoEmp.SelectedValue == "4" && lEmp.Text == "")
        {
            lblErrMsg.Text = "Select any employee";
        }
        else
        {
            // Generation runs unless the session key "TESTT" holds exactly the text "True"; a
            // missing key converts to an empty string and lets it run.
            string response = Convert.ToString(System.Web.HttpContext.Current.Session["TESTT"]);
            if (response != "True")
            {
                string Status = genDisplay();
            }
        }
    }

    /// <summary>
    /// When Reset Button clicked all the text boxes will be empty
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        // Only labels are cleared, not hidden ids. That is enough, because LeaveRecalution ignores
        // an id whose label is empty.
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lGrade.Text = "";
        lEmp.Text = "";
        lblErrMsg.Text = "";
    }


    /// <summary>
    /// Method is used to display back button
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Throws NullReferenceException if "BackPage" is not in session.
        Response.Redirect(Session["BackPage"].ToString());
    }

    #region Grade

    /// <summary>
    /// Method is used to pass the grade id into grade text box
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        // Filters are exclusive: selecting a grade clears every other filter whose label is
        // filled, so at most one filter and its id remain. txtHFld is a shared hidden field that
        // carries the selected display text into the matching label.
        if (lGroup.Text != "")
        {
            HdnGroup.Value = "";
            lGroup.Text = "";
        }
        if (lBranch.Text != "")
        {
            HdnBranch.Value = "";
            lBranch.Text = "";
        }
        if (lDivision.Text != "")
        {
            HdnDivision.Value = "";
            lDivision.Text = "";
        }
        if (lCategory.Text != "")
        {
            HdnCategory.Value = "";
            lCategory.Text = "";
        }
        if (lDept.Text != "")
        {
            HdnDept.Value = "";
            lDept.Text = "";
        }
        if (lUnit.Text != "")
        {
            HdnUnit.Value = "";
            lUnit.Text = "";
        }
        if (lEmp.Text != "")
        {
            HdnEmp.Value = "";
            lEmp.Text = "";
        }
        // The label is set only when both the text and the new id are present; otherwise it keeps
        // its previous text.
        if (txtHFld.Value != "" && HdnGrade.Value != "")
        {
            lGrade.Text = txtHFld.Value;
        }
    }

    #endregion

    #region Branch

    /// <summary>
    /// Method is used to pass the branch id into branch text box
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        // Same exclusivity rule as the grade handler, keeping only the branch selection.
        if (lGroup.Text != "")
        {
            HdnGroup.Value = "";
            lGroup.Text = "";
        }
        if (lGrade.Text != "")
        {
            HdnGrade.Value = "";
            lGrade.Text = "";
        }
        if (lDivision.Text != "")
        {
            HdnDivision.Value = "";
            lDivision.Text = "";
        }
        if (lCategory.Text != "")
        {
            HdnCategory.Value = "";
            lCategory.Text = "";
        }
        if (lDept.Text != "")
        {
            HdnDept.Value = "";
            lDept.Text = "";
        }
        if (lUnit.Text != "")
        {
            HdnUnit.Value = "";
            lUnit.Text = "";
        }
        if (lEmp.Text != "")
        {
            HdnEmp.Value = "";
            lEmp.Text = "";
        }
        // Copies the shared display text into the branch label when an id is present.
        if (txtHFld.Value != "" && HdnBranch.Value != "")
        {
            lBranch.Text = txtHFld.Value;
        }
    }

    #endregion

    #region Department

    /// <summary>
    /// Method ia used to pass the department id into Department text box
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        // Clears all other filters so the department is the only one left.
        if (lGroup.Text != "")
        {
            HdnGroup.Value = "";
            lGroup.Text = "";
        }
        if (lGrade.Text != "")
        {
            HdnGrade.Value = "";
            lGrade.Text = "";
        }
        if (lDivision.Text != "")
        {
            HdnDivision.Value = "";
            lDivision.Text = "";
        }
        if (lCategory.Text != "")
        {
            HdnCategory.Value = "";
            lCategory.Text = "";
        }
        if (lBranch.Text != "")
        {
            HdnBranch.Value = "";
            lBranch.Text = "";
        }
        if (lUnit.Text != "")
        {
            HdnUnit.Value = "";
            lUnit.Text = "";
        }
        if (lEmp.Text != "")
        {
            HdnEmp.Value = "";
            lEmp.Text = "";
        }
        // Department text is shown only alongside a non-empty id.
        if (txtHFld.Value != "" && HdnDept.Value != "")
        {
            lDept.Text = txtHFld.Value;
        }
    }

    #endregion

    #region Division

    /// <summary>
    /// Method ia used to pass the division id into Division text box
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        // Keeps the division as the only filter by clearing the other seven.
        if (lGroup.Text != "")
        {
            HdnGroup.Value = "";
            lGroup.Text = "";
        }
        if (lGrade.Text != "")
        {
            HdnGrade.Value = "";
            lGrade.Text = "";
        }
        if (lDept.Text != "")
        {
            HdnDept.Value = "";
            lDept.Text = "";
        }
        if (lCategory.Text != "")
        {
            HdnCategory.Value = "";
            lCategory.Text = "";
        }
        if (lBranch.Text != "")
        {
            HdnBranch.Value = "";
            lBranch.Text = "";
        }
        if (lUnit.Text != "")
        {
            HdnUnit.Value = "";
            lUnit.Text = "";
        }
        if (lEmp.Text != "")
        {
            HdnEmp.Value = "";
            lEmp.Text = "";
        }
        // Same two-value condition as the other pickers before the label is set.
        if (txtHFld.Value != "" && HdnDivision.Value != "")
        {
            lDivision.Text = txtHFld.Value;
        }
    }

    #endregion

    #region Unit

    /// <summary>
    /// Method ia used to pass the Unit id into Unit text box
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        // Clears the seven other filters so only the unit remains.
        if (lGroup.Text != "")
        {
            HdnGroup.Value = "";
            lGroup.Text = "";
        }
        if (lGrade.Text != "")
        {
            HdnGrade.Value = "";
            lGrade.Text = "";
        }
        if (lDept.Text != "")
        {
            HdnDept.Value = "";
            lDept.Text = "";
        }
        if (lCategory.Text != "")
        {
            HdnCategory.Value = "";
            lCategory.Text = "";
        }
        if (lBranch.Text != "")
        {
            HdnBranch.Value = "";
            lBranch.Text = "";
        }
        if (lDivision.Text != "")
        {
            HdnDivision.Value = "";
            lDivision.Text = "";
        }
        if (lEmp.Text != "")
        {
            HdnEmp.Value = "";
            lEmp.Text = "";
        }
        // The unit label is filled from the shared hidden text.
        if (txtHFld.Value != "" && HdnUnit.Value != "")
        {
            lUnit.Text = txtHFld.Value;
        }
    }

    #endregion

    #region Category

    /// <summary>
    /// Method ia used to pass the Category id into Category text box
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        // Keeps the category as the only active filter.
        if (lGroup.Text != "")
        {
            HdnGroup.Value = "";
            lGroup.Text = "";
        }
        if (lGrade.Text != "")
        {
            HdnGrade.Value = "";
            lGrade.Text = "";
        }
        if (lDept.Text != "")
        {
            HdnDept.Value = "";
            lDept.Text = "";
        }
        if (lUnit.Text != "")
        {
            HdnUnit.Value = "";
            lUnit.Text = "";
        }
        if (lBranch.Text != "")
        {
            HdnBranch.Value = "";
            lBranch.Text = "";
        }
        if (lDivision.Text != "")
        {
            HdnDivision.Value = "";
            lDivision.Text = "";
        }
        if (lEmp.Text != "")
        {
            HdnEmp.Value = "";
            lEmp.Text = "";
        }
        // The category text is copied only together with its id.
        if (txtHFld.Value != "" && HdnCategory.Value != "")
        {
            lCategory.Text = txtHFld.Value;
        }
    }

    #endregion

    #region Group

    /// <summary>
    /// Method ia used to pass the Group id into Group text box
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        // Selecting a group clears the grade, department, unit, category, branch, division and
        // employee filters.
        if (lGrade.Text != "")
        {
            HdnGrade.Value = "";
            lGrade.Text = "";
        }
        if (lDept.Text != "")
        {
            HdnDept.Value = "";
            lDept.Text = "";
        }
        if (lUnit.Text != "")
        {
            HdnUnit.Value = "";
            lUnit.Text = "";
        }
        if (lCategory.Text != "")
        {
            HdnCategory.Value = "";
            lCategory.Text = "";
        }
        if (lBranch.Text != "")
        {
            HdnBranch.Value = "";
            lBranch.Text = "";
        }
        if (lDivision.Text != "")
        {
            HdnDivision.Value = "";
            lDivision.Text = "";
        }
        if (lEmp.Text != "")
        {
            HdnEmp.Value = "";
            lEmp.Text = "";
        }
        // The group label is set from the shared hidden text.
        if (txtHFld.Value != "" && HdnGroup.Value != "")
        {
            lGroup.Text = txtHFld.Value;
        }
    }

    #endregion

    #region Employee

    /// <summary>
    /// Method ia used to pass the Employee id into Employee text box
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // Selecting an employee clears all seven other filters; LeaveRecalution still uses this id
        // only when mode 4 is selected.
        if(lGroup.Text != "")
        {
            HdnGroup.Value = "";
            lGroup.Text = "";
        }
        if(lGrade.Text != "")
        {
            HdnGrade.Value = "";
            lGrade.Text = "";
        }
        if(lBranch.Text != "")
        {
            HdnBranch.Value = "";
            lBranch.Text = "";
        }
        if(lDivision.Text != "")
        {
            HdnDivision.Value = "";
            lDivision.Text = "";
        }
        if(lDept.Text != "")
        {
            HdnDept.Value = "";
            lDept.Text = "";
        }
        if(lCategory.Text != "")
        {
            HdnCategory.Value = "";
            lCategory.Text = "";
        }
        if(lUnit.Text != "")
        {
            HdnUnit.Value = "";
            lUnit.Text = "";
        }
        // The employee label must be non-empty for btnGenerate_Click and LeaveRecalution to accept
        // the selection.
        if (txtHFld.Value != "" && HdnEmp.Value != "")
        {
            lEmp.Text = txtHFld.Value;
        }
    }

    #endregion

    #region For Period

    /// <summary>
    /// method is used to set the focus to For Period Text Box and also to set 
    /// the Selected For Period value to For Period text box
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void HdnForPeriod_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // lForPeriod feeds every later step: the period parsing in LeaveRecalution, the Split
            // in ValidateLock and both procedures' @ForPeriod.
            if (txtHFld.Value != "" && HdnForPeriod.Value != "")
            {
                lForPeriod.Text = txtHFld.Value;
            }
        }
        catch (Exception ex)
        {
            // Rethrows unchanged.
            throw;
        }
    }

    #endregion

    #region Company

    /// <summary>
    /// Method is used to pass the Company id into Company text box
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        // Only the company name label changes; every database call takes the company id from
        // Session["Compid"], not from this picker.
        if (txtHFld.Value != "" && HdnCompany.Value != "")
        {
            txtCompanyName.Text = txtHFld.Value;
        }
    }

    #endregion


    #endregion
    #region validate Payroll Lock for incremental and Monthly process
    /// <summary>
    /// Makes two checks in order. First, the period's month and year must match FMonth and FYear
    /// from SPA_GetMnthFinYear. Second, any row from SPA_GetVaildationPlock blocks the run and its
    /// first column is shown. Either failure writes a red message to lblMsg and returns false; an
    /// empty first result skips only the first check. The CompID argument is not read; both
    /// procedures take the company from session.
    /// </summary>
    public bool ValidateLock(int CompID)
    {
        Status = true;
        DataSet DS;
        SqlParameter[] param = new SqlParameter[5];
        param[0] = new SqlParameter("@Ret", SqlDbType.Int);
        param[0].Direction = ParameterDirection.Output;
        param[1] = new SqlParameter("@CompId", SqlDbType.Int);
        // The session value is used here, not the CompID argument.
        param[1].Value = Convert.ToInt32(Session["Compid"]);
        param[2] = new SqlParameter("@ForPeriod", SqlDbType.NVarChar);
        param[2].Value = lForPeriod.Text;
        param[3] = new SqlParameter("@ASSEMBLYNAME", SqlDbType.VarChar, 100);
        param[3].Value = "SPINEHR.LM.DAL.DALLeaveProcess";
        param[4] = new SqlParameter("@FUNCTIONNAME", SqlDbType.VarChar, 100);
        param[4].Value = "LMLOCK_VALIDATENEW";

        // The first column of the first row is used as the "can be done from" text, and FMonth and
        // FYear give the allowed period.
        DS = utility.FillDataSet("SPA_GetMnthFinYear", param);

        if (DS.Tables.Count != 0)
        {
               if (DS.Tables[0].Rows.Count != 0)
               {
                   string str = lForPeriod.Text;
                   // Split('/') expects month/year; without a slash valu[1] throws
                   // IndexOutOfRangeException.
                   string[] valu = str.Split('/');

                   StringBuilder errStr = new StringBuilder();
                   errStr.Append("Incremental Process can be done from (" + DS.Tables[0].Rows[0][0].ToString() + ") <br/>");

                   int proccessMonth = Convert.ToInt32(DS.Tables[0].Rows[0]["FMonth"]);
                   int proccessYear = Convert.ToInt32(DS.Tables[0].Rows[0]["FYear"]);
                   int curMonth = Convert.ToInt32(valu[0]);
                   int curYear = Convert.ToInt32(valu[1]);

                   // Example: FMonth 4 with a period starting "05" fails here.
                   if (proccessMonth != curMonth)
                   {
                       Status = false;
                       errStr.Append("Incremental Process can be done from (" + DS.Tables[0].Rows[0][0].ToString() + ") <br/>");

                   }
                   // With a different year, the month text is compared with FMonth padded to two
                   // digits. Example: FMonth 4 and a period starting "04" match, so Status stays
                   // true and only a timestamped "FYear" line is written; a period starting "4"
                   // would not match "04" and would fail.
                   if (proccessYear != curYear)
                   {
                       if (System.String.Compare(valu[0], proccessMonth.ToString("00")) != 0)
                       {
                           Status = false;
                           errStr.Append("Incremental Process can be done from (" + DS.Tables[0].Rows[0][0].ToString() +") <br/>");
                       }
                       else
                       Response.Write(DateTime.Now + " FYear<br/>");
                   }
                   // On failure the collected text is shown and the second check is skipped.
                   if (Status == false)
                   {
                       lblMsg.ForeColor = System.Drawing.Color.Red;
                       this.lblMsg.Text = errStr.ToString();
                       return false;
                   }
               }
               else
               {
                   // Response.Write during event handling sends this timestamped line ahead of the
                   // rendered page, and processing continues to the second check.
                   Response.Write(DateTime.Now + " DSGetMnthFinYear<br/>");
               }
        }
        else
        {
            Response.Write(DateTime.Now + " DSGetMnthFinYear<br/>");
        }

        // Runs whether or not the first check found a row; it passes the delete-records flag so
        // the procedure can weigh the existing records for the period.
        SqlParameter[] parameter = new SqlParameter[4];
        parameter[0] = new SqlParameter("@Ret", SqlDbType.Int);
        parameter[0].Direction = ParameterDirection.Output;
        parameter[1] = new SqlParameter("@ForPeriod", SqlDbType.VarChar, 7);
        parameter[1].Value = lForPeriod.Text;
        parameter[2] = new SqlParameter("@CompId", SqlDbType.Int);
        parameter[2].Value = Convert.ToInt32(Session["Compid"]);

        parameter[3] = new SqlParameter("@DelRecForPeriod", SqlDbType.Int);
        if (chkDeleteRec.Checked)
            parameter[3].Value = 1;
        else
            parameter[3].Value = 0;

        DS = utility.FillDataSet("SPA_GetVaildationPlock", parameter);

        if (DS.Tables.Count != 0)
        {
            // Any returned row means processing is not allowed, whatever the row says.
            if (DS.Tables[0].Rows.Count != 0)
            {
                StringBuilder errStr1 = new StringBuilder();
                lblMsg.ForeColor = System.Drawing.Color.Red;
                // errStr1 is empty, so the label shows only the first column of the first row.
                this.lblMsg.Text = errStr1 + DS.Tables[0].Rows[0][0].ToString();
                return false;
            }
        }

        // Only reached when neither check failed, so this is the value of true set at the start.
        return Status;
    }
    #endregion

  
}
