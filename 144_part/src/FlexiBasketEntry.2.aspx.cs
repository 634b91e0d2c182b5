/*
 * Drives an ASP.NET page where a logged-in employee picks monthly flexi basket reimbursement
 * amounts for one register record, which is chosen by the session employee code and the hidden
 * fields hdngr_code and hdnSrNo. On the first request Page_Load fills the grid from a stored
 * procedure and sets the allowance labels from HR master data and the reimbursement register. It
 * then re-applies per-row control states, while GridView1_RowDataBound builds each row's list of
 * selectable monthly amounts. Saving reads the choices back into a Name/Basic/HRA DataTable,
 * passes it to FlexiBasketHandler, and on success looks up the PAN value that Get_Report passes to
 * the voucher report through panValue. hdnCallFrm ("HR", "APPR") and hdnStatus decide which
 * controls are shown, enabled or offered.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Configuration;
using RenlaFen;
using System.Data;

public partial class Reim_FlexiBasketEntry : System.Web.UI.Page
{
    /// <summary>
    /// Read once, when the type is first used, from the "dbname" app setting, and shared by every
    /// request. Each query below opens its own SqlConnection with it.
    /// </summary>
    public static string connectionString = ConfigurationManager.AppSettings["dbname"].ToString();

    /// <summary>
    /// Set by btnSave_Click just before Get_Report sends it as the "Pan" report parameter. Being an
    /// instance field, it does not survive postbacks, so other paths reach Get_Report with the
    /// initial value.
    /// </summary>
    private string panValue = "";

    /// <summary>
    /// Runs before Page_Load, so no later handler sees an empty Session["Emp_Code"]. Redirect with
    /// true ends the request, so the return that follows is never reached.
    /// </summary>
    protected void Page_InIt(object sender, EventArgs e)
    {
        if (Session["Emp_Code"] == null || Session["Emp_Code"].ToString() == "")
        {
            HttpContext.Current.Response.Redirect("~/Login.aspx", true);
            return;
        }
    }


    protected void Page_Load(object sender, EventArgs e)
    {
        // Everything is built only on the first GET. On postbacks the grid and labels come back
        // from view state.
        if (!IsPostBack)
        {
            MultiView1.SetActiveView(EntryView);
            lblErrMsg.Text = "";
            lblMsg.Text = "&nbsp;Entry is Saved Successfully";
            lblEmp.Text = Session["Emp_Code"].ToString() + " | " + Session["Name"].ToString();

            // In HR mode the employee remark is locked and the printing controls are hidden. The
            // second HR block below overrides the cancel button shown here, so in HR mode it ends
            // up hidden.
            if (hdnCallFrm.Value == "HR")
            {
                txtEmpRemark.Enabled = false;
                lblMsg.Visible = false;
                btnPrintVoucher.Visible = false;
                btnCancel.Visible = true;
            } 

            // Order matters. HR_layout fills the status dropdown and sets the amount labels.
            // Employee_layout binds the grid, which runs RowDataBound for each row.
            // Approver_layout sets all six amount labels in both of its branches, so the labels
            // show its values whatever HR_layout wrote.
            HR_layout();
            Employee_layout();
            Approver_layout();

            lblFlexiBasketNote.Text = "";
            lblFlexiBasketNote.Text = "&nbsp;" + Get_Static_Note();
            // Queues the client-side dataTableinit() call to run after the page loads.
            ScriptManager.RegisterStartupScript(this, typeof(string), "newKey", "dataTableinit();", true);


            if (hdnCallFrm.Value == "HR")
            {
                btnSave.Visible = false;
                btnSubmitHOD.Visible = false;
                btnCancel.Visible = false;
            }
            // Called directly with null arguments so the per-row enable and visibility rules apply
            // to the freshly bound rows.
            btnReopenReq_Click(null, null);
        }
    }

    /// <summary>
    /// Passes the fixed key "Flexi Basket" with the session user type and employee code.
    /// Session["User_Type"] must be set, because ToString is called on it.
    /// </summary>
    public string Get_Static_Note()
    {
        FlexiBasketHandler _flexiBasketHandler = new FlexiBasketHandler();

        string returnString = _flexiBasketHandler.getStaticNote("Flexi Basket", Session["User_Type"].ToString(), Session["Emp_Code"].ToString());
        return returnString;
    }


    /// <summary>
    /// The procedure's first result table becomes the grid source. RowDataBound later reads its
    /// columns col_code, col_name, MonthlyAmt, MonthlyMin, MonthlyMax, YearAmt, MonthlyVouch,
    /// Narration and f_slab.
    /// </summary>
    private void Employee_layout()
    {
        SqlDataAdapter da = new SqlDataAdapter("exec USP_SEL_ReimbursementData @empcode=@empcode,@gr_code=@gr_code,@transNo=@transNo", connectionString);
        da.SelectCommand.Parameters.AddWithValue("@empcode", Session["Emp_code"].ToString());
        da.SelectCommand.Parameters.AddWithValue("@gr_code", hdngr_code.Value);
        da.SelectCommand.Parameters.AddWithValue("@transNo", hdnSrNo.Value);
        DataSet ds = new DataSet();
        da.Fill(ds);
        DataTable dt = ds.Tables[0];

        GridView1.DataSource = dt;
        GridView1.DataBind();
    }

    /// <summary>
    /// Allocated and balance use the same expression, AllowedGrossAmt + YearAmt - TotalAmt, and
    /// used is TotalAmt - AllowedGrossAmt. Each monthly figure is that value divided by 12.
    /// Example: AllowedGrossAmt 1000, YearAmt 12000, TotalAmt 4000 gives allocated 9000 (750 a
    /// month), used 3000 (250 a month) and balance 9000 (750 a month).
    /// </summary>
    private void Approver_layout()
    {
        SqlCommand cmd2 = new SqlCommand("select ((AllowedGrossAmt + YearAmt - TotalAmt)) as AllocatedAmt, ((AllowedGrossAmt + YearAmt - TotalAmt)/12) as AllocatedMonthAmt, ((TotalAmt - AllowedGrossAmt)) as UsedAmt,((TotalAmt - AllowedGrossAmt)/12) as MonthlyUsedAmt,((AllowedGrossAmt + YearAmt - TotalAmt)) as BalanceAmt, ((AllowedGrossAmt + YearAmt - TotalAmt)/12) as MonthlyBalanceAmt from ReimbursementRegister where emp_Code=@empcode and gr_Code=@grcode and transNo=@transno", new SqlConnection(connectionString));
        cmd2.Parameters.AddWithValue("@empcode", Session["Emp_Code"].ToString());
        cmd2.Parameters.AddWithValue("@grcode", hdngr_code.Value);
        cmd2.Parameters.AddWithValue("@transno", hdnSrNo.Value);
        cmd2.Connection.Open();
        SqlDataReader reader = cmd2.ExecuteReader();
        if (reader.Read())
        {
            // The yearly allocated and used amounts are shown as returned, while the other four
            // values go through GridData.
            lblAllocatedAmt.Text = reader["AllocatedAmt"].ToString();
            lblAllocatedMonthAmt.Text = GridData(Convert.ToDouble(reader["AllocatedMonthAmt"].ToString()));

            lblUsedAmount.Text = reader["UsedAmt"].ToString();
            lblMonthUsedAmount.Text = GridData(Convert.ToDouble(reader["MonthlyUsedAmt"].ToString()));

            lblBalanceAmount.Text = GridData(Convert.ToDouble(reader["BalanceAmt"].ToString()));
            lblMonthBalanceAmount.Text = GridData(Convert.ToDouble(reader["MonthlyBalanceAmt"].ToString()));

        }
        else
        {
            // No register row for this employee, group and transaction sets all six labels to "0".
            lblAllocatedAmt.Text = "0";
            lblAllocatedMonthAmt.Text = "0";

            lblUsedAmount.Text = "0";
            lblMonthUsedAmount.Text = "0";

            lblBalanceAmount.Text = "0";
            lblMonthBalanceAmount.Text = "0";
        }
        cmd2.Connection.Close();
    }

    /// <summary>
    /// Expects at least two result tables. Table 0 must have a row, since its first row's f_method
    /// is read without a count check. Table 1 holds the approver status rows, one per selectable
    /// status.
    /// </summary>
    private void HR_layout()
    {
        DataSet dsHR  = new DataSet();
        SqlDataAdapter aHR = new SqlDataAdapter("exec USP_SEL_FlexiMasterDataInEntry  @empcode=@empcode,@gr_code=@gr_code,@transNo=@transNo", connectionString);
        aHR.SelectCommand.Parameters.AddWithValue("@empcode", Session["Emp_code"].ToString());
        aHR.SelectCommand.Parameters.AddWithValue("@gr_code", hdngr_code.Value);
        aHR.SelectCommand.Parameters.AddWithValue("@transNo", hdnSrNo.Value);
        aHR.Fill(dsHR);


        // The saved message stays hidden when f_method is not "0". It is also hidden when the
        // first approver row allows editing, has a non-"0" para_value and a request status of C, A
        // or S. Every other case shows it.
        if (dsHR.Tables[0].Rows[0]["f_method"].ToString().Trim() == "0")
        {
            if (dsHR.Tables[1].Rows.Count > 0 && dsHR.Tables[1].Rows[0]["edit_mode"].ToString().Trim() == "Y" && dsHR.Tables[1].Rows[0]["para_value"].ToString().Trim() != "0" && ((dsHR.Tables[1].Rows[0]["Request_status"].ToString().Trim() == "C") || (dsHR.Tables[1].Rows[0]["Request_status"].ToString().Trim() == "A") || (dsHR.Tables[1].Rows[0]["Request_status"].ToString().Trim() == "S")))
            {
                lblMsg.Visible = false;

            }
            else
            {
                lblMsg.Visible = true;
            }
        }
        else
        {
            lblMsg.Visible = false;
        }
        // Approver controls start hidden and are shown only when table 1 has rows.
        lblApprRemark.Visible = false;
        txtApprRemark.Visible = false;
        lblStatus.Visible = false;
        drpStatus.Visible = false;


        if (dsHR.Tables[1].Rows.Count == 0)
        {
            lblApprRemark.Visible = false;
            txtApprRemark.Visible = false;
            lblStatus.Visible = false;
            drpStatus.Visible = false;
        }
        else
        {
            lblApprRemark.Visible = true;
            txtApprRemark.Visible = true;
            lblStatus.Visible = true;
            drpStatus.Visible = true;


            if (dsHR.Tables[1].Rows[0]["Title_parameter_isRequired"].ToString() == "N")
            {
                lblApprRemark.Visible = false;
                txtApprRemark.Visible = false;
            }
            else
            {
                // Only when a title remark is required does hdnSubmitHOD get "1".
                hdnSubmitHOD.Value = "1";
            }
            // Cleared first so repeated calls do not stack duplicate status options.
            drpStatus.Items.Clear();

            Double total_approver_amt = 0;
            // Each pass overwrites all six labels, so the labels keep the last row's allocated
            // total. The used amount always comes from row 0. Columns 8, 10 and 9 are read by
            // position. Example: 10000 + 2000 - 1000 = 11000 allocated. With TotalAmount 4000 and
            // AllowedGrossAmt 1000, used is 3000 and balance is 8000, each also divided by 12 for
            // the monthly labels.
            for (int i = 0; i < dsHR.Tables[1].Rows.Count; i++)
            {
                total_approver_amt = (Convert.ToDouble(dsHR.Tables[1].Rows[i][8].ToString()) + Convert.ToDouble(dsHR.Tables[1].Rows[i][10].ToString())) - Convert.ToDouble(dsHR.Tables[1].Rows[i][9].ToString());

                lblAllocatedAmt.Text = GridData(total_approver_amt);
                lblAllocatedMonthAmt.Text = GridData(total_approver_amt/12);

                lblUsedAmount.Text = GridData(Convert.ToDouble(dsHR.Tables[1].Rows[0]["TotalAmount"].ToString()) - Convert.ToDouble(dsHR.Tables[1].Rows[0]["AllowedGrossAmt"].ToString()));
                lblMonthUsedAmount.Text = GridData((Convert.ToDouble(dsHR.Tables[1].Rows[0]["TotalAmount"].ToString()) - Convert.ToDouble(dsHR.Tables[1].Rows[0]["AllowedGrossAmt"].ToString()))/12);

                lblBalanceAmount.Text = GridData(total_approver_amt - (Convert.ToDouble(dsHR.Tables[1].Rows[0]["TotalAmount"].ToString()) - Convert.ToDouble(dsHR.Tables[1].Rows[0]["AllowedGrossAmt"].ToString())));
                lblMonthBalanceAmount.Text = GridData((total_approver_amt - (Convert.ToDouble(dsHR.Tables[1].Rows[0]["TotalAmount"].ToString()) - Convert.ToDouble(dsHR.Tables[1].Rows[0]["AllowedGrossAmt"].ToString())))/12);

                // Each approver row adds one status option, with Status_Remarks as its text and
                // Request_Status as its value. The value is what btnSave_Click and
                // btnSubmitHOD_Click send on.
                drpStatus.Items.Add(new ListItem(dsHR.Tables[1].Rows[i]["Status_Remarks"].ToString(), dsHR.Tables[1].Rows[i]["Request_Status"].ToString()));
                drpStatus.CssClass = "input1";
            }
            // Checked on row 0 after the loop, so this can hide the remark again even when the
            // title parameter required it.
            if (dsHR.Tables[1].Rows[0]["Is_HOD_Remarks_Required"].ToString() == "N")
            {
                lblApprRemark.Visible = false;
                txtApprRemark.Visible = false;
            }
        }

    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Runs once per bound row during Employee_layout. For editable statuses it fills
    /// drpMonthlySelAmt with candidate monthly amounts derived from the row's yearly minimum and
    /// maximum.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        string colid, cMin, cMax, cDesc, cgMonthlyAmt, cYearAmt, cNarration, MonthlyVouch;
      
        if (e.Row.RowType == DataControlRowType.DataRow)
        {            
            TextBox txtMonthlyVouch = ((TextBox)e.Row.FindControl("txtMonthlyVouch"));
            HiddenField hdnFlag = ((HiddenField)e.Row.FindControl("hdnFlag"));
            // The flag is read as the row template leaves it. f_slab is copied into the hidden
            // field below, after this check. An "L" row gets a borderless, white, disabled voucher
            // box.
            if (hdnFlag.Value.ToString() == "L")
            {
                txtMonthlyVouch.Enabled = false;
                txtMonthlyVouch.BackColor = System.Drawing.Color.White;               
                txtMonthlyVouch.BorderStyle = BorderStyle.None;
                txtMonthlyVouch.BorderColor = System.Drawing.Color.White;
            }
            else
            {
                txtMonthlyVouch.Enabled = true;
            }
           
            colid = DataBinder.Eval(e.Row.DataItem, "col_code").ToString();
            cDesc = DataBinder.Eval(e.Row.DataItem, "col_name").ToString();

            cgMonthlyAmt = DataBinder.Eval(e.Row.DataItem, "MonthlyAmt").ToString();
            cgMonthlyAmt = GridData(Convert.ToDouble(cgMonthlyAmt));

            cMin = DataBinder.Eval(e.Row.DataItem, "MonthlyMin").ToString();
            cMin = GridData(Convert.ToDouble(cMin));

            cMax = DataBinder.Eval(e.Row.DataItem, "MonthlyMax").ToString();
            cMax = GridData(Convert.ToDouble(cMax));
            cYearAmt = DataBinder.Eval(e.Row.DataItem, "YearAmt").ToString();
            cYearAmt = GridData(Convert.ToDouble(cYearAmt));
            MonthlyVouch = DataBinder.Eval(e.Row.DataItem, "MonthlyVouch").ToString();
            MonthlyVouch = GridData(Convert.ToDouble(MonthlyVouch));
            cNarration = DataBinder.Eval(e.Row.DataItem, "Narration").ToString();

            ((TextBox)e.Row.FindControl("txtGYearAmt")).Text = cYearAmt;            
            ((HiddenField)e.Row.FindControl("hdnFlag")).Value = DataBinder.Eval(e.Row.DataItem, "f_slab").ToString();

            DropDownList ddlMonthlyVouch = ((DropDownList)e.Row.FindControl("drpMonthlySelAmt"));

            TextBox txtMonthlySelAmt = ((TextBox)e.Row.FindControl("txtMonthlySelAmt"));
            // Approver callers and closed ("C") requests only get the text box disabled. No
            // dropdown options are built for them.
            if (hdnCallFrm.Value.ToString() == "APPR" || hdnStatus.Value.ToString() == "C")
            {
                txtMonthlySelAmt.Enabled = false;
            }
            else
            {
                // A current amount whose text is not exactly "0.00" is offered first as the
                // "(Whole)" option. The text box is then hidden so the dropdown is used instead.
                if (txtMonthlySelAmt.Text != "0.00")
                {
                    ddlMonthlyVouch.Items.Add(new ListItem(txtMonthlySelAmt.Text + " (Whole)", txtMonthlySelAmt.Text));
                }
                txtMonthlySelAmt.Visible = false;
                // Options are generated only for the statuses "N", "/" and "R".
                if (hdnStatus.Value.ToString() == "N" || hdnStatus.Value.ToString() == "/" || hdnStatus.Value.ToString() == "R")
                {
                    if (Convert.ToDouble(cMin) > 0 || Convert.ToDouble(cMax) > 0)
                    {
                        // MonthlyMin and MonthlyMax are treated as yearly figures and divided by
                        // 12. Example: 6000 and 12000 give 500 and 1000, a gap of 500. That is
                        // within 1000, so the row gets two options: 1000 "(Whole)" and 500 "(Half
                        // + Balance)".
                        Double monthlyMinAmt = (Convert.ToDouble(cMin) / 12), monthlyMaxAmt = (Convert.ToDouble(cMax) / 12);

                        if ((monthlyMaxAmt - monthlyMinAmt) <= 1000 && (monthlyMaxAmt - monthlyMinAmt > 0))
                        {
                            ddlMonthlyVouch.Items.Add(new ListItem(GridData(monthlyMaxAmt) + " (Whole)", GridData(monthlyMaxAmt)));
                            ddlMonthlyVouch.Items.Add(new ListItem(GridData(monthlyMinAmt) + " (Half + Balance)", GridData(monthlyMinAmt)));
                        }
                        else
                        {
                            // This repeats the outer test, so it is always true at this point. The
                            // real branch is a gap above 1000, or a gap of zero or less.
                            if (Convert.ToDouble(cMin) > 0 || Convert.ToDouble(cMax) > 0)
                            {
                                Double val1, val2, val11, val22;
                                string[] val3;

                                // Of the 1001 iterations, only i = 0, 500 and 1000 pass the modulo
                                // test. That gives three passes, starting 0, 500 and 1000 below
                                // the monthly maximum.
                                for (Int64 i = 0; i <= 1000; ++i)
                                {
                                    if ((i % 500 == 0))
                                    {
                                        val1 = monthlyMaxAmt - i;
                                        val2 = monthlyMaxAmt;
                                        val3 = split(Convert.ToString(val2), ".");
                                        // val2 becomes the whole-number part of the maximum, taken
                                        // from the text before ".". If there is no ".", the whole
                                        // text is used.
                                        val2 = Convert.ToDouble(val3[0]);
                                        // Each iteration lowers val2 by 1 and val1 by 500, and
                                        // adds two options. Example: min 1000, max 5000. The first
                                        // pass runs for val1 = 5000, 4500 … 1000, which is 9
                                        // iterations and 18 options, while val2 falls from 4999 to
                                        // 4991. The later passes run 8 and 7 times, so amounts
                                        // such as 4500 appear more than once.
                                        while (((val2 >= monthlyMinAmt) && (val1 >= monthlyMinAmt)))
                                        {
                                            val2 = ((val2) - 1);
                                            //-----------FOR VALUE 1
                                            if (((val1) % 1) == 0)
                                            {
                                                val11 = Convert.ToDouble(GridData(val1));
                                                ddlMonthlyVouch.Items.Add(new ListItem(Convert.ToString(val11 + " (" + monthlyMaxAmt + "-" + (monthlyMaxAmt - val11) + ")"), Convert.ToString(val11)));
                                            }
                                            else
                                            {
                                                // A non-whole amount is rounded to two decimals
                                                // through the "#,0.00" pattern before being parsed
                                                // back. Whole amounts go through GridData instead.
                                                val11 = Convert.ToDouble(String.Format("{0:#,0.00}", val1));
                                                ddlMonthlyVouch.Items.Add(new ListItem(Convert.ToString(val11 + " (" + monthlyMaxAmt + "-" + (monthlyMaxAmt - val11) + ")"), Convert.ToString(val11)));
                                            }
                                            //-----------FOR VALUE 2
                                            if (((val2) % 1) == 0)
                                            {
                                                val22 = Convert.ToDouble(GridData(val2));
                                                ddlMonthlyVouch.Items.Add(new ListItem(Convert.ToString(val22 + " (" + monthlyMaxAmt + "-" + (monthlyMaxAmt - val22) + ")"), Convert.ToString(val22)));
                                            }
                                            else
                                            {
                                                val22 = Convert.ToDouble(String.Format("{0:#,0.00}", val2));
                                                ddlMonthlyVouch.Items.Add(new ListItem(Convert.ToString(val22 + " (" + monthlyMaxAmt + "-" + (monthlyMaxAmt - val22) + ")"), Convert.ToString(val22)));
                                            }
                                            //--------
                                            val1 = ((val1) - 500);
                                        }
                                    }
                                }

                            }
                        }
                    }
                }
            }           
        }        
    }       

    /// <summary>
    /// For a non-negative input, val3 is value with a leading comma, so it is one character longer
    /// than val. The loop body then runs at most once, inserting a comma before the last character.
    /// For a negative input val gains a second "-", so val and val3 have equal length and the loop
    /// never runs. Afterwards the leading character is dropped, and one more is dropped if the rest
    /// does not parse. Example: -5 ends as "-5". Every parse uses double.Parse with the current
    /// culture.
    /// </summary>
    public static string GridData(double text)
    {
        string val, val3, value;
        value = (Convert.ToString(text));
        val3 = "," + value;
        if (text >= 0)
        {
            val = value;
        }
        else
        {
            val = "-" + value;
        }
        if (Number(val3) == true)
        {
            for (int i1 = (Convert.ToInt32(val3.Length) - 1); i1 >= (Convert.ToInt32(val.Length)); --i1)
            {
                val3 = substr(Convert.ToString(val3), 0, (i1)) + "," + substr(Convert.ToString(val3), (i1));
            }
        }
        if (Number(Convert.ToString(substr(Convert.ToString(val3), 1))) == false)
        {
            val = substr(Convert.ToString(Convert.ToString(substr(Convert.ToString(val3), 1))), 1);
        }
        else
        {
            val = substr(Convert.ToString(val3), 1);
        }

        return val;

    }

    /// <summary>
    /// Returns true only when double.Parse accepts the trimmed text in the current culture. Empty
    /// or whitespace-only text gives false, and any parse exception is swallowed as false.
    /// </summary>
    public static Boolean Number(string num)
    {
        Boolean val;
        num = num.Trim();
        if (num == "")
        {
            val = false;
        }
        else if (String.IsNullOrEmpty(num))
        {
            val = false;
        }
        else
        {
            try
            {
                Double number = double.Parse(num);
                val = true;
            }
            catch (Exception ex)
            {
                val = false;
            }
        }

        return val;


    }

    /// <summary>
    /// The third argument goes straight to String.Substring as a length, not an end index, and a
    /// negative start counts back from the end. Empty text or an out-of-range start gives "".
    /// Example: substr(",1234.5", 0, 6) returns ",1234.".
    /// </summary>
    public static string substr(string str, int start, int end)
    {
        string _Value;
        if (start < 0)
        {
            start = str.Length + start;
        }

        if (str == "")
        {
            _Value = "";
        }
        else if (start < 0)
        {
            _Value = "";
        }
        else if (start >= str.Length)
        {
            _Value = "";
        }
        else
        {
            _Value = str.Substring(start, end);
        }

        return _Value;
    }

    /// <summary>
    /// Same rules as the three-argument form, but it returns everything from start onward. Example:
    /// substr("abc", -1) gives "c" and substr(",750", 1) gives "750".
    /// </summary>
    public static string substr(string str, int start)
    {
        string _Value;
        if (start < 0)
        {
            start = str.Length + start;
        }

        if (str == "")
        {
            _Value = "";
        }
        else if (start < 0)
        {
            _Value = "";
        }
        else if (start >= str.Length)
        {
            _Value = "";
        }
        else
        {
            _Value = str.Substring(start);
        }

        return _Value;
    }

    /// <summary>
    /// Empty input returns a one-element array whose element is null. Otherwise String.Split keeps
    /// empty entries. Callers index [1], so the text must contain the delimiter.
    /// </summary>
    public static string[] split(string strValue, string[] delimiters)
    {
        string[] _Value;
        string[] array = new string[1];
        if (strValue == "")
        {
            _Value = array;
        }
        else
        {
            array = strValue.Split(delimiters, StringSplitOptions.None);
            _Value = array;
        }
        return _Value;

    }

    /// <summary>
    /// Single-delimiter form with the same rules. Example: split("750.00", ".") gives ["750",
    /// "00"].
    /// </summary>
    public static string[] split(string strValue, string delimiter)
    {
        string[] _Value;
        string[] array = new string[1];
        if (strValue == "")
        {
            _Value = array;
        }
        else
        {
            array = strValue.Split(new string[] { delimiter }, StringSplitOptions.None);
            _Value = array;
        }
        return _Value;
    }

    /// <summary>
    /// Checks each row's chosen monthly amount against its yearly amount, then always redirects to
    /// FlexiBasket.aspx. Because of the redirect, the error label set here is not rendered by this
    /// request.
    /// </summary>
    protected void btnbacktoSelection_Click(object sender, EventArgs e)
    {
        ReimbursementData ds = new ReimbursementData();
        Double YearAmt, FinalMultipleMonthAmt, MonthAmt3;
        Int64 MonthCount;
        Boolean f = false;
        string[] val;
        try
        {        
            foreach (GridViewRow gr in GridView1.Rows)
            {
                TextBox txtMonthAmt = (TextBox)gr.Cells[6].FindControl("txtMonthlySelAmt");

                // The integer part before "." is the monthly amount. The text needs a "." because
                // val[1] is read next. Without one, the index error goes to the catch below.
                val = split((txtMonthAmt.Text), ".");
                if(Number((val[0]))){
                    MonthAmt3 = Convert.ToDouble((val[0]));
                }
                else { MonthAmt3 = 0;}
                val = split((val[1]), " ");
                val[0] = val[0].Replace(" ", "");
                if (Number((val[0]))){
                    int MonthAmt = Convert.ToInt32((val[0])); }
                else { int MonthAmt = 0;}
                // YearAmt is the integer part of the row's yearly text. It is then re-split on
                // spaces and re-parsed from that same first piece.
                val = split((((TextBox)gr.Cells[7].FindControl("txtGYearAmt")).Text), ".");
                if (Number((val[0])))
                {
                    YearAmt = Convert.ToInt32(val[0]);
                }
                else { YearAmt = 0;}
                val = split((val[0]), " ");
                val[0] = val[0].Replace(" ", "");
                if (Number((val[0])))
                {
                    YearAmt = Convert.ToInt32(val[0]);
                }
                else { YearAmt = 0; }

                // Convert.ToInt32 rounds 12 / amount to the nearest integer, with ties going to
                // even. Example: an amount of 5 gives 2.4, then 2, so the final figure is 10. An
                // amount of 0 divides to infinity and the conversion throws, which the catch turns
                // into the error text.
                MonthCount = Convert.ToInt32(12 / (MonthAmt3));
                FinalMultipleMonthAmt = (MonthAmt3 * MonthCount);
                // Any row whose yearly amount is below amount × month count sets f. A zero yearly
                // or final amount takes neither branch unless it is below the final amount.
                if ((YearAmt >= FinalMultipleMonthAmt) && (YearAmt != 0) && (FinalMultipleMonthAmt != 0))
                {
                    Int64 val22;
                    for (Int64 i = 1; i <= MonthCount; ++i)
                    {
                        val22 = Convert.ToInt32(i * MonthAmt3);
                    }
                }
                else
                {
                    if (YearAmt < FinalMultipleMonthAmt)
                    {
                        f = true;
                    }
                }
            }
            if (f == true)
            {
                lblErrMsg.Text = "Please Enter the amount validly, it should be less than or equals  yearly amount";
            }
            else { lblErrMsg.Text = ""; }
        }
        catch (Exception ex) { lblErrMsg.Text = ex.Message; }

        Response.Redirect("FlexiBasket.aspx?Mode=IND");

    }
   

    /// <summary>
    /// Builds one DataTable row per grid row. Name is the text of cells 3 and 4, Basic is the
    /// derived monthly maximum, and HRA is the cloamt figure. The table goes to FlexiBasketHandler
    /// with a request status.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
            ReimbursementData ds = new ReimbursementData();
            FlexiBasketHandler _flexiBasketHandler = new FlexiBasketHandler();

            DataTable dt = new DataTable();
            DataRow dr;

            string reim_month;
            double cloamt = 0;
            string[] val;

            dt.Columns.Add(new DataColumn("Name", typeof(string)));
            dt.Columns.Add(new DataColumn("Basic", typeof(double)));
            dt.Columns.Add(new DataColumn("HRA", typeof(double)));

            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                DropDownList drpMonthlyAmt = ((DropDownList)GridView1.Rows[i].Cells[7].FindControl("drpMonthlySelAmt"));
                TextBox txtMonthlyAmt = ((TextBox)GridView1.Rows[i].Cells[7].FindControl("txtMonthlySelAmt"));
                TextBox txtMonthlyVoucherAmt = ((TextBox)GridView1.Rows[i].Cells[6].FindControl("txtMonthlyVouch"));
                TextBox txtYearlyAmt = ((TextBox)GridView1.Rows[i].Cells[6].FindControl("txtGYearAmt"));
                TextBox txtNarration = ((TextBox)GridView1.Rows[i].Cells[8].FindControl("txtGNarration"));
                HiddenField hdf = ((HiddenField)GridView1.Rows[i].Cells[9].FindControl("hdnFlag"));
                Double monthlyMaxAmt = 0, monthlyAmt = 0;

                // With no selection, the text box amount is used and the maximum is 0. A disabled
                // dropdown takes both figures from the text box. Otherwise the selected value is
                // split. Example: "1000.50" gives a monthly amount of 1000 and a maximum of 50. A
                // value without "." fails at val[1], and that error is outside the try.
                val = split((drpMonthlyAmt.SelectedValue), ".");
                if (drpMonthlyAmt.SelectedValue == "")
                {
                    monthlyAmt = Convert.ToDouble(txtMonthlyAmt.Text); ;
                    monthlyMaxAmt = 0;
                }
                else
                {
                    if (drpMonthlyAmt.Enabled == false)
                    {
                        monthlyAmt = Convert.ToDouble(txtMonthlyAmt.Text); ;
                        monthlyMaxAmt = Convert.ToDouble(txtMonthlyAmt.Text); ;
                    }
                    else
                    {
                        if (Number((val[0])))
                        {
                            monthlyAmt = Convert.ToInt32(val[0]);
                        }

                        else { monthlyAmt = 0;}
                        val = split(Convert.ToString(val[1]), " ");
                        val[0] = val[0].Replace(" ", "");
                        if (Number((val[0])))
                        {
                            monthlyMaxAmt = Convert.ToInt32(val[0]);
                        }
                        else { monthlyMaxAmt = 0;}
                    }
                }

                // cloamt is declared outside the loop. For statuses A, "/", R and N it is
                // recomputed for each row. If the helper's query fails, the row keeps the previous
                // value. Other statuses leave it at 0.
                if (hdnStatus.Value == "A" || hdnStatus.Value == "/" || hdnStatus.Value == "R" || hdnStatus.Value == "N")
                {
                    cloAmt_ctl(ref monthlyMaxAmt ,ref cloamt );
                }
                dr = dt.NewRow();

                dr["Name"] = GridView1.Rows[i].Cells[3].Text + "-" + GridView1.Rows[i].Cells[4].Text;
                dr["Basic"] = monthlyMaxAmt;
                dr["HRA"] = cloamt;

                dt.Rows.Add(dr);
            }

            try
            {
                try
                {
                    // HR callers send the hidden status. Everyone else sends the status dropdown
                    // selection.
                    _flexiBasketHandler.flexiBasketEntryHandling(dt, (hdnCallFrm.Value == "HR") ? hdnStatus.Value : drpStatus.SelectedValue.ToString());
                    btnSave.Enabled = false;
                    if (hdnCallFrm.Value == "HR")
                    {
                        // The redirect ends the request, so the HR path never reaches the voucher
                        // steps below.
                        Response.Redirect("./ReceivedRequest.aspx?Mode=IND");
                    }

                    // The register must have a row for this employee, group and transaction,
                    // because Rows[0] is read. The PAN lookup below reuses the same open
                    // connection before it is closed.
                    SqlCommand cmd = new SqlCommand("SELECT MONTH(req_date) FROM Reim_FlexiBasketRegister WHERE EMP_CODE = @empcode AND GR_CODE = @grcode AND transno = @transno", new SqlConnection(connectionString));
                    cmd.Parameters.AddWithValue("@empcode", Convert.ToString(Session["Emp_Code"]));
                    cmd.Parameters.AddWithValue("@grcode", hdngr_code.Value);
                    cmd.Parameters.AddWithValue("@transno", hdnSrNo.Value);
                    cmd.Connection.Open();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dd = new DataTable();
                    da.Fill(dd);
                    reim_month = dd.Rows[0][0].ToString();

                    SqlCommand cmdm = new SqlCommand("Select PANVALUE From PAN_MASTER_INFORMATION Where PANCODE IN (SELECT CODE FROM REIM_PARANODE WHERE F_SLAB = 'PAN')", cmd.Connection);
                    SqlDataAdapter dam = new SqlDataAdapter(cmdm);
                    DataTable dtm = new DataTable();
                    dam.Fill(dtm);
                    cmd.Connection.Close();
                    // Stored for Get_Report, which runs next in this same request.
                    panValue = (dtm.Rows[0][0].ToString()); 

                    MultiView1.SetActiveView(ReportView);
                    Get_Report();
                    // Ends the request after the report viewer is loaded, so the user lands on
                    // ReimBursements.aspx.
                    Response.Redirect("ReimBursements.aspx?EditMode=N");
                }
                catch (Exception ex)
                {
                    lblErrMsg.Text = ex.Message;

                }
            }
            catch (SqlException ex)
            {
                Console.WriteLine("SQL Line error :" + ex.LineNumber + "msg:" + ex.Procedure);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Code Line error :" + ex.TargetSite);
            }
    }

    /// <summary>
    /// Works only when the monthly maximum is above zero, taking the first cell of the query's
    /// first row as cloamt. Zero or less sets cloamt to 0. Any exception, including no rows
    /// returned, leaves cloamt unchanged and shows the message.
    /// </summary>
    private void cloAmt_ctl(ref double monthlyMaxAmt,ref double cloamt)
    {
        try
        {
            if (monthlyMaxAmt > 0)
            {
                SqlCommand cmd1 = new SqlCommand("select case when (period.halfYeari+13) =substring('January,February,March,April,May,June,July,August,September,October,November,December',len(lastRecpt.month)-9,len(lastRecpt.month)) then period.paidAmt-@maxAmt else case when (period.fullYear+13) =substring('January,February,March,April,May,June,July,August,September,October,November,December',len(lastRecpt.month)-9,len(lastRecpt.month)) then period.paidAmt-@maxAmt else  0 end end" +
                                                          " from  ( SELECT isnull(FL_RECEIPT.paidAmt,0) paidAmt FROM FL_RECEIPT Where     FL_RECEIPT.Emp_Code = @empcode) period,(select RRECEIPT_PRINT_LOG.month from RRECEIPT_PRINT_LOG Where  RRECEIPT_PRINT_LOG.EMP_CODE = @empcode) lastRecpt", new SqlConnection(connectionString));
                cmd1.Parameters.AddWithValue("@maxAmt", monthlyMaxAmt);
                cmd1.Parameters.AddWithValue("@empcode", Convert.ToString(Session["Emp_Code"]));

                cmd1.Connection.Open();
                SqlDataAdapter dam1 = new SqlDataAdapter(cmd1);
                DataTable dtm1 = new DataTable();
                dam1.Fill(dtm1);
                cmd1.Connection.Close();
                cloamt = Convert.ToDouble(dtm1.Rows[0][0].ToString());
            }
            else { cloamt = 0; }
        }
        catch (Exception ex) { lblErrMsg.Text = ex.Message; }
    }

    /// <summary>
    /// The status update is written to ReimbursementRegister before the save runs. btnSave_Click is
    /// called with null arguments.
    /// </summary>
    protected void btnSubmitHOD_Click(object sender, EventArgs e)
    {
        SqlCommand cmdsbrt = new SqlCommand("UPDATE Reimbursementregister Set Request_status=@status WHERE Emp_Code=@empcode and gr_code=@grcode and transno=@transno", new SqlConnection(connectionString));
        cmdsbrt.Parameters.AddWithValue("@status", drpStatus.SelectedValue.ToString());
        cmdsbrt.Parameters.AddWithValue("@empcode", Convert.ToString(Session["Emp_Code"]));
        cmdsbrt.Parameters.AddWithValue("@grcode", hdngr_code.Value);
        cmdsbrt.Parameters.AddWithValue("@transno", hdnSrNo.Value);
        cmdsbrt.Connection.Open();
        cmdsbrt.ExecuteNonQuery();
        cmdsbrt.Connection.Close();

        btnSave_Click(null, null);

        // Reached only when the save returned without redirecting itself, such as after an error
        // it caught.
        Response.Redirect("FlexiBasket.aspx?Mode=IND");
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        Response.Redirect("FlexiBasketRequests.aspx");
    }

    /// <summary>
    /// Reads the first table returned by the handler. An ErrorCode of "0" loads the voucher report,
    /// any other code shows ErrorMssg, and an empty table shows "not found".
    /// </summary>
    protected void btnPrintVoucher_Click(object sender, EventArgs e)
    {
        FlexiBasketHandler _flexibasketHandler = new FlexiBasketHandler();
        DataTable dt = _flexibasketHandler.printFlexiBasketVoucher(Convert.ToString(Session["Emp_Code"]), hdngr_code.Value, hdnSrNo.Value).Tables[0];
        if (dt.Rows.Count > 0)
        {
            if (dt.Rows[0]["ErrorCode"].ToString() != null && dt.Rows[0]["ErrorCode"].ToString() == "0")
            {
                MultiView1.SetActiveView(ReportView);
                Get_Report();
            }
            else
            {
                lblErrMsg.Text = dt.Rows[0]["ErrorMssg"].ToString();
            }
        }
        else
        {
            lblErrMsg.Text = "Requested Voucher is not Found";
        }

    }

    private void Get_Report()
    {
        try
        {
            // The report server URL comes from the "ReportServer" connection string entry, and the
            // report path is fixed. The report is refreshed again after the eight parameters are
            // set.
            ReportViewer1.ServerReport.ReportServerUrl = new Uri(ConfigurationManager.ConnectionStrings["ReportServer"].ConnectionString.ToString());
            ReportViewer1.ServerReport.ReportPath = "/Spine_SERVER/REIM_FlexiVoucher";
            ReportViewer1.ServerReport.Refresh();

            Microsoft.Reporting.WebForms.ReportParameter[] reportParameterS = new Microsoft.Reporting.WebForms.ReportParameter[8];

            reportParameterS[0] = new Microsoft.Reporting.WebForms.ReportParameter("Emp_Code", Convert.ToString(Session["Emp_Code"]));
            reportParameterS[1] = new Microsoft.Reporting.WebForms.ReportParameter("Comp_Code", Session["Comp_Code"].ToString());
            reportParameterS[2] = new Microsoft.Reporting.WebForms.ReportParameter("gr_code", hdngr_code.Value);
            reportParameterS[3] = new Microsoft.Reporting.WebForms.ReportParameter("transNo", hdnSrNo.Value);
            reportParameterS[4] = new Microsoft.Reporting.WebForms.ReportParameter("reportTitle", "Reimbursement Voucher");
            // The date is formatted as dd/MM/yyyy. The time uses a 24-hour clock followed by the
            // AM/PM designator.
            reportParameterS[5] = new Microsoft.Reporting.WebForms.ReportParameter("PayRecptPrintDate", DateTime.Now.ToString("dd/MM/yyyy"));
            reportParameterS[6] = new Microsoft.Reporting.WebForms.ReportParameter("PayRecptPrintTime", DateTime.Now.ToString("HH:mm:ss tt"));
            reportParameterS[7] = new Microsoft.Reporting.WebForms.ReportParameter("Pan", panValue);

            ReportViewer1.ServerReport.SetParameters(reportParameterS);
            ReportViewer1.ServerReport.Refresh();
        }
        catch (Exception ex)
        {
            lblErrMsg.Text = ex.Message;
        }
    }


    /// <summary>
    /// Sets per-row control states from the caller, the status and the row's f_slab flag, which
    /// RowDataBound stored in hdnFlag. Page_Load calls it with null arguments after binding.
    /// </summary>
    protected void btnReopenReq_Click(object sender, EventArgs e)
    {
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            TextBox txtMonthlyVouch = ((TextBox)GridView1.Rows[i].Cells[6].FindControl("txtMonthlyVouch"));
            TextBox txtMonthlyAmt = ((TextBox)GridView1.Rows[i].Cells[7].FindControl("txtMonthlySelAmt"));
            HiddenField hdnFlag = ((HiddenField)GridView1.Rows[i].Cells[9].FindControl("hdnFlag"));
            TextBox txtYearlyAmt = ((TextBox)GridView1.Rows[i].Cells[6].FindControl("txtGYearAmt"));
            // Approvers cannot edit the voucher amount, and non-"L" rows also lock the monthly
            // amount.
            if (hdnCallFrm.Value.ToString().Trim().Equals("APPR"))
            {
                txtMonthlyVouch.Enabled = false;


                if (hdnFlag.Value.ToString() != "L")
                {
                    txtMonthlyAmt.Enabled = false;
                }
            }
            else
            {
                // Closed requests lock the voucher box. The monthly text box is shown only on
                // non-"L" rows.
                if (hdnStatus.Value.ToString() =="C")
                {
                    txtMonthlyVouch.Enabled = false;


                    if (hdnFlag.Value.ToString() != "L")
                    {
                        txtMonthlyAmt.Visible = true;
                    }
                    else { txtMonthlyAmt.Visible = false; }
                }
                else
                {

                    if (hdnFlag.Value.ToString() != "L")
                    {
                        txtMonthlyAmt.Visible = false;
                    }
                    else
                    {

                        // On "L" rows of an open request the monthly box is set to "0" and
                        // disabled. Its text, background and border are all white, so it blends
                        // into the page.
                        txtMonthlyAmt.Enabled = false;
                        txtMonthlyAmt.Text = "0";
                        txtMonthlyAmt.ForeColor = (System.Drawing.Color.White);
                        txtMonthlyAmt.BackColor = (System.Drawing.Color.White);
                        txtMonthlyAmt.BorderColor = (System.Drawing.Color.White);
                    }
                }
            }
        }
    }
}
