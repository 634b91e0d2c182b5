/*
 * Loads a user's investment entries into an editable grid, lets them correct details and attach or
 * remove proof documents, and saves the checked rows. On the first request Page_Load fills hidden
 * fields and calls bindData, which picks copy routines from the query-string keys y, a, ar, t and
 * e and then binds GridView1 through SqlDataSource1. Hidden fields filled from stored procedures
 * hold the date bounds that the two date validators read later. btnSave_Click validates, packs the
 * checked rows into one delimited batch, writes it through an archive path or a regular path, logs
 * by status and runs reconciliation procedures. Several handlers end by calling bindData again,
 * and Session carries OrgId, UserId, UserName, the financial year and the declared amount between
 * requests.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using SpineCommon;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;
using System.IO;

public partial class CopyInvestmentEntries : System.Web.UI.Page
{
    #region PageLoad
    /// <summary>
    /// Runs its set-up only on the first GET; postbacks skip all of it and depend on the event
    /// handlers calling bindData themselves.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            if (!IsPostBack)
            {
                lblErrMsg.Text = "";
                lblMsg.Text = "";

                // hdnCount1 is filled before the query-string test, so it is set even when the
                // page is opened with no parameters.
                InvestmentMadeValidationIfClaimIsMade();

                // QueryString.ToString() is empty only when the URL carries no keys at all; in
                // that case the grid is never bound and the hidden date fields keep their markup
                // defaults.
                if (Request.QueryString.ToString() != "")
                {
                    bindData();

                    // Seeds the lower date bound from the current month in MMM-yy form; both date
                    // validators later parse hdnFromDate with Convert.ToDateTime, so it must hold
                    // parseable date text.
                    hdnFromDate.Value = lg.getMonthDate(DateTime.Now.Date.ToString("MMM-yy"));

                    CheckDontAllowInvestmentMadeEntriesBeyondJuly();
                    // UrlReferrer is null when the page is opened directly, and ToString then
                    // throws, which sends control to the catch below.
                    hdnBackPageUrl.Value = Request.UrlReferrer.ToString();
                }
            }
        }
        catch (Exception Ex)
        {
            // Any exception raised during first-load work, including an empty procedure result, is
            // shown through messageMgr instead of propagating to the page.
            messageMgr.ShowError(Ex.Message, 38632);
        }
    }
    #endregion PageLoad

    #region CheckAndApplyYearStartDate
    /// <summary>
    /// Calls the year/org date procedure and copies StartDate and EndDate of its first row into
    /// hdnFromDate and hdnToDate. The connection is opened only when it is closed, and closed and
    /// disposed only when it is open at the end.
    /// </summary>
    public void CheckAndApplyYearStartDate(string year)
    {
        string type = "CpyInvField";
        SqlConnection SqlCon = SQLServer.GetSqlCon(type);
        if (SqlCon.State == ConnectionState.Closed)
        {
            SqlCon.Open();
        }

        string Getstaging = "true";

        if (Getstaging == "true")
        {
            string StartDateconfirmQry = "[InvestigationModule].[uspGetFinancialYearStartEndDate]";
            // The organisation id is sent as a fixed value and is not taken from the OrgId session
            // property.
            SqlParameter[] param = { new SqlParameter("@Year", year), new SqlParameter("@OrgId", 10) };
            using (SqlCommand StartDateconfirmQrycmd = new SqlCommand(StartDateconfirmQry, SqlCon))
            {
                StartDateconfirmQrycmd.Parameters.AddRange(param);
                StartDateconfirmQrycmd.CommandTimeout = 30000000;
                StartDateconfirmQrycmd.CommandType = CommandType.StoredProcedure;
                SqlDataAdapter Dtsda = new SqlDataAdapter(StartDateconfirmQrycmd);
                DataSet dt = new DataSet();
                Dtsda.Fill(dt);
                // Only row 0 of the first table is read; if the procedure returns no rows the
                // indexer throws and the hidden fields keep their earlier values.
                hdnFromDate.Value = dt.Tables[0].Rows[0]["StartDate"].ToString();
                hdnToDate.Value = dt.Tables[0].Rows[0]["EndDate"].ToString();
            }
        }

        if (SqlCon.State == ConnectionState.Open)
        {
            SqlCon.Close();
            SqlCon.Dispose();
        }
    }
    #endregion

    #region CheckAndApplyPeriodStartDate
    public void CheckAndApplyPeriodStartDate(string Period)
    {
        string type = "CpyInvField";
        SqlConnection SqlCon = SQLServer.GetSqlCon(type);
        if (SqlCon.State == ConnectionState.Closed)
        {
            SqlCon.Open();
        }

        string Getstaging = "true";

        if (Getstaging == "true")
        {
            string StartDateconfirmQry = "[InvestigationModule].[uspGetFinancialYearStartEndDate]";
            SqlParameter[] param = { new SqlParameter("@Period", Period), new SqlParameter("@OrgId", 10) };
            using (SqlCommand StartDateconfirmQrycmd = new SqlCommand(StartDateconfirmQry, SqlCon))
            {
                StartDateconfirmQrycmd.Parameters.AddRange(param);
                StartDateconfirmQrycmd.CommandTimeout = 30000000;
                StartDateconfirmQrycmd.CommandType = CommandType.StoredProcedure;
                SqlDataAdapter Dtsda = new SqlDataAdapter(StartDateconfirmQrycmd);
                DataSet dt = new DataSet();
                Dtsda.Fill(dt);
                // The first row's StartDate and EndDate become the period window that a made date
                // must fall within.
                hdnfromPeriod.Value = dt.Tables[0].Rows[0]["StartDate"].ToString();
                hdntoPeriod.Value = dt.Tables[0].Rows[0]["EndDate"].ToString();
            }
        }

        if (SqlCon.State == ConnectionState.Open)
        {
            SqlCon.Close();
            SqlCon.Dispose();
        }
    }
    #endregion

    #region CheckDontAllowInvestmentMadeEntriesBeyond
    /// <summary>
    /// Reads one setting from a procedure and stores the ColName value of the first row in
    /// hdnDontAllowInvMade so it travels with the page.
    /// </summary>
    public void CheckDontAllowInvestmentMadeEntriesBeyondJuly()
    {
        string type = "CpyInvField";
        SqlConnection SqlCon = SQLServer.GetSqlCon(type);
        if (SqlCon.State == ConnectionState.Closed)
        {
            SqlCon.Open();
        }

        string Getstaging = "true";

        if (Getstaging == "true")
        {
            string StartDateconfirmQry = "[dbo].[uspGetSettingsForInvestmentMadeBeyondDate]";
            SqlParameter[] param = { new SqlParameter("@OrgId", 10) };
            using (SqlCommand StartDateconfirmQrycmd = new SqlCommand(StartDateconfirmQry, SqlCon))
            {
                StartDateconfirmQrycmd.Parameters.AddRange(param);
                StartDateconfirmQrycmd.CommandTimeout = 30000000;
                StartDateconfirmQrycmd.CommandType = CommandType.StoredProcedure;
                SqlDataAdapter Dtsda = new SqlDataAdapter(StartDateconfirmQrycmd);
                DataSet dt = new DataSet();
                Dtsda.Fill(dt);
                // As in the other date loaders, an empty result makes Rows[0] throw; the exception
                // goes to Page_Load's catch.
                hdnDontAllowInvMade.Value = dt.Tables[0].Rows[0]["ColName"].ToString();
            }
        }

        if (SqlCon.State == ConnectionState.Open)
        {
            SqlCon.Close();
            SqlCon.Dispose();
        }
    }
    #endregion

    //This method is used to check that if user has claimed investment claim and want to put investment made amount then first he will need to remove claim in order to save investment entries
    #region InvestmentMadeValidationIfClaimIsMade
    public void InvestmentMadeValidationIfClaimIsMade()
    {
        //Action code = 1 for getting count from Investment Made Table
        DataRow[] dr1 = fun.SelectData("1", "CheckingAndCopyingAndUpdatingInvestmentMadeListAndCopyInvestmentCodeData", "CpyInvField");

        // Only Count1 of the first returned row is kept; an empty array makes dr1[0] throw, which
        // Page_Load catches.
        hdnCount1.Value = dr1[0]["Count1"].ToString();
    }
    #endregion

    #region GetClumnListForHouseLetOut
    /// <summary>
    /// Returns the first table from the house-property column procedure for the given year.
    /// bindData scans its colName and IsActive columns to decide which optional grid columns to
    /// show.
    /// </summary>
    public DataTable GetClumnListForHouse_Owner_LenderType_StayingInInformation(string Year)
    {
        string type = "CpyInvField";
        SqlConnection SqlCon = SQLServer.GetSqlCon(type);
        if (SqlCon.State == ConnectionState.Closed)
        {
            SqlCon.Open();
        }

        string Getstaging = "true";
        DataTable dt = new DataTable();
        if (Getstaging == "true")
        {
            string StartDateconfirmQry = "uspGetHousePropertyOtherInfoColumnDetail";
            SqlParameter[] param = { new SqlParameter("@Year", Year), new SqlParameter("@OrgId", 10) };
            using (SqlCommand StartDateconfirmQrycmd = new SqlCommand(StartDateconfirmQry, SqlCon))
            {
                StartDateconfirmQrycmd.Parameters.AddRange(param);
                StartDateconfirmQrycmd.CommandTimeout = 30000000;
                StartDateconfirmQrycmd.CommandType = CommandType.StoredProcedure;
                SqlDataAdapter Dtsda = new SqlDataAdapter(StartDateconfirmQrycmd);
                DataSet ds = new DataSet();
                Dtsda.Fill(ds);
                // The result replaces the empty DataTable created above, so the caller gets the
                // procedure's rows directly.
                dt = ds.Tables[0];
            }
        }

        if (SqlCon.State == ConnectionState.Open)
        {
            SqlCon.Close();
            SqlCon.Dispose();
        }
        return dt;
    }
    #endregion GetClumnListForHouseLetOut

    #region Other Methods
    #region CopyAndBindData
    // copy and bind data after first button click
    public void bindData()
    {
        // Nothing is copied or bound unless y or ar is present; without them the grid keeps
        // whatever it last showed.
        if (Request.QueryString["y"] != null || Request.QueryString["ar"] != null)
        {
            string InvYear;

            // The token FT means the year is taken from Session["CpyInvFY"]; if that session value
            // is missing, ToString throws a NullReferenceException.
            if (Convert.ToString(Request.QueryString["y"]) == "FT")
                InvYear = InvYear = Session["CpyInvFY"].ToString();
            else
                InvYear = Convert.ToString(Request.QueryString["y"]);


            // The file type defaults to the a key, but a non-empty ar replaces it with
            // Session["UploadType"], or with MMR when that value is null, empty or not a string.
            string fileType = Convert.ToString(Request.QueryString["a"]);

            if (!string.IsNullOrEmpty(Convert.ToString(Request.QueryString["ar"])))
            {
                fileType = !string.IsNullOrEmpty(Session["UploadType"] as string)
              ? Convert.ToString(Session["UploadType"])
              : "MMR";
            }

            // res is the decrypted e value; it becomes the @MyId parameter of the grid query and,
            // in the inv branch, is compared with HOUSE.
            string res = Encrypt_Decrypt.DecryptQueryString(Convert.ToString(Request.QueryString["e"]));

            // call this method to copy investment entries
            if (!string.IsNullOrEmpty(Convert.ToString(Request.QueryString["ar"])))
            {
                // call thi method to addtobox any asset present in claim made and not in investment made
                fun.addtobox(fileType, InvYear);
                // In the ar case the entries are first added to the box, then copied twice: once
                // normally and once from the archive identified by ar together with the decrypted
                // id.
                ere.CopyInvestmentMadeListToClaimList(fileType, InvYear);
                ere.CopyInvestmentMadeListToClaimList_FromArchive(fileType, Convert.ToString(Request.QueryString["ar"]), InvYear, res);
            }

            else if (Convert.ToString(Request.QueryString["t"]) == "inv")
            {
                // For t=inv the copy is followed by either the house-specific copy, when res
                // equals HOUSE ignoring case, or by addtobox, never both.
                fun.CopyInvestmentMadeListToClaimList(fileType, InvYear);

                if (res.ToString().ToUpper() == "HOUSE")
                    fun.CopyInvestmentMadeListHouseToClaimListHouse(InvYear);
                else
                // call thi method to addtobox any asset present in claim made and not in investment made
                fun.addtobox(fileType, InvYear);
            }
            else if (Convert.ToString(Request.QueryString["t"]) == "inv2")
            {
                // For t=inv2 the copy is always followed by addtobox, whatever res holds.
                fun.CopyInvestmentMadeListToClaimList(fileType, InvYear);
                // call thi method to addtobox any asset present in claim made and not in investment made
                fun.addtobox(fileType, InvYear);
            }
            else
            {
                // Any other t, including no t and ccln, runs both the fun and the ere copy
                // routines.
                fun.CopyInvestmentMadeListToClaimList(fileType, InvYear);
                ere.CopyInvestmentMadeListToClaimList(fileType, InvYear);
            }

            // Column visibility is decided before DataBind so the grid renders with the right
            // columns on this request.
            DataTable dt = GetClumnListForHouse_Owner_LenderType_StayingInInformation(InvYear);

            foreach (DataRow dr in dt.Rows)
            {
                if (dr["colName"].ToString().ToLower() == "ishouseletout")
                {
                    // Column 6 is tied to the ishouseletout row; any IsActive text other than
                    // exactly False shows it, so a DBNull value, which prints as empty, also makes
                    // it visible.
                    GridView1.Columns[6].Visible = dr["IsActive"].ToString() != "False" ? true : false;
                }

                if (dr["colName"].ToString().ToLower() == "ownerinfo")
                {
                    // Column 13 follows the ownerinfo row by the same rule; both indexes are fixed
                    // positions in the grid markup and shift if columns are added before them.
                    GridView1.Columns[13].Visible = dr["IsActive"].ToString() != "False" ? true : false;
                }
            }

            // The select runs the copy-list procedure with three named parameters and fixed
            // literal arguments in between, so the order of the arguments must match the procedure
            // signature.
            SqlDataSource1.SelectCommand = "exec [InvestigationModule].[sproc_CopyInvestmenetListToEditToCoppyInvestmentEntries] @MyId,@InvYear,'' ,'','',1,'','',@FileType";
            // Clearing first matters because bindData runs on many postbacks; without it each call
            // would add another MyId, InvYear and FileType parameter.
            SqlDataSource1.SelectParameters.Clear();
            // ConvertEmptyStringToNull is false so an empty id, year or type reaches the procedure
            // as empty text rather than NULL.
            SqlDataSource1.SelectParameters.Add(new Parameter("MyId") { DefaultValue = res, ConvertEmptyStringToNull = false });
            SqlDataSource1.SelectParameters.Add(new Parameter("InvYear") { DefaultValue = InvYear, ConvertEmptyStringToNull = false });
            SqlDataSource1.SelectParameters.Add(new Parameter("FileType") { DefaultValue = fileType, ConvertEmptyStringToNull = false });
            GridView1.DataBind();
            // An empty grid hides the copy button and the declaration checkbox along with the grid
            // itself.
            if (GridView1.Rows.Count == 0)
            {
                GridView1.Visible = false;
                btnCopyAmount.Visible = false;
                chkDecDocName.Visible = false;
                // Only the ccln flow shows the inline error; every other flow shows the modal
                // information message.
                if (Convert.ToString(Request.QueryString["t"]) == "ccln")
                {
                    lblErrMsg.Text = "* No assets found in investment entries and copy investment code list.";
                }
                else
                {
                    lblInfoMessage.Text = "* No assets found in investment entries.";
                    // no record found
                    upInfoMessageModel.Show();
                                   
                }
            }
            else
            {
                GridView1.Visible = true;
                btnCopyAmount.Visible = true;
                chkDecDocName.Visible = true;
            }
        }
    }
    #endregion CopyAndBindData

    #region InvestmentMadeValidationDate
    /// <summary>
    /// Returns false and shows a message on the first failed rule, otherwise true. Only the first
    /// checked row is examined, because the break after it ends the loop; it also returns true when
    /// no row is checked or that row's date is empty.
    /// </summary>
    public bool ValidateInvestmentMadeDate()
    {
        // The pattern expects a day, a three-letter English month and a two- or four-digit year
        // joined by hyphens, such as 05-Jan-21, and has its own cases for 29 February.
        Regex InvMadeDateRegex = new Regex(@"^((0[1-9]|[1-2]\d|3[0-1])-(Apr|Jun|Sep|Nov)-((19[5-9]\d|20\d{2})|\d{2})|(0[1-9]|1\d|2[0-8])-Feb-((19[5-9]\d|20\d{2})|\d{2})|(0[1-9]|[1-2]\d|30)-(Jan|Mar|May|Jul|Aug|Oct|Dec)-((19[5-9]\d|20\d{2})|\d{2})|(29)-Feb-((19[5-9]\d|20\d{2})|\d{2}(00|04|08|12|16|20|24|28|32|36|40|44|48|52|56|60|64|68|72|76|80|84|88|92|96)))$");
        foreach (GridViewRow Row in GridView1.Rows)
        {
            CheckBox chkSelect = (CheckBox)(Row.FindControl("chkItem"));
            if (chkSelect.Checked == true)
            {
                TextBox txtMadeDate = (TextBox)(Row.FindControl("txtMadeDate"));

                if (txtMadeDate.Text != "")
                {
                    // check regular expression for date condition
                    if (!InvMadeDateRegex.IsMatch(txtMadeDate.Text.Trim()))
                    {
                        messageMgr.ShowError("Invalid Made Date. Please enter valid made date and try again.");
                        return false;
                    }

                    // The text is parsed again with Convert.ToDateTime under the current culture
                    // after it has passed the pattern.
                    DateTime date = Convert.ToDateTime(txtMadeDate.Text);
                    DateTime todayDate = DateTime.Now;
                    DateTime FromDate, ToDate, fromPeriod, toPeriod;
                    FromDate = Convert.ToDateTime(hdnFromDate.Value.Trim());
                    // hdnToDate is overwritten with a fixed date right before it is parsed, so the
                    // upper bound here is always that date, whatever CheckAndApplyYearStartDate
                    // stored.
                    hdnToDate.Value = "2021-06-30";
                    ToDate = Convert.ToDateTime(hdnToDate.Value.Trim());

                    // If the period fields were never filled, these conversions throw instead of
                    // returning false; the exception reaches btnSave_Click's catch.
                    fromPeriod = Convert.ToDateTime(hdnfromPeriod.Value.Trim());
                    toPeriod = Convert.ToDateTime(hdntoPeriod.Value.Trim());

                    // check date between 2 dates
                    if (date < FromDate || date > ToDate)
                    {
                        messageMgr.ShowError("Made Date should be between " + FromDate.ToString("dd-MMM-yy") + " to " + ToDate.ToString("dd-MMM-yy") + ".");
                        return false;
                    }

                    // check date between from and to period dates
                    if (date < fromPeriod || date > toPeriod)
                    {
                        messageMgr.ShowError("Please make sure your date entry falls within the expected period of transfer, i.e between 1-April-2020 & 30-Jun-2021");
                        return false;
                    }

                    // added to make date stamp should be less than equal to current date
                    if (date > todayDate)
                    {
                        messageMgr.ShowError("Made Date should be less than or equal to todays date.");
                        return false;
                    }


                }
                // Reached for the first checked row whether or not its date was filled, so later
                // checked rows are never validated here.
                break;
            }
        }

        // Also reached when no row is checked.
        return true;
    }
    #endregion InvestmentMadeValidationDate

    #region TestCheckEmail
    /// <summary>
    /// calling these mthod here to check sender email address and format and prepare the mail
    /// </summary>
    public void TestSendSMTPMail()
    {
        // validating mail address here
        Ping pingSender = new Ping();
        // The sender's host is the text after the @; it is pinged before any format checks, and
        // the result decides which message is shown.
        string strSenderEmailAdd = "noreply@hrportal.example";
        int intSenderEmailIndex = strSenderEmailAdd.IndexOf('@');
        string strSenderHost = strSenderEmailAdd.Substring(intSenderEmailIndex + 1);
        // Any status other than Success skips the rest and shows the could-not-be-pinged message
        // in the final else.
        PingReply reply = pingSender.Send(strSenderHost);

        if (reply.Status == IPStatus.Success)
        {
            int intSenderAtIndex = strSenderEmailAdd.IndexOf('@');

            // Requires exactly one @, not at position 0; a second @ makes IndexOf and LastIndexOf
            // differ and leads to the invalid-address message.
            if (intSenderAtIndex > 0 && intSenderAtIndex < strSenderEmailAdd.Length && intSenderAtIndex == strSenderEmailAdd.LastIndexOf('@'))
            {
                string[] arrSenderSplit = strSenderEmailAdd.Split('@');

                // The address counts as invalid when the local part is empty or longer than 64
                // characters, when the domain is empty or longer than 62, when the local part
                // starts or ends with a dot, or when the whole address fails the pattern.
                if (arrSenderSplit[0].Length < 1 || arrSenderSplit[0].Length > 64 || arrSenderSplit[1].Length < 1 || arrSenderSplit[1].Length > 62 || arrSenderSplit[0].Substring(0, 1) == "." || arrSenderSplit[0].Substring(arrSenderSplit[0].Length - 1) == "." || !Regex.IsMatch(strSenderEmailAdd, @"^((([a-zA-Z]|\d|[!#\$%&’\*\+\-/=\?\^_`{\|}~]|[\u00A0-\uD7FF\uF900-\uFDCF\uFDF0-\uFFEF])+(\.([a-zA-Z]|\d|[!#\$%&’\*\+\-/=\?\^_`{\|}~]|[\u00A0-\uD7FF\uF900-\uFDCF\uFDF0-\uFFEF])+)*)|((""((((\x20|\x09)*(\x0d\x0a))?(\x20|\x09)+)?(([\x01-\x08\x0b\x0c\x0e-\x1f\x7f]|\x21|[\x23-\x5b]|[\x5d-\x7e]|[\u00A0-\uD7FF\uF900-\uFDCF\uFDF0-\uFFEF])|(\\([\x01-\x09\x0b\x0c\x0d-\x7f]|[\u00A0-\uD7FF\uF900-\uFDCF\uFDF0-\uFFEF]))))*(((\x20|\x09)*(\x0d\x0a))?(\x20|\x09)+)?""))@((([a-zA-Z]|\d|[\u00A0-\uD7FF\uF900-\uFDCF\uFDF0-\uFFEF])|(([a-zA-Z]|\d|[\u00A0-\uD7FF\uF900-\uFDCF\uFDF0-\uFFEF])([a-zA-Z]|\d|-|\.|_|~|[\u00A0-\uD7FF\uF900-\uFDCF\uFDF0-\uFFEF])*([a-zA-Z]|\d|[\u00A0-\uD7FF\uF900-\uFDCF\uFDF0-\uFFEF])))\.)+(([a-zA-Z]|[\u00A0-\uD7FF\uF900-\uFDCF\uFDF0-\uFFEF])|(([a-zA-Z]|[\u00A0-\uD7FF\uF900-\uFDCF\uFDF0-\uFFEF])([a-zA-Z]|\d|-|\.|_|~|[\u00A0-\uD7FF\uF900-\uFDCF\uFDF0-\uFFEF])*([a-zA-Z]|[\u00A0-\uD7FF\uF900-\uFDCF\uFDF0-\uFFEF])))$")) //invalid address
                {
                    lblInfoMessage.Text = "<font color=red>Sender SMTP mail address invalid: " + strSenderEmailAdd + "</font>";
                     upInfoMessageModel.Show();
                }
                else // valid address
                {
                    try
                    {
                        string strSenderUserName = "noreply@hrportal.example";
                        string strSenderFromDispName = "noreply@hrportal.example";
                        string strSenderPassword = "<smtp-password>";
                        string strSenderSMTP = "smtp.gmail.com";
  
                        string strSenderSMPTPort = "587";

                        // The upload panel is shown only when the arc key is present; this
                        // visibility change is made inside the mail routine.
                        if(Request.QueryString["arc"]!=null)
                        {
                            pnlBodyUploadTable.Visible = true;
                        }
                        else
                        {
                        pnlBodyUploadTable.Visible = false;
                        }

                        // The recipient is the first row's UserEmail from GetUserDetails; if the
                        // user row is not found, Rows[0] throws and the catch below reports it.
                        DataTable dt = GetUserDetails();
                        string strSendToEmailList = dt.Rows[0]["UserEmail"].ToString();
                        string strBody = "";

                        strBody += "<br />";
                        strBody += "Thank you for submitting your Investment Proof document. Please note that one of our associates will reach out to you shortly incase any additional details is needed on the investment made.";
                        strBody += "<br /><br />";

                        strBody += "To edit your entries click below and submit again.";
                        strBody += "<br />";
                        // The edit link repeats the e, y, ar and um values from the current
                        // request and passes a through getFileIndexOrderedValueMMR.
                        strBody += "<a href=" + "https://employee.hrportal.example/CopyInvestmentEntries.aspx?e=" + Request.QueryString["e"] + "&y=" + Request.QueryString["y"] + "&a=" + fun.getFileIndexOrderedValueMMR(Request.QueryString["a"]) + "&ar=" + Request.QueryString["ar"] + "&um=" + Request.QueryString["um"] + ">View/ Edit Investment entries of Latest document submitted.</a>";

                        // Sender, credentials, server, port, recipient, subject and HTML body are
                        // all set as properties on a SendSMTPMail instance.
                        SendSMTPMail sm = new SendSMTPMail();
                        sm.WebProjectEmailId = strSenderUserName;
                        sm.WebProjectEmailPwd = strSenderPassword;
                        sm.SMTPPort = strSenderSMPTPort;
                        sm.SMTPServer = strSenderSMTP;
                        sm.MailTo = strSendToEmailList; ;
                        sm.MailFrom = strSenderFromDispName; ;
                        sm.Subject = "Investment Proof submitted.";
                        sm.Body = strBody;
                        sm.AttachmentFile = "";
                        sm.IsHTMLFormat = true;

                        lblSMTPMsg.Text = "Mail sent to Registered Email Addresses." ;
                        
                    }
                    catch (Exception Ex)
                    {
                        // Exceptions with this HResult are sorted by message text: one known
                        // substring shows the sent message in green, a DNS lookup text shows a
                        // delivery note, and anything else shows the message with the stack trace.
                        // Other exceptions show only their message.
                        if (Ex.HResult == -2146233088)
                        {
                            if (Ex.Message.Contains("at System.Net.Mail.SmtpClient.Send(MailMessage message)"))
                            {
                                lblInfoMessage.Text = "<font color=green>Mail sent to Registered Email Addresses.</font>";
                                upInfoMessageModel.Show();
                            }
                            else if (Ex.Message.Contains("Mailbox unavailable. The server response was: 5.4.310 DNS Error: DNS type '15' lookup of"))
                            {
                                lblInfoMessage.Text = "<font color=red>Mail sender might put any email address as invalid if cannot deliver email.</font>";
                                upInfoMessageModel.Show();
                            }
                            else
                            {
                                lblInfoMessage.Text = "<font color=red>" + Ex.Message + ". " + Ex.StackTrace + "</font>";
                                upInfoMessageModel.Show();
                            }
                        }
                        else
                        {
                            lblInfoMessage.Text = "<font color=red>" + Ex.Message + "</font>";
                            upInfoMessageModel.Show();
                        }
                    }
                }
            }
            else //invalid
            {
                lblInfoMessage.Text = "<font color=red>Sender SMTP mail address invalid: " + strSenderEmailAdd + "</font>";
                upInfoMessageModel.Show();
            }
        }
        else
        {
            lblInfoMessage.Text = "<font color=red>Sender SMTP mail server couldn't be pinged !</font>";
            upInfoMessageModel.Show();
        }
    }
    #endregion TestCheckEmail

    #region ConfigureSMTPMail
    /// <summary>
    /// function ConfigureSMTPMail to provide WebProjectEmailId for sendemail
    /// </summary>
    /// <param name="strArcMyId"></param>
    /// <param name="strArcMyOrganCode"></param>
    /// <returns></returns>
    public DataTable ConfigureSMTPMail(string strArcMyId, string strArcMyOrganCode)
    {
        // Builds a query on the sharing-details function, filtered to rows with IsMailToRM = 1,
        // using OrgId, UserID and the session financial year; when that year is missing it is sent
        // as empty text.
        string phrase;

        if (Session["CpyInvFY"] != null)
        {
            phrase = "select * from dbo.fn_GetSelfDeclarationSharingDetails_rm(" + OrgId + ",'" + SqlText(Session["CpyInvFY"].ToString()) + "','" + SqlText(UserID) + "','CpyInvField') where IsMailToRM =1";
        }
        else
        {
            phrase = "select * from dbo.fn_GetSelfDeclarationSharingDetails_rm(" + OrgId + ",'','" + SqlText(UserID) + "','CpyInvField') where IsMailToRM =1";
        }
        // Each value placed inside a quoted literal first goes through SqlText; OrgId is an int
        // and is written directly.
        DataTable dt = SQLServer.Dtable(phrase, "Copy_Investment_Field");
        return dt;
    }
    #endregion ConfigureSMTPMail

    #region SqlText
    // escape a value written inside a quoted sql literal
    private static string SqlText(string value)
    {
        // Doubles each single quote so the value stays inside its quoted literal, for example a'b
        // becomes a''b; null becomes empty text.
        return (value ?? "").Replace("'", "''");
    }
    #endregion SqlText
    #endregion Other Methods

    #region GetUserOrganMyID
    public DataTable GetUserOrganMyID()
    {
        // The lookup key joins the cleaned first three characters of UserID with the cleaned full
        // UserID; Substring(0, 3) throws when UserID is shorter than three characters, including
        // when the session value is missing.
        string strUserEmail = LeadingZeros.clean(UserID.Substring(0, 3)) + LeadingZeros.clean(UserID);
        SqlConnection SqlCon = SQLServer.GetSqlCon("CpyInvField");
        // The connection is not opened here; SqlDataAdapter.Fill opens a closed connection and
        // closes it again when it finishes.
        using (SqlCommand SqlCmd = new SqlCommand("sproc_IsEmployeeofArchiveOrganisation", SqlCon))
        {
            SqlCmd.CommandTimeout = 30000000;
            SqlCmd.CommandType = CommandType.StoredProcedure;
            SqlCmd.Parameters.Add(new SqlParameter("@EmplEmailId", strUserEmail));
            DataSet ExpData = new DataSet();
            SqlDataAdapter SqlDataAdap = new SqlDataAdapter(SqlCmd);
            SqlDataAdap.Fill(ExpData);
            // Returns only the first result table; returning from inside the using block still
            // disposes the command.
            return ExpData.Tables[0];
        }
    }
    #endregion

    #region PreviewRelatedRecordInformation
    /// <param name="strArcMyId"></param>
    public DataTable PreviewRelatedRecorInfo(string strArcMyId)
    {
        // Same pattern as GetUserOrganMyID: Fill opens and closes the connection, and the first
        // table of the related-records procedure for the given id is returned.
        SqlConnection SqlCon = SQLServer.GetSqlCon("CpyInvField");
        using (SqlCommand SqlCmd = new SqlCommand("uspGetPreviewRelatedRecordsInfo", SqlCon))
        {
            SqlCmd.CommandTimeout = 30000000;
            SqlCmd.CommandType = CommandType.StoredProcedure;
            SqlCmd.Parameters.Add(new SqlParameter("@MyID", strArcMyId));
            DataSet ExpData = new DataSet();
            SqlDataAdapter SqlDataAdap = new SqlDataAdapter(SqlCmd);
            SqlDataAdap.Fill(ExpData);
            return ExpData.Tables[0];
        }
    }
    #endregion

    #region GetUserDetailsInEss
    public DataTable GetUserDetails()
    {
        DataTable dt;
        // Returns the UserEmail and Mobile of the session user in the session organisation; the
        // table is empty when no row matches, and TestSendSMTPMail reads Rows[0] of it.
        string phrase = "select UserEmail,Mobile from Org_User_Mst where UserId='" + SqlText(UserID) + "' and OrgId=" + OrgId + ";";
        dt = SQLServer.Dtable(phrase, "Copy_Investment_Field");
        return dt;
    }
    #endregion


    #region Events
    #region GridView1_RowDataBound
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
    }
    #endregion

    #region GridView1_DataBound
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
    }
    #endregion GridView1_DataBound

    #region btnSave_Click
    /// <summary>
    /// save all investment entries inside main 2 tables using this method
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            // ValidateDate reports problems through labels and messageMgr but returns nothing, so
            // the save carries on whatever it found; the real gate is the condition on the next
            // query result and ValidateInvestmentMadeDate.
            ValidateDate();

            string userEmail = LeadingZeros.clean(UserID.Substring(0, 3)) + LeadingZeros.clean(UserID);
            // The query is stored in the shared phrase field, which CheckStatus later overwrites;
            // it returns rows only when the user's key appears in the support list.
            phrase = "select checkEmployeeInNoAccessSupportList as EmplEmailId from checkEmployeeInNoAccessSupportList(" + OrgId + ",'" + SqlText(UserID) + "') where EmplEmailId='" + SqlText(userEmail) + "'";
            DataRow[] dt = ob.Fetch(phrase, "CpyInvField");
            // && short-circuits, so the made-date validation runs only for users not in the list;
            // listed users go to the confirmation branch at the end.
            if (dt.Length <= 0 && ValidateInvestmentMadeDate())
            {
                // The mail step runs before any data is written, so its messages appear even if a
                // later write throws.
                TestSendSMTPMail();

                string fileType;
                string fileMYID;
                string investmentYear;
                string determineFY;
                string recordCountCheck;
                string uploadType;
                fileType = Convert.ToString(Request.QueryString["a"]);

                // The year is chosen by the same FT rule as in bindData.
                if (Convert.ToString(Request.QueryString["y"]) == "FT")
                    investmentYear = Session["CpyInvFY"].ToString();
                else
                    investmentYear = Convert.ToString(Request.QueryString["y"]);

                uploadType = fileType;
                // Unlike bindData, res here holds the raw e value while fileMYID holds the
                // decrypted one; the HOUSE and CORPEMP comparisons below use the raw value.
                string res = Convert.ToString(Request.QueryString["e"]);
                determineFY = Convert.ToString(Request.QueryString["n"]);
                fileMYID = Encrypt_Decrypt.DecryptQueryString(Convert.ToString(Request.QueryString["e"]));

                // The financial-year step runs only for the DFY flow outside the archive path.
                if (determineFY == "DFY" && Request.QueryString["ar"] == null)
                {
                    fun.ManageInvestmentEntriesFy(investmentYear);
                }

                // Starts as TRUE so the grid branch can run; each checked row then overwrites it
                // with that row's DecAmt, so the last checked row's value is what the later checks
                // see.
                recordCountCheck = "TRUE";

                // If record count is null in the grid do not allow to create new record
                if (GridView1.Rows.Count > 0 && recordCountCheck == "TRUE")
                {
                    string pData = "";

                    // loop and put all investment entries under xl format and save into backend tables
                    for (int i = 0; i < GridView1.Rows.Count; i++)
                    {
                        CheckBox chkItem = (CheckBox)(GridView1.Rows[i].FindControl("chkItem"));
                        // if checkbox is checked then only save data
                        if (chkItem.Checked == true)
                        {
                            // to fetch hidden field with gridview row
                            string val = ((HiddenField)GridView1.Rows[i].FindControl("hdnSrNo")).Value;

                            // call this method to get all investment entries row values
                            DataRow[] dr = fun.FetchInfoForSaveData(val);

                            // create xl format data here when first time called
                            if (i == 0)
                            {
                                pData = dr[0]["emp_code"].ToString() + '\t';     // call this to get Employee id
                                pData += "CpyInvEntryPage_'-'_btnSave_Click" + '\t';
                                pData += dr[0]["dt"].ToString() + '\t';
                                pData += dr[0]["type"].ToString().ToUpper() + '\t';
                                pData += dr[0]["type_of_payment"].ToString().ToUpper() + '\t';
                                pData += dr[0]["madeDT"].ToString().ToUpper() + '\t';
                                pData += dr[0]["amt"].ToString().ToUpper() + '\t';
                                pData += dr[0]["nar"].ToString() + '\t';
                                pData += dr[0]["isarchivereviewneeded"].ToString().ToUpper() + '\t';
                                // The last field records whether that row's declaration-document
                                // checkbox is ticked, as Yes or No.
                                pData += ((CheckBox)(GridView1.Rows[i].FindControl("chkDecDocName"))).Checked == true ? "Yes" : "No";  // call this to get checkbox Use Available Declaration Document for Made Document checked value
                                recordCountCheck = dr[0]["DecAmt"].ToString();
                            }
                            else
                            {
                                pData = pData + "~";
                                pData += dr[0]["emp_code"].ToString() + '\t';   // call this to get Employee id
                                pData += "CpyInvEntryPage_'-'_btnSave_Click" + '\t';
                                pData += dr[0]["dt"].ToString() + '\t';
                                pData += dr[0]["type"].ToString().ToUpper() + '\t';
                                pData += dr[0]["type_of_payment"].ToString().ToUpper() + '\t';
                                pData += dr[0]["madeDT"].ToString().ToUpper() + '\t';
                                pData += dr[0]["amt"].ToString().ToUpper() + '\t';
                                pData += dr[0]["nar"].ToString() + '\t';
                                pData += dr[0]["isarchivereviewneeded"].ToString().ToUpper() + '\t';
                                pData += ((CheckBox)(GridView1.Rows[i].FindControl("chkDecDocName"))).Checked == true ? "Yes" : "No";  // call this to get checkbox Use Available Declaration Document for Made Document checked value
                                recordCountCheck = dr[0]["DecAmt"].ToString();
                            }
                        }
                    }
                    // Appended once after the loop, even when no row was checked, so an empty
                    // selection yields a batch of just \r.
                    pData += '\r';
                     string updatedby = UserID;
                     string whoupdatedname = UserName;

                    // The archive path applies when ar is present and non-empty; it writes through
                    // the archive routines and returns early, skipping proof upload, calculations,
                    // status logs and reconciliation, but the finally block still rebinds.
                    if (Convert.ToString(Request.QueryString["ar"]) != null && Convert.ToString(Request.QueryString["ar"]) != "")
                    {
                        // Falls back to a fixed document-group name when f2ffname is not in the
                        // query string.
                        string f2ffname = Request.QueryString["f2ffname"] ?? "EMPLOYEELETTERWITHPROOFSDOCUMENTS";

                        if (res == "HOUSE")
                        {
                            lg.AddTransLogMultipleEntries("housearchivealter", investmentYear,Convert.ToString(Request.QueryString["ar"]));
                            fun.InsertOrUpdateOverWriteHouseArchive(fun.getxlData(pData, UserID), investmentYear, OrgId,Convert.ToString(Request.QueryString["ar"]));
                        }
                        else if (res == "CORPEMP")
                        {
                            lg.AddTransLogMultipleEntries("corpmpfedsumarchivealter", investmentYear, Convert.ToString(Request.QueryString["ar"]));
                            fun.InsertOrUpdateOverWriteCorpArchive(fun.getxlData(pData, UserID), investmentYear, OrgId, Convert.ToString(Request.QueryString["ar"]));
                        }
                        else
                        {

                            lg.AddTransLogMultipleEntries("onetimearchivealter", investmentYear, Convert.ToString(Request.QueryString["ar"]));
                            // The general archive write passes null for one argument and the
                            // f2ffname value, then marks the archive record as edited.
                            fun.InsertOrUpdateOverWriteArchive(fun.getxlData(pData, UserID), investmentYear, OrgId, Convert.ToString(Request.QueryString["ar"]),null, f2ffname);

                            //call this method to update isEdited column value in Archive table
                            fun.IsEditedColumnValue(Convert.ToString(Request.QueryString["ar"]));
                        }

                        lblMsg.Text = "Investment Entries changes saved.";
                        lblErrMsg.Text = "";
                        ManageBackToInvestmentMadeListPageUrl("~/Default.aspx?tn=EmplStatus&filter=all");

                        // After an archive save the other-info panel is shown and the grid panel
                        // hidden.
                        ShowGridOnly();
                        return;

                    }

                    // Regular path: every write is preceded by a transaction log entry keyed by
                    // the um value.
                    if (res == "HOUSE")
                    {
                        lg.AddTransLogMultipleEntries("house", investmentYear,Convert.ToString(Request.QueryString["um"]));
                        fun.InsertOrUpdateOverWriteHouse(fun.getxlData(pData, UserID), investmentYear, OrgId,updatedby,whoupdatedname,Convert.ToString(Request.QueryString["um"]));
                    }
                    else if (res == "CORPEMP")
                    {
                        lg.AddTransLogMultipleEntries("corpmpfed", investmentYear, Convert.ToString(Request.QueryString["um"]));
                        // CORPEMP writes the same batch twice, once under res and once under a
                        // fixed contribution category.
                        fun.InsertOrUpdateOverWriteCorp(fun.getxlData(pData, UserID), investmentYear, OrgId, res,Convert.ToString(Request.QueryString["um"]));
                        fun.InsertOrUpdateOverWriteCorp(fun.getxlData(pData, UserID), investmentYear, OrgId, "EMPLOYEEMPFCONTRIBUTIONESTIMATE", Convert.ToString(Request.QueryString["um"]));
                    }
                    else
                    {

                        lg.AddTransLogMultipleEntries("cpyappbinv", investmentYear, Convert.ToString(Request.QueryString["um"]));
                        fun.InsertOrUpdateOverWrite(fun.getxlData(pData, UserID), investmentYear, OrgId,updatedby,whoupdatedname,Convert.ToString(Request.QueryString["um"]));
                    }


                    // The proof upload is skipped when the decrypted id is empty; a non-numeric id
                    // makes Convert.ToInt32 throw, and the catch reports it.
                    if (fileMYID != "")
                    {
                        lg.AddTransLogMultipleEntries("cpyinvupload", investmentYear, Convert.ToString(Request.QueryString["um"]));
                        fun.InsUploadInvestmentProof(Convert.ToInt32(fileMYID), fun.getxlData(pData, UserID), investmentYear);
                    }

                    if (res.ToUpper() != "HOUSE")
                    {
                        lg.AddTransLogMultipleEntries("SPCALS", investmentYear,Convert.ToString(Request.QueryString["um"]));
                        // The calculation's first argument is empty for MMR uploads and a fixed
                        // label for every other type; HOUSE entries skip this step.
                        fun.SPCalculations(uploadType == "MMR" ? "" : "TAXBENxxxx", investmentYear, fileMYID,"SPCALS"); 
                    }


                    // Update info into Org_super_admin_uploads table defined under FD_type.
                    if (Convert.ToInt32(recordCountCheck) > 0 && Request.QueryString["ar"] == null && fileType!="FDCERTIFICATE")
                    {
                        OrgSuperAdminUploads(fileType, investmentYear);
                    }

                    string status = string.Empty;
                    // A pending entry is logged first; the status read back by CheckStatus then
                    // selects one follow-up log entry.
                    lg.AddTransLog("MKPPENDING", "PROCESS", Convert.ToInt32(fileMYID), 0, fileMYID, 0, 0,Convert.ToString(Request.QueryString["um"]), "", "PP", investmentYear, "", "", "P", "","", "CpyInvField");
                    status = CheckStatus(fileMYID, investmentYear);

                    // Cases match the exact status text, including trailing spaces, so A P  logs
                    // AF with Q; a status that matches no case logs nothing more.
                    switch (status)
                    {
                        case "P P ":
                            lg.AddTransLog("PP", "PROCESS", Convert.ToInt32(fileMYID), 0, fileMYID, 0, 0, Convert.ToString(Request.QueryString["um"]), "", "PP", investmentYear, "", "", "P", "", "", "CpyInvField");
                            break;

                        case "A P ":
                            lg.AddTransLog("AF", "PROCESS", Convert.ToInt32(fileMYID), 0, fileMYID, 0, 0, Convert.ToString(Request.QueryString["um"]), "", "AF", investmentYear, "", "", "Q", "", "", "CpyInvField");
                            break;

                        case "P A R":
                            lg.AddTransLog("RFPROOF", "PROCESS", Convert.ToInt32(fileMYID), 0, fileMYID, 0, 0, Convert.ToString(Request.QueryString["um"]), "", "RF", investmentYear, "", "", "R", "", "", "CpyInvField");
                            break;

                        case "P A A P":
                            lg.AddTransLog("APP", "PROCESS", Convert.ToInt32(fileMYID), 0, fileMYID, 0, 0, Convert.ToString(Request.QueryString["um"]), "", "APP", investmentYear, "", "", "A", "", "", "CpyInvField");
                            break;

                        case "A A A P":
                            lg.AddTransLog("AAPROOFED", "PROCESS", Convert.ToInt32(fileMYID), 0, fileMYID, 0, 0, Convert.ToString(Request.QueryString["um"]), "", "ED", investmentYear, "", "", "X", "", "", "CpyInvField");
                            break;

                        case "A P A P":
                            lg.AddTransLog("AAPROOFED", "PROCESS", Convert.ToInt32(fileMYID), 0, fileMYID, 0, 0, Convert.ToString(Request.QueryString["um"]), "", "ED", investmentYear, "", "", "X", "", "", "CpyInvField");
                            break;

                        default:
                            break;
                    }

                    //update recon verification
                    GetReconDataAndVerify(fileMYID, investmentYear);
                    // Reconciliation and the PAN update run after the status logs, using the same
                    // decrypted id and year.
                    CheckAndUpdatePANforBoxV(fileMYID, investmentYear);

                    lblMsg.Text = "Investment Entries changes saved.";
                    lblErrMsg.Text = "";
                }
                else
                {
                    if (recordCountCheck == "FALSE")
                    {
                        lblInfoMessage.Text = "* Please enter atleast 1 record in investment entries to save data.";
                        upInfoMessageModel.Show();
                    }
                    else
                    {
                        lblErrMsg.Text = "* Sorry, we are not accepting investment entries now, please contact administrator.";
                    }
                }
            }
            else
            {
                // Reached also when the user is not listed but the date validation failed; only
                // the listed case shows the confirmation modal, because the validator already
                // showed its own error.
                if (dt.Length > 0)
                {
                    lblInfoMessage.Text = "* Investment Entry saved for the selected asset.";
                    lblinfoHeader.Text = "Confirmation!!";
                    lblinfoHeader.ForeColor = System.Drawing.Color.Brown;
                    upInfoMessageModel.Show();
                    mpe2.Show();
                    mpe3.Hide();
                }
            }
        }
        catch (Exception Ex)
        {
            // Any failure in the save is shown through messageMgr; the finally block still rebinds
            // the grid so it matches what was stored.
            messageMgr.ShowError(Ex.Message, 38633);
        }
        finally
        {
            bindData();
        }
    }

    /// <summary>
    /// Convert.ToInt32 of a missing session value gives 0, so OrgId is 0 when no organisation is
    /// stored.
    /// </summary>
    int OrgId { get { return Convert.ToInt32(Session["OrgId"]); } }
    /// <summary>
    /// Convert.ToString gives empty text for a missing value, so UserID never throws here.
    /// </summary>
    string UserID { get { return Convert.ToString(Session["UserId"]); } }
    /// <summary>
    /// Unlike UserID, this uses ToString directly and throws when the session has no UserName.
    /// </summary>
    string UserName { get { return Session["UserName"].ToString(); } }
    /// <summary>
    /// Shared by btnSave_Click and CheckStatus, so its value changes between those calls.
    /// </summary>
    string phrase = "";
    commondal ob = new commondal();
    #endregion

    #region OrgSuperAdminUploads
    /// <summary>
    /// Runs the uploads procedure for the given type and year; Fill opens and closes the
    /// connection, and the returned data is thrown away.
    /// </summary>
    public void OrgSuperAdminUploads(string FD_type, string AcademicYear)
    {
        SqlConnection con = SQLServer.GetSqlCon("CpyInvField");
        using (SqlCommand cmd = new SqlCommand("InvestigationModule.sproc_OrgSuperAdminUploads", con))
        {
            cmd.CommandTimeout = 30000000;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add(new SqlParameter("@FD_type", FD_type));
            cmd.Parameters.Add(new SqlParameter("@AcademicYear", AcademicYear));
            DataSet ExpData = new DataSet();
            SqlDataAdapter SqlDataAdap = new SqlDataAdapter(cmd);
            SqlDataAdap.Fill(ExpData);
        }
    }
    #endregion

    #region UploadFile
    /// <summary>
    /// upload new file using this button
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnUpload_Click(object sender, EventArgs e)
    {
        // With no file selected the handler only shows a message and rebinds.
        if (FileUpload1.HasFile)
        {
            lblFileMsg.Text = "";
            lblErrMsg.Text = "";
            lblMsg.Text = "";
            try
            {
                // Only the file-name part of the upload is kept; the combined full path must begin
                // with the upload folder plus a separator, otherwise the upload is rejected with
                // the select-a-file message.
                string uploadDir = Path.GetFullPath(Server.MapPath("~/UploadFiles/"));
                string uploadFileName = Path.GetFileName(FileUpload1.FileName);
                string path = Path.GetFullPath(Path.Combine(uploadDir, uploadFileName));
                if (string.IsNullOrEmpty(uploadFileName) || !path.StartsWith(uploadDir.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
                {
                    lblFileMsg.Text = "* Please select a file";
                    return;
                }
                // The folder is created when missing so that SaveAs does not fail on a missing
                // directory.
                if (Directory.Exists(Server.MapPath("~/UploadFiles/")) == false)
                {
                    Directory.CreateDirectory(Server.MapPath("~/UploadFiles/"));
                }

                FileUpload1.SaveAs(path);

                // upload file method called here with respective parameters
                fun.UploadFile(FileUpload1.FileName, Convert.ToString(Request.QueryString["a"]), Convert.ToString(Request.QueryString["e"]), Convert.ToString(Request.QueryString["y"]), hdnTempIndexGird1.Value, path);

                //  check file is upload succesfully or not if todays date and time is match  datemodifer date then only file is uploded it does not upload same file again.
                string strLastModifed = fun.GetLastDateFromFile(FileUpload1.FileName, Convert.ToString(UserID), Convert.ToString(Request.QueryString["y"]));

                // If sql fetched record of todays date get respective gridrow index using hiddenfiled with gridview row
                if (strLastModifed != "")
                {
                    string temdocName;

                    // The new document name is the returned value plus the extension without its
                    // dot; a returned X1 and proof.PDF give X1.PDF.
                    temdocName = strLastModifed + "." + Path.GetExtension(FileUpload1.FileName).TrimStart('.').Trim();

                    // The row index comes from a hidden field; empty or out-of-range values throw
                    // and are reported by the catch.
                    GridViewRow row1 = GridView1.Rows[Convert.ToInt32(hdnTempIndexGird1.Value)];

                    // call this method to mark doc is available
                    fun.MarkDocAvailable(Convert.ToString(Request.QueryString["a"]), Convert.ToString(Request.QueryString["e"]));

                    // update back to send mail information
                    hdnBackPageUrl.Value = Request.UrlReferrer.ToString().Replace("back=0", "");

                    string url = "";

                    if (!string.IsNullOrEmpty(Request.QueryString["ar"]))
                    {
                        string ff = Request.Params["f2ffname"];
                        // The archive flow also carries f2ffname, read from Request.Params, so the
                        // page reopens with the same document group.
                        url = hdnBackPageUrl.Value + "&back=1&isdecdocusedformade=" +
                            Encrypt_Decrypt.EncryptString(((CheckBox)row1.FindControl("chkDecDocName")).Checked == true ? "1" : "0")
                            + "&f2ffname=" + ff + "";
                    }
                    else
                    {
                        url = Request.UrlReferrer.ToString() + "&back=1&isdecdocusedformade=" +
                            Encrypt_Decrypt.EncryptString(((CheckBox)row1.FindControl("chkDecDocName")).Checked == true ? "1" : "0");
                    }

                    url = url + "&MsgType=Success&MsgText=Document+Updated";

                    // redirecting page to back to show selected Declaration document in made document seciton when user upload doc again
                    Response.Redirect(url.Replace("a=" + Request.QueryString["a"] + "", "a=" + temdocName), false);
                }
            }
            catch (Exception ex)
            {
                lblMsg.Text = "";
                lblErrMsg.Text = "The file could not be uploaded. The following error occured: " + ex.Message;
            }
            finally
            {
                bindData();
            }
            
        }
        else
        {
            lblFileMsg.Text = "* Please select a file";
            bindData();
        }
    }
    #endregion UploadFile

    #region imgDelFile_Click
    /// <summary>
    /// attached document remove method
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void imgDelFile_Click(object sender, ImageClickEventArgs e)
    {
        // get sender control id to perform action on click removing doc
        string objId = ((ImageButton)sender).ID;

        // The button ID ends with a 1-based row number, so imgDelFile3 gives index 2; a
        // non-numeric suffix throws, and this handler has no catch.
        int rowGridIndex = Convert.ToInt32(objId.Substring("imgDelFile".Length)) - 1;

        GridViewRow row = GridView1.Rows[rowGridIndex];

        // call this method to remove doc name from sql and hope from now on this doc will deleted from ftp
        fun.RemoveDoc(Convert.ToString(Request.QueryString["a"]), Convert.ToString(Request.QueryString["e"]), objId, rowGridIndex);

        // update back to send mail information
        hdnBackPageUrl.Value = Request.UrlReferrer.ToString().Replace("back=0", "");

        string url = "";

        if (!string.IsNullOrEmpty(Request.QueryString["ar"]))
        {
            // Only the ar case builds from the cleaned referrer in hdnBackPageUrl; the other case
            // uses the raw referrer.
            url = hdnBackPageUrl.Value + "&back=1&isdecdocusedformade=" +
                Encrypt_Decrypt.EncryptString(((CheckBox)row.FindControl("chkDecDocName")).Checked == true ? "1" : "0");
        }

        else
        {
            url = Request.UrlReferrer.ToString() + "&back=1&isdecdocusedformade=" +
                   Encrypt_Decrypt.EncryptString(((CheckBox)row.FindControl("chkDecDocName")).Checked == true ? "1" : "0");
        }

        url = url + "&MsgType=Success&MsgText=Document+Deleted";

        // redirecting page to same page to mkae fresh call on delete doc
        Response.Redirect(url);
    }
    #endregion imgDelFile_Click

    #region btnUpdate_Click
    /// <summary>
    /// update other information using this button functionality
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        // Validates the typed amount and date, stops on the first problem, and otherwise saves the
        // panel values for the row held in hdnTempIndexGird1.
        lblFileMsg.Text = "";

        if (txtWebMadeAmt.Text != "")
        {
            double amt;

            // remove character from string
            string strTempAmt = System.Text.RegularExpressions.Regex.Replace(txtWebMadeAmt.Text.Trim(), "[^0-9.]", "");

            if (double.TryParse(strTempAmt, out amt))
            {
                // if entered amt is greator than dec amt than show error msg
                if ((amt > Convert.ToDouble(Session["CopyInvEntryAmt"].ToString() == "" ? "0" : Session["CopyInvEntryAmt"])))
                {
                    lblErrMsg.Text = "* Made amount should be less than or equal to Declared amount.";
                    return;
                }
            }
            else
            {
                messageMgr.ShowError("Invalid made amount.");
                return;
            }
        }

        if (txtMadeDate.Text != "")
        {
            // ValidateMadeDateLoseFocus returns an empty string when the date passes and shows its
            // own message when it does not.
            if (ValidateMadeDateLoseFocus() != "")
            {
                return;
            }
        }

        // update other information using this method
        fun.UpdateOtherInfo(Convert.ToString(Request.QueryString["a"]), Convert.ToString(Request.QueryString["e"]), hdnTempIndexGird1.Value, txtpanNO.Text, txtHOwnerName.Text, txtHOwnerAdd1.Text, txtHOwnerAdd2.Text, txtHOwnerAdd3.Text, txtHOwnerAdd4.Text, pnldrpStayingIn.SelectedValue, pnldrplenderType.SelectedValue, txtWebMadeAmt.Text, txtMadeDate.Text, (pnlchkIsHouseLetOut.Checked == true ? "TRUE" : "FALSE"));

        bindData();
    }
    #endregion btnUpdate_Click

    #region btnReset_Click
    /// <summary>
    /// reset button clicked
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        // call this method to reset checkbox like unchecked all checked checkbox
        fun.ResetUserSelection();

        // otherwise rebind data while checkbox was still checked
        bindData();
    }
    #endregion btnReset_Click

    #region lnkBtnBack_Click
    /// <summary>
    /// back to investment made list page
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void lnkBtnBack_Click(object sender, EventArgs e)
    {
        // remove sesssion cpy inv
        Session["CopyInvEntryAmt"] = null;

        // back=1 returns to the decoded referrer kept in hdnBackPageUrl; any other back value, or
        // none, goes to the fixed entries page.
        if (Request.QueryString["back"] != null)
        {
            if (Request.QueryString["back"].ToString() == "1")
            {
                // endResponse false avoids aborting the thread; the handler has no further code,
                // so nothing else runs.
                Response.Redirect(Server.UrlDecode(hdnBackPageUrl.Value), false);
            }
            else
            {
                Response.Redirect("~/GroupAssetsNewFormatInvestMentEntries.aspx", false);
            }
        }
        else
        {
            Response.Redirect("~/GroupAssetsNewFormatInvestMentEntries.aspx", false);
        }
    }
    #endregion lnkBtnBack_Click
    #endregion Events

    #region CheckAndUpdatePANforBoxV
    /// <summary>
    /// CheckAndUpdatePANforBoxV
    /// </summary>
    /// <param name="MyId"></param>
    /// <param name="PayrollYear"></param>
    public void CheckAndUpdatePANforBoxV(string MyId, string PayrollYear)
    {
        // Runs the PAN procedure with action 3, the id and the year written as escaped literals,
        // plus an empty last argument.
        string phrase = "exec [InvestigationModule].[sproc_CheckAndUpdatePANforBoxV] 3,'" + SqlText(MyId) + "','" + SqlText(PayrollYear) + "',''";

        ob.Execute(phrase);
    }
    #endregion

    #region GetReconDataAndVerify
    /// <summary>
    /// GetReconDataAndVerify
    /// </summary>
    /// <param name="MyId"></param>
    /// <param name="PayrollYear"></param>
    public void GetReconDataAndVerify(string MyId, string PayrollYear)
    {
        // Same pattern as CheckAndUpdatePANforBoxV, with action 2 for the reconciliation
        // procedure.
        string phrase = "exec  [InvestigationModule].[sproc_GetReconDataAndVerify] 2,'" + SqlText(MyId) + "','" + SqlText(PayrollYear) + "',''";
        ob.Execute(phrase);
    }
    #endregion

    #region CheckStatus
    /// <summary>
    /// CheckStatus
    /// </summary>
    /// <param name="fileMYID"></param>
    /// <param name="investmentYear"></param>
    /// <returns></returns>
    public string CheckStatus(string fileMYID, string investmentYear)
    {
        // Writes the shared phrase field and returns the status column of the first row;
        // btnSave_Click's switch depends on this exact text, spacing included.
        phrase = "select dbo.fn_chkStatus('" + SqlText(fileMYID) + "','','" + SqlText(investmentYear) + "','CpyInvField') as status";
        DataRow[] dr = ob.Fetch(phrase, "CpyInvField");
        return dr[0]["status"].ToString();
    }
    #endregion
    #region ManageBackToInvestmentMadeListPageUrl
    /// <summary>
    /// Sets hdnBackPage: back=1 uses the decoded referrer, another back value uses the given URL
    /// and sets Session["w"] to 1, and no back key uses the given URL without touching the session.
    /// </summary>
    public void ManageBackToInvestmentMadeListPageUrl(string strBackHomeUrlAddress)
    {
        if (Request.QueryString["back"] != null)
        {
            if (Request.QueryString["back"].ToString() == "1")
            {
                hdnBackPage.Value = Server.UrlDecode(hdnBackPageUrl.Value);
            }
            else
            {
                hdnBackPage.Value = strBackHomeUrlAddress;
                Session["w"] = "1";
            }
        }
        else
        {
            hdnBackPage.Value = strBackHomeUrlAddress;
        }
    }
    #endregion

    #region ValidateDate
    /// <summary>
    /// Repeats the amount and date checks of btnUpdate_Click; the early returns only end this
    /// method, and its caller is not told the result.
    /// </summary>
    public void ValidateDate()
    {
        if (txtWebMadeAmt.Text != "")
        {
            double amt;

            // remove character from string
            string strTempAmt = System.Text.RegularExpressions.Regex.Replace(txtWebMadeAmt.Text.Trim(), "[^0-9.]", "");

            if (double.TryParse(strTempAmt, out amt))
            {
                // if entered amt is greator than dec amt than show error msg
                if ((amt > Convert.ToDouble(Session["CopyInvEntryAmt"].ToString() == "" ? "0" : Session["CopyInvEntryAmt"])))
                {
                    lblErrMsg.Text = "* Made amount should be less than or equal to Declared amount.";
                    return;
                }
            }
            else
            {
                messageMgr.ShowError("Invalid made amount.");
                return;
            }
        }

        if (txtMadeDate.Text != "")
        {
            if (ValidateMadeDateLoseFocus() != "")
            {
                return;
            }
        }
    }
    #endregion

    #region ValidateMadeDateLoseFocus
    /// <summary>
    /// Returns an empty string when the date passes every check, and 1 with a message on the first
    /// failure.
    /// </summary>
    public string ValidateMadeDateLoseFocus()
    {
        string strErrorReturnValue = "";
        DateTime date;

        // TryParse accepts any date text the current culture understands, which is looser than the
        // pattern in ValidateInvestmentMadeDate.
        if (DateTime.TryParse(txtMadeDate.Text.Trim(), out date) == false)
        {
            messageMgr.ShowError("Please enter date in DD-MMM-YY format.");
            return "1";
        }


        DateTime todayDate = DateTime.Now;
        DateTime FromDate, ToDate, fromPeriod, toPeriod;
        FromDate = Convert.ToDateTime(hdnFromDate.Value.Trim());
        DateTime yr = Convert.ToDateTime(DateTime.Now);
        // Before July of 2021 or earlier years the upper bound is fixed at 30 June 2021, otherwise
        // it is today; March 2020 gives the fixed date, August 2020 gives today because 8 is not
        // below 7.
        if (yr.Year <= 2021 && yr.Month < 7)
        {
            DateTime dt = new DateTime(2021, 06, 30);
            ToDate = dt;
        }
        else
        {
            ToDate = todayDate; 
        }

        // Empty or invalid period fields make these conversions throw; btnUpdate_Click has no
        // catch for that.
        fromPeriod = Convert.ToDateTime(hdnfromPeriod.Value.Trim());
        toPeriod = Convert.ToDateTime(hdntoPeriod.Value.Trim());

        // check date between 2 dates
        if (date < FromDate || date > ToDate)
        {
            messageMgr.ShowError("Invalid Date. Please enter date between " + FromDate.ToString("dd-MMM-yy") + " & " + ToDate.ToString("dd-MMM-yy"));
            return "1";
        }

        // check date between from and to period dates
        if (date < fromPeriod || date > toPeriod)
        {
            messageMgr.ShowError("Please make sure your date entry falls within the expected period of transfer, i.e between 1-April-2020 & 30-Jun-2021");
            return "1";
        }

        // added to make date stamp should be less than equal to current date
        if (date > todayDate)
        {
            messageMgr.ShowError("Please enter date less than or equal to today’s date as date entered will be treated as date on which investment is made.");
            return "1";
        }

        return strErrorReturnValue;
    }
    #endregion

    #region ShowGridOnly
    /// <summary>
    /// Clears both message labels, shows pnlOtherInfo and hides pnlGrid; btnSave_Click calls it
    /// after an archive save.
    /// </summary>
    public void ShowGridOnly()
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        pnlOtherInfo.Visible = true;

        pnlGrid.Visible = false;
    }
    #endregion ShowGridOnly
}
