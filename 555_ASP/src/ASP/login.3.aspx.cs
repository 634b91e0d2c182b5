/*
 * Signs users into the web application and sends them to a landing page. Page_Load reads encrypted
 * route values; it either logs the user out or shows the company name for that user.
 * btnLogin_Click checks employees against stored procedures, counts failed attempts and fills the
 * session from the matched row. It can switch to another employee picked in dpLoginFor and then
 * redirects to a landing page. btnCandidateLogin_Click does the same for candidates, and the
 * Google and directory buttons send the browser to outside sign-in pages. The nested login_aspx
 * class builds the form's controls, including the login-for list, the captcha block and the
 * external sign-in panel.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using SpineCommon;
using System.DirectoryServices;
using System.Net.Mail;
using SpinePAIndiaSolmevik.utils;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Auth.OAuth2.Flows;
using Google.Apis.Auth.OAuth2.Responses;
using Google.Apis.Services;
using System.Web.Configuration;
using TelneVia;

public partial class _Default : System.Web.UI.Page
{
    string Cust_Code = System.Configuration.ConfigurationManager.AppSettings["DefaultCompCode"].ToString();
    /// <summary>
    /// Key handed to cAuth.NTDecrypt when Page_Load decrypts the user value taken from the route.
    /// </summary>
    string salt_key;
    /// <summary>
    /// Click counter that controls the extra password-reset line in the failed-login message;
    /// btnLogin_Click sets it to 0 first and adds 1 after building that message.
    /// </summary>
    int i;
    /// <summary>
    /// Acts only on requests routed with all four values user, redirectto, ctest and cmd. On the
    /// first GET from a Chrome or Safari browser it either ends the session or shows the company
    /// name for the decrypted user.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Requests that reach the page without routing carry no route values and load the plain
        // login form.
        if (Page.RouteData.Values.Count == 0)
        {
            return;
        }
        // All four route keys must be present; redirectto is required here even though it is not
        // read again in this method.
        if (Page.RouteData.Values["user"] == null || Page.RouteData.Values["redirectto"] == null || Page.RouteData.Values["ctest"] == null || Page.RouteData.Values["cmd"] == null)
        {
            return;
        }
        // Postbacks skip this block, so button handlers never trigger the logout or the title
        // logic.
        if (!IsPostBack)
        {
            // Matches on the browser type string, so any type containing "Safari" also qualifies.
            // Other browsers skip the block and get the plain form.
            if ((Request.Browser.Type.Contains("Chrome")) || (Request.Browser.Type.Contains("Safari")))
            {
                cAuth cObj = new cAuth();
                // Single quotes and tildes are stripped from each route value before use. For
                // example, "ab~c'd" becomes "abcd".
                string username = Page.RouteData.Values["user"].ToString().Trim().Replace("'", "").Replace("~", "");
                string cmd = Page.RouteData.Values["cmd"].ToString().Trim().Replace("'", "").Replace("~", "");
                string ctest = Page.RouteData.Values["ctest"].ToString().Trim().Replace("'", "").Replace("~", "");

                // Proceeds only when ctest is exactly the lowercase string "true". Any other
                // value, or a blank user, sends the browser back to login.aspx.
                if (username != null && username != "" && ctest == "true")
                {
                    // The comparison ignores case, so "Logout" and "LOGOUT" both end the session.
                    if (cmd.ToLower() == "logout")
                    {
                        // Decrypts the route user only to check that it produces a non-empty name
                        // before the session is torn down.
                        string Username = cObj.NTDecrypt(username, salt_key);

                        if (Username.ToString().Trim() != null && Username != "")
                        {

                            // Clear empties the session items and Abandon ends the session at the
                            // end of the request. RemoveAll then empties any items still left.
                            Session.Clear();
                            Session.Abandon();
                            Session.RemoveAll();

                            title_user.Visible = false;
                            txtUserName.Text = "";
                            txtPassword.Text = "";

                            // Both boxes were just set to empty, so this test leads to login.aspx.
                            // The redirect passes false, so the rest of the page lifecycle still
                            // runs.
                            if (txtUserName.Text == "" && txtPassword.Text == "")
                            {
                                Response.Redirect("login.aspx", false);
                            }
                            else
                            {
                                Response.Redirect("home.aspx", false);
                            }
                        }
                    }
                    else
                    {
                        title_user.Visible = true;
                        // Looks up the company name for the decrypted user and shows it in upper
                        // case.
                        lblUsername.Text = ClientValues.GetCompName(cObj.NTDecrypt(username, salt_key)).ToUpper();
                        // Hides the title again when the lookup returns only blanks.
                        if (lblUsername.Text.Trim() != "") title_user.Visible = true; else title_user.Visible = false;
                    }
                }
                else
                {
                    // The false argument lets the page finish executing instead of aborting the
                    // thread, so code after the redirect in the lifecycle still runs.
                    Response.Redirect("login.aspx", false);
                }
            }
        }
    }
    /// <summary>
    /// Shows "Invalid Username..." when the query string has procmess and result equals "failed".
    /// These are the same query names that btnAzureAD_Click sends and reads.
    /// </summary>
    public void procmsg()
    {
        // Only the presence of procmess matters here; its value is not checked.
        if (Request.QueryString["procmess"] != null)
        {
            string result = Request.QueryString["result"];

            if (result == "failed")
            {
                lblMessage.Text = "Invalid Username...";
                lblMessage.Visible = true;

            }
        }
    }
    /// <summary>
    /// Main employee login. It hashes the typed password and asks sp_Employee_Login for matching
    /// rows; zero rows go to attempt counting and lockout messages. One row fills the session, more
    /// than one row reports a duplicate. The row's Message column then picks between redirecting to
    /// a first page, showing an inactive notice, or clearing Webpage. Any exception puts its
    /// message in lblMessage.
    /// </summary>
    protected void btnLogin_Click(object sender, EventArgs e)
    {
        // Resets the counter, so on each click the counter is 0 or 1 when the failed-attempt
        // message is built.
        i = 0;
        // The text box now holds the value returned by GetMd5Sum. That value is what gets stored
        // in the session and passed as @Password below.
        txtPassword.Text = Class.ProductUtill.GetMd5Sum(txtPassword.Text);
        // The return value is not tested here; the braced block below always runs, so the popup
        // script from ValidateCredentials and the login attempt can both happen in the same
        // postback.
        ValidateCredentials();
        {
            // Resets the visible login-for list to its first item before @Login_For is read from
            // it.
            if (dpLoginFor.Visible == true)
            {
                dpLoginFor.SelectedIndex = 0;
            }
            lblMessage.Text = "";
            string Message;
            // ASP.NET session keys ignore case, so "UserName" here and "Username" read below name
            // the same entry.
            Session["UserName"] = txtUserName.Text;  //Username
            Session["Password"] = txtPassword.Text;  //Password
            try
            {
                InvalidAttempt.Visible = false;
                // LoginMaxAttempt of 0 turns off the "attempts left" text and the lockout check
                // below. A missing setting converts to 0 as well.
                int LoginMaxAttempt = Convert.ToInt32(ConfigurationManager.AppSettings["LoginMaxAttempt"]);
                int InvalidLoginAttempt = 0;
                // After the assignment above this entry is only null when the text box value was
                // null.
                if (Session["Username"] == null)
                {
                    Session["Username"] = "NULL";
                }
                // One connection is opened and closed several times below. Each stored procedure
                // call does its own Open and Close so the connection is closed between calls.
                using (SqlConnection cn = new SqlConnection(ConfigurationManager.ConnectionStrings["CONNECTION_STRING"].ConnectionString))
                {
                    using (SqlDataAdapter da = new SqlDataAdapter())
                    {
                        DataTable _dt = new DataTable();
                        // sp_Employee_Login returns zero, one or several rows for the code, the
                        // hashed password and the login-for choice. The row count decides the
                        // branch taken below.
                        da.SelectCommand = new SqlCommand("sp_Employee_Login", cn);
                        cn.Open();
                        da.SelectCommand.CommandType = CommandType.StoredProcedure;
                        da.SelectCommand.Parameters.Add(new SqlParameter("@cust_code", Cust_Code));
                        da.SelectCommand.Parameters.Add(new SqlParameter("@Employee_Code", Convert.ToString(Session["Username"])));
                        da.SelectCommand.Parameters.Add(new SqlParameter("@Password", Convert.ToString(Session["Password"])));
                        da.SelectCommand.Parameters.Add(new SqlParameter("@Login_For", dpLoginFor.SelectedValue));
                        da.Fill(_dt);
                        cn.Close();
                        // When a row matched, its WFT_Name goes into a hidden field and is passed
                        // with the customer code to GetSetup_NonDB before any session values are
                        // set.
                        if (_dt.Rows.Count > 0)
                        {
                            cCommon objCommon = new cCommon();
                            hdnWFTName.Value = _dt.Rows[0]["WFT_Name"].ToString();
                            objCommon.GetSetup_NonDB(Cust_Code, Convert.ToString(_dt.Rows[0]["WFT_Name"]));
                        }

                        // Check for Employee Permanent block
                        if (_dt.Rows.Count == 0)
                        {
                            //Reset Invalid Attempt for any valid Username
                            cn.Open();
                            // Runs sp_User_Delete_InValidLogin for every failed lookup before the
                            // new attempt is counted. This call does not depend on the username
                            // being ADMIN.
                            SqlDataAdapter _da = new SqlDataAdapter();
                            DataTable _dt2 = new DataTable();
                            _da.SelectCommand = new SqlCommand("sp_User_Delete_InValidLogin", cn);
                            _da.SelectCommand.CommandType = CommandType.StoredProcedure;
                            _da.SelectCommand.Parameters.Add(new SqlParameter("@cust_code", Cust_Code));
                            _da.SelectCommand.Parameters.Add(new SqlParameter("@Employee_Code", Session["Username"]));
                            _da.SelectCommand.Parameters.Add(new SqlParameter("@Password", Session["Password"]));
                            // ExecuteNonQuery needs the open connection, which is why cn.Open runs
                            // just before this call.
                            _da.SelectCommand.ExecuteNonQuery();
                            cn.Close();

                            //Invalid Attempt
                            if (Session["Username"].ToString().ToUpper().Trim() != "ADMIN")
                            {
                                // Uses a second connection so the attempt count can be read while
                                // cn is closed. The ADMIN account, compared after trim and
                                // upper-casing, is never counted.
                                using (SqlConnection _cn = new SqlConnection(ConfigurationManager.ConnectionStrings["CONNECTION_STRING"].ConnectionString))
                                {
                                    SqlDataAdapter _da1 = new SqlDataAdapter();
                                    DataTable _dt1 = new DataTable();
                                    _da1.SelectCommand = new SqlCommand("sp_Employee_InvalidAttempt", _cn);
                                    _cn.Open();
                                    _da1.SelectCommand.CommandType = CommandType.StoredProcedure;
                                    _da1.SelectCommand.Parameters.Add(new SqlParameter("@cust_code", Cust_Code));
                                    _da1.SelectCommand.Parameters.Add(new SqlParameter("@Employee_Code", Convert.ToString(Session["Username"])));
                                    _da1.SelectCommand.Parameters.Add(new SqlParameter("@Password", Convert.ToString(Session["Password"])));
                                    _da1.SelectCommand.Parameters.Add(new SqlParameter("@Login_For", dpLoginFor.SelectedValue));
                                    _da1.Fill(_dt1);
                                    // Takes row 0 without checking the count; if the procedure
                                    // returns no rows, the indexer throws and the catch block
                                    // shows the exception text.
                                    lblMessage.Text = _dt1.Rows[0]["ErrorMessage"].ToString();
                                    _da1.SelectCommand.Dispose();

                                    // Number of invalid attempts the procedure has counted for
                                    // this username so far.
                                    InvalidLoginAttempt = Convert.ToInt32(_dt1.Rows[0]["Total_Invalid_Attempt"]);
                                    if (LoginMaxAttempt != 0)
                                    {
                                        // Remaining tries are clamped at zero. With a maximum of 5
                                        // and 3 stored failures the text reads "2 Invalid Attempts
                                        // Left"; with 7 failures it reads "0".
                                        lblMessage.Text = lblMessage.Text + " <br/><br/>" + ((LoginMaxAttempt - InvalidLoginAttempt) < 0 ? "0" : Convert.ToString(LoginMaxAttempt - InvalidLoginAttempt)) + " Invalid Attempts Left";
                                        lblMessage.VerticalAlign = VerticalAlign.Top;
                                        lblMessage.Text = lblMessage.Text + " <p style='text-align:center;'>Facing issue to login.<a href='https://wa.me/910000000000'> Click Here</a> to register your complaint</p>";
                                        lblMessage.Text = lblMessage.Text + " <p style='text-align:center;'>OR</p>";
                                        // Because the counter is reset at the top of the click,
                                        // this reset line is added on the first pass.
                                        if (i <= 1)
                                        {
                                            lblMessage.Text = lblMessage.Text + " <p style='text-align:center;'>Please contact HR/IT Team for password reset.</p>";
                                        }
                                        i = i + 1;
                                        _cn.Close();
                                        // Once failures reach the maximum (for example 5 of 5),
                                        // the message is replaced by the locked-account text,
                                        // InvalidAttempt is shown, and the handler stops.
                                        if (LoginMaxAttempt <= InvalidLoginAttempt)
                                        {
                                            lblMessage.Text = "";
                                            lblMessage.Text = " <p style='text-align:center;'>Facing issue to login.<a href='https://web.whatsapp.com/send?phone=910000000000&text&source&data&app_absent'> Click Here</a> to register your complaint</p>";
                                            lblMessage.Text = lblMessage.Text + " <p style='text-align:center;'>OR</p>";
                                            lblMessage.Text = lblMessage.Text + " <p style='text-align:center;'>Please contact HR/IT Team for password reset.</p>";
                                            lblMessage.Text = lblMessage.Text + " <p style='text-align:center;'>OR</p>";
                                            lblMessage.Text = lblMessage.Text + " <p style='text-align:center;'>Your Account Has Been LOCKED Please Contact HR/IT Team</p>";
                                            InvalidAttempt.Visible = true;
                                            return;
                                        }
                                    }
                                }
                                // Appended when the attempt limit is 0 or has not been reached, so
                                // the reset hint ends every non-lockout failure message for
                                // non-ADMIN users.
                                lblMessage.Text = lblMessage.Text + " <p style='text-align:center;'>Please contact HR/IT Team for password reset.</p>";
                            }
                        }
                        // The "My Profile" entry with value 0 sends the user to ProfileMenu.aspx.
                        // This check comes before the row count is examined.
                        if (Convert.ToInt32(dpLoginFor.SelectedItem.Value) == 0 && dpLoginFor.SelectedItem.Text == "My Profile")
                        {
                            Response.Redirect("ProfileMenu.aspx", false);
                            return;
                        }
                        // Exactly one match is a successful lookup. Employee_ID replaces the typed
                        // code as the session username, and the stored password is decrypted back
                        // into the session.
                        if (_dt.Rows.Count == 1)
                        {
                            Session["Username"] = Convert.ToString(_dt.Rows[0]["Employee_ID"]);
                            // Decrypt Password
                            Session["Password"] = Class.ProductUtill.Decrypt(_dt.Rows[0]["Password"].ToString());
                            Session["Webpage"] = "";

                            Session["Employee_Code"] = Convert.ToString(_dt.Rows[0]["Employee_Code"]);
                            Session["Employee_Name"] = Convert.ToString(_dt.Rows[0]["Employee_Name"]);
                            Session["Cust_Code"] = Convert.ToString(_dt.Rows[0]["Cust_Code"]);
                            Session["Cust_Name"] = Convert.ToString(_dt.Rows[0]["Cust_Name"]);
                            Session["Grade_Code"] = Convert.ToString(_dt.Rows[0]["Grade_Code"]);
                            Session["Grade_Name"] = Convert.ToString(_dt.Rows[0]["Grade_Name"]);
                            Session["appr_levels"] = Convert.ToString(_dt.Rows[0]["appr_levels"]);
                            Session["Compname"] = Convert.ToString(_dt.Rows[0]["Compname"]);
                            Session["Web_Theme"] = Convert.ToString(_dt.Rows[0]["Web_Theme"]);
                            // SelfieAllow must be a value Convert.ToBoolean accepts; DBNull or
                            // other text throws and ends up in the catch block.
                            Session["SelfieAllow"] = Convert.ToBoolean(_dt.Rows[0]["SelfieAllow"]).ToString();
                            Session["Category_Name"] = Convert.ToString(_dt.Rows[0]["Category_Name"]);
                            Session["Shift_Flag"] = Convert.ToString(_dt.Rows[0]["Shift_Flag"]);
                            Session["Location_Alert"] = Convert.ToString(_dt.Rows[0]["Location_Alert"]);
                            Session["Regular_Worker"] = Convert.ToString(_dt.Rows[0]["Regular_Worker"]);
                            Session["Show_WFT"] = Convert.ToString(_dt.Rows[0]["Show_WFT"]);
                            Session["WFT_Usage"] = Convert.ToString(_dt.Rows[0]["WFT_Usage"]);
                            // login and EmpLogin are set to "TRUE" only on the employee path; the
                            // candidate path stores "FALSE" for EmpLogin.
                            Session["login"] = "TRUE";
                            Session["EmpLogin"] = "TRUE";
                            Session["Join_Date"] = Convert.ToString(_dt.Rows[0]["Join_Date"]);
                            Session["User_Specific_Role_Flag"] = Convert.ToString(_dt.Rows[0]["User_Specific_Role_Flag"]);
                           
                        }
                        else if (_dt.Rows.Count == 0)
                        {
                            // InactiveFlag stays 0 unless the permanent-block check runs and
                            // returns 1.
                            int InactiveFlag = 0;
                            // Permanent_Block set to 1 turns on cCommon.InActive_BlockEmployee; 0
                            // or a missing setting skips that check.
                            int Permanent_Block = Convert.ToInt32(ConfigurationManager.AppSettings["Permanent_Block"]);
                            if (Permanent_Block == 1)
                            {
                                // Passes the hashed password currently in the text box, not the
                                // typed text.
                                InactiveFlag = cCommon.InActive_BlockEmployee(Cust_Code, txtUserName.Text, txtPassword.Text, dpLoginFor.SelectedValue);
                            }
                            // Only non-ADMIN users on the permanent-block path get the lock or
                            // "Invalid User!" handling with session reset; ADMIN, inactive-flagged
                            // users and the Permanent_Block=0 case get the plain message in the
                            // next branch.
                            if (Session["Username"].ToString().ToUpper().Trim() != "ADMIN" && (InactiveFlag != 1 && Permanent_Block == 1))
                            {
                                // Strictly greater than: with a maximum of 5, the locked text
                                // shows here only at 6 or more counted failures, while the earlier
                                // check locks at exactly 5.
                                if (InvalidLoginAttempt > LoginMaxAttempt)
                                {
                                    lblMessage.Text = " <p style='text-align:center;'>Facing issue to login.<a href='https://web.whatsapp.com/send?phone=910000000000&text&source&data&app_absent'> Click Here</a> to register your complaint</p>";
                                    lblMessage.Text = lblMessage.Text + " <p style='text-align:center;'>OR</p>";
                                    lblMessage.Text = lblMessage.Text + " <p style='text-align:center;'>Your Account Has Been LOCKED Please Contact HR/IT Team</p>";
                                    InvalidAttempt.Visible = true;
                                }
                                else
                                {
                                    // Marks the session as not logged in with the string "NULL"
                                    // and remembers the current URL in Webpage.
                                    lblMessage.Text = "Invalid User!";
                                    Session["Username"] = "NULL";
                                    Session["Password"] = "NULL";
                                    Session["appr_levels"] = "NULL";
                                    Session["Webpage"] = Request.Url.AbsoluteUri;
                                }
                                return;
                            }
                            else if (Session["Username"].ToString().ToUpper().Trim() == "ADMIN" || InactiveFlag == 1 || Permanent_Block == 0)
                            {
                                // Plain rejection that leaves the session values set earlier in
                                // this handler in place.
                                lblMessage.Text = "Invalid User!";
                                return;
                            }
                        }
                        else
                        {
                            // More than one row for the same credentials is refused without
                            // touching the session.
                            lblMessage.Text = "Duplicate User!";
                            return;
                        }
                        // Message from the first login row decides the outcome: "1" logs in, "2"
                        // is an inactive account, anything else only clears an empty Webpage.
                        Message = Convert.ToString(_dt.Rows[0]["Message"]);
                        if (Message == "1")
                        {
                            // The adapter is created even for ADMIN so its connection can be
                            // reused for the first-page lookup further down.
                            SqlDataAdapter _da = new SqlDataAdapter();
                            _da.SelectCommand = new SqlCommand("sp_User_Delete_InValidLogin", cn);

                            // Clears the stored invalid-attempt count after a successful non-ADMIN
                            // login. The "My Profile" choice is excluded from the reset.
                            if (Session["Username"].ToString().ToUpper().Trim() != "ADMIN")
                            {
                                // Reset Invalid Attempt if Login is for ED/HAK
                                if (dpLoginFor.SelectedItem.Text != "My Profile")
                                {
                                    // cn was closed after the earlier calls and is reopened for
                                    // this one call, then closed again.
                                    cn.Open();
                                    _da.SelectCommand.CommandType = CommandType.StoredProcedure;
                                    _da.SelectCommand.Parameters.Add(new SqlParameter("@cust_code", Cust_Code));
                                    _da.SelectCommand.Parameters.Add(new SqlParameter("@Employee_Code", Session["User"]));
                                    _da.SelectCommand.Parameters.Add(new SqlParameter("@Password", Session["Password"]));
                                    _da.SelectCommand.ExecuteNonQuery();
                                    cn.Close();
                                    // Reset Value
                                    i = 0;
                                }
                            }
                            // Level from the login row; it is overwritten below if the user logs
                            // in on behalf of another employee.
                            string appr_levels = Session["appr_levels"].ToString();

                            // A positive login-for value is the code of another employee. The
                            // session switches to that employee and keeps the original code and
                            // password under the _ori keys.
                            if (Convert.ToInt32(dpLoginFor.SelectedValue) > 0)
                            {
                                // The _ori copies keep the signed-in user's own code and password
                                // so they can be told apart from the employee being acted for.
                                Session["Employee_Code_ori"] = Session["Employee_Code"];
                                Session["Password_ori"] = Session["Password"];
                                // The selected employee's password is not known here, so it is
                                // left empty.
                                Session["Employee_Code"] = dpLoginFor.SelectedValue;
                                Session["Password"] = "";

                                DataTable _dt1 = new DataTable();
                                SqlDataAdapter _da1 = new SqlDataAdapter();
                                // sp_Employee_Search_Login looks up the chosen employee. Only one
                                // exact match replaces the code, name and approval level.
                                _da1.SelectCommand = new SqlCommand("sp_Employee_Search_Login", cn);
                                cn.Open();
                                _da1.SelectCommand.CommandType = CommandType.StoredProcedure;
                                _da1.SelectCommand.Parameters.Add(new SqlParameter("@cust_code", Cust_Code));
                                _da1.SelectCommand.Parameters.Add(new SqlParameter("@Employee_Code", Session["Employee_Code"]));
                                _da1.Fill(_dt1);
                                cn.Close();
                                if (_dt1.Rows.Count == 1)
                                {
                                    Session["Employee_Code"] = Convert.ToString(_dt1.Rows[0]["Employee_Code"]);
                                    Session["Employee_Name"] = Convert.ToString(_dt1.Rows[0]["Employee_Name"]);
                                    // The switch below uses the chosen employee's level rather
                                    // than the signed-in user's.
                                    appr_levels = Convert.ToString(_dt1.Rows[0]["appr_levels"]);
                                    Session["Profile_Pic"] = "";
                                    Session["Profile_Ext"] = "";
                                    
                                }
                            }
                            // Defaults the view flag to "c" only when nothing set it before.
                            Session["view"] = Session["view"] != null ? Session["view"] : "c";

                            SqlDataAdapter da_FirstPage = new SqlDataAdapter();
                            DataTable dt_FirstPage = new DataTable();
                            string firstpage = "";
                            // Reuses cn through the adapter's command connection to ask
                            // sp_Employee_First_Page for the employee's first module.
                            da_FirstPage.SelectCommand = new SqlCommand("sp_Employee_First_Page", _da.SelectCommand.Connection);
                            cn.Open();
                            da_FirstPage.SelectCommand.CommandType = CommandType.StoredProcedure;
                            // Timeout comes from ProductUtill.LinqTimeOut rather than the default
                            // command timeout.
                            da_FirstPage.SelectCommand.CommandTimeout = ProductUtill.LinqTimeOut();
                            da_FirstPage.SelectCommand.Parameters.Add(new SqlParameter("@cust_code", Cust_Code));
                            da_FirstPage.SelectCommand.Parameters.Add(new SqlParameter("@Employee_Code", Session["Employee_Code"]));
                            da_FirstPage.Fill(dt_FirstPage);
                            cn.Close();
                            if (dt_FirstPage.Rows.Count > 0)
                            {
                                firstpage = Convert.ToString(dt_FirstPage.Rows[0]["Module_Name"]);
                            }

                            // Key is level, "+", module name with no spaces. For example, level
                            // "2" and module "Employee" give "2+Employee", which falls to the
                            // default case.
                            switch (appr_levels + "+" + firstpage)
                            {
                                case "0 + Employee":
                                    Session["Menu_Type"] = 1;

                                    // Level "4" goes to MyProfile.aspx; every other level in this
                                    // case uses the firstpage query value or myhome.aspx.
                                    if (appr_levels == "4")
                                    {
                                        Session["Menu_Type"] = 1;
                                        Response.Redirect("MyProfile.aspx", false);
                                    }
                                    else
                                    {
                                        // A firstpage value is followed only when IsLocalUrl
                                        // accepts it; empty, missing or rejected values go to
                                        // myhome.aspx.
                                        if (Request.QueryString["firstpage"] == "" || Request.QueryString["firstpage"] == null || !IsLocalUrl(Request.QueryString["firstpage"]))
                                            Response.Redirect("myhome.aspx", false);
                                        else
                                            Response.Redirect(Request.QueryString["firstpage"], false);
                                    }
                                    break;
                                // Default landing: the FirstPage setting "Emp List" wins, then the
                                // customer-code rule, then a local firstpage value.
                                default:
                                    Session["Menu_Type"] = 1;

                                    // This setting is checked before any firstpage value in the
                                    // query string.
                                    if (ConfigurationManager.AppSettings["FirstPage"] == "Emp List")
                                    {
                                        Response.Redirect("Employee_List.aspx", false);
                                    }
                                    else if (Request.QueryString["firstpage"] == "" || Request.QueryString["firstpage"] == null || !IsLocalUrl(Request.QueryString["firstpage"]))
                                    {

                                        // Without a usable firstpage value, one configured
                                        // customer code lands on AttDashboard.aspx and all others
                                        // on myhome.aspx.
                                        if (Session["Cust_Code"].ToString().ToUpper() == "EVVOVEX-0001")
                                        {
                                            Response.Redirect("AttDashboard.aspx", false);
                                        }
                                        else
                                        {
                                            Response.Redirect("myhome.aspx", false);
                                        }
                                    }
                                    else
                                    {
                                        // Reached only after IsLocalUrl has accepted the value, so
                                        // the redirect stays within a relative path.
                                        Response.Redirect(Request.QueryString["firstpage"], false);
                                    }
                                    break;
                            }

                        }
                        else if (Message == "2")
                        {
                            // Inactive accounts get a notice with a contact link, and the session
                            // is cleared so the values stored above are dropped.
                            lblMessage.Text = "<p style='text-align:center;'>This account is in-active. Please contact HR/IT Team.</p>";
                            lblMessage.Text = lblMessage.Text + " <p style='text-align:center;'>Or</p>";

                            lblMessage.Text = lblMessage.Text + "<p style='text-align:center;'>Please <a href='https://web.whatsapp.com/send?phone=910000000000&text&source&data&app_absent'> Click Here</a>  to share your experience with us to ignite sustainable growth of our service quality.</p>";


                            // Clear removes the items but keeps the same session alive, unlike the
                            // logout path in Page_Load.
                            Session.Clear();
                        }
                        else
                        {
                            // An empty Webpage, as set on a one-row match, is turned into null.
                            if (Session["Webpage"].ToString() == "")
                            {
                                Session["Webpage"] = null;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the handler, including a missing column or a failed conversion,
                // shows only the exception message.
                lblMessage.Text = ex.Message;
            }
        }
    }
    /// <summary>
    /// Accepts only relative targets. It rejects blank input, anything starting with "//", "\" or
    /// "/\", and anything Uri can parse as absolute. A colon is allowed only after a "/", "?" or
    /// "#".
    /// </summary>
    private static bool IsLocalUrl(string url)
    {
        // Blank or whitespace-only values are never accepted.
        if (string.IsNullOrWhiteSpace(url)) return false;
        string u = url.Trim();
        // These prefixes would be read by browsers as another host, so they are refused before
        // parsing.
        if (u.StartsWith("//") || u.StartsWith("\\") || u.StartsWith("/\\")) return false;
        Uri absolute;
        if (Uri.TryCreate(u, UriKind.Absolute, out absolute)) return false;
        // && binds before ||. "home.aspx" passes because it has no colon, and "page.aspx?t=1:2"
        // passes because "?" comes before the colon. "x:y" fails because no separator precedes the
        // colon.
        return u.IndexOf(':') < 0 || u.IndexOfAny(new[] { '/', '?', '#' }) < u.IndexOf(':') && u.IndexOfAny(new[] { '/', '?', '#' }) >= 0;
    }

    /// <summary>
    /// Asks sp_Employee_Checking whether the typed code exists for the customer. When it does not,
    /// it sets up the alert popup, registers CheckUserStatus() to run on the client, and returns
    /// false.
    /// </summary>
    private bool ValidateCredentials()
    {
        SqlConnection cn = new SqlConnection(ConfigurationManager.ConnectionStrings["CONNECTION_STRING"].ConnectionString);
        SqlDataAdapter da = new SqlDataAdapter();
        DataTable _dt = new DataTable();
        // Only the username is checked here; the password is not sent.
        da.SelectCommand = new SqlCommand("sp_Employee_Checking", cn);
        cn.Open();
        da.SelectCommand.CommandType = CommandType.StoredProcedure;
        da.SelectCommand.Parameters.Add(new SqlParameter("@Cust_Code", Cust_Code));
        da.SelectCommand.Parameters.Add(new SqlParameter("@Employee_Code", txtUserName.Text));

        da.Fill(_dt);
        cn.Close();
        // No rows means the code is unknown; one or more rows count as found.
        if (_dt.Rows.Count <= 0)
        {
            // The popup's target control is set only when none is configured yet.
            modalPopupBalanceLeaveView.ModalPopupID = "ModalBalanceLeave";
            if (modalPopupBalanceLeaveView.TargetControlID == string.Empty)
                modalPopupBalanceLeaveView.TargetControlID = "btnBalLeave";
            // Relabels the popup header to "Alert" before it is shown.
            Label lblHeader = (Label)modalPopupBalanceLeaveView.FindControl("lblHeader");
            lblHeader.Text = "Alert";
            // Registers the script on UpdatePanel1, so the CheckUserStatus() call also runs after
            // a partial-page postback.
            ScriptManager.RegisterStartupScript(this.UpdatePanel1, this.GetType(), "MyAction", "CheckUserStatus()", true);
            return false;
        }
        return true;
    }

    /// <summary>
    /// Candidate login, run only when the username check succeeds. It follows the employee flow
    /// with candidate procedures, a fixed login-for of "0" and approval level "5", and on success
    /// it always lands on home.aspx.
    /// </summary>
    protected void btnCandidateLogin_Click(object sender, EventArgs e)
    {
        // Unlike btnLogin_Click, a false result here stops the whole handler.
        if (ValidateCredentials() == true)
        {
            if (dpLoginFor.Visible == true)
            {
                dpLoginFor.SelectedIndex = 0;
            }
            // Stores the raw typed password; it is hashed with GetMd5Sum only when passed to the
            // procedures below.
            Session["UserName"] = txtUserName.Text;  //Username
            Session["Password"] = txtPassword.Text;  //Password
            InvalidAttempt.Visible = false;
            int LoginMaxAttempt = Convert.ToInt32(ConfigurationManager.AppSettings["LoginMaxAttempt"]);
            int InvalidLoginAttempt = 0;
            try
            {
                using (SqlConnection cn = new SqlConnection(ConfigurationManager.ConnectionStrings["CONNECTION_STRING"].ConnectionString))
                {
                    SqlDataAdapter da = new SqlDataAdapter();
                    DataTable _dt = new DataTable();
                    // The connection opened here stays open for the second procedure call too and
                    // is disposed by the using block.
                    da.SelectCommand = new SqlCommand("sp_Candidate_Login_New", cn);
                    cn.Open();
                    da.SelectCommand.CommandType = CommandType.StoredProcedure;
                    da.SelectCommand.Parameters.Add(new SqlParameter("@cust_code", Cust_Code));
                    da.SelectCommand.Parameters.Add(new SqlParameter("@Employee_Code", Session["Username"]));
                    // Each procedure call hashes the session password again with GetMd5Sum.
                    da.SelectCommand.Parameters.Add(new SqlParameter("@Password", Class.ProductUtill.GetMd5Sum(Session["Password"].ToString())));
                    da.SelectCommand.Parameters.Add(new SqlParameter("@Login_For", "0"));
                    da.Fill(_dt);
                    // No match: sp_Candidate_InvalidAttempt records the failure and returns the
                    // message and total count; row 0 is read without a count check.
                    if (_dt.Rows.Count == 0)
                    {
                        SqlDataAdapter _da = new SqlDataAdapter();
                        DataTable _dt2 = new DataTable();
                        _da.SelectCommand = new SqlCommand("sp_Candidate_InvalidAttempt", cn);
                        _da.SelectCommand.CommandType = CommandType.StoredProcedure;
                        _da.SelectCommand.Parameters.Add(new SqlParameter("@cust_code", Cust_Code));
                        _da.SelectCommand.Parameters.Add(new SqlParameter("@Candidate_Code", Session["Username"]));
                        _da.SelectCommand.Parameters.Add(new SqlParameter("@Password", Class.ProductUtill.GetMd5Sum(Session["Password"].ToString())));
                        _da.Fill(_dt2);

                        lblMessage.Text = Convert.ToString(_dt2.Rows[0]["ErrorMessage"]);
                        // Same "attempts left" arithmetic as the employee path; with a maximum of
                        // 4 and 4 failures the text says 0 and the lockout stops the handler.
                        InvalidLoginAttempt = Convert.ToInt32(_dt2.Rows[0]["Total_Invalid_Attempt"]);
                        // A limit of 0 shows only the procedure's message with no lockout.
                        if (LoginMaxAttempt != 0)
                        {
                            lblMessage.Text = lblMessage.Text + " <br/><br/>" + ((LoginMaxAttempt - InvalidLoginAttempt) < 0 ? "0" : Convert.ToString(LoginMaxAttempt - InvalidLoginAttempt)) + " Invalid Attempts Left";
                            // Only here does a failed candidate attempt stop early; any other
                            // zero-row result goes on to the else branch below, whose text
                            // replaces the attempt message.
                            if (LoginMaxAttempt <= InvalidLoginAttempt)
                            {
                                InvalidAttempt.Visible = true;
                                return;
                            }
                        }
                    }
                    // One candidate row fills the session much as the employee path does, with
                    // candidate-specific values.
                    if (_dt.Rows.Count == 1)
                    {
                        Session["Username"] = Convert.ToString(_dt.Rows[0]["Employee_Code"]);
                        // Candidates always get level "5" whatever the row holds.
                        Session["appr_levels"] = Convert.ToString("5");
                        Session["Employee_Code"] = Convert.ToString(_dt.Rows[0]["Employee_Code"]);
                        Session["Employee_Name"] = Convert.ToString(_dt.Rows[0]["Employee_Name"]);
                        Session["Cust_Code"] = Convert.ToString(_dt.Rows[0]["Cust_Code"]);
                        // Keeps whatever Cust_Name the session already holds; the candidate row's
                        // value is not read.
                        Session["Cust_Name"] = Convert.ToString(Session["Cust_Name"]);
                        Session["Grade_Code"] = Convert.ToString(_dt.Rows[0]["Grade_Code"]);
                        Session["Grade_Name"] = Convert.ToString(_dt.Rows[0]["Grade_Name"]);
                        Session["Compname"] = Convert.ToString(_dt.Rows[0]["Compname"]);
                        Session["Web_Theme"] = Convert.ToString(_dt.Rows[0]["Web_Theme"]);
                        Session["Mobile_Theme"] = Convert.ToString(_dt.Rows[0]["Mobile_Theme"]);
                        Session["SelfieAllow"] = Convert.ToBoolean(_dt.Rows[0]["SelfieAllow"]).ToString();
                        Session["Category_Name"] = Convert.ToString(_dt.Rows[0]["Category_Name"]);
                        Session["Shift_Flag"] = Convert.ToString(_dt.Rows[0]["Shift_Flag"]);
                        Session["Location_Alert"] = Convert.ToString(_dt.Rows[0]["Location_Alert"]);
                        Session["Regular_Worker"] = Convert.ToString(_dt.Rows[0]["Regular_Worker"]);
                        Session["Show_WFT"] = Convert.ToString(_dt.Rows[0]["Show_WFT"]);
                        Session["WFT_Usage"] = Convert.ToString(_dt.Rows[0]["WFT_Usage"]);
                        Session["login"] = "TRUE";
                        // EmpLogin "FALSE" with Login_Type "Candidate" marks this session as a
                        // candidate login.
                        Session["EmpLogin"] = "FALSE";
                        Session["Login_Type"] = "Candidate";

                        Session["Employee_Code_ori"] = Convert.ToString(_dt.Rows[0]["Employee_Code"]);


                        // Session password and its _ori copy are both decrypted from the row's
                        // stored value.
                        Session["Password"] = Convert.ToString(ProductUtill.Decrypt(_dt.Rows[0]["Password"].ToString()));
                        Session["Password_ori"] = Convert.ToString(ProductUtill.Decrypt(_dt.Rows[0]["Password"].ToString()));
                        Session["Join_Date"] = Convert.ToString(_dt.Rows[0]["Join_Date"]);

                        Session["ViewPreset"] = "Candidate";
                        // The false argument lets the method go on, so Webpage below is still
                        // cleared.
                        Response.Redirect("home.aspx", false);

                    }
                    else
                    {
                        // Session username and password are set to "NULL" after a failed or
                        // ambiguous match.
                        lblMessage.Text = "Invalid User!";
                        Session["Username"] = "NULL";
                        Session["Password"] = "NULL";
                    }
                    // Runs after both outcomes, so Webpage is null after every candidate attempt
                    // that did not hit the lockout return.
                    Session["Webpage"] = null;
                }
            }
            catch (Exception ex)
            {
                // Errors show only their message text, the same as in the employee handler.
                lblMessage.Text = ex.Message;
            }
        }
    }
    /// <summary>
    /// Sends the browser to Google's OAuth 2.0 authorization endpoint with the client id from
    /// GooglClientID. It asks for an authorization code for the Gmail and OpenID email scopes, to
    /// be returned to Login.aspx under the MyattendanceURL setting.
    /// </summary>
    protected void GoogleBtn_Click(object sender, ImageClickEventArgs e)
    {
        var GoogClientID = ConfigurationManager.AppSettings["GooglClientID"].ToString();

        // Redirect without the false argument ends the response at once. The redirect URI is
        // joined from the setting as-is, so MyattendanceURL needs its trailing slash; neither
        // scope nor redirect value is URL-encoded here.
        Response.Redirect("https://accounts.google.com/o/oauth2/auth?" +
            "scope=https://mail.google.com/ openid email&" +
            "response_type=code&" +
            "client_id=" + GoogClientID + "&" +
                "redirect_uri=" + ConfigurationManager.AppSettings["MyattendanceURL"] + "Login.aspx");
    }
    /// <summary>
    /// Copies the ldap_server, valid_org and authenticationType settings into the session and,
    /// unless result=redirect is in the query, sends the browser to activeloginpage.aspx with the
    /// chosen login-for value.
    /// </summary>
    protected void btnAzureAD_Click(object sender, ImageClickEventArgs e)
    {
        string ldap_server = ConfigurationManager.AppSettings["ldap_server"].ToString();
        string valid_org = ConfigurationManager.AppSettings["valid_org"].ToString();
        string authenticationType = ConfigurationManager.AppSettings["authenticationType"].ToString();

        // These session values are written before the redirect so the next page can read them.
        Session["ldap_server"] = ldap_server;
        Session["valid_org"] = valid_org;
        Session["authenticationType"] = authenticationType;
        // When result is already "redirect" the handler stores the settings and stops, which
        // avoids a loop back to the sign-in page.
        string resultRedirect = Request.QueryString["result"];
        if (resultRedirect == null || resultRedirect != "redirect")
        {
            // Keeps the login-for choice, since the list itself is not posted to the other page.
            Session["SES_LOGINFOR"] = dpLoginFor.SelectedValue;
            // procmess=true is the query name procmsg checks for on this page.
            Response.Redirect("activeloginpage.aspx?procmess=true");
        }
    }
}

namespace ASP
{
    public partial class login_aspx : global::_Default
    {
        /// <summary>
        /// Each builder like this one creates a control, saves it in the page field of the same
        /// name, applies the theme skin and sets its markup properties before returning it to its
        /// parent builder.
        /// </summary>
        private Label __BuildControllblLoginFor1()
        {
            Label label = new Label();
            lblLoginFor1 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblLoginFor1";
            label.Text = "Login For *";
            label.Width = Unit.Pixel(85);
            label.CssClass = "sLabel";
            return label;
        }

        private LiteralControl __BuildControl__control47()
        {
            // Fixed HTML between server controls; the text is written as-is where the parent
            // builder adds it.
            return new LiteralControl("\r\n                                                                        </div>\r\n                                                                    </td>\r\n                                                                    <td style=\"text-align: left\"></td>\r\n                                                                </tr>\r\n                                                                <tr>\r\n                                                                    <td colspan=\"2\">\r\n                                                                        ");
        }

        private LiteralControl __BuildControl__control48()
        {
            return new LiteralControl("\r\n                                                                            ");
        }

        /// <summary>
        /// Builds the login-for list. It is bound to SqlDataSource1, showing Employee_name and
        /// using Employee_Code as the value that btnLogin_Click reads as the employee to log in as.
        /// </summary>
        private DropDownList __BuildControldpLoginFor()
        {
            DropDownList dropDown = new DropDownList();
            dpLoginFor = dropDown;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "dpLoginFor";
            dropDown.CssClass = "input used";
            // Changing the selection calls the lsetTitle client function in the browser.
            dropDown.Attributes["onchange"] = "lsetTitle()";
            dropDown.DataSourceID = "SqlDataSource1";
            dropDown.DataTextField = "Employee_name";
            dropDown.DataValueField = "Employee_Code";
            return dropDown;
        }

        private LiteralControl __BuildControl__control49()
        {
            return new LiteralControl("\r\n                                                                            <span class=\"highlight\"></span><span class=\"bar\"></span>\r\n                                                                            <label class=\"label\">\r\n                                                                                Login For\r\n                                                                            </label>\r\n                                                                            ");
        }

        /// <summary>
        /// Hidden by default, so the employee-list button renders only if something sets Visible to
        /// true.
        /// </summary>
        private Button __BuildControlbtnGetHodList()
        {
            Button button = new Button();
            btnGetHodList = button;
            button.ApplyStyleSheetSkin(this);
            button.Attributes["class"] = "btnGetList btn btn-primary btn-xs";
            button.ID = "btnGetHodList";
            button.Text = "Get List";
            button.ToolTip = "Please enter user name and password then click here to get the employee list.";
            button.Visible = false;
            return button;
        }

        private LiteralControl __BuildControl__control50()
        {
            return new LiteralControl("\r\n                                                                        ");
        }

        /// <summary>
        /// Wraps the login-for list, its floating label markup and the hidden list button in a div
        /// with id lblLoginFor. The Add order below is the render order.
        /// </summary>
        private HtmlGenericControl __BuildControllblLoginFor()
        {
            HtmlGenericControl div = new HtmlGenericControl("div");
            lblLoginFor = div;
            div.Attributes["class"] = "group";
            div.ID = "lblLoginFor";
            div.Controls.Add(__BuildControl__control48());
            div.Controls.Add(__BuildControldpLoginFor());
            div.Controls.Add(__BuildControl__control49());
            div.Controls.Add(__BuildControlbtnGetHodList());
            div.Controls.Add(__BuildControl__control50());
            return div;
        }

        private LiteralControl __BuildControl__control51()
        {
            return new LiteralControl("\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                                <tr>\r\n                                                                    <td style=\"vertical-align: top;\">\r\n                                                                        <div style=\"display: none;\">\r\n                                                                            ");
        }

        /// <summary>
        /// Caption for the captcha field; the markup around it sits inside a div styled
        /// display:none.
        /// </summary>
        private Label __BuildControllblDispCaptcha()
        {
            Label label = new Label();
            lblDispCaptcha = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblDispCaptcha";
            label.Attributes["Style"] = "padding-top: 10px;";
            label.Text = "Captcha Code *";
            label.Width = Unit.Pixel(90);
            label.CssClass = "sLabel";
            return label;
        }

        private LiteralControl __BuildControl__control52()
        {
            return new LiteralControl("\r\n                                                                        </div>\r\n                                                                    </td>\r\n                                                                    <td>\r\n                                                                        ");
        }

        private LiteralControl __BuildControl__control53()
        {
            return new LiteralControl("\r\n                                                                            ");
        }

        private LiteralControl __BuildControl__control55()
        {
            return new LiteralControl("\r\n                                                                                    <fieldset style=\"border: 1px solid #eaeaea; padding-bottom: 10px; margin-bottom: 5px;\">\r\n                                                                                        <legend>Type the code from the image </legend>\r\n                                                                                        <table>\r\n                                                                                            <tr>\r\n                                                                                                <td style=\"padding-left: 5px;\">\r\n                                                                                                    ");
        }

        /// <summary>
        /// Captcha entry box, limited to 8 characters.
        /// </summary>
        private TextBox __BuildControltxtCaptchaCode()
        {
            TextBox textBox = new TextBox();
            txtCaptchaCode = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtCaptchaCode";
            textBox.Width = Unit.Pixel(100);
            textBox.MaxLength = 8;
            return textBox;
        }

        private LiteralControl __BuildControl__control56()
        {
            return new LiteralControl("\r\n                                                                                                </td>\r\n                                                                                                <td style=\"padding-left: 5px;\">\r\n                                                                                                    ");
        }

        private Image __BuildControlimageCaptcha()
        {
            Image image = new Image();
            imageCaptcha = image;
            image.ApplyStyleSheetSkin(this);
            image.ID = "imageCaptcha";
            return image;
        }

        private LiteralControl __BuildControl__control57()
        {
            return new LiteralControl("\r\n                                                                                                </td>\r\n                                                                                                <td style=\"padding-left: 5px;\">\r\n                                                                                                    ");
        }

        private ImageButton __BuildControlimgBtnRefreshCaptcha()
        {
            ImageButton imageButton = new ImageButton();
            imgBtnRefreshCaptcha = imageButton;
            imageButton.ApplyStyleSheetSkin(this);
            imageButton.ID = "imgBtnRefreshCaptcha";
            imageButton.Height = Unit.Pixel(18);
            imageButton.ToolTip = "Regenerate Captcha Code";
            imageButton.ImageUrl = "~/images/resend.png";
            imageButton.AlternateText = "Refresh";
            return imageButton;
        }

        private LiteralControl __BuildControl__control58()
        {
            return new LiteralControl("\r\n                                                                                                </td>\r\n                                                                                            </tr>\r\n                                                                                        </table>\r\n                                                                                    </fieldset>\r\n                                                                                ");
        }

        /// <summary>
        /// Template body for the captcha update panel, called with the panel's content container;
        /// the seven controls are added in render order.
        /// </summary>
        private void __BuildControl__control54(Control container)
        {
            container.Controls.Add(__BuildControl__control55());
            container.Controls.Add(__BuildControltxtCaptchaCode());
            container.Controls.Add(__BuildControl__control56());
            container.Controls.Add(__BuildControlimageCaptcha());
            container.Controls.Add(__BuildControl__control57());
            container.Controls.Add(__BuildControlimgBtnRefreshCaptcha());
            container.Controls.Add(__BuildControl__control58());
        }

        /// <summary>
        /// The captcha controls live in an update panel so a refresh can re-render them without
        /// reloading the whole page.
        /// </summary>
        private UpdatePanel __BuildControlupdatePanelCaptcha()
        {
            UpdatePanel updatePanel = new UpdatePanel();
            updatePanelCaptcha = updatePanel;
            // CompiledTemplateBuilder calls __BuildControl__control54 when the panel creates its
            // content.
            updatePanel.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(__BuildControl__control54));
            updatePanel.ID = "updatePanelCaptcha";
            return updatePanel;
        }

        private LiteralControl __BuildControl__control59()
        {
            return new LiteralControl("\r\n                                                                        ");
        }

        /// <summary>
        /// Panel holding the captcha update panel between two literal fragments.
        /// </summary>
        private Panel __BuildControlpnlCaptcha()
        {
            Panel panel = new Panel();
            pnlCaptcha = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnlCaptcha";
            panel.Controls.Add(__BuildControl__control53());
            panel.Controls.Add(__BuildControlupdatePanelCaptcha());
            panel.Controls.Add(__BuildControl__control59());
            return panel;
        }

        private LiteralControl __BuildControl__control60()
        {
            return new LiteralControl("\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                                <tr>\r\n                                                                    <td colspan=\"2\" style=\"text-align: left\">\r\n                                                                        <div style=\"position: relative;\">\r\n                                                                            ");
        }

        /// <summary>
        /// Caps Lock hint, hidden through inline visibility:hidden and placed 16 pixels above the
        /// buttons until client script shows it.
        /// </summary>
        private Label __BuildControlcl()
        {
            Label label = new Label();
            cl = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "cl";
            label.Attributes["class"] = "hint";
            label.Attributes["Style"] = "visibility: hidden; position: absolute; top: -16px; font-size: 12px;";
            label.Text = "CAPS LOCK ON !";
            return label;
        }

        private LiteralControl __BuildControl__control61()
        {
            return new LiteralControl("\r\n                                                                            ");
        }

        /// <summary>
        /// Main login button. ValidateForm() runs in the browser first, and the postback happens
        /// only if it returns true.
        /// </summary>
        private Button __BuildControlbtnLogin()
        {
            Button button = new Button();
            btnLogin = button;
            button.ApplyStyleSheetSkin(this);
            button.CssClass = "button buttonBlue";
            button.ID = "btnLogin";
            // Returning false from ValidateForm cancels the submit, so btnLogin_Click never sees
            // that attempt.
            button.OnClientClick = "return ValidateForm()";
            button.Text = "Login";
            return button;
        }

        private LiteralControl __BuildControl__control62()
        {
            return new LiteralControl("\r\n\r\n                                                                            ");
        }

        /// <summary>
        /// Candidate login button, hidden by default and wired to btnCandidateLogin_Click.
        /// </summary>
        private Button __BuildControlbtnCandidateLogin()
        {
            Button button = new Button();
            btnCandidateLogin = button;
            button.ApplyStyleSheetSkin(this);
            button.CssClass = "button buttonBlue";
            button.ID = "btnCandidateLogin";
            button.Text = "Candidate Login";
            button.Attributes["style"] = "margin-top: 10px;background: chocolate !important;border-bottom: chocolate !important;";
            // Starts invisible; hidden server controls are not rendered, so candidate login is
            // offered only when something sets Visible to true.
            button.Visible = false;
            button.Click += new EventHandler(btnCandidateLogin_Click);
            return button;
        }

        private LiteralControl __BuildControl__control63()
        {
            return new LiteralControl("\r\n\r\n                                                                            ");
        }

        /// <summary>
        /// Forgot-password link button; no click handler is attached in this builder.
        /// </summary>
        private LinkButton __BuildControllnkForgotPass()
        {
            LinkButton linkButton = new LinkButton();
            lnkForgotPass = linkButton;
            linkButton.ApplyStyleSheetSkin(this);
            linkButton.CssClass = "forgotPass";
            linkButton.ID = "lnkForgotPass";
            linkButton.Text = "Forgot password ?";
            return linkButton;
        }

        private LiteralControl __BuildControl__control64()
        {
            return new LiteralControl("\r\n\r\n                                                                            ");
        }

        private LiteralControl __BuildControl__control65()
        {
            return new LiteralControl("\r\n                                                                            ");
        }

        private LiteralControl __BuildControl__control66()
        {
            return new LiteralControl("\r\n                                                                                <p class=\"subtitle fancy\"><span class=\"spnOr\">OR</span></p>\r\n                                                                                <div id=\"divExternalLoginIcons\">\r\n                                                                                    ");
        }

        /// <summary>
        /// Google sign-in image button wired to GoogleBtn_Click.
        /// </summary>
        private ImageButton __BuildControlbtnGoogle()
        {
            ImageButton imageButton = new ImageButton();
            btnGoogle = imageButton;
            imageButton.ApplyStyleSheetSkin(this);
            imageButton.ImageUrl = "images/google.png";
            imageButton.ID = "btnGoogle";
            imageButton.CssClass = "external-signin";
            imageButton.AlternateText = "Sign in with Google";
            imageButton.Click += new ImageClickEventHandler(GoogleBtn_Click);
            return imageButton;
        }

        private LiteralControl __BuildControl__control67()
        {
            return new LiteralControl("\r\n                                                                                    ");
        }

        /// <summary>
        /// Directory sign-in image button wired to btnAzureAD_Click.
        /// </summary>
        private ImageButton __BuildControlbtnAzureAD()
        {
            ImageButton imageButton = new ImageButton();
            btnAzureAD = imageButton;
            imageButton.ApplyStyleSheetSkin(this);
            imageButton.ImageUrl = "images/microsoftlogo.png";
            imageButton.ID = "btnAzureAD";
            imageButton.CssClass = "external-signinazure";
            imageButton.AlternateText = "Sign in with AzureAD";
            imageButton.Click += new ImageClickEventHandler(btnAzureAD_Click);
            return imageButton;
        }

        private LiteralControl __BuildControl__control68()
        {
            return new LiteralControl("\r\n                                                                                    ");
        }

        private LiteralControl __BuildControl__control69()
        {
            return new LiteralControl("\r\n                                                                                </div>\r\n                                                                            ");
        }

        /// <summary>
        /// Holds the "OR" divider and both external sign-in buttons. The panel starts hidden, so
        /// neither button renders until it is made visible.
        /// </summary>
        private Panel __BuildControlpnlExternalLogin()
        {
            Panel panel = new Panel();
            pnlExternalLogin = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnlExternalLogin";
            // While hidden, neither image button is rendered and neither click handler can be
            // triggered from the browser.
            panel.Visible = false;
            panel.Controls.Add(__BuildControl__control66());
            panel.Controls.Add(__BuildControlbtnGoogle());
            panel.Controls.Add(__BuildControl__control67());
            panel.Controls.Add(__BuildControlbtnAzureAD());
            panel.Controls.Add(__BuildControl__control68());
            panel.Controls.Add(__BuildControl__control69());
            return panel;
        }

        private LiteralControl __BuildControl__control70()
        {
            // Closing and opening markup for the table row that follows the login buttons.
            return new LiteralControl("\r\n                                                                        </div>\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                                <tr>\r\n                                                                    <td style=\"text-align: left\" class=\"style7\"></td>\r\n                                                                    <td style=\"text-align: left;\" class=\"style7\">\r\n                                                                        <div>\r\n                                                                        </div>\r\n                                                                        ");
        }
    }
}
