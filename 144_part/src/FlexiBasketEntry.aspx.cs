/*
 * Runs an ASP.NET page where an employee spreads a yearly flexible-benefit allocation across pay
 * columns, and where an approver reviews that allocation. On the first load, Page_Load reads
 * encoded query parameters into hidden fields and builds the status list. It then calls fillData
 * to load the header and grid rows, calculateUsedAmt to total them, and lockControls to set what
 * stays editable; each step reads controls the step before it filled. Hidden fields carry
 * employee, serial number, caller role, request time and submit flag across postbacks, because the
 * DataTable fields are rebuilt on each request. Saving reads the grid back into a new table for
 * the FlexiBasket object, and printing rebuilds the rows for a local report.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;
using System.Text.RegularExpressions;
using System.Web.UI;
using Microsoft.VisualBasic;

public partial class Reim_FlexiBasketEntry : System.Web.UI.Page
{

    /// <summary>
    /// These indexes address GridView cells by position, so they must match the column order of the
    /// grid; header and data rows both hide, size and format cells through them.
    /// </summary>
    const int cEmp_code = 0;
    const int cGr_code = 1;
    const int ctransNo = 2;
    const int cCol_code = 3;
    /// <summary>
    /// A non-blank value in this hidden cell tints the row in GridView1_RowDataBound and is saved
    /// back as Increment_col_code.
    /// </summary>
    const int cIncrement_col_code = 4;
    const int cCol_name = 5;
    const int cMonthlyMin = 6;
    const int cMonthlyMax = 7;
    /// <summary>
    /// This cell's text box holds a comma-separated list of allowed monthly amounts; when it is
    /// non-blank, GridView1_DataBound replaces the free monthly text box with a dropdown.
    /// </summary>
    const int cMonthlySelAmt = 8;
    const int cMonthlyAmt = 9;
    const int cYearAmt = 10;
    const int cMonthlyVouch = 11;
    const int cNarration = 12;

    /// <summary>
    /// Each handler that uses this object creates a new one from the Session "Provider" value, so
    /// no state on it survives between requests.
    /// </summary>
    RenlaFen.FlexiBasket objFlexiBasket = null;
    HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    /// <summary>
    /// These tables live for one request only; fillData, btnSave_Click and btnPrintVoucher_Click
    /// each assign fresh tables before use.
    /// </summary>
    DataTable mdt = null;
    DataTable mdtDetails = null;
    StringBuilder sb;
    

    /// <summary>
    /// Messages are cleared on every request, including postbacks, so an error text set by a
    /// handler shows only in that handler's response. Everything else runs on the first load only;
    /// after that, control values come back from view state.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        if (!IsPostBack)
        {
            Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            int iEmpCode = General.GetCurrentEmp();
            
            Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            //Set Back Page Url
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                // Stored as a ready "mnusr=..." query fragment so btnCancel_Click and
                // btnSave_Click can append it right after "&" when returning to the list page.
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }

            // Each remark box passes its own client id to the client-side keyPressChk function on
            // every key release.
            txtEmpRemark.Attributes.Add("onkeyup", "keyPressChk('" + txtEmpRemark.ClientID + "')");
            txtApprRemark.Attributes.Add("onkeyup", "keyPressChk('" + txtApprRemark.ClientID + "')");

            string[] separatorParameter = new string[1] { "$" };
            string[] arrParameters;
            string parameterList = "";

            // A non-blank note from the setup object is HTML-decoded and put in the srcdoc
            // attribute of FlexiBasketNote, so it renders as markup inside that frame; a blank
            // note hides both the label and the frame.
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"] + ""));
            objUserSetUp.GetFlexiBasketSett();
            if (Convert.ToString(objUserSetUp.FlexiBasketNote ?? "").Trim() != string.Empty)
            {
                lblFlexiBasketNote.Text = "<b>Note:</b><br/> ";
                FlexiBasketNote.Attributes.Add("srcdoc", SpineCommon.GlobalFunctions.HtmlDecode(Convert.ToString(objUserSetUp.FlexiBasketNote ?? "")));
            }
            else
            {
                lblFlexiBasketNote.Visible = false;
                FlexiBasketNote.Visible = false;
            }

            

            // Assign hdnCallFrm variable
            if (Request["req"] != null)
            {
                // The decoded "req" value is the caller role; the rest of the page branches on
                // "EMP" and "APPR".
                hdnCallFrm.Value = General.DecodeData(Convert.ToString(Request["req"] ?? ""));
                if (Request["paralist"] != null)
                {
                    // paralist decodes to a "$"-separated run of keys and values; for example
                    // "srno$15$status$I$empcode$42" sets hdnSrNo to "15", hdnStatus to "I" and
                    // hdnEmpCode to "42". Each element is compared with the five key names, and
                    // the element after a match is taken as its value.
                    parameterList = General.DecodeData(Request.QueryString["paralist"]);
                    arrParameters = parameterList.Split(separatorParameter, StringSplitOptions.None);
                    for (int i = 0; i < arrParameters.Length; i++)
                    {
                        if (arrParameters[i] == "srno")
                        {
                            hdnSrNo.Value = arrParameters[i + 1];
                        }
                        else if (arrParameters[i] == "status")
                        {
                            hdnStatus.Value = arrParameters[i + 1];
                        }
                        else if (arrParameters[i] == "empcode")
                        {
                            hdnEmpCode.Value = arrParameters[i + 1];
                        }
                        else if (arrParameters[i] == "flexicolumn")
                        {
                            hdnFlexiBasketColumn.Value = arrParameters[i + 1];
                        }
                        else if (arrParameters[i] == "hrempcode")
                        {
                            hdnHREmpCode.Value = arrParameters[i + 1];
                        }
                    }

                }
            }
            // Status
            drpStatus.Items.Clear();
            // Only the employee caller gets the "In Process" option, and its employee code is
            // replaced by the logged-in employee whatever paralist held. Approvers see only
            // Approved and Rejected, so their first item is "Approved".
            if (hdnCallFrm.Value == "EMP")
            {
                drpStatus.Items.Add(new System.Web.UI.WebControls.ListItem("In Process", "I"));
                hdnEmpCode.Value = General.GetCurrentEmp() + "";

            }
            drpStatus.Items.Add(new System.Web.UI.WebControls.ListItem("Approved", "A"));
            drpStatus.Items.Add(new System.Web.UI.WebControls.ListItem("Rejected", "R"));

            // The order matters: fillData binds the grid, calculateUsedAmt reads and rewrites the
            // bound text boxes, and lockControls disables grid controls that exist only after
            // binding.
            fillData();
            calculateUsedAmt();
            lockControls(hdnCallFrm.Value, hdnStatus.Value);

            MultiView1.SetActiveView(EntryView);



            // The status text is asked for with an "emp" or "hod" flag depending on the caller;
            // Conversion.Val turns a blank serial number into 0 instead of throwing.
            SpineWorkFlow.WorkFlowRules wf = new SpineWorkFlow.WorkFlowRules
                (Convert.ToString(Session["Provider"] + ""));
            if (hdnCallFrm.Value == "EMP")
            {
                ltrApplicationStatus.Text = wf.GetApplicationStatus(Convert.ToInt32(Conversion.Val(hdnSrNo.Value ?? "")), Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.FlexiBasket), "emp");
            }
            else
            {
                ltrApplicationStatus.Text = wf.GetApplicationStatus(Convert.ToInt32(Conversion.Val(hdnSrNo.Value ?? "")), Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.FlexiBasket), "hod");
            }

            // Queues a call to the client function iframeFun so it runs once the page has loaded.
            ScriptManager.RegisterStartupScript(this.Page, Page.GetType(), "text", "iframeFun();", true);
        }
    }
    /// <summary>
    /// The theme has to be set in PreInit, because ASP.NET does not accept a theme change later in
    /// the page lifecycle.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    /// <summary>
    /// Loads the header through fillFlexiBasket, passing a blank third argument for the employee
    /// and the current employee code for the approver. It then copies saved detail values onto the
    /// list rows by column code and binds the result to GridView1.
    /// </summary>
    void fillData()
    {
        try
        {

            objFlexiBasket = new RenlaFen.FlexiBasket(Convert.ToString(Session["Provider"] + ""));
            if (hdnCallFrm.Value == "EMP")
            {
                objFlexiBasket.fillFlexiBasket(Convert.ToInt32(hdnEmpCode.Value), hdnSrNo.Value + "", "", hdnFlexiBasketColumn.Value);
            }
            else if (hdnCallFrm.Value == "APPR")
            {
                objFlexiBasket.fillFlexiBasket(Convert.ToInt32(hdnEmpCode.Value), hdnSrNo.Value + "", General.GetCurrentEmp() + "", hdnFlexiBasketColumn.Value);
            }

            txtApprRemark.Text = objFlexiBasket.feedback_apr;
            txtEmpRemark.Text = objFlexiBasket.Remark;
            lblEmp.Text = objFlexiBasket.Emp_t_Code + " - " + objFlexiBasket.Emp_Name;
            hdngr_code.Value = objFlexiBasket.gr_code;
            lblAllocatedAmt.Text = string.Format("{0:0.00}", objFlexiBasket.AllocatedAmt);
            hdnSubmitHOD.Value = objFlexiBasket.SubmitToHOD + "";
            // The monthly allocation is the yearly allocation divided by 12; an allocation of
            // 30000 shows as 2500.00.
            lblAllocatedMonthAmt.Text = string.Format("{0:0.00}", Convert.ToDecimal(objFlexiBasket.AllocatedAmt / 12));
            if (hdnCallFrm.Value == "EMP")
            {
                // For the employee, the stored status is selected as it is. For the approver, A
                // and R are kept and any other status selects index 0, which for that caller is
                // "Approved".
                drpStatus.SelectedValue = objFlexiBasket.AppStatus;
            }
            else
            {
                if (objFlexiBasket.AppStatus == "A")
                {
                    drpStatus.SelectedValue = "A";
                }
                else if (objFlexiBasket.AppStatus == "R")
                {
                    drpStatus.SelectedValue = "R";
                }
                else
                {
                    drpStatus.SelectedIndex = 0;
                }
            }

            // The original request date and time are kept so that an approver's save can send them
            // back unchanged instead of stamping the current time.
            hdnReqDate.Value = Convert.ToString(objFlexiBasket.ReqDate + "");
            hdnReqTime.Value = Convert.ToString(objFlexiBasket.ReqTime + "");

            mdt = new DataTable();
            // The list has one row per basket column with default values; the details table holds
            // what was saved earlier for this serial number.
            mdt = objFlexiBasket.getFlexiBasketTransList(Convert.ToInt32(hdnEmpCode.Value), hdnSrNo.Value + "");
            mdtDetails = new DataTable();
            mdtDetails = objFlexiBasket.getFlexiBasketTransDetails(Convert.ToInt32(hdnSrNo.Value));
            if (mdt != null && mdtDetails != null)
            {
                for (int i = 0; i < mdt.Rows.Count; i++)
                {
                    // For each list row, the detail view is filtered to the same col_code and its
                    // first match supplies transNo, yearly, monthly, narration and voucher values;
                    // rows without a saved detail keep the list's values. The detail column is
                    // YearlyAmt while the list column is YearAmt.
                    mdtDetails.DefaultView.RowFilter = "col_code ='" + Convert.ToString(mdt.Rows[i]["col_code"] + "") + "'";
                    if (mdtDetails.DefaultView.Count > 0)
                    {
                        mdt.Rows[i]["transNo"] = Conversion.Val( mdtDetails.DefaultView[0]["transNo"] + "");
                        mdt.Rows[i]["YearAmt"] = Conversion.Val(mdtDetails.DefaultView[0]["YearlyAmt"] + "");
                        mdt.Rows[i]["MonthlyAmt"] = Conversion.Val(mdtDetails.DefaultView[0]["MonthlyAmt"] + "");
                        mdt.Rows[i]["Narration"] = Convert.ToString(mdtDetails.DefaultView[0]["Narration"] + "");
                        mdt.Rows[i]["MonthlyVouch"] = Conversion.Val(mdtDetails.DefaultView[0]["MonthlyVouch"] + "");

                    }
                    // The filter is cleared after each row so the next iteration starts from the
                    // full detail view.
                    mdtDetails.DefaultView.RowFilter = "";
                }
            }

            GridView1.DataSource = mdt;
            GridView1.DataBind();

        }
        catch (Exception ex)
        {
            // The exception is stored in a shared global for the error page, and the redirect ends
            // the current response.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// The inputs stay editable only when the status is "I" and the caller is either an employee
    /// with submit flag 0 or 1, or an approver. Every other case, for example an approver opening a
    /// record with status "A", falls to the else branch, which makes everything read-only and shows
    /// only Print Voucher.
    /// </summary>
    void lockControls(string mCallFrm, string mStatus)
    {
        if (mCallFrm == "APPR")
        {
            btnSubmitHOD.Visible = false;
        }
        if (mStatus == "I" && (mCallFrm == "EMP" && (hdnSubmitHOD.Value == "0" || hdnSubmitHOD.Value == "1") || mCallFrm == "APPR"))
        {
            // The employee never sees the approver remark, the status list or Print Voucher while
            // the record is in process.
            if (mCallFrm == "EMP")
            {
                lblApprRemark.Visible = false;
                txtApprRemark.Visible = false;
                lblStatus.Visible = false;
                drpStatus.Visible = false;
                btnPrintVoucher.Visible = false;
                // Submit flag 1 means the record has already gone to the approver: the employee
                // can still view it but can no longer save, resubmit or edit it.
                if (hdnSubmitHOD.Value == "1")
                {
                    btnSave.Enabled = false;
                    btnSubmitHOD.Enabled = false;
                    txtEmpRemark.ReadOnly = true;
                    txtEmpRemark.BackColor = Color.LightGray;
                    LockGrid();
                }
            }
            else if (mCallFrm == "APPR")
            {
                // For an approver, the employee remark and the grid are locked, while the approver
                // remark and the status list stay editable.
                if (mStatus == "I")
                {
                    txtEmpRemark.ReadOnly = true;
                    txtEmpRemark.BackColor = Color.LightGray;
                    btnPrintVoucher.Visible = false;
                }
                LockGrid();
            }
        }
        else
        {
            txtEmpRemark.ReadOnly = true;
            txtEmpRemark.BackColor = Color.LightGray;
            txtApprRemark.ReadOnly = true;
            txtApprRemark.BackColor = Color.LightGray;
            drpStatus.Enabled = false;
            LockGrid();
            btnSave.Enabled = false;
            btnSubmitHOD.Enabled = false;
            btnPrintVoucher.Visible = true;
        }
    }
    /// <summary>
    /// Disables and greys every input in each grid row; setting ForeColor to black keeps the locked
    /// values readable against the grey background.
    /// </summary>
    private void LockGrid()
    {
        try
        {
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                TextBox txtGYearAmt = (TextBox)GridView1.Rows[i].FindControl("txtGYearAmt");
                TextBox txtGMonthlyAmt = (TextBox)GridView1.Rows[i].FindControl("txtGMonthlyAmt");
                TextBox txtGNarration = (TextBox)GridView1.Rows[i].FindControl("txtGNarration");
                DropDownList drpMonthlySelAmt = (DropDownList)GridView1.Rows[i].FindControl("drpMonthlySelAmt");
                TextBox txtMonthlyVouch = (TextBox)GridView1.Rows[i].FindControl("txtMonthlyVouch");
               

                drpMonthlySelAmt.Enabled = false;
                drpMonthlySelAmt.BackColor = Color.LightGray;
                drpMonthlySelAmt.ForeColor = Color.Black;

                txtMonthlyVouch.ReadOnly = true;
                txtMonthlyVouch.BackColor = Color.LightGray;

                txtGYearAmt.ReadOnly = true;
                txtGYearAmt.BackColor = Color.LightGray;

                txtGMonthlyAmt.ReadOnly = true;
                txtGMonthlyAmt.BackColor = Color.LightGray;
                txtGMonthlyAmt.ForeColor = Color.Black;

                txtGNarration.ReadOnly = true;
                txtGNarration.BackColor = Color.LightGray;


            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Runs after all rows are bound. An empty grid disables Save and Submit. For a row whose
    /// selection list is "500,1000,1500", the dropdown gets the items 0, 500, 1000 and 1500, and a
    /// saved monthly amount of 1000 selects "1000".
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {

        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Text = "No details available.!";
            btnSave.Enabled = false;
            btnSubmitHOD.Enabled = false;
        }
        else
        {
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                TextBox txtMonthlySelAmt = (TextBox)GridView1.Rows[i].FindControl("txtMonthlySelAmt");
                TextBox txtGMonthlyAmt = (TextBox)GridView1.Rows[i].FindControl("txtGMonthlyAmt");
                DropDownList drpMonthlySelAmt = (DropDownList)GridView1.Rows[i].FindControl("drpMonthlySelAmt");

                if (txtMonthlySelAmt.Text.Trim() != "")
                {
                    string[] delimSliz = new string[] { "," };
                    List<string> myList = Convert.ToString(txtMonthlySelAmt.Text).Split(delimSliz, StringSplitOptions.RemoveEmptyEntries).ToList();

                    if (myList != null)
                    {
                        if (myList.Count > 0)
                        {
                            drpMonthlySelAmt.DataSource = myList;
                            drpMonthlySelAmt.DataBind();
                            // "0" goes first so the user can always pick zero, even if the list
                            // does not contain it.
                            drpMonthlySelAmt.Items.Insert(0, new ListItem("0", "0"));
                        }
                    }
                    txtGMonthlyAmt.Visible = false;
                    drpMonthlySelAmt.Visible = true;
                    // RowDataBound has already formatted the box as "1000.00"; Conversion.Val
                    // turns that into 1000, whose string "1000" matches the item text.
                    drpMonthlySelAmt.SelectedValue= Conversion.Val(txtGMonthlyAmt.Text + "").ToString();
                }
                else
                {
                    txtGMonthlyAmt.Visible = true;
                    drpMonthlySelAmt.Visible = false;
                }
            }
            lblMsg.Text = "";
        }
    }
    /// <summary>
    /// Goes back to the list page with the encoded caller role and the saved menu fragment; passing
    /// false lets the current request finish instead of ending it at once.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        sb = new StringBuilder();
        sb.Append("./FlexiBasketList.aspx");
        sb.Append("?req=");
        sb.Append(General.EncodeData(hdnCallFrm.Value));
        sb.Append("&");
        sb.Append(hdnBackPageMnu.Value);
        Response.Redirect(sb.ToString(), false);
    }

    /// <summary>
    /// Snaps each yearly amount to a whole monthly amount and rewrites both boxes. For a yearly
    /// 10000, 10000 / 12 = 833.33 rounds to 833, so the monthly box shows 833.00 and the yearly box
    /// 9996.00. An exact half such as 18 / 12 = 1.5 rounds up to 2. The rewritten values are then
    /// summed into the used and balance labels.
    /// </summary>
    void calculateUsedAmt()
    {
        double tUsedAmt = 0;
        double tMonthUsedAmt = 0;

        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            TextBox txtGYearAmt = (TextBox)GridView1.Rows[i].FindControl("txtGYearAmt");
            TextBox txtGMonthlyAmt = (TextBox)GridView1.Rows[i].FindControl("txtGMonthlyAmt");

            txtGMonthlyAmt.Text = string.Format("{0:0.00}", Math.Round(Conversion.Val(txtGYearAmt.Text) / 12, MidpointRounding.AwayFromZero));
            txtGYearAmt.Text = string.Format("{0:0.00}", (Math.Round(Conversion.Val(txtGYearAmt.Text) / 12, MidpointRounding.AwayFromZero) * 12));
            tUsedAmt = tUsedAmt + Conversion.Val(txtGYearAmt.Text);
            tMonthUsedAmt = tMonthUsedAmt + Conversion.Val(txtGMonthlyAmt.Text);
            
        }
        lblUsedAmount.Text = string.Format("{0:0.00}", tUsedAmt);
        // The balance is the allocation minus the used total; an allocation of 30000 with 9996
        // used gives 20004.00.
        lblBalanceAmount.Text = string.Format("{0:0.00}", (Conversion.Val(lblAllocatedAmt.Text) - tUsedAmt));

        lblMonthUsedAmount.Text = string.Format("{0:0.00}", tMonthUsedAmt);
        lblMonthBalanceAmount.Text = string.Format("{0:0.00}", (Conversion.Val(lblAllocatedMonthAmt.Text) - tMonthUsedAmt));
    }
    protected void GridView1_RowDataBound(Object sender, GridViewRowEventArgs e)
    {
        // Header cells get the same hiding as data cells so the visible columns stay aligned, plus
        // fixed widths and display captions.
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[cEmp_code].Visible = false;
            e.Row.Cells[cCol_code].Visible = false;
            e.Row.Cells[cGr_code].Visible = false;
            e.Row.Cells[cIncrement_col_code].Visible = false;
            e.Row.Cells[ctransNo].Visible = false;
            e.Row.Cells[cMonthlySelAmt].Visible = false;

            e.Row.Cells[cCol_name].Width = new Unit(200, UnitType.Pixel);
            e.Row.Cells[cYearAmt].Width = new Unit(120, UnitType.Pixel);
            e.Row.Cells[cMonthlyAmt].Width = new Unit(120, UnitType.Pixel);
            e.Row.Cells[cNarration].Width = new Unit(300, UnitType.Pixel);
            e.Row.Cells[cMonthlyMin].Width = new Unit(130, UnitType.Pixel);
            e.Row.Cells[cMonthlyMax].Width = new Unit(130, UnitType.Pixel);


            e.Row.Cells[cCol_name].Text = "Name";
            e.Row.Cells[cMonthlyMin].Text = "Monthly Minimum Amount";
            e.Row.Cells[cMonthlyMax ].Text = "Monthly Maximum Amount";
            e.Row.Cells[cMonthlyVouch].Text = "Maximum Voucher Claim";

            e.Row.Cells[cYearAmt].Text = "Yearly Amount";
            e.Row.Cells[cMonthlyAmt].Text = "Monthly Amount";
            e.Row.Cells[cNarration].Text = "Narration";

            e.Row.Cells[cMonthlyMin].CssClass = "thRight";
            e.Row.Cells[cMonthlyMax].CssClass = "thRight";

        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox txtGYearAmt = (TextBox)e.Row.FindControl("txtGYearAmt");
            TextBox txtGMonthlyAmt = (TextBox)e.Row.FindControl("txtGMonthlyAmt");
            TextBox txtGNarration = (TextBox)e.Row.FindControl("txtGNarration");
            DropDownList drpMonthlySelAmt = (DropDownList)e.Row.FindControl("drpMonthlySelAmt");
            TextBox txtMonthlyVouch= (TextBox)e.Row.FindControl("txtMonthlyVouch");

            // Conversion.Val reads the leading number of the text, so a blank voucher shows as
            // 0.00.
            txtMonthlyVouch.Text =string.Format("{0:0.00}",Conversion.Val(txtMonthlyVouch.Text));

            // An empty bound cell holds "&nbsp;"; decoding turns it into a non-breaking space,
            // which Trim removes, so only a real code tints the row.
            if (Server.HtmlDecode(e.Row.Cells[cIncrement_col_code].Text).Trim() != "")
            {

            e.Row.BackColor = System.Drawing.ColorTranslator.FromHtml("#FFE7CA");
            }

            e.Row.Cells[cMonthlyMin].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[cMonthlyMax].HorizontalAlign = HorizontalAlign.Right;

            e.Row.Cells[cMonthlyMin].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cMonthlyMin].Text));
            e.Row.Cells[cMonthlyMax].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cMonthlyMax].Text));
            txtGYearAmt.Text = string.Format("{0:0.00}", Conversion.Val(txtGYearAmt.Text));
            txtGMonthlyAmt.Text = string.Format("{0:0.00}", Conversion.Val(txtGMonthlyAmt.Text));

            // Both monthly inputs call the client calTotal function; the last argument is false
            // for the text box and true for the dropdown.
            txtGMonthlyAmt.Attributes.Add("onchange", "calTotal(this,'3',false)");
            drpMonthlySelAmt.Attributes.Add("onchange", "calTotal(this,'3',true)");

            e.Row.Cells[cMonthlyMin].CssClass = "classMonthlyMin";
            e.Row.Cells[cMonthlyMax].CssClass = "classMonthlyMax";

            e.Row.Cells[cEmp_code].Visible = false;
            e.Row.Cells[cCol_code].Visible = false;
            e.Row.Cells[cGr_code].Visible = false;
            e.Row.Cells[cIncrement_col_code].Visible = false;
            e.Row.Cells[ctransNo].Visible = false;
            e.Row.Cells[cMonthlySelAmt].Visible = false;
        }
    }
    /// <summary>
    /// Validates each row, checks the totals, rebuilds the rows as a table, fills the FlexiBasket
    /// object and saves; on success it returns to the list page. btnSubmitHOD_Click also reaches
    /// this method after setting the submit flag.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        int i = 0;
        TextBox txtGYearAmt = null;
        TextBox txtGMonthlyAmt = null;
        TextBox txtGNarration = null;
        TextBox txtMonthlyVouch = null;
        HiddenField hdnFlag = null;

        DataRow dr;

        try
        {
            if (ValidateData())
            {

                // The check uses the label totals; with 30000 allocated, a used total of 30004 is
                // refused here.
                if ((Conversion.Val(lblUsedAmount.Text) > Conversion.Val(lblAllocatedAmt.Text)))
                {
                    lblErrMsg.Text = "* Used amount cannot be greater than allocated amount.";
                    return;
                }

                if (Conversion.Val(lblUsedAmount.Text) < 0)
                {
                    lblErrMsg.Text = "* Used amount should not be less than Zero ";
                    return;
                }

                // These column names are what saveFlexiBasketMast receives through transDt, so
                // they have to match what that method reads.
                mdt = new DataTable();
                mdt.Columns.Add("transNo");
                mdt.Columns.Add("Col_code");
                mdt.Columns.Add("Increment_col_code");
                mdt.Columns.Add("YearAmt");
                mdt.Columns.Add("MonthlyAmt");
                mdt.Columns.Add("MonthlyVouch");
                mdt.Columns.Add("Narration");
                mdt.Columns.Add("f_slab");

                for (i = 0; i < GridView1.Rows.Count; i++)
                {
                    txtGYearAmt = (TextBox)GridView1.Rows[i].FindControl("txtGYearAmt");
                    txtGMonthlyAmt = (TextBox)GridView1.Rows[i].FindControl("txtGMonthlyAmt");
                    txtGNarration = (TextBox)GridView1.Rows[i].FindControl("txtGNarration");
                    txtMonthlyVouch= (TextBox)GridView1.Rows[i].FindControl("txtMonthlyVouch");
                    hdnFlag = (HiddenField)GridView1.Rows[i].FindControl("hdnFlag");

                    dr = mdt.NewRow();
                    // A blank hidden transNo cell gives 0.
                    dr["transNo"] = Conversion.Val(GridView1.Rows[i].Cells[ctransNo].Text);
                    dr["Col_code"] = GridView1.Rows[i].Cells[cCol_code].Text;
                    dr["Increment_col_code"] = Server.HtmlDecode(GridView1.Rows[i].Cells[cIncrement_col_code].Text).Trim();
                    dr["YearAmt"] = Conversion.Val(txtGYearAmt.Text);
                    dr["MonthlyVouch"] = Conversion.Val(txtMonthlyVouch.Text + "");
                    DropDownList drpMonthlySelAmt = (DropDownList)GridView1.Rows[i].FindControl("drpMonthlySelAmt");
                    // The dropdown has items only when GridView1_DataBound filled it from a
                    // selection list; otherwise the monthly amount comes from the text box.
                    if (drpMonthlySelAmt .Items .Count>0 )
                    {
                        dr["MonthlyAmt"] = drpMonthlySelAmt .SelectedValue;
                    }
                    else
                    {
                        dr["MonthlyAmt"] = Conversion.Val(txtGMonthlyAmt.Text + "");
                    }
                    dr["Narration"] = txtGNarration.Text;
                    dr["f_slab"] = Convert.ToString(hdnFlag.Value + "");
                    mdt.Rows.Add(dr);
                }

                // No rows means the grid was empty, in which case GridView1_DataBound has already
                // disabled the buttons.
                if (mdt.Rows.Count == 0)
                {
                    lblErrMsg.Text = "Please add atleast one record.";
                    return;
                }

                objFlexiBasket = new RenlaFen.FlexiBasket(Convert.ToString(Session["Provider"] + ""));

                // The serial number, employee code and HR employee code are converted with
                // Convert.ToInt32, so a blank hidden field throws and the catch sends the user to
                // the error page.
                objFlexiBasket.SrNo = Convert.ToInt32(hdnSrNo.Value);
                objFlexiBasket.Emp_code = Convert.ToInt32(hdnEmpCode.Value);
                objFlexiBasket.gr_code = hdngr_code.Value;
                objFlexiBasket.col_code = hdnFlexiBasketColumn.Value;
                objFlexiBasket.AllocatedAmt = Convert.ToDouble(Conversion.Val(lblAllocatedAmt.Text));
                // The flag comes from the hidden field, which btnSubmitHOD_Click sets to "1"
                // before calling this method, so a plain Save keeps the flag that was loaded.
                objFlexiBasket.SubmitToHOD = Convert.ToByte(Conversion.Val(hdnSubmitHOD.Value));
                objFlexiBasket.AppStatus = drpStatus.SelectedValue;
                objFlexiBasket.Remark = txtEmpRemark.Text;
                objFlexiBasket.IsEditable = "Y";
                objFlexiBasket.HREmp_Code = Convert.ToInt32(hdnHREmpCode.Value);

                // An approver's save records the approver and the current time as the approval,
                // and reuses the original request time from the hidden fields. An employee's save
                // stamps the request with the current time and clears the approval fields.
                if (hdnCallFrm.Value == "APPR")
                {
                    objFlexiBasket.Apr_emp_code = General.GetCurrentEmp();
                    objFlexiBasket.AprDate = General.getDateTimeNow();
                    objFlexiBasket.AprTime = General.getDateTimeNow();
                    objFlexiBasket.ReqDate = Convert.ToDateTime(hdnReqDate.Value);
                    objFlexiBasket.ReqTime = Convert.ToDateTime(hdnReqTime.Value);
                }
                else
                {
                    objFlexiBasket.Apr_emp_code = 0;
                    objFlexiBasket.ReqDate = General.getDateTimeNow();
                    objFlexiBasket.ReqTime = General.getDateTimeNow();
                    objFlexiBasket.AprDate = null;
                    objFlexiBasket.AprTime = null;
                }
                objFlexiBasket.feedback_apr = txtApprRemark.Text;
                objFlexiBasket.transDt = mdt;

                // On success, the return to the list page uses the same URL that btnCancel_Click
                // builds.
                if (objFlexiBasket.saveFlexiBasketMast(false, false))
                {
                    sb = new StringBuilder();
                    sb.Append("./FlexiBasketList.aspx");
                    sb.Append("?req=");
                    sb.Append(General.EncodeData(hdnCallFrm.Value));
                    sb.Append("&");
                    sb.Append(hdnBackPageMnu.Value);
                    Response.Redirect(sb.ToString(), false);
                }
                else
                {
                    lblErrMsg.Text = "Record not saved.";
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Submitting needs a used total above zero and exactly equal to the allocation; with 30000
    /// allocated, a used total of 29996 is refused. When both checks pass, the flag is set and the
    /// full save path runs, including ValidateData.
    /// </summary>
    protected void btnSubmitHOD_Click(object sender, EventArgs e)
    {
        if (Conversion.Val(lblUsedAmount.Text) <= 0)
        {
            lblErrMsg.Text = "* Used amount can not be zero or less.";
        }
        else if (Conversion.Val(lblUsedAmount.Text) != Conversion.Val(lblAllocatedAmt.Text))
        {
            lblErrMsg.Text = "* Allocated amount should be utilized fully i.e. balance amount should be zero.";
        }
        else
        {
            hdnSubmitHOD.Value = "1";
            btnSave_Click(sender, e);
        }
    }
    /// <summary>
    /// Rebuilds the rows the same way fillData does, binds them to the local report as "DataSet1"
    /// with a CompanyName parameter, and switches to the report view. An empty list leaves the
    /// entry view showing.
    /// </summary>
    protected void btnPrintVoucher_Click(object sender, EventArgs e)
    {
        try
        {
            objFlexiBasket = new RenlaFen.FlexiBasket(Convert.ToString(Session["Provider"] + ""));

            mdt = new DataTable();
            mdt = objFlexiBasket.getFlexiBasketTransList(Convert.ToInt32(hdnEmpCode.Value), hdnSrNo.Value + "");
            mdtDetails = new DataTable();
            mdtDetails = objFlexiBasket.getFlexiBasketTransDetails(Convert.ToInt32(hdnSrNo.Value));
            if (mdt != null && mdtDetails != null)
            {
                for (int i = 0; i < mdt.Rows.Count; i++)
                {
                    mdtDetails.DefaultView.RowFilter = "col_code ='" + Convert.ToString(mdt.Rows[i]["col_code"] + "") + "'";
                    if (mdtDetails.DefaultView.Count > 0)
                    {
                        mdt.Rows[i]["transNo"] = Conversion.Val(mdtDetails.DefaultView[0]["transNo"] + "");
                        mdt.Rows[i]["YearAmt"] = Conversion.Val(mdtDetails.DefaultView[0]["YearlyAmt"] + "");
                        mdt.Rows[i]["MonthlyAmt"] = Conversion.Val(mdtDetails.DefaultView[0]["MonthlyAmt"] + "");
                        mdt.Rows[i]["Narration"] = Convert.ToString(mdtDetails.DefaultView[0]["Narration"] + "");
                        mdt.Rows[i]["MonthlyVouch"] = Conversion.Val(mdtDetails.DefaultView[0]["MonthlyVouch"] + "");

                    }
                    mdtDetails.DefaultView.RowFilter = "";
                }
            }

            if (mdt != null)
            {
                if (mdt.Rows.Count > 0)
                {
                    ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/SingleFlexiBasketVoucherReport.rdlc");

                    Microsoft.Reporting.WebForms.ReportParameter[] param = new Microsoft.Reporting.WebForms.ReportParameter[1];

                    Microsoft.Reporting.WebForms.ReportDataSource rdb = new Microsoft.Reporting.WebForms.ReportDataSource("DataSet1",mdt);
                   
                    param[0] = new Microsoft.Reporting.WebForms.ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"] + ""));
                    ReportViewer1.LocalReport.SetParameters(param);
                    ReportViewer1.LocalReport.DataSources.Clear();
                    ReportViewer1.LocalReport.DataSources.Add(rdb);
                    ReportViewer1.LocalReport.Refresh();
                    MultiView1.SetActiveView(ReportView);   
                    
                }
            }


        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Goes back from the report to the entry view; the grid keeps its values from view state.
    /// </summary>
    protected void btnbacktoSelection_Click(object sender, EventArgs e)
    {
        MultiView1.SetActiveView(EntryView);
    }

    /// <summary>
    /// Checks the rows in order and stops at the first failure, sets the message and marks that box
    /// red. Any exception returns false without a message.
    /// </summary>
    private bool ValidateData()
    {
        try
        {
            bool tResult = true;
            TextBox txtGMonthlyAmt = null;
            TextBox txtMonthlyVouch = null;
            TextBox txtGYearAmt = null;

            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                txtGMonthlyAmt = (TextBox)GridView1.Rows[i].FindControl("txtGMonthlyAmt");
                txtMonthlyVouch = (TextBox)GridView1.Rows[i].FindControl("txtMonthlyVouch");
                txtGYearAmt= (TextBox)GridView1.Rows[i].FindControl("txtGYearAmt");

                // Red borders from an earlier failed check are reset before each row is tested.
                txtGMonthlyAmt.BorderColor = System.Drawing.Color.Empty;
                txtMonthlyVouch.BorderColor = System.Drawing.Color.Empty;

                if (txtGMonthlyAmt.Text != "")
                {
                    // The pattern is anchored only at the start, so it requires the text to begin
                    // with a digit or a point; Conversion.Val later reads the leading number of
                    // the text.
                    if (!System.Text.RegularExpressions.Regex.IsMatch(txtGMonthlyAmt.Text, "^[0-9.]"))
                    {
                        lblErrMsg.Text = "* Please Enter Numeric Values.";
                        txtGMonthlyAmt.BorderColor = System.Drawing.Color.Red;
                        tResult = false;
                        break;
                    }
                }

                if (txtMonthlyVouch.Text != "")
                {
                    if (!System.Text.RegularExpressions.Regex.IsMatch(txtMonthlyVouch.Text, "^[0-9.]"))
                    {
                        lblErrMsg.Text = "* Please Enter Numeric Values.";
                        txtMonthlyVouch.BorderColor = System.Drawing.Color.Red;
                        tResult = false;
                        break;
                    }

                }
                // The voucher must lie between 0 and the yearly amount, and zero always passes;
                // with a yearly 9996, a voucher of 12000 is refused.
                if ((Conversion.Val(txtMonthlyVouch.Text + "") < 0 || Conversion.Val(txtMonthlyVouch.Text + "") > (Conversion.Val(txtGYearAmt.Text + "") )) && Conversion.Val(txtMonthlyVouch.Text + "") != 0)
                {
                    lblErrMsg.Text = "* Maximum Voucher Claim should not be greater than Yearly Amount or less than Zero.";
                    txtMonthlyVouch.BorderColor = System.Drawing.Color.Red;
                    tResult = false;
                    break;
                }
                // A row whose minimum and maximum are both 0 has no range check. Otherwise the
                // monthly amount must lie within the range or be zero; with a range of 500 to
                // 2000, 300 is refused and 0 passes.
                if (!(Conversion.Val(GridView1.Rows[i].Cells[cMonthlyMin].Text + "") == 0 && Conversion.Val(GridView1.Rows[i].Cells[cMonthlyMax].Text + "") == 0))
                {
                    if ((Conversion.Val(txtGMonthlyAmt.Text + "") < Conversion.Val(GridView1.Rows[i].Cells[cMonthlyMin].Text + "") || Conversion.Val(txtGMonthlyAmt.Text + "") > Conversion.Val(GridView1.Rows[i].Cells[cMonthlyMax].Text + "")) && Conversion.Val(txtGMonthlyAmt.Text + "") != 0)
                    {
                        lblErrMsg.Text = "* Monthly Amount Value should be between Monthly Minimum Amount and Monthly Maximum Amount.";
                        txtGMonthlyAmt.BorderColor = System.Drawing.Color.Red;
                        tResult = false;
                        break;
                    }

                }
            }

            return tResult;
        }
        catch (Exception)
        {
            return false;
        }
    }
}
