/*
 * Publishes or unpublishes employee pay records for one month and year, which are kept in
 * hdnMnthYr as "month,year". Page_Load checks access and chooses the month list query from the
 * "flag" query value. It reads the current month and year from a stored procedure and sets buttons
 * from "frm" and "flag". The view buttons fill GridView1 from HRMS_PUBLISH_EMP, filtered by
 * ViewState["code"]. btnSave either updates web flags for checked rows or inserts publish rows
 * with overtime pay and audit rows, inside a serializable transaction when HRMS_PUBLISH already
 * has the month. The helpers share hdnMnthYr, hdnWebflag, hdnCallFrm and Session["UserID"].
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient ;
using Microsoft.VisualBasic;
using SpineCommon;
using SpineDXN;

public partial class ADM_WebPublish : System.Web.UI.Page
{
    /// <summary>
    /// Setup happens only on the first request; later postbacks rely on the hidden fields and
    /// ViewState values written here.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

        if (!IsPostBack)
        {
            //Session Checking
            #region
            bool hasAccess = Session["UserName"] != null && Session["UserID"] != null && Session["UserRole"] != null && UAM_Operation.CheckPageLevelAccess();
            // Access requires UserName, UserID and UserRole in session plus page-level rights. A
            // missing UserName is reported as an expired session; any other failure is reported as
            // missing rights.
            if (!hasAccess)
            {
                if (Session["UserName"] == null)
                {
                    lblErr.Text = "Your Session is out";
                    Response.Redirect("~/ErrorPage.aspx?Error=Your session is out. You have to login again.");
                }
                else
                {
                    lblErr.Text = "You do not have rights.";
                    Response.Redirect("~/ErrorPage.aspx?Error=You do not have rights for this page.");
                }
                return;
            }
            #endregion
            // Registering panel2 makes it cause a full postback instead of a partial update
            // through ScriptManager1.
            this.ScriptManager1.RegisterPostBackControl(this.panel2);
            Label lblTitle = (Label)Master.FindControl("lblTitle");
            if (lblTitle != null)
                lblTitle.Text = " Web ";
            // Flag "2" lists months whose PUBLISH_WEB_FLAG is 2 and hides the unpublish button.
            // Any other value, including no flag, lists flag 1 months. The header of column 4
            // follows the choice.
            if (Request.QueryString["flag"] == "2")
            {
                SqlDataSource1.SelectCommand = "SELECT P.PUBLISH_MNTH, M1.codedesc as month,P.PUBLISH_YR,M.codedesc as web_flag FROM HRMS_PUBLISH P LEFT JOIN pay_codetable M ON P.PUBLISH_WEB_FLAG=M.codeno and codetype='PUB_STATUS' left join pay_codetable M1 ON P.PUBLISH_MNTH=M1.codeno and M1.codetype='MONTH' where P.PUBLISH_WEB_FLAG=2  ORDER BY PUBLISH_YR desc,PUBLISH_MNTH desc,GETDATE() desc";
                gvPublish.Columns[4].HeaderText = "Unpublish Date";
                btnUnpub.Visible = false;
            }
            else
            {
                SqlDataSource1.SelectCommand = "SELECT P.PUBLISH_MNTH, M1.codedesc as month,P.PUBLISH_YR,M.codedesc as web_flag FROM HRMS_PUBLISH P LEFT JOIN pay_codetable M ON P.PUBLISH_WEB_FLAG=M.codeno and codetype='PUB_STATUS' left join pay_codetable M1 ON P.PUBLISH_MNTH=M1.codeno and M1.codetype='MONTH' where P.PUBLISH_WEB_FLAG=1 ORDER BY PUBLISH_YR desc,PUBLISH_MNTH desc,GETDATE() desc";
                gvPublish.Columns[4].HeaderText = "Publish Date";
            }
            if (Session["UserName"] != null)
            {
                lblErr.Text = "";
                // ViewState code 0 makes getPublish list every employee row for the month;
                // btnUnpub sets 1; any other value lists PUBLISH_FLAG=0 rows.
                ViewState["code"] = 0;
                gvPublish.Visible = false;
                SqlDataSource1.ConnectionString = ReportFunctions.ConnectionString();
                SqlConnection con = new SqlConnection();
                con = ReportFunctions.GetConnection();
                SqlCommand cmd;
                // The procedure returns month and year as output parameters, which are joined as
                // "month,year". For outputs 7 and 15 the field holds "7,15", and
                // addMonthYearParameters splits that back into 7 and 15 for every later query.
                cmd = new SqlCommand("spine_getmonth_year", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add(new SqlParameter("@month", ""));
                cmd.Parameters.Add(new SqlParameter("@year", ""));
                cmd.Parameters["@month"].Direction = ParameterDirection.Output;
                cmd.Parameters["@year"].Direction = ParameterDirection.Output;
                // ExecuteNonQuery needs an open connection, so ReportFunctions.GetConnection must
                // hand back one that is already open; the same holds in every handler below.
                cmd.ExecuteNonQuery();
                hdnMnthYr.Value = cmd.Parameters["@month"].Value.ToString() + "," + cmd.Parameters["@year"].Value.ToString();
                con.Close();
                // All three action buttons stay disabled until one of the view buttons enables
                // them.
                btnUnpub.Enabled = false;
                btnPub.Enabled = false;
                btnSave.Enabled = false;
                // The query values are copied to hidden fields so the click handlers, which run on
                // postbacks, can still see them.
                hdnWebflag.Value = Request.QueryString["flag"];
                hdnCallFrm.Value = Request.QueryString["frm"];
                if (Request.QueryString["frm"] != null)
                {
                    // frm "process" leaves only Save visible and labels the page "Publish Month";
                    // any other frm value shows the publish and unpublish buttons instead.
                    if (Request.QueryString["frm"] == "process")
                    {
                        btnPub.Visible = false;
                        btnUnpub.Visible = false;
                        btnSave.Visible = true;
                        Label1.Text = "Publish Month";
                        btnPub.Visible = false;
                        btnUnpub.Visible = false;
                        gvPublish.Visible = false;
                    }
                    else
                    {
                        btnPub.Visible = true;
                        btnUnpub.Visible = true;
                        btnSave.Visible = false;
                        Label1.Text = "Web";
                    }
                }
                // Any flag value overrides the button visibility set above: flag "2" hides both
                // buttons, and other values show both.
                if (Request.QueryString["flag"] != null)
                {
                    lblErr.Text = "";
                    if (Request.QueryString["flag"] != "2")
                    {
                        btnPub.Visible = true;
                        btnUnpub.Visible = true;
                    }
                    else
                    {
                        btnPub.Visible = false;
                        btnUnpub.Visible = false;
                    }
                }
            }
        }
    }
    /// <summary>
    /// With no frm value, the grid lists rows for the current ViewState code and shows columns 1, 2
    /// and 4. With an frm value, it uses the HRDFilter listing with those columns hidden and a "Web
    /// Flag" header. The inner checks repeat the outer condition.
    /// </summary>
    protected void btnPub_Click(object sender, EventArgs e)
    {
        lblCnt.Text = "";
        lblMsg.Text = "";
        GridExtender.Show();
        gvPublish.Visible = true;
        btnUnpub.Enabled = true;
        btnPub.Enabled = true;
        btnSave.Enabled = true;
        if (hdnCallFrm.Value == "")
        {
            btnPub.Text = "View Published Employees";
            btnUnpub.Text = "View Unpublished Employees";
            gvPublish.Columns[3].HeaderText = "Publish";
            setPublishedCaptionToGrid(true);
            if (hdnCallFrm.Value == "")
                getPublish();
        }
        else
        {
            gvPublish.Columns[3].HeaderText = "Web Flag";
            setPublishedCaptionToGrid(false);
            if (hdnCallFrm.Value != "")
                getPublish1();
        }
        GridView1.Visible = false;
    }
    /// <summary>
    /// Lists month and year rows whose employee appears in a pay_empmas subquery.
    /// Session["HRDFilter"] is appended as raw text after the table name, so it must be empty or a
    /// complete clause for the SQL to parse. The action buttons end up disabled.
    /// </summary>
    protected void getPublish1()
    {
        modfieldjava();
        btnUnpub.Enabled = false;
        btnPub.Enabled = false;
        btnSave.Enabled = false;
        SqlConnection con = new SqlConnection();
        con = ReportFunctions.GetConnection();
        string cmd;
        cmd = "select Publish_Web_Flag,PUBLISH_EMP_CODE,PUBLISH_CONT_CODE from HRMS_PUBLISH_EMP where PUBLISH_MNTH=@mnth and PUBLISH_YR=@yr and PUBLISH_EMP_CODE IN (select emp_code from pay_empmas " + Session["HRDFilter"].ToString() + ") order by PUBLISH_EMP_CODE";
        // Any exception during the fill hides both the grid and its panel, and no message is
        // shown.
        try
        {
            SqlDataAdapter ad = new SqlDataAdapter(cmd, con);
            addMonthYearParameters(ad.SelectCommand);
            DataSet ds = new DataSet();
            ad.Fill(ds, "tbl");
            GridView1.Visible = true;
            panel3.Visible = true;
            GridView1.DataSource = ds.Tables["tbl"];
            GridView1.DataBind();
            lblCnt.Text = "Total Records - " + GridView1.Rows.Count;
        }
        catch (Exception ex)
        {
            GridView1.Visible = false;
            panel3.Visible = false;
        }
    }
    /// <summary>
    /// Does nothing when hdnCallFrm has a value. Otherwise ViewState code "0" selects every row for
    /// the month, "1" selects PUBLISH_FLAG=1 rows, and any other value selects PUBLISH_FLAG=0 rows.
    /// Column 2 of GridView1 is hidden in all three cases.
    /// </summary>
    protected void getPublish()
    {
        if (hdnCallFrm.Value == "")
        {
            modfieldjava();
            GridView1.Columns[2].Visible = false;
            // ViewState["code"] is set in Page_Load; the ToString calls here throw if the page was
            // reached without that first-load setup.
            if (ViewState["code"].ToString() == "0")
            {
                SqlConnection con = new SqlConnection();
                con = ReportFunctions.GetConnection();
                string cmd;
                cmd = "select PUBLISH_EMP_CODE,PUBLISH_FLAG,PUBLISH_CONT_CODE from HRMS_PUBLISH_EMP where PUBLISH_MNTH=@mnth and PUBLISH_YR=@yr order by PUBLISH_EMP_CODE";

                SqlDataAdapter ad = new SqlDataAdapter(cmd, con);
                addMonthYearParameters(ad.SelectCommand);
                DataSet ds = new DataSet();
                ad.Fill(ds, "tbl");
                GridView1.Visible = true;
                panel3.Visible = true;
                GridView1.DataSource = ds.Tables["tbl"];
                GridView1.DataBind();
                lblCnt.Text = "Total Records - " + GridView1.Rows.Count;
            }
            else if (ViewState["code"].ToString() == "1")
            {
                string str = "select PUBLISH_EMP_CODE,PUBLISH_FLAG,PUBLISH_CONT_CODE from HRMS_PUBLISH_EMP where PUBLISH_MNTH=@mnth and PUBLISH_YR=@yr and PUBLISH_FLAG=1 order by PUBLISH_EMP_CODE";
                SqlConnection con = new SqlConnection();
                con = ReportFunctions.GetConnection();
                SqlDataAdapter ad = new SqlDataAdapter(str, con);
                addMonthYearParameters(ad.SelectCommand);
                DataSet ds = new DataSet();
                ad.Fill(ds, "tbl");
                GridView1.Visible = true;
                panel3.Visible = true;
                GridView1.DataSource = ds.Tables["tbl"];
                GridView1.DataBind();
                lblCnt.Text = "Total Records - " + GridView1.Rows.Count;
            }
            else
            {
                SqlConnection con = new SqlConnection();
                con = ReportFunctions.GetConnection();
                string cmd;
                cmd = "select PUBLISH_EMP_CODE,PUBLISH_FLAG,PUBLISH_CONT_CODE from HRMS_PUBLISH_EMP where PUBLISH_MNTH=@mnth and PUBLISH_YR=@yr and PUBLISH_FLAG=0 order by PUBLISH_EMP_CODE";

                SqlDataAdapter ad = new SqlDataAdapter(cmd, con);
                addMonthYearParameters(ad.SelectCommand);
                DataSet ds = new DataSet();
                ad.Fill(ds, "tbl");
                GridView1.Visible = true;
                panel3.Visible = true;
                GridView1.DataSource = ds.Tables["tbl"];
                GridView1.DataBind();
                lblCnt.Text = "Total Records - " + GridView1.Rows.Count;
            }
        }
    }
    /// <summary>
    /// The view is refreshed through getPublish only when no frm value was given. ViewState code 1
    /// maps there to PUBLISH_FLAG=1 rows.
    /// </summary>
    protected void btnUnpub_Click(object sender, EventArgs e)
    {
        lblCnt.Text = "";
        lblMsg.Text = "";
        btnUnpub.Enabled = true;
        btnPub.Enabled = true;
        btnSave.Enabled = true;
        GridExtender.Show();
        gvPublish.Visible = false;
        GridView1.Visible = false;
        if (hdnCallFrm.Value == "")
        {
            ViewState["code"] = 1;
            btnPub.Text = "View Published Employees";
            btnUnpub.Text = "View Unpublished Employees";
            getPublish();
        }
        setPublishedCaptionToGrid(true);
    }
    /// <summary>
    /// Branches on the frm query value. Without it, web flags of checked rows are updated. With it,
    /// publish rows are inserted, either for the pay period or as arrear claims.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        lblMsg.Text = "";
        lblCnt.Text = "";
        string str = "select * from HRMS_PUBLISH where PUBLISH_MNTH=@mnth and PUBLISH_YR=@yr";
        SqlConnection con = new SqlConnection();
        con = ReportFunctions.GetConnection();
        SqlDataReader rdr;
        int i;
        if (Request.QueryString["frm"] == null)
        {
            SqlCommand cmd;
            bool chck = false;
            // The loop counts rows from 1 and indexes with i - 1. Cell 0 holds the checkbox, cell
            // 1 the employee code and cell 4 the contract code.
            for (i = 1; i <= GridView1.Rows.Count; i++)
            {
                CheckBox ch = (CheckBox)GridView1.Rows[i - 1].Cells[0].FindControl("chkItem");
                Label lblcode = (Label)GridView1.Rows[i - 1].Cells[1].FindControl("lblEmpCode");
                Label lblcontcode = (Label)GridView1.Rows[i - 1].Cells[4].FindControl("lblContCode");
                if (ch.Checked)
                {
                    // hdnWebflag "1" writes web flag 1 and any other value writes 0. Both
                    // HRMS_PUBLISH_EMP, for the employee, contract, month and year, and
                    // ques_master, for the employee across all rows, are updated.
                    if (hdnWebflag.Value == "1")
                    {
                        string qu = "update HRMS_PUBLISH_EMP set Publish_Web_Flag=1 where PUBLISH_EMP_CODE=@empcode and PUBLISH_CONT_CODE=@contcode and PUBLISH_MNTH=@mnth and PUBLISH_YR=@yr";
                        cmd = new SqlCommand(qu, con);
                        cmd.Parameters.AddWithValue("@empcode", lblcode.Text);
                        cmd.Parameters.AddWithValue("@contcode", lblcontcode.Text);
                        addMonthYearParameters(cmd);
                        cmd.ExecuteNonQuery();

                        cmd = new SqlCommand("update ques_master set Publish_Web_Flag=1 where emp_code=@empcode", con);
                        cmd.Parameters.AddWithValue("@empcode", lblcode.Text);
                        cmd.ExecuteNonQuery();

                    }
                    else
                    {
                        string qu = "update HRMS_PUBLISH_EMP set Publish_Web_Flag=0 where PUBLISH_EMP_CODE=@empcode and PUBLISH_CONT_CODE=@contcode and PUBLISH_MNTH=@mnth and PUBLISH_YR=@yr";
                        cmd = new SqlCommand(qu, con);
                        cmd.Parameters.AddWithValue("@empcode", lblcode.Text);
                        cmd.Parameters.AddWithValue("@contcode", lblcontcode.Text);
                        addMonthYearParameters(cmd);
                        cmd.ExecuteNonQuery();


                        cmd = new SqlCommand("update ques_master set Publish_Web_Flag=0 where emp_code=@empcode", con);
                        cmd.Parameters.AddWithValue("@empcode", lblcode.Text);
                        cmd.ExecuteNonQuery();

                    }
                    chck = true;
                }
            }
            string rpt;
            if (hdnWebflag.Value == "1")
                rpt="Publish";
            else
                rpt="UnPublish";
            // chck records whether any row was checked. One audit row per save is written only in
            // that case, labelled "Publish" or "UnPublish".
            if (chck == true)
            {
                insertAuditTrail(con, null, rpt);
                lblErr.Text = "Saved Successfully";
            }
            GridExtender.Hide();
        }
        else
        {
            // ViewState code "0" takes the pay-period publish path. Every other code takes the
            // arrear claim path, which saves only checked rows with a backdated code.
            if (ViewState["code"].ToString() == "0")
            {
                string pay_frm = "";
                string pay_to = "";
                SqlCommand cmd;
                // Reads the back pay period in style 103, day/month/year text. If several rows
                // match, the last one read wins. If none match, pay_frm stays empty and
                // Convert.ToDateTime in insertPublishEmp throws FormatException.
                string str1 = "select convert(varchar(10),BACK_PAY_FRM,103),convert(varchar(10),BACK_PAY_TO,103),datename(m,BACK_PAY_FRM),datename(m,BACK_PAY_TO),datename(y,BACK_PAY_FRM),datename(y,BACK_PAY_TO) from HRMS_PR_PROCESS_MONTHLY WHERE MONTH_CODE =@mnth AND YEAR_CODE =@yr";

                cmd = new SqlCommand(str1, con);
                addMonthYearParameters(cmd);
                rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    pay_frm = rdr[0].ToString();
                    pay_to = rdr[1].ToString();
                }
                rdr.Close();
                cmd = new SqlCommand(str, con);
                addMonthYearParameters(cmd);
                rdr = cmd.ExecuteReader();
                // When HRMS_PUBLISH has no row for the month, inserts run without a transaction.
                // Codes "0" and "1" insert every grid row, code "2" only checked rows, and each
                // insert gets its own audit row.
                if (!rdr.HasRows)
                {
                    int i1;
                    rdr.Close();
                    for (i1 = 0; i1 <= GridView1.Rows.Count - 1; i1++)
                    {
                        if (ViewState["code"].ToString() == "0")
                        {
                            insertPublishEmp(con, null, GridView1.Rows[i1], 4, pay_frm, pay_to, null);
                            insertAuditTrail(con, null, "PUBLISH");
                        }
                        else if (ViewState["code"].ToString() == "1")
                        {
                            insertPublishEmp(con, null, GridView1.Rows[i1], 4, pay_frm, pay_to, null);
                            insertAuditTrail(con, null, "PUBLISH");
                        }
                        else if (ViewState["code"].ToString() == "2")
                        {
                            CheckBox ch = (CheckBox)GridView1.Rows[i1].Cells[1].FindControl("chkItem");
                            if (ch.Checked)
                            {
                                insertPublishEmp(con, null, GridView1.Rows[i1], 4, pay_frm, pay_to, null);
                                insertAuditTrail(con, null, "PUBLISH");
                            }
                        }
                    }
                    lblErr.Text = "Saved Successfully";
                    GridExtender.Hide();
                }
                else
                {
                    // Only the first HRMS_PUBLISH row is read. Its columns 0 to 3, in table order
                    // because of select *, become month code, from date, upto date and an employee
                    // number. A parse failure throws before any transaction starts.
                    rdr.Read();
                    int mnthcode = int.Parse(rdr.GetValue(0).ToString());
                    DateTime frmday = DateTime.Parse(rdr.GetValue(1).ToString());
                    DateTime uptoday = DateTime.Parse(rdr.GetValue(2).ToString());
                    int empcode = int.Parse(rdr.GetValue(3).ToString());
                    rdr.Close();

                    SqlTransaction objTran = null;
                    try
                    {
                    // All deletes and inserts of this save share one serializable transaction. A
                    // SqlException rolls everything back and shows its message; other exception
                    // types are not caught here.
                    objTran = con.BeginTransaction(IsolationLevel.Serializable);
                    if (ViewState["code"].ToString() == "0")
                    {
                        // Code "0" first removes the overtime pay rows of employees published for
                        // the month, then the month's publish rows, so a re-save replaces them.
                        // Both deletes use mnthcode and the year from frmday rather than
                        // hdnMnthYr.
                        cmd = new SqlCommand("DELETE from HRMS_OT_PAY_EMP WHERE EMP_CODE IN (SELECT DISTINCT PUBLISH_EMP_CODE FROM HRMS_PUBLISH_EMP WHERE PUBLISH_MNTH=@mnthcode AND PUBLISH_YR=@year)", con, objTran);
                        cmd.Parameters.AddWithValue("@mnthcode", mnthcode);
                        cmd.Parameters.AddWithValue("@year", frmday.Year);
                        cmd.ExecuteNonQuery();
                        cmd = new SqlCommand("DELETE from HRMS_PUBLISH_EMP WHERE PUBLISH_MNTH=@mnthcode AND PUBLISH_YR=@year", con, objTran);
                        cmd.Parameters.AddWithValue("@mnthcode", mnthcode);
                        cmd.Parameters.AddWithValue("@year", frmday.Year);
                        cmd.ExecuteNonQuery();
                    }
                    int i1;
                    for (i1 = 0; i1 <= GridView1.Rows.Count - 1; i1++)
                    {

                        if (ViewState["code"].ToString() == "0")
                        {
                            insertPublishEmp(con, objTran, GridView1.Rows[i1], 4, pay_frm, pay_to, null);
                            // insertOtPayEmp runs once per row, but its NOT IN filter adds no row
                            // for an employee already present for that month and year.
                            insertOtPayEmp(con, objTran, mnthcode, frmday.Year);
                            insertAuditTrail(con, objTran, "PUBLISH");
                        }
                        else if (ViewState["code"].ToString() == "1")
                        {
                            insertPublishEmp(con, objTran, GridView1.Rows[i1], 4, pay_frm, pay_to, null);
                            insertOtPayEmp(con, objTran, mnthcode, frmday.Year);
                            insertAuditTrail(con, objTran, "PUBLISH");
                        }
                        else if (ViewState["code"].ToString() == "2")
                        {
                            CheckBox ch = (CheckBox)GridView1.Rows[i1].Cells[1].FindControl("chkItem");
                            if (ch.Checked)
                            {
                                insertPublishEmp(con, objTran, GridView1.Rows[i1], 4, pay_frm, pay_to, null);
                                insertOtPayEmp(con, objTran, mnthcode, frmday.Year);
                                insertAuditTrail(con, objTran, "PUBLISH");
                            }
                        }
                    }
                    lblErr.Text = "Saved Successfully";
                    // Commit runs after the success text is set; Save is then disabled only on
                    // this code "0" path.
                    objTran.Commit();
                    GridExtender.Hide();
                    btnSave.Enabled = false;
                    }
                    catch (SqlException ex)
                    {
                        objTran.Rollback();
                        lblErr.Text = ex.Message;
                    }
                }
            }
            else
            {
                // The backdated code comes from the first grid row's cell 3, so an empty grid
                // throws ArgumentOutOfRangeException here before anything is saved.
                string bckcode = ((Label)GridView1.Rows[0].Cells[3].FindControl("lblbckCode")).Text;
                SqlCommand cmd;
                string pay_frm = "";
                string pay_to = "";
                string str1 = "select convert(varchar(10),BACK_PAY_FRM,103),convert(varchar(10),BACK_PAY_TO,103),datename(m,BACK_PAY_FRM),datename(m,BACK_PAY_TO),datename(y,BACK_PAY_FRM),datename(y,BACK_PAY_TO) from HRMS_PR_PROCESS_MONTHLY WHERE MONTH_CODE =@mnth AND YEAR_CODE =@yr";

                cmd = new SqlCommand(str1, con);
                addMonthYearParameters(cmd);
                rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    pay_frm = rdr[0].ToString();
                    pay_to = rdr[1].ToString();
                }
                rdr.Close();

                cmd = new SqlCommand(str, con);
                addMonthYearParameters(cmd);
                rdr = cmd.ExecuteReader();
                if (!rdr.HasRows)
                {
                    rdr.Close();
                    int i2;
                    for (i2 = 0; i2 <= GridView1.Rows.Count - 1; i2++)
                    {
                        CheckBox ch = (CheckBox)GridView1.Rows[i2].Cells[1].FindControl("chkItem");
                        if (ch.Checked)
                        {
                            // Arrear rows read the contract code from cell 5, not cell 4, and pass
                            // bckcode so the insert also sets PUBLISH_BACKDATED_CODE and
                            // FROM_CLAIM.
                            insertPublishEmp(con, null, GridView1.Rows[i2], 5, pay_frm, pay_to, bckcode);
                            insertAuditTrail(con, null, "ARREAR CLAIM");
                        }
                    }
                    lblErr.Text = "Saved Successfully";
                    GridExtender.Hide();
                }
                else
                {
                    // Same read of the first HRMS_PUBLISH row as the publish path. This path
                    // deletes nothing before inserting the checked rows.
                    rdr.Read();
                    int mnthcode = int.Parse(rdr.GetValue(0).ToString());
                    DateTime frmday = DateTime.Parse(rdr.GetValue(1).ToString());
                    DateTime uptoday = DateTime.Parse(rdr.GetValue(2).ToString());
                    int empcode = int.Parse(rdr.GetValue(3).ToString());
                    rdr.Close();

                    SqlTransaction objTran = null;
                    try{
                   objTran = con.BeginTransaction(IsolationLevel.Serializable);
                    int i2;
                    for (i2 = 0; i2 <= GridView1.Rows.Count - 1; i2++)
                    {
                        CheckBox ch = (CheckBox)GridView1.Rows[i2].Cells[1].FindControl("chkItem");
                        if (ch.Checked)
                        {
                            insertPublishEmp(con, objTran, GridView1.Rows[i2], 5, pay_frm, pay_to, bckcode);
                            insertOtPayEmp(con, objTran, mnthcode, frmday.Year);
                            insertAuditTrail(con, objTran, "ARREAR CLAIM");
                        }

                    }
                    lblErr.Text = "Saved Successfully";
                    objTran.Commit();
                    GridExtender.Hide();
                    }
                    catch (SqlException ex)
                    {
                        objTran.Rollback();
                        lblErr.Text = ex.Message;
                    }
                }

            }
        }
    }
    protected void addMonthYearParameters(SqlCommand cmd)
    {
        cmd.Parameters.AddWithValue("@mnth", Convert.ToInt32(hdnMnthYr.Value.Split(',')[0]));
        cmd.Parameters.AddWithValue("@yr", Convert.ToInt32(hdnMnthYr.Value.Split(',')[1]));
    }
    /// <summary>
    /// A null bckcode gives a plain publish insert. A non-null value adds the backdated code and
    /// FROM_CLAIM 1. The employee code comes from cell 1 and the contract code from contCell. The
    /// flag and type come from hdnWebflag and hdnCallFrm. The day-first style 103 text is parsed as
    /// en-GB and sent as yyyy-MM-dd text.
    /// </summary>
    protected void insertPublishEmp(SqlConnection con, SqlTransaction objTran, GridViewRow row, int contCell, string pay_frm, string pay_to, string bckcode)
    {
        string qry2 = "INSERT INTO HRMS_PUBLISH_EMP(PUBLISH_MNTH,PUBLISH_YR,PUBLISH_EMP_CODE,PUBLISH_CONT_CODE,PUBLISH_FLAG,PUBLISH_DATETIME,PUBLISH_USER_CODE,PUBLISH_TYPE,PAY_PERIOD_FRM,PAY_PERIOD_TO";
        if (bckcode == null)
            qry2 += ")values(@mnth,@yr,@empcode,@contcode,@flag,getdate(),@usercode,@type,@payfrm,@payto)";
        else
            qry2 += ",PUBLISH_BACKDATED_CODE,FROM_CLAIM)values(@mnth,@yr,@empcode,@contcode,@flag,getdate(),@usercode,@type,@payfrm,@payto,@bckcode,1)";
        // While a local transaction is open on the connection, SqlCommand requires that
        // transaction, which is why every helper takes objTran. A null objTran is used when no
        // transaction was begun.
        SqlCommand cmd = new SqlCommand(qry2, con, objTran);
        addMonthYearParameters(cmd);
        cmd.Parameters.AddWithValue("@empcode", ((Label)row.Cells[1].FindControl("lblEmpCode")).Text);
        cmd.Parameters.AddWithValue("@contcode", ((Label)row.Cells[contCell].FindControl("lblContCode")).Text);
        cmd.Parameters.AddWithValue("@flag", hdnWebflag.Value);
        cmd.Parameters.AddWithValue("@usercode", Session["UserID"].ToString());
        cmd.Parameters.AddWithValue("@type", hdnCallFrm.Value);
        cmd.Parameters.AddWithValue("@payfrm", Convert.ToDateTime(pay_frm, System.Globalization.CultureInfo.GetCultureInfo("en-GB").DateTimeFormat).ToString("yyyy-MM-dd"));
        cmd.Parameters.AddWithValue("@payto", Convert.ToDateTime(pay_to, System.Globalization.CultureInfo.GetCultureInfo("en-GB").DateTimeFormat).ToString("yyyy-MM-dd"));
        if (bckcode != null)
            cmd.Parameters.AddWithValue("@bckcode", bckcode);
        cmd.ExecuteNonQuery();
    }
    protected void insertOtPayEmp(SqlConnection con, SqlTransaction objTran, int mnthcode, int year)
    {
        string qry2 = "INSERT INTO HRMS_OT_PAY_EMP (EMP_CODE,YEAR_CODE,MONTH_CODE)(SELECT publish_emp_code,@year,@mnth FROM HRMS_PUBLISH_EMP WHERE PUBLISH_MNTH=@mnthcode AND PUBLISH_YR=@year AND PUBLISH_EMP_CODE NOT IN (SELECT DISTINCT EMP_CODE FROM HRMS_OT_PAY_EMP WHERE MONTH_CODE=@mnthcode AND YEAR_CODE=@year AND EMP_CODE=publish_emp_code))";
        SqlCommand cmd = new SqlCommand(qry2, con, objTran);
        addMonthYearParameters(cmd);
        cmd.Parameters.AddWithValue("@mnthcode", mnthcode);
        cmd.Parameters.AddWithValue("@year", year);
        cmd.ExecuteNonQuery();
    }
    /// <summary>
    /// Each call writes one audit row with operation 'Save' and fixed post-change text. The AT_DATE
    /// column receives the site authority plus the application path, and AT_DATETIME receives the
    /// server time.
    /// </summary>
    protected void insertAuditTrail(SqlConnection con, SqlTransaction objTran, string report)
    {
        string str = "insert into HRMS_AUDIT_TRAIL(AT_USER_CODE,AT_REPORT,AT_OPERATION,AT_POST_CHANGE,AT_DATE,AT_DATETIME)values(@usercode,@report,'Save',@postchange,@url,getdate())";
        SqlCommand cmd = new SqlCommand(str, con, objTran);
        cmd.Parameters.AddWithValue("@usercode", Session["UserID"].ToString());
        cmd.Parameters.AddWithValue("@report", report);
        cmd.Parameters.AddWithValue("@postchange", "Employee Infomations");
        cmd.Parameters.AddWithValue("@url", HttpContext.Current.Request.Url.GetLeftPart(System.UriPartial.Authority) + Request.ApplicationPath);
        cmd.ExecuteNonQuery();
    }
    /// <summary>
    /// Attaches a client onchange call to OnFieldTypeChanged, passing the dropdown's ClientID, for
    /// each row currently in GridView1. Each row must contain ddlFlag in cell 6, or the cast result
    /// is null and Attributes throws.
    /// </summary>
    protected void modfieldjava()
    {
        foreach (GridViewRow gr in GridView1.Rows)
        {
            DropDownList ddl = (DropDownList)gr.Cells[6].FindControl("ddlFlag");
            ddl.Attributes.Add("onchange", "OnFieldTypeChanged(" + ddl.ClientID + ")");

        }
    }
    /// <summary>
    /// Hover colouring is added to data rows only; header and footer rows keep their style.
    /// </summary>
    protected void gvPublish_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Attributes["onmouseover"] = "this.style.cursor='hand';this.style.backgroundColor='#FFEECC';";
            e.Row.Attributes["onmouseout"] = "this.style.backgroundColor=this.originalstyle;";
        }
    }

    /// <summary>
    /// When hdnWebflag is empty, it takes the status text of the first row's cell 4. A "PUBLISHED"
    /// or "WEB PUBLISHED" status switches the select command to flag 2 by text replacement and
    /// shows only the publish button. Any other status switches it to flag 1 and shows only the
    /// unpublish button.
    /// </summary>
    protected void gvPublish_DataBound(object sender, EventArgs e)
    {
        int i;
        if (hdnWebflag.Value == "" && gvPublish.Rows.Count > 0)
            hdnWebflag.Value = gvPublish.Rows[0].Cells[4].Text;
        if (hdnWebflag.Value == "PUBLISHED" || hdnWebflag.Value == "WEB PUBLISHED")
        {
            if (SqlDataSource1.SelectCommand.Contains("1"))
            {
                SqlDataSource1.SelectCommand = SqlDataSource1.SelectCommand.Replace("1", "2");
            }
            else
            {
                SqlDataSource1.SelectCommand = SqlDataSource1.SelectCommand.Replace("0", "2");
            }
            gvPublish.Columns[4].HeaderText = "Unpublish Date";
            btnUnpub.Visible = false;
            btnPub.Visible = true;
        }
        else
        {
            if (SqlDataSource1.SelectCommand.Contains("0"))
            {
                SqlDataSource1.SelectCommand = SqlDataSource1.SelectCommand.Replace("0", "1");
            }
            else
            {
                SqlDataSource1.SelectCommand = SqlDataSource1.SelectCommand.Replace("2", "1");
            }
            btnUnpub.Visible = true;
            btnPub.Visible = false;
            gvPublish.Columns[4].HeaderText = "Publish Date";
        }
        // Walks rows from the bottom and merges a row into the one above when cell 0 matches. The
        // upper row's RowSpan grows by one over the lower row's, and the lower row is hidden. For
        // three rows with the same cell 0, j=2 gives row 1 span 1 and j=1 gives row 0 span 2, with
        // rows 1 and 2 hidden.
        for (int j = this.gvPublish.Rows.Count - 1; j > 0; j--)
        {
            GridViewRow row = this.gvPublish.Rows[j];
            GridViewRow previousRow = this.gvPublish.Rows[j - 1];
            string s = row.Cells[0].Text;
            string s1 = previousRow.Cells[0].Text;
            if (s == s1)
            {
                // Only columns 0 and 1 are compared, though the loop runs to the second-to-last
                // column. Matching column 1 text is blanked in both rows.
                for (i = 0; i < this.gvPublish.Columns.Count - 1; i++)
                {
                    if (i >= 0 && i <= 1)
                    {
                        s = row.Cells[i].Text;
                        s1 = previousRow.Cells[i].Text;
                        if (s.Equals(s1))
                        {
                            if (i == 1)
                            {
                                gvPublish.Rows[j].Cells[i].Text = "";
                                gvPublish.Rows[j - 1].Cells[i].Text = "";
                            }
                            previousRow.Cells[i].RowSpan = row.Cells[i].RowSpan + 1;
                            if (s.Equals(s1))
                                row.Attributes.Add("style", "display:none");
                        }
                    }
                
                }
            }
        }
    }

    /// <summary>
    /// Shows or hides columns 1, 2 and 4 together. The view handlers pass true when no frm value
    /// was given and false for the HRDFilter listing.
    /// </summary>
    protected void setPublishedCaptionToGrid(bool showColumn)
    {
        gvPublish.Columns[1].Visible = showColumn;
        gvPublish.Columns[2].Visible = showColumn;
        gvPublish.Columns[4].Visible = showColumn;
    }
}
