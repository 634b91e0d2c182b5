/*
 * Master page that guards every content page. Without Session["Decach"] it redirects to the
 * visitor login. On the first GET it runs a domain subscription check and a user agreement and
 * policy check. The subscription check decrypts the domain's stored expiry date and compares it
 * with today. It then either reactivates the employee's row or runs a series of reminder queries
 * that show a popup and send mail. On the expiry day it also resets the login with a new password,
 * mails it and logs the user out. The accept buttons update flags in the domain database and
 * reload the page. The cancel buttons return to Session["Currurl"].
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using AjaxControlToolkit;
using clsLogin;
using clsCommonLibrary;

using System.Security.Cryptography;
using clsRestrictionLists;



public partial class MasterPg : System.Web.UI.MasterPage
    {
    /// <summary>
    /// One domain-connection helper per master-page instance, used for all reads through
    /// OpenEmployee and for the connection strings of the direct SqlCommand updates.
    /// </summary>
    clsConnectionToDomain cntdom = new clsConnectionToDomain();

    protected void Page_Load(object sender, EventArgs e)
    {
       
        // Runs on every request of every page using this master; Redirect ends the request, so the
        // checks below need the session to exist.
        if (Session["Decach"] == null)
        {
            Response.Redirect("~/VisitorPages/VisitorLogin.aspx");
           
        }
        // The checks run only on a first GET. The accept buttons redirect to Request.RawUrl, so
        // after accepting, the page returns as a new GET and is checked again.
        if (!IsPostBack)
        {
            CheckCompanyAcceptAgreement();
            CheckUserAcceptAgreement();
        }
    }
   

    void CheckCompanyAcceptAgreement()
    {
        int domcode = Convert.ToInt32(Session["DomCode"]);
        
        bool checksubscription;

        // Convert.ToInt32 turns a missing DomCode into 0, which still passes this test, so only
        // codes of -2 or below skip the check.
        if (domcode > -2)
        {

            // The domain's Login_Password value is decrypted, and the plain text is treated as the
            // subscription expiry date; only a null DataSet skips the check.
            string strsql = "Select Login_Password From Spine_Domain.dbo.dom_Master Where Dom_Code = " + domcode;

            DataSet ds = cntdom.OpenEmployee(strsql, domcode);

            if (ds != null)
            {

                DataTable dt = ds.Tables[0];
                string TempPassword;
                TempPassword = dt.Rows[0]["Login_Password"].ToString();
                string subsvalue = Common.Decrypt(TempPassword, true);

                string expiry_date3 = subsvalue;

                checksubscription = findSubscriptiondtls(expiry_date3, domcode);

            }

        }
    }


    void CheckUserAcceptAgreement()
    {
        int domcode = Convert.ToInt32(Session["DomCode"]);


        string empcode = Session["Emp_code"].ToString();

        if (domcode > -2)
        {

            // One row per EmpCode and AGREES_IS_ACCEPT group. When the group's latest AGREES_From
            // is 364 or more days old the value becomes 2; otherwise it is the stored flag.
            string strsql = @"Select EmpCode,Max(AGREES_From)[Max_AGREES_From],(CASE WHEN datediff(day,Max(AGREES_From),getdate())<364 THEN AGREES_IS_ACCEPT Else 2 END) as AGREES_IS_ACCEPT
            From dom" + domcode + ".dbo.Dom_Users_Agreements dd Where EmpCode='" + empcode.Replace("'", "''") + @"' Group By EmpCode,AGREES_IS_ACCEPT";

            DataSet ds = cntdom.OpenEmployee(strsql, domcode);

            if (ds.Tables[0].Rows.Count > 0)
            {
                string AcceptCnt = ds.Tables[0].Rows[0]["AGREES_IS_ACCEPT"].ToString();
                // Only the first row is read, and any value above 0 shows the panel. A group last
                // agreed 400 days ago reports 2 and opens it; a recent group stored as 0 reports 0
                // and hides it.
                if (Convert.ToInt32(AcceptCnt) > 0)
                {

                    pnlAcceptPolicies.Visible = true;

                    #region "Login User Agreement"

                    // The newest unaccepted agreement, the highest AGREES_ID with flag 0, supplies
                    // the panel text; the heading uses the server's current year.
                    string strsql1 = @"Select top(1) AGREES_Name,AGREES_Details,AGREES_IS_ACCEPT,DateDiff(second,getdate(),DATEADD(day,365,getdate()))[DateDiffInSecs],AGREES_ID
                        From dom" + domcode + @".dbo.Dom_Users_Agreements
                        Where EmpCode = '" + Session["Emp_code"].ToString().Replace("'", "''") + "' AND AGREES_IS_ACCEPT=0 Order By AGREES_ID desc";


                    DataSet ds1 = cntdom.OpenEmployee(strsql1, domcode);
                    if (ds1.Tables[0].Rows.Count > 0)
                    {
                        System.DateTime dt = DateTime.Now;
                        lblPageheaderAgreement.Text = "User Agreement For " + dt.Year;
                        lblagreedetls.Text = ds1.Tables[0].Rows[0]["AGREES_Details"].ToString();
                    }
                    #endregion
                    #region "Login User Policies"

                    // Same pattern for the newest unaccepted policy; when none exists, the policy
                    // labels are left unchanged.
                    string strsql2 = @"select top(1) POLS_Descriptions,POLS_IS_ACCEPT,DateDiff(second,getdate(),DATEADD(day,365,getdate()))[DateDiffInSecs],POLS_ID from dom" + domcode + @".dbo.Dom_Users_Policies
                                        Where EmpCode = '" + Session["Emp_code"].ToString().Replace("'", "''") + "' AND POLS_IS_ACCEPT=0 Order By POLS_ID desc";


                    DataSet ds2 = cntdom.OpenEmployee(strsql2, domcode);
                    if (ds2.Tables[0].Rows.Count > 0)
                    {
                        lblPrivacy.Text = "Privacy Policies";
                        lblpolicydtls.Text = ds2.Tables[0].Rows[0]["POLS_Descriptions"].ToString();
                    }
                    #endregion

                }
                else
                {
                    pnlAcceptPolicies.Visible = false;
                }
            }

        }

    }

    

    protected void UpdatePanel1_UnLoad(object sender, EventArgs e)
    {
    }
    protected void UpdatePanel2_UnLoad(object sender, EventArgs e)
    {
    }

    protected void lnk_Privacy_Click(object sender, EventArgs e)
    {
        // Both links only open their modal popups; no data is loaded.
        ModalPopupExtender1.Show();
    }
    protected void lnk_contact_Click(object sender, EventArgs e)
    {
        ModalPopupExtender2.Show();
    }

    protected void btnPPopUpCancel_Click(object sender, EventArgs e)
    {
        // Cancelling sends the user back to the address in Session["Currurl"], carrying this
        // request's Modcode and Submodcode.
        string str = Session["Currurl"] + "?Modcode=" + Request.QueryString["Modcode"] + "&Submodcode=" + Request.QueryString["Submodcode"];
        Response.Redirect(str);
    }
    protected void btnPPopUpOK_Click(object sender, EventArgs e)
    {
        // Sets POLS_IS_ACCEPT=1 on this employee's open policy rows and stamps AGREES_From now and
        // AGREES_To 365 days later. EmpCode goes in as a parameter, while the database name is
        // built from the integer DomCode.
        Session["POLS_acceptflag"] = 1;

        string strsql2 = @"Update dom" + Convert.ToInt32(Session["DomCode"]) + @".dbo.Dom_Users_Policies SET POLS_IS_ACCEPT=1,
                            AGREES_From=GETDATE() ,AGREES_To= DATEADD(day,365,getdate())
                            Where EmpCode = @EmpCode AND POLS_IS_ACCEPT=0";

        SqlConnection con = new SqlConnection(cntdom.GetConnectionString(Convert.ToInt32(Session["DomCode"])));

        con.Open();

        SqlCommand cmd7 = new SqlCommand(strsql2, con);
        cmd7.Parameters.AddWithValue("@EmpCode", Session["Emp_code"].ToString());

        cmd7.ExecuteNonQuery();

        con.Close();
        con.Dispose();
        // Reloading the same URL as a GET makes Page_Load repeat CheckUserAcceptAgreement with the
        // updated flags.
        Response.Redirect(Request.RawUrl);
    }

    protected void btnAgreeCancel_Click(object sender, EventArgs e)
    {
        string str = Session["Currurl"] + "?Modcode=" + Request.QueryString["Modcode"] + "&Submodcode=" + Request.QueryString["Submodcode"];
        Response.Redirect(str);
    }

    protected void btnAgreeOK_Click(object sender, EventArgs e)
    {
        Session["POLS_acceptflag"] = 1;

        // Agreement acceptance only sets the flag on rows still at 0; unlike the policy update, it
        // stamps no dates.
        string strsql2 = @"Update dom" + Convert.ToInt32(Session["DomCode"]) + @".dbo.Dom_Users_Agreements SET AGREES_IS_ACCEPT=1
                            Where EmpCode = @EmpCode AND AGREES_IS_ACCEPT=0";
        SqlConnection con = new SqlConnection(cntdom.GetConnectionString(Convert.ToInt32(Session["DomCode"])));
        con.Open();

        SqlCommand cmd7 = new SqlCommand(strsql2, con);
        cmd7.Parameters.AddWithValue("@EmpCode", Session["Emp_code"].ToString());

        cmd7.ExecuteNonQuery();

        con.Close();

        con.Dispose();
        Response.Redirect(Request.RawUrl);

    }

    /// <summary>
    /// Sets AGREES_IS_ACCEPT and POLS_IS_ACCEPT back to 0 on every row of the domain's two tables,
    /// for all employees, so each must accept again. The two updates share one connection, opened
    /// and closed around each command.
    /// </summary>
    void Updatependingapproves()
    {
        int domcode = Convert.ToInt32(Session["DomCode"]);

        if (domcode > -2)
        {

            string strsql = "Update dom" + domcode + @".dbo.Dom_Users_Agreements Set AGREES_IS_ACCEPT=0";

            string strsql1 = "Update dom" + domcode + @".dbo.Dom_Users_Policies Set POLS_IS_ACCEPT=0";

            SqlConnection con = new SqlConnection(cntdom.GetConnectionString(Convert.ToInt32(Session["DomCode"])));

            con.Open();

            SqlCommand cmd7 = new SqlCommand(strsql, con);

            int i = cmd7.ExecuteNonQuery();

            con.Close();

            con.Open();

            SqlCommand cmd8 = new SqlCommand(strsql1, con);

            int j = cmd8.ExecuteNonQuery();

            con.Close();
        }
    }


    protected void btnSubcriptioOK_Click(object sender, EventArgs e)
    {
        // After the subscription popup is confirmed, all acceptances in the domain are reset
        // before the user is sent to Default.aspx.
        Session["POLS_acceptflag"] = 1;
        Updatependingapproves();
        Response.Redirect("Default.aspx");
    }

    /// <summary>
    /// Ten random bytes are mapped onto a 56-character alphabet without look-alikes such as I, O,
    /// l, 0 and 1. Each byte is taken modulo 56, so a byte of 60 becomes index 4, 'E'.
    /// </summary>
    private static string GeneratePassword()
    {
        const string chars = "ABCDEFGHJKLMNPQRSTUVWXYZabcdefghijkmnpqrstuvwxyz23456789";
        byte[] data = new byte[10];
        using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
        {
            rng.GetBytes(data);
        }
        char[] result = new char[data.Length];
        for (int i = 0; i < data.Length; i++)
        {
            result[i] = chars[data[i] % chars.Length];
        }
        return new string(result);
    }

    private bool findSubscriptiondtls(string expiry_date3, int domcode)

    {
        // flag1 means the expiry date is today or later, and flag2 means it is at least 30 days
        // away; both sides are formatted as MMMddyyyy and parsed back before comparing.
        bool flag2;

        var dtfromcalc2 = DateTime.Now.ToString("yyyy-MM-dd");

        var dtfrommstr2 = DateTime.Now.AddDays(30).ToString("yyyy-MM-dd");

        DateTime dtfromcalc22 = Convert.ToDateTime(dtfromcalc2).AddDays(Convert.ToDouble(0));

        string dtfromcalc12 = dtfromcalc22.ToString("MMMddyyyy");

        var dtfrommstr12 = Convert.ToDateTime(dtfrommstr2).ToString("MMMddyyyy");

        DateTime startDate = Convert.ToDateTime(dtfromcalc12);

        DateTime endDate = Convert.ToDateTime(dtfrommstr12);

        bool flag1;

        // With the expiry 10 days ahead, flag1 is true and flag2 false; with it 40 days ahead,
        // both are true; with it already past, both are false.
        if (startDate <= Convert.ToDateTime(expiry_date3))
            flag1 = true;

        else
            flag1 = false;

        var dtfromcalc1 = endDate;

        var dtfrommstr1 = Convert.ToDateTime(expiry_date3);

        DateTime l_dtfromcalc11 = Convert.ToDateTime(dtfromcalc1).AddDays(Convert.ToDouble(0));

        var l_dtfromcalc111 = l_dtfromcalc11.ToString("MMMddyyyy");

        var l_dtfrommstr111 = Convert.ToDateTime(dtfrommstr1).ToString("MMMddyyyy");

        DateTime l_startDate = Convert.ToDateTime(l_dtfromcalc111);

        DateTime l_endDate = Convert.ToDateTime(l_dtfrommstr111);

        if (l_startDate <= l_endDate)
            flag2 = true;

        else
            flag2 = false;

        #region "Subscription Email"

        // Is_Active is cleared on every row of the domain's subscription table, for all employees,
        // before either branch runs.
        string strsql12 = "Update dom" + domcode + @".dbo.Dom_Users_Subscription Set Is_Active=0";
        SqlConnection con = new SqlConnection(cntdom.GetConnectionString(Convert.ToInt32(domcode)));
        con.Open();

        SqlCommand cmd7713 = new SqlCommand(strsql12, con);
        cmd7713.ExecuteNonQuery();
        con.Close();

        if (flag1 == false)
        {
            // Expiry already passed: only this employee's row is set active again with SUBS_END_DT
            // moved to now, and no reminder queries run.
            string strsql = "Update dom" + domcode + @".dbo.Dom_Users_Subscription Set Is_Active=1,SUBS_END_DT=GETDATE() Where Emp_code = @EmpCode";

            SqlCommand cmd771 = new SqlCommand(strsql, con);
            cmd771.Parameters.AddWithValue("@EmpCode", Convert.ToString(Session["Emp_code"]));

            con.Open();

            cmd771.ExecuteNonQuery();

            con.Close();

        }
        else
        {

            // Reminder path: flag2 is cleared here, so the method returns false from this branch.
            flag2 = false;

            // 365 Days Send Mail for 30 Days
            // 30-7 (23Days later) Days Send Mail for 7 Days
            // 7- Daily Send Mail
            // 0 Send Mail
            string sqlSelect1 = @"Select EmpCode,convert(varchar(10),SUBS_END_DT,20)[SUBS_END_DT],SUBS_ID,[TRIAL_EXPIRY_DT]
                            ,datediff(day,GETDATE(),SUBS_END_DT)[left_days]
                            From dom" + domcode + @".dbo.dom_Users_Subscription 
                            where EMP_Code='" + Convert.ToString(Session["Emp_code"]).Replace("'", "''") + @"'  AND Is_Subscription_Mail_Sent=0
                            and (case when (365-datediff(day,GETDATE(),SUBS_END_DT)) between 335 and 358 then 1
                            when (365-datediff(day,GETDATE(),SUBS_END_DT)) between 358 and 365 then 2 else 0 end) not in (1,2)";


            // All five queries compute left_days, the days from now to SUBS_END_DT, and a bucket
            // from 365 minus it. A result of 335 to 358 gives 1 (7 to 30 days left), 358 to 365
            // gives 2 (0 to 6), and anything else gives 0. This query keeps bucket 0, meaning more
            // than 30 days left or a past end date. Every query skips rows whose
            // Is_Subscription_Mail_Sent is set.
            DataSet ds1 = cntdom.OpenEmployee(sqlSelect1, domcode);

            if (ds1.Tables[0].Rows.Count > 0)
            {
                // A match opens the subscription popup, shows left_days and calls mailTosubnonemp
                // with the employee code, the domain and that day count as text.
                mdlPopUpSub.Show();
                lblPageheaderSub.Text = "Subscription";
                lblSubs.Text = Convert.ToString(ds1.Tables[0].Rows[0]["left_days"]);

                string Subiday = Convert.ToString(ds1.Tables[0].Rows[0]["left_days"]);
                DemoTemp c = new DemoTemp();

                c.mailTosubnonemp(Session["Emp_code"].ToString(), "subscriber@mail.example", "DERTEST30", "712020", "8/31/2020 12:34:46 PM", "SAMPLE USER", DateTime.Now, false, domcode, Subiday);

            }
            #endregion

            #region "Expiry Email Below 30 Days"
            string sqlSelect2 = @"Select EmpCode,convert(varchar(10),SUBS_END_DT,20)[SUBS_END_DT],SUBS_ID,[TRIAL_EXPIRY_DT]
                            ,datediff(day,GETDATE(),SUBS_END_DT)[left_days]
                            From dom" + domcode + @".dbo.dom_Users_Subscription 
                            where EMP_Code='" + Convert.ToString(Session["Emp_code"]).Replace("'", "''") + @"'  AND Is_Subscription_Mail_Sent=0
                            and (case when (365-datediff(day,GETDATE(),SUBS_END_DT)) between 335 and 358 then 1
                            when (365-datediff(day,GETDATE(),SUBS_END_DT)) between 358 and 365 then 2 else 0 end) not in (0)
                            AND  datediff(day,GETDATE(),SUBS_END_DT) between 0 and 30";
            // Buckets 1 and 2 with 0 to 30 days left. For example, left_days 12 gives 353, which
            // is bucket 1, so it matches here but not in the 0-to-7 query.
            DataSet ds2 = cntdom.OpenEmployee(sqlSelect2, domcode);
            if (ds2.Tables[0].Rows.Count > 0)
            {
                mdlPopUpSub.Show();
                lblSubs.Text = Convert.ToString(ds2.Tables[0].Rows[0]["left_days"]);
                string Subiday = Convert.ToString(ds2.Tables[0].Rows[0]["left_days"]);

                DemoTemp c = new DemoTemp();

                c.mailTosubnonemp(Session["Emp_code"].ToString(), "subscriber@mail.example", "DERTEST30", "712020", "8/31/2020 12:34:46 PM", "SAMPLE USER", DateTime.Now, false, domcode, Subiday);

            }
            #endregion

            #region "Expiry Email Below 30-7 Days=23 Date"

            string sqlSelect3 = @"Select EmpCode,convert(varchar(10),SUBS_END_DT,20)[SUBS_END_DT],SUBS_ID,[TRIAL_EXPIRY_DT]
                            ,datediff(day,GETDATE(),SUBS_END_DT)[left_days]
                            From dom" + domcode + @".dbo.dom_Users_Subscription 
                            where EMP_Code='" + Convert.ToString(Session["Emp_code"]).Replace("'", "''") + @"'  AND Is_Subscription_Mail_Sent=0
                            and (case when (365-datediff(day,GETDATE(),SUBS_END_DT)) between 335 and 358 then 1
                            when (365-datediff(day,GETDATE(),SUBS_END_DT)) between 358 and 365 then 2 else 0 end) not in (0)
                            AND  datediff(day,GETDATE(),SUBS_END_DT) between 0 and 7";

            // Narrower 0-to-7 window: left_days 3 (bucket 2) matches both this and the previous
            // query, so the label is set twice and two mails go out.
            DataSet ds3 = cntdom.OpenEmployee(sqlSelect3, domcode);

            if (ds3.Tables[0].Rows.Count > 0)
            {
                mdlPopUpSub.Show();

                lblSubs.Text = Convert.ToString(ds3.Tables[0].Rows[0]["left_days"]);

                string Subiday = Convert.ToString(ds3.Tables[0].Rows[0]["left_days"]);

                DemoTemp c = new DemoTemp();

                c.mailTosubnonemp(Session["Emp_code"].ToString(), "subscriber@mail.example", "DERTEST30", "712020", "8/31/2020 12:34:46 PM", "SAMPLE USER", DateTime.Now, false, domcode, Subiday);

            }

            #endregion

            #region "Expiry Email Below 7- Days Send Mail Daily"

            string sqlSelect4 = @"Select EmpCode,convert(varchar(10),SUBS_END_DT,20)[SUBS_END_DT],SUBS_ID,[TRIAL_EXPIRY_DT]
                            ,datediff(day,GETDATE(),SUBS_END_DT)[left_days]
                            From dom" + domcode + @".dbo.dom_Users_Subscription 
                            where EMP_Code='" + Convert.ToString(Session["Emp_code"]).Replace("'", "''") + @"'  AND Is_Subscription_Mail_Sent=0
                            and (case when (365-datediff(day,GETDATE(),SUBS_END_DT)) between 335 and 358 then 1
                            when (365-datediff(day,GETDATE(),SUBS_END_DT)) between 358 and 365 then 2 else 0 end) not in (0)
                            AND  datediff(day,GETDATE(),SUBS_END_DT) between 0 and 1";

            // 0-to-1 window; a count of 0 also matches the previous two windows, so on the expiry
            // day queries two to five all fire.
            DataSet ds4 = cntdom.OpenEmployee(sqlSelect4, domcode);

            if (ds4.Tables[0].Rows.Count > 0)
            {
                mdlPopUpSub.Show();

                lblSubs.Text = Convert.ToString(ds4.Tables[0].Rows[0]["left_days"]);

                string Subiday = Convert.ToString(ds4.Tables[0].Rows[0]["left_days"]);

                DemoTemp c = new DemoTemp();

                c.mailTosubnonemp(Session["Emp_code"].ToString(), "subscriber@mail.example", "DERTEST30", "712020", "8/31/2020 12:34:46 PM", "SAMPLE USER", DateTime.Now, false, domcode, Subiday);

            }
            #endregion

            #region "Expiry"

            string sqlSelect5 = @"Select EmpCode,convert(varchar(10),SUBS_END_DT,20)[SUBS_END_DT],SUBS_ID,[TRIAL_EXPIRY_DT],Expired_Today
                            ,datediff(day,GETDATE(),SUBS_END_DT)[left_days]
                            From dom" + domcode + @".dbo.dom_Users_Subscription 
                            where EMP_Code='" + Convert.ToString(Session["Emp_code"]).Replace("'", "''") + @"'  AND Is_Subscription_Mail_Sent=0
                            and (case when (365-datediff(day,GETDATE(),SUBS_END_DT)) between 335 and 358 then 1
                            when (365-datediff(day,GETDATE(),SUBS_END_DT)) between 358 and 365 then 2 else 0 end) not in (0)
                            AND  datediff(day,GETDATE(),SUBS_END_DT) in (0)";

            // Expiry day only (left_days 0): after the mail, the row is marked Expired_Today, the
            // login is reset, and a new password is mailed before logout.
            DataSet ds5 = cntdom.OpenEmployee(sqlSelect5, domcode);

            if (ds5.Tables[0].Rows.Count > 0)
            {
                mdlPopUpSub.Show();

                lblSubs.Text = Convert.ToString(ds5.Tables[0].Rows[0]["left_days"]);

                string Subiday = Convert.ToString(ds5.Tables[0].Rows[0]["left_days"]);

                DemoTemp c = new DemoTemp();

                c.mailTosubnonemp(Session["Emp_code"].ToString(), "subscriber@mail.example", "DERTEST30", "712020", "8/31/2020 12:34:46 PM", "SAMPLE USER", DateTime.Now, false, domcode, Subiday);

                // Expired_Today=0 in the WHERE clause makes this a one-time change for that
                // SUBS_ID and employee; SUBS_ID is converted to int before it is written into the
                // text.
                string strsql123 = "Update dom" + domcode + @".dbo.Dom_Users_Subscription Set Expired_Today=1 Where SUBS_ID = " + Convert.ToInt32(ds5.Tables[0].Rows[0]["SUBS_ID"]) + @" and Emp_Code=@EmpCode and Expired_Today=0";

                SqlCommand cmdExpired = new SqlCommand(strsql123, con);
                cmdExpired.Parameters.AddWithValue("@EmpCode", Convert.ToString(Session["Emp_code"]));
                con.Open();
                cmdExpired.ExecuteNonQuery();
                con.Close();
                string Domno = "Dom" + domcode;
                string strsql1234 = "";

                string Emp_code = ds5.Tables[0].Rows[0]["EmpCode"].ToString();

                // The new password is ten random characters plus the current four-digit year.
                // User_pwd stores EncryptText of that combined string, and the mail carries it
                // unencrypted.
                string[] Password = new string[] { GeneratePassword(), DateTime.Now.Year.ToString() };

                // The login row is matched on User_id with both sides trimmed. It gets Login_mode
                // 'EXPIRY' plus the session's client IP, date range and skin.
                strsql1234 = "Update " + Domno + @".dbo.Dom_Users_Login Set User_pwd =@UserPwd,Login_mode='EXPIRY',clientip=@ClientIp,fr_date=@FrDate,to_date=@ToDate,skin=@Skin Where RTRIM(LTRIM(User_id))=RTRIM(LTRIM(@UserId))";

                SqlConnection con44 = new SqlConnection(cntdom.GetConnectionString(Convert.ToInt32(domcode)));

                con44.Open();
                SqlCommand cmd77134 = new SqlCommand(strsql1234, con44);
                cmd77134.Parameters.AddWithValue("@UserPwd", EncryptText(Password[0].ToString() + DateTime.Now.Year));
                cmd77134.Parameters.AddWithValue("@ClientIp", Convert.ToString(Session["clientip"]));
                cmd77134.Parameters.AddWithValue("@FrDate", Convert.ToString(Session["fr_date"]));
                cmd77134.Parameters.AddWithValue("@ToDate", Convert.ToString(Session["to_date"]));
                cmd77134.Parameters.AddWithValue("@Skin", Convert.ToString(Session["Skin"]));
                cmd77134.Parameters.AddWithValue("@UserId", Emp_code);

                cmd77134.ExecuteNonQuery();

                con44.Close();

                // The email address and user name come from stored procedures passed through
                // DecryptText; when no user name comes back, the employee code is used instead.
                string Emailidd = DecryptText(cntdom.ExecuteStoreProcedure("Spine_sp_Emp_Email", "ClientEmp_Code", Convert.ToString(Emp_code), "", "", "", "", "", Domno), domcode);
                if (Emailidd != null && Emailidd != null)
                {
                    string username;

                    username = DecryptText(cntdom.ExecuteStoreProcedure("Spine_Login_GetAuthData", "User_ID", Convert.ToString(Emp_code), "", "", "", "", "", Domno), domcode);

                    if (username == null)

                    {

                        username = Convert.ToString(Emp_code);

                    }

                    DemoTemp c11 = new DemoTemp();

                    // The mail goes out first; LogOut and LogOffMaster then run only inside this
                    // branch, after an email address was returned.
                    c11.mailGUIDLink(Emailidd, Convert.ToInt32(domcode), username, Password[0].ToString() + DateTime.Now.Year);

                    LogOut();
                    LogOffMaster();

                }

            }
            #endregion

        }


        return flag2;

    }



    #region graphicalview
    protected void lnk_GraphicalView_Click(object sender, EventArgs e)
    {

        // Supervisors always pass sid to endisablemenus, while others pass it only when altpath is
        // in the query string. JavaScriptStringEncode escapes quotes and backslashes so each value
        // stays inside its quoted argument. The agreement check then runs again after the
        // scroll-to-top script.
        if (Convert.ToString(Session["userlevel"]) == "Supervisor")
        {
            //Clicking on Graphical View
            Response.Write("<script>javascript:endisablemenus('" + HttpUtility.JavaScriptStringEncode(Request.QueryString["Modcode"]) + "','" + HttpUtility.JavaScriptStringEncode(Request.QueryString["sid"]) + "');</script>");

            Response.Write("<script>javascript:window.scrollTo(0," + 0 + ")</script>");
            CheckUserAcceptAgreement();
        }
        else
        {
            if (Request.QueryString["altpath"]!=null)
                Response.Write("<script>javascript:endisablemenus('" + HttpUtility.JavaScriptStringEncode(Request.QueryString["Modcode"]) + "','" + HttpUtility.JavaScriptStringEncode(Request.QueryString["sid"]) + "');</script>");
            else
                Response.Write("<script>javascript:endisablemenus('" + HttpUtility.JavaScriptStringEncode(Request.QueryString["Modcode"]) + "','');</script>");

            Response.Write("<script>javascript:window.scrollTo(0," + 0 + ")</script>");
            CheckUserAcceptAgreement();
        }


    }
    #endregion

}
