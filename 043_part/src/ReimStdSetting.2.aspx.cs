/*
 * Loads one company's reimbursement settings into a page and writes them back on save. The email,
 * SMS, attachment and popup flags go into checkboxes, and the reimbursement heads go into
 * GridView1, where each row has an attachment-mandatory checkbox and a claim-mode dropdown. Each
 * request, Page_Load builds cnGlobal from the session. On the first request only, it fills the
 * settings and then binds the grid, and GridView1_DataBound then fills each row from stored
 * defaults. HdnGrade holds the grade code; the hidden-field handlers use it to reload the grid,
 * and the save inserts it with each row's defaults. The fields qry and dt are scratch state that
 * each method overwrites before use.
 */
using System;
using System.Data;
using System.Configuration;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using SpineReim;

public partial class ReimStdSetting : System.Web.UI.Page
{
    /// <summary>
    /// Opened and closed by SqlDataAdapter.Fill when closed; after SaveReimbursement reopens it, it
    /// stays open and Fill leaves it open.
    /// </summary>
    SqlConnection cnGlobal;
    /// <summary>
    /// Shared SQL text buffer; SaveReimbursement appends several statements to it to send as one
    /// batch.
    /// </summary>
    string qry;
    DataTable dt;
    /// <summary>
    /// Keeps the table most recently bound to GridView1 by FillGridView.
    /// </summary>
    DataTable dtGridDet;
    /// <summary>
    /// Source of the company settings row, the grade check result and the grid's head details.
    /// </summary>
    classReim pClsRein = new classReim();

    protected void Page_Load(object sender, EventArgs e)
    {

        if (Session["user"] == null)
        {
            // Response.Redirect with only a URL ends the response, so the connection and fill
            // steps below do not run for a missing user.
            Response.Redirect("~/loginpage.aspx");
        }
        // Rebuilt on every request, postbacks included, because the grid and hidden-field handlers
        // query through it.
        cnGlobal = new SqlConnection(Convert.ToString(Session["strcon"]));
        // On postbacks the controls keep the user's edits from view state, so the database is read
        // only on the first request.
        if (!IsPostBack)
        {
            FillSettings();
            FillGridView();

            // Save starts disabled, and btnSave_Click disables it again after each attempt.
            btnSave.Enabled = false;
            AllBtnEnable();
        }
      
    }

    /// <summary>
    /// A query string of exactly Enable=False, case-sensitive, makes the page read-only. A missing
    /// value converts to "" and, like any other value, leaves everything enabled. btnSave is not
    /// touched here.
    /// </summary>
    private void AllBtnEnable()
    {
        
        if (Convert.ToString(Request.QueryString["Enable"]) == "False")
        {
            this.pnlGeneralSett.Enabled = false;
            this.pnlLabelSett.Enabled = false;
            this.GridView1.Enabled = false;
            btnCancel.Enabled = false;
        }
        else
        {
            this.pnlGeneralSett.Enabled = true;
            this.pnlLabelSett.Enabled = true;
            this.GridView1.Enabled = true;
            btnCancel.Enabled = true;
        }
    }

    /// <summary>
    /// Only the first row of the settings table is read. With no row, every control, including the
    /// grade label, keeps its current value.
    /// </summary>
    private void FillSettings()
    {
        dt = new DataTable();
        dt = pClsRein.getReimAttnMan();
        if (dt.Rows.Count > 0)
        {
            // Bit columns print as "True"/"False"; a DBNull prints as "" and so leaves the box
            // unchecked.
            if (dt.Rows[0]["EmailFlgAppr"].ToString() == "True") { chkEmailAppr.Checked = true; } else { chkEmailAppr.Checked = false; }
            if (dt.Rows[0]["EmailFlgEmp"].ToString() == "True") { chkEmailEmp.Checked = true; } else { chkEmailEmp.Checked = false; }
            if (dt.Rows[0]["EmailMandatory"].ToString() == "True") { chkAttachmentMandatory.Checked = true; } else { chkAttachmentMandatory.Checked = false; }
            if (dt.Rows[0]["DisplayPopupForQAS"].ToString() == "True") { chkQAS.Checked = true; } else { chkQAS.Checked = false; }
            if (dt.Rows[0]["Send_Revoke_Notify"].ToString() == "True") { chkSendRevokeEmailReim.Checked = true; } else { chkSendRevokeEmailReim.Checked = false; }
            if (dt.Rows[0]["AppEmailFlag"].ToString() == "True") { chkEmailSameStgAppr_Remi.Checked = true; } else { chkEmailSameStgAppr_Remi.Checked = false; }
            if (dt.Rows[0]["SMSFlgAppr"].ToString() == "True") { chkSMSAppr.Checked = true; } else { chkSMSAppr.Checked = false; }
            if (dt.Rows[0]["SMSFlgEmp"].ToString() == "True") { chkSMSEmp.Checked = true; } else { chkSMSEmp.Checked = false; }
            //grade changes
            if (pClsRein.CheckGradeExistsReim(Session["CompCode"].ToString(), "1") == 1)
            {
                // The grade check runs up to twice. A result of 1 shows Yes and stores "1", and 0
                // shows No and stores "0". Any other result blanks both, so later grade-filtered
                // queries get an empty @Grade.
                lGrade.Text = "Yes";
                HdnGrade.Value = "1";

            }
            else if (pClsRein.CheckGradeExistsReim(Session["CompCode"].ToString(), "1") == 0)
            {
                lGrade.Text = "No";
                HdnGrade.Value = "0";
            }
            else
            {
                lGrade.Text = "";
                HdnGrade.Value = "";
            }

        }

    }

    /// <summary>
    /// DataBind raises GridView1_DataBound, which then sets each row's checkbox and dropdown from
    /// the stored defaults.
    /// </summary>
    private  void FillGridView()
    {
        GridView1.DataSource = dtGridDet = pClsRein.pubGetCompHeadDetails(Session["CompCode"].ToString(),"S");
        GridView1.DataBind();
    }

    protected void btnSave_Click(object sender, System.EventArgs e)
    {
        // Only one of the two labels is set, depending on the save result.
        if (SaveReimbursement() == true)
        {
            lblMsg.Text = "Manage Setting is saved succesfully.";
        }
        else
        {
            lblErr.Text = "Manage Setting not saved succesfully";
        }
        // Runs whatever the outcome, so each save needs Save to be enabled again.
        btnSave.Enabled = false;
        this.GridView1.SelectedIndex = -1;
    }
    /// <summary>
    /// Saves in four steps, each on its own connection to Session["DBConnection"] with no shared
    /// transaction. An exception in any step closes that connection and returns false, and the
    /// steps already run stay in the database.
    /// </summary>
    private bool SaveReimbursement()
    {
        SqlConnection cn;
        // Session["TPHR"] is the database name; ".." selects its default schema.
        qry="Select compcode from " + Session["TPHR"].ToString() + "..TblCompanyReimSetup where compcode='" + Session["CompCode"].ToString() + "'";
        dt = new DataTable();
        dt = clsDt.getDataTable(qry, Session["DBConnection"].ToString());
        // An existing company row is updated; otherwise a new one is inserted.
        if (dt.Rows.Count > 0)
        {
            // Each checkbox is written into the text as 1 or 0; for example, if only chkEmailAppr
            // is checked, the text reads EmailFlgAppr = 1 and 0 for the other flags. The user,
            // time and company are bound as parameters.
            qry =  "Update " + Session["TPHR"].ToString() + "..TblCompanyReimSetup SET EmailFlgAppr = " + (chkEmailAppr.Checked ? 1 : 0) + ", EmailFlgEmp = " + (chkEmailEmp.Checked ? 1 : 0) + ", EmailMandatory = " + (chkAttachmentMandatory.Checked ? 1 : 0) + ", DisplayPopupForQAS = " + (chkQAS.Checked ? 1 : 0) + ", Send_Revoke_Notify = " + (chkSendRevokeEmailReim.Checked ? 1 : 0) + ", AppEmailFlag = " + (chkEmailSameStgAppr_Remi.Checked ? 1 : 0) + ", SMSFlgAppr = " + (chkSMSAppr.Checked ? 1 : 0) + ", SMSFlgEmp = " + (chkSMSEmp.Checked ? 1 : 0) + ", login_upd=@LoginUser, date_upd=@Now Where  compcode=@CompCode";
            cn = new SqlConnection(Session["DBConnection"].ToString());
            try
            {
                cn.Open();
                SqlCommand cmd = new SqlCommand(qry, cn);
                cmd.Parameters.AddWithValue("@LoginUser", Convert.ToString(Session["username"]));
                cmd.Parameters.AddWithValue("@Now", DateTime.Now);
                cmd.Parameters.AddWithValue("@CompCode", Session["CompCode"].ToString());
                cmd.ExecuteNonQuery();
                cn.Close();
            }
            catch (Exception ex)
            {
                cn.Close();
                return false;
            }
        }
        else 
        {
            // The insert stamps login_ins/date_ins, whereas the update path stamps
            // login_upd/date_upd.
            qry="Insert Into " + Session["TPHR"].ToString() + "..TblCompanyReimSetup " + 
                "(compcode,EmailFlgAppr, EmailFlgEmp,  EmailMandatory, DisplayPopupForQAS, Send_Revoke_Notify, AppEmailFlag, SMSFlgAppr, SMSFlgEmp , login_ins, date_ins) Values" + 
                "(@CompCode," + (chkEmailAppr.Checked ? 1 : 0) + ", " + (chkEmailEmp.Checked ? 1 : 0) + ", " + (chkAttachmentMandatory.Checked ? 1 : 0) + " ," + (chkQAS.Checked ? 1 : 0) + "," + (chkSendRevokeEmailReim.Checked ? 1 : 0) + "," + (chkEmailSameStgAppr_Remi.Checked ? 1 : 0) + "," + (chkSMSAppr.Checked ? 1 : 0) + "," + (chkSMSEmp.Checked ? 1 : 0) + ",@LoginUser,@Now)";

            cn = new SqlConnection(Session["DBConnection"].ToString());
            try
            {
                cn.Open();
                SqlCommand cmd = new SqlCommand(qry,cn);
                cmd.Parameters.AddWithValue("@CompCode", Session["CompCode"].ToString());
                cmd.Parameters.AddWithValue("@LoginUser", Convert.ToString(Session["username"]));
                cmd.Parameters.AddWithValue("@Now", DateTime.Now);
                cmd.ExecuteNonQuery();
                cn.Close();
            }
            catch (Exception ex)
            {
                cn.Close();
                return false;
            }
        }

        // Two UPDATE statements share one batch and one parameter set. Both are keyed by company
        // and ViewState["SrNo"], so they change the same head in both tables.
        qry="Update " + Session["TPHR"].ToString() + "..TblReimbursementHead SET " + 
            "pactivitydescription =@Head," + 
            "cactivitydescription =@Claim," + 
            "claimed_amount = @ClaimedAmt," + 
            "approv_amount  = @ApprovAmt," + 
            "actflag = 'A'," + 
            "login_upd=@LoginUser, " + 
            "date_upd=@Now,"+
            "remarks=@Remarks,"+
            "YearlyTotalRemarks =@YearlyTotal,"+
            "PerClaimRemarks =@PerClaim,"+
            "ClaimedRemarks =@Claimed,"+
            "BalanceRemarks =@Balance" +
            " Where compcode=@CompCode and sr_no=@SrNo";
        // The leading space keeps this statement apart from the one before it in the batch.
        qry = qry + " Update " + Session["TPHR"].ToString() + "..TblReimbursementHeadsys SET " + 
            "compcode =@CompCode," +
            "login_ins =@LoginUser," +
            "DATE_INS =@Now," +
            "LOGIN_UPD =@LoginUser," +
            "DATE_UPD =@Now," +
            "masterFlg ='Company'," +
            "pactivitydescription =@Head," +
            "cactivitydescription =@Claim," +
            "claimed_amount = @ClaimedAmt," +
            "approv_amount  = @ApprovAmt," +
            "actflag = 'A'," +
            "UPDATION_IP =@Ip," +
            "UPDATION_OS =@Os," +
            "UPDATION_SERIAL_KEY =@SerialKey," +
            "UPDATION_MAC_ADDRESS =@Mac" +
            " Where compcode=@CompCode and sr_no=@SrNo";

        cn = new SqlConnection(Session["DBConnection"].ToString());
        try
        {
            cn.Open();
            SqlCommand cmd = new SqlCommand(qry, cn);
            cmd.Parameters.AddWithValue("@Head", txtReimbursementHead.Text.Trim());
            cmd.Parameters.AddWithValue("@Claim", txtNowClaiming.Text.Trim());
            // The amount and remark texts are passed as strings, so any conversion to the column
            // types happens on the server.
            cmd.Parameters.AddWithValue("@ClaimedAmt", txtClaimedAmt.Text);
            cmd.Parameters.AddWithValue("@ApprovAmt", txtApprovedAmount.Text);
            cmd.Parameters.AddWithValue("@LoginUser", Convert.ToString(Session["username"]));
            cmd.Parameters.AddWithValue("@Now", DateTime.Now);
            cmd.Parameters.AddWithValue("@Remarks", txtRemarks.Text);
            cmd.Parameters.AddWithValue("@YearlyTotal", txtYearlyTotal.Text);
            cmd.Parameters.AddWithValue("@PerClaim", txtAvlbltoClaimAmt.Text);
            cmd.Parameters.AddWithValue("@Claimed", txtAlreadyClaimed.Text);
            cmd.Parameters.AddWithValue("@Balance", txtBalAmt.Text);
            cmd.Parameters.AddWithValue("@CompCode", Session["CompCode"].ToString());
            cmd.Parameters.AddWithValue("@SrNo", Convert.ToString(ViewState["SrNo"]));
            // The second update also records the values returned by these four calls, converted to
            // strings.
            cmd.Parameters.AddWithValue("@Ip", Convert.ToString(GlobalCode.Field2.IPAddress()));
            cmd.Parameters.AddWithValue("@Os", Convert.ToString(GlobalCode.Field2.OSVersion()));
            cmd.Parameters.AddWithValue("@SerialKey", Convert.ToString(GlobalCode.Field2.SerialNO()));
            cmd.Parameters.AddWithValue("@Mac", Convert.ToString(GlobalCode.Field2.MacAddress()));
            cmd.ExecuteNonQuery();
            cn.Close();
        }
        catch (Exception ex)
        {
            cn.Close();
            return false;
        }
        
        // Uses Session["PHR"], not TPHR. The company's default-head rows are deleted first, and
        // then an insert for each grid row is appended to the same batch.
        qry = "Delete from " + Session["PHR"].ToString() + "..TblReimDefaultHeadSetup Where compcode =@CompCode ";

        List<SqlParameter> rowParams = new List<SqlParameter>();
        // rowNo suffixes keep parameter names unique, so row 0 binds @Attach0, @Mode0 and @Code0,
        // and row 1 binds @Attach1 and so on. The shared parameters are added once at execution.
        int rowNo = 0;
        foreach (GridViewRow dr in GridView1.Rows)
        {
            Label lblActivitycode = (Label)dr.FindControl("lblActivitycode");
            
            CheckBox chkAttach = (CheckBox)dr.FindControl("chkIsattachmentmandatory");
            DropDownList chkdpClaimMode = (DropDownList)dr.FindControl("dpClaimMode");

            // Each INSERT…SELECT can add zero or many rows for one head: one for each match of
            // company setup, paymast, LoginMast and head with qasflag=0, the row's code and
            // HdnGrade. A head with no match ends up with no default row after the delete. The
            // trailing space separates consecutive statements.
            qry += "Insert Into " + Session["PHR"].ToString() + "..TblReimDefaultHeadSetup" +
                "(compcode,grade,pactivitycode,attachmentmandatory, claimmode, login_ins, date_ins, login_upd, date_upd)" +
                " select cp.compcode,cp.grade,rh.sr_no,@Attach" + rowNo + ",@Mode" + rowNo + ",@LoginUser,@Now,NULL,NULL from " + Session["PHR"].ToString() + "..TblCompanyReimSetup cp" +
                " inner join paymast pm on cp.grade=pm.grade" +
                " inner join LoginMast lm on pm.login_manage=lm.loginid" +
                " inner join " + Session["PHR"].ToString() + "..TblReimbursementHead rh on lm.Compcode=rh.compcode" +
                " where cp.qasflag=0 and rh.sr_no=@Code" + rowNo + " and pm.grade=@Grade ";

            // The checkbox becomes 1/0, the dropdown's SelectedValue is the claim mode, and the
            // label text is the head code.
            rowParams.Add(new SqlParameter("@Attach" + rowNo, chkAttach.Checked ? 1 : 0));
            rowParams.Add(new SqlParameter("@Mode" + rowNo, chkdpClaimMode.SelectedValue));
            rowParams.Add(new SqlParameter("@Code" + rowNo, lblActivitycode.Text));
            rowNo++;
        }
        // Leaves cnGlobal open for the rest of the request.
        cnGlobal.Close();
        cnGlobal.Open();

        // With an empty grid, the batch holds only the DELETE.
        cn = new SqlConnection(Session["DBConnection"].ToString());
        try
        {
            cn.Open();
            SqlCommand cmd = new SqlCommand(qry, cn);
            cmd.Parameters.AddWithValue("@CompCode", Session["CompCode"].ToString());
            cmd.Parameters.AddWithValue("@LoginUser", Convert.ToString(Session["username"]));
            cmd.Parameters.AddWithValue("@Now", DateTime.Now);
            // An empty HdnGrade matches no grade here unless a grade is stored as "".
            cmd.Parameters.AddWithValue("@Grade", HdnGrade.Value);
            cmd.Parameters.AddRange(rowParams.ToArray());
            cmd.ExecuteNonQuery();
            cn.Close();
        }
        catch (Exception ex)
        {
            cn.Close();
            return false;
        }

        // Reached only after all four steps ran without an exception.
        return true;
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // A fresh GET without the query string drops any Enable=False and reloads everything from
        // the database, discarding unsaved edits.
        Response.Redirect("ReimStdSetting.aspx");
    }
    /// <summary>
    /// Runs after every bind and sends one query for each row. It matches company and head code but
    /// not grade, and it uses the first row returned.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        foreach (GridViewRow dr in GridView1.Rows)
        {
            Label lblActivitycode = (Label)dr.FindControl("lblActivitycode");

            CheckBox chkAttach = (CheckBox)dr.FindControl("chkIsattachmentmandatory");
            DropDownList chkdpClaimMode = (DropDownList)dr.FindControl("dpClaimMode");


            DataSet ds1 = new DataSet();
            qry = "Select attachmentmandatory,claimmode from " + Session["PHR"].ToString() + "..TblReimDefaultHeadSetup where compcode=@CompCode and pactivitycode=@Code";
            SqlCommand cmd = new SqlCommand(qry, cnGlobal);
            cmd.Parameters.AddWithValue("@CompCode", Session["CompCode"].ToString());
            cmd.Parameters.AddWithValue("@Code", lblActivitycode.Text);
            new SqlDataAdapter(cmd).Fill(ds1);
            // With no stored default, the row keeps the template's initial checkbox and dropdown
            // values.
            if (ds1.Tables[0].Rows.Count > 0)
            {
                if (ds1.Tables[0].Rows[0]["attachmentmandatory"].ToString() == "True") 
                { 
                    chkAttach.Checked = true; 
                } 
                else 
                { 
                    chkAttach.Checked = false; 
                }
                // The trimmed claimmode must match an item in dpClaimMode.
                chkdpClaimMode.SelectedValue = ds1.Tables[0].Rows[0]["claimmode"].ToString().Trim();
            }

        }
    }
    /// <summary>
    /// FillGridView runs first because its DataBound pass sets grade-independent values; the loop
    /// below then overwrites them with this grade's defaults where they exist.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
     
        FillGridView();
        
        foreach (GridViewRow dr in GridView1.Rows)
        {
            Label lblActivitycode = (Label)dr.FindControl("lblActivitycode");

            CheckBox chkAttach = (CheckBox)dr.FindControl("chkIsattachmentmandatory");
            DropDownList chkdpClaimMode = (DropDownList)dr.FindControl("dpClaimMode");

            DataSet ds1 = new DataSet();
            // top 1 picks one row when several grade rows share the company and head.
            qry = "Select top 1 attachmentmandatory,claimmode from " + Session["PHR"].ToString() + "..TblReimDefaultHeadSetup where compcode=@CompCode and pactivitycode=@Code and grade=@Grade";
            SqlCommand cmd = new SqlCommand(qry, cnGlobal);
            cmd.Parameters.AddWithValue("@CompCode", Session["CompCode"].ToString());
            cmd.Parameters.AddWithValue("@Code", lblActivitycode.Text);
            cmd.Parameters.AddWithValue("@Grade", HdnGrade.Value);
            new SqlDataAdapter(cmd).Fill(ds1);

            if (ds1.Tables[0].Rows.Count > 0)
            {
                if (ds1.Tables[0].Rows[0]["attachmentmandatory"].ToString() == "True") { chkAttach.Checked = true; } else { chkAttach.Checked = false; }
                chkdpClaimMode.SelectedValue = ds1.Tables[0].Rows[0]["claimmode"].ToString().Trim();
            }

        }
        
    }
    protected void txtHFld_ValueChanged(object sender, EventArgs e)
    {

        // Acts only when the hidden field's value contains "txtHFld"; other values leave the page
        // unchanged.
        if (((HiddenField)sender).Value.IndexOf("txtHFld") > -1)
        {
            string strquery = "select grade,gradename,glevel,dateupdated as Datetime from Grade where Compcode=@CompCode and grade =@Grade";
            DataSet Ds = new DataSet();
            SqlCommand cmd = new SqlCommand(strquery, cnGlobal);
            cmd.Parameters.AddWithValue("@CompCode", Session["CompCode"].ToString());
            cmd.Parameters.AddWithValue("@Grade", HdnGrade.Value);
            new SqlDataAdapter(cmd).Fill(Ds);
            if (Ds.Tables[0].Rows.Count > 0)
            {
                // Shows the grade name for HdnGrade, but when the settings row exists,
                // FillSettings below resets lGrade and HdnGrade from the grade check.
                lGrade.Text = Ds.Tables[0].Rows[0]["gradename"].ToString();
            }
            // Rebinds the grid first, running the grade-independent DataBound fill, and then
            // reloads the settings checkboxes.
            FillGridView();
            FillSettings();
        }
    }
}
