/*
 * Runs a database upgrade from a web page for users whose session role contains "#5#". Page_Load,
 * on the first request only, sends users without a login to the login page, can reset upgrade
 * state from the query string, and shows either the admin panel, whose upgrade button is enabled
 * only when BL_UpgradeWeb reports an upgrade is required, or the employee panel. btnUpgrade_Click
 * checks that flag again, gets an upgrade handle from a begin procedure, and runs the end
 * procedure with a long limit. It then restores the saved DATABASE config value, sends emails and
 * runs creation scripts, and finally clears the upgrade session state. SQL text is built by
 * UpgradeDBEndSql, with SqlQuote doubling quotes.
 */
using System;
using Spine;
using System.Web;
using System.Web.UI.WebControls;
using System.Configuration;
using System.IO;

public partial class UpgradeWeb : System.Web.UI.Page
{
    /// <summary>
    /// One instance per page request; it provides the upgrade-required check, SessionClear, PopMsg,
    /// LUpgradeHandle and the handle email used by both event handlers.
    /// </summary>
    BL_UpgradeWeb ObjUpgradeWeb = new BL_UpgradeWeb();
    /// <summary>
    /// btnUpgrade_Click compares this with 1 to choose between the alert branches and the admin
    /// branch; a new page object per request starts it at 0.
    /// </summary>
    public int LogStatus; // Check Login credentials                    
    protected void Page_Load(object sender, EventArgs e)
    {
        // Control visibility set here is kept in view state, so postbacks such as the upgrade
        // click reuse it without running this block again.
        if (!IsPostBack)
        {
            BL_ClientOperations ObjUser = new BL_ClientOperations();
            if (Session["LoginName"] == null)
            {
                // Only a script that navigates to the login page is written; the response is not
                // ended here.
                Response.Write("<script>window.open ('login.aspx','_self') </script>");
            }
            else
            {
                // With UpgradeWithoutSession=1 the upgrade session state is cleared and the
                // session is given role "#5#", so the admin panel below is shown.
                if (Request.QueryString["UpgradeWithoutSession"] == "1")
                {
                    clsTraceOutput.Enabled = true;
                    clsTraceOutput.Write("Session and UpgradeStatus Reset");
                    ObjUpgradeWeb.SessionClear();
                    Session["Role"] = "#5#";
                }

                // A blank or whitespace-only WEBHEADER value falls back to the default name shown
                // in spnOrg.
                string HeaderComapnayname = ConfigurationSettings.AppSettings["WEBHEADER"].ToString();
                if (HeaderComapnayname.Trim() == "") HeaderComapnayname = "Syvaro";

                Spine.BL_Employee objWebIn = new Spine.BL_Employee();
                string States;
                // Centres are flagged 1 and branches 2, so ordering by column 3 then 1 lists all
                // centres before branches, each set sorted by its label; the table name Results is
                // renamed to rows in the XML.
                States = objWebIn.GetDSFromTab("SELECT '#' + CenId + '#  Centre', '#' + DeptId + '#  Sub Dept', 1 Flag FROM HR_Centre UNION SELECT '#' + BranchId + '#  Branch', '#' + DeptId + '#  Sub Dept', 2 Flag FROM HR_Branch ORDER BY 3,1", "Results").GetXml().Replace("Results", "rows");

                spnOrg.InnerHtml = HeaderComapnayname;

                // Substring match on the upper-cased role, so a role such as "#2##5#" also gets
                // the admin panel.
                if (Session["Role"].ToString().ToUpper().IndexOf("#5#") >= 0)
                {
                    spnAdmin.Visible = true;
                    btnUpgrade.Visible = true;
                    btnLogOut.Visible = true;

                    spnEmp.Visible = false;
                    spnupgradeprogress.Visible = false;
                    lblErrMsg.Visible = true;
                    lblMsg.Visible = false;
                    // The button is disabled before the check so that it stays disabled when the
                    // early return below is taken.
                    btnUpgrade.Enabled = false;
                    if (ObjUpgradeWeb.UpgradeRequired() == false)
                    {
                        btnUpgrade.Enabled = false;
                        lblErrMsg.Text = "Application upgraded to latest version";
                        // Returning here also skips hiding lblErrMsg1 at the end of the block.
                        return;
                    }
                    btnUpgrade.Enabled = true;
                }
                else
                {
                    spnEmp.Visible = true;
                    spnupgradeprogress.Visible = false;
                    spnAdmin.Visible = false;
                    lblMsg.Visible = false;
                    lblErrMsg.Visible = false;
                    btnUpgrade.Enabled = false;
                    btnUpgrade.Visible = false;
                    btnLogOut.Visible = true;
                }
            }
            lblErrMsg1.Visible = false;
        }
    }


    protected void btnUpgrade_Click(object sender, EventArgs e)
    {
        Int64 lUpgradeHandle;
        dynamic sSQL;
        BL_ClientOperations ObjUser;
        dynamic sScriptPath;

        // Checked again at click time because another session may have started the upgrade after
        // this page loaded.
        if (ObjUpgradeWeb.UpgradeRequired() == false)
        {
            btnUpgrade.Enabled = false;
            lblErrMsg.Text = "Another user already initiated upgrade process......";
            spnEmp.Visible = false;
            spnAdmin.Visible = false;
            spnupgradeprogress.Visible = true;
            lblMsg.Visible = false;
            lblErrMsg.Visible = true;
            return;
        }
        lblMsg.Visible = true;

        try
        {
            ObjUser = new BL_ClientOperations();
            // The begin procedure returns the handle through the OUT parameter; ExecuteScalar is
            // used only to run it.
            sSQL = "exec dbo.SP_Spine_UpgradeDBBegin @LogId, @UpgradeHandle OUT ";
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sSQL, SpineCon.ClientDataAccess.DataHandler.GetConnection());
            // A missing UC_LOGID is sent as DBNull, because a parameter holding a C# null is not
            // sent at all.
            cmd.Parameters.AddWithValue("@LogId", Session["UC_LOGID"] ?? DBNull.Value);
            cmd.Parameters.Add("@UpgradeHandle", System.Data.SqlDbType.BigInt).Direction = System.Data.ParameterDirection.Output;
            cmd.ExecuteScalar();
            // Convert.ToInt64 throws on a DBNull output, and the outer catch then logs the error.
            lUpgradeHandle = Convert.ToInt64(cmd.Parameters["@UpgradeHandle"].Value);

            if (DBNull.Value.Equals(lUpgradeHandle))
            {
                Response.Write("<script language=JavaScript> alert('" + ObjUpgradeWeb.PopMsg + "')</script>");
            }
            else if (lUpgradeHandle != 0 && lUpgradeHandle != null && LogStatus == 1)
            {
                Response.Write("<script language=JavaScript> alert('" + ObjUpgradeWeb.PopMsg + "')</script>");
            }
            else if (LogStatus == 1 || Context.User.Identity.IsAuthenticated)
            {

                System.IO.File.AppendAllText(Server.MapPath("log.txt"), DateTime.Now + " Inside Admin part of the upgrde");
                // && binds tighter than ||: a handle of 42 gives "42", which is neither empty nor
                // "0", so the email is sent; a handle of 0 sends it only when LUpgradeHandle is
                // non-empty.
                if (lUpgradeHandle.ToString().Trim() != "" && lUpgradeHandle.ToString() != "0" && lUpgradeHandle != null || ObjUpgradeWeb.LUpgradeHandle != "")
                {
                    //'// Send upgrade handle email
                    ObjUpgradeWeb.SendUpgradeHandleEmail(lUpgradeHandle.ToString(), ConfigurationSettings.AppSettings["WEBURL"]);
                }
                string SDataBase;
                // The DATABASE config value is read before the upgrade so it can be written back
                // after the end procedure, on success and on non-timeout failure.
                SDataBase = ObjUser.Rec_CONFIG("DATABASE");
                File.AppendAllText(Server.MapPath("log.txt"), DateTime.Now + " Before Obj objSystemConfiguration");
                Spine.Common.SystemConfiguration objSystemConfiguration = new Spine.Common.SystemConfiguration(DBConstants.DBNAME);
                objSystemConfiguration.Open();

                File.AppendAllText(Server.MapPath("log.txt"), DateTime.Now + " before exec");
                string orginalDBConstantsFile = DBConstants.WRITELOG;
                DBConstants.WRITELOG += "UpgradeWeb";
                // The real password goes into the executed SQL, while the logged copy in the catch
                // uses "****".
                dynamic sql = UpgradeDBEndSql(lUpgradeHandle, DBConstants.WEBPASSWORD);
                try
                {
                    // The third argument, 36000, is the limit whose expiry the catch recognises by
                    // the "Timeout expired" message.
                    objSystemConfiguration.ExecuteQueryEx(sql, true, 36000);
                }
                catch (Exception err)
                {
                    clsWriteLogFile.WriteLogFile(Constants.DATAACCESS_LOGFILE, Constants.SOURCE_HRMS, "upgradeweb.btnUpgrade_Click", err.Message, " [SQL:" + UpgradeDBEndSql(lUpgradeHandle, "****") + "]");

                    // On timeout only session state is cleared: no failure email is sent and the
                    // DATABASE value is not rewritten. Other errors email the admin and restore
                    // the config.
                    if (err.Message.Contains("Timeout expired"))
                    {
                        Response.Write("<script language=JavaScript> alert('Could not upgrade DB as your upgrade script seems too big so kindly Check Execution logs for more information and try to upgrade later')</script>");
                        ObjUpgradeWeb.SessionClear();
                        return;
                    }
                    else
                    {
                        Response.Write("<script language=JavaScript> alert('Error occured while upgrading kindly Select Yes if you want to restore Application to as previous version')</script>");
                        SendUpgradeEmail(BL_UpgradeWeb.AdminEMailAddress, lUpgradeHandle, false);
                        ObjUpgradeWeb.SessionClear();
                        objSystemConfiguration.ExecuteQueryEx("update Config set Data='" + SqlQuote(SDataBase) + "' where code='DATABASE'", true);
                        return;
                    }

                }
                DBConstants.WRITELOG = orginalDBConstantsFile;

                File.AppendAllText(Server.MapPath("log.txt"), DateTime.Now + " After exec procedure");

                objSystemConfiguration.ExecuteQueryEx("update Config set Data='" + SqlQuote(SDataBase) + "' where code='DATABASE'", true);

                // When WEBMAIL is "Y", success emails go to both the Spine and admin addresses.
                if (DBConstants.WEBMAIL == "Y")
                {
                    SendUpgradeEmail(BL_UpgradeWeb.SpineEmailAddress, lUpgradeHandle, true);
                    SendUpgradeEmail(BL_UpgradeWeb.AdminEMailAddress, lUpgradeHandle, true);
                }


                // Execute database creation script
                sScriptPath = ObjUser.BlankSocietyScriptPath + @"\"+ Session["Product"]  +"\\DBCreate.IBS";
                // Runs only if a folder named after the session's Product exists under
                // BlankSocietyScriptPath. Its DBCreate.IBS is mapped from the site root, and when
                // it succeeds the socstruct and empview template scripts run after it, their
                // results ignored.
                if (Directory.Exists(ObjUser.BlankSocietyScriptPath + "\\" + Session["Product"] + "") == true)
                {
                    System.IO.File.AppendAllText(Server.MapPath("log.txt"), DateTime.Now + " Execute database creation script.");
                    if (ObjUser.ExecuteScript(Server.MapPath(@"\") + sScriptPath) == false)
                    {
                        Constants.Module = "newsociety";
                        // The alert shows the script path and DBConstants.lastError.
                        Response.Write("<script language=JavaScript> alert('Error in executing database creation script " + (sScriptPath ?? "") + ". " + DBConstants.lastError + "')</script> ");
                        DBConstants.Module = "";
                    }
                    else
                    {
                        sScriptPath = Server.MapPath("templates\\socstruct") + "\\DBCreate.IBS";
                        ObjUser.ExecuteScript(sScriptPath);

                        sScriptPath = Server.MapPath("templates\\empview") + "\\EmpView.IBS";
                        ObjUser.ExecuteScript(sScriptPath);
                    }
                }

                objSystemConfiguration.Close();
                objSystemConfiguration = null;

            }
            else
            {
                try
                {
                    // Users who are neither at LogStatus 1 nor authenticated are sent back to
                    // login, and their login and company session keys are cleared; any error while
                    // doing so is ignored.
                    Response.Write("<script>window.open ('login.aspx?msg=Please login again to initiate upgrade process.','_self') </script>");
                    Session["LoginName"] = null;
                    Session["CompanyId"] = null;
                }
                catch (Exception ex)
                { }
            }
        }
        catch (Exception ex)
        {
            // Any error not handled above is logged by message only, and execution continues to
            // the SessionClear below.
            clsWriteLogFile.WriteLogFile("General_Exception", Constants.SOURCE_HRMS, "spine payroll.UpgradeWeb.btnUpgrade_Click", ex.Message, " ");
        }

        // Reached after every branch except the early returns; the two returns in the inner catch
        // call SessionClear themselves.
        ObjUpgradeWeb.SessionClear();

    }

    /// <summary>
    /// Arguments go in this order: handle, login, 0, DBNAME, password, WEBSERVER, WEBDATABASE,
    /// WEBUSERNAME, LASTVERSION, LASTBUILD, CURRENTVERSION, CURRENTBUILD. For example, handle 42
    /// and login O'Neil give "exec dbo.SP_Spine_UpgradeDBEnd 42,'O''Neil',0,...".
    /// </summary>
    private string UpgradeDBEndSql(long lUpgradeHandle, string password)
    {
        return "exec dbo.SP_Spine_UpgradeDBEnd " + lUpgradeHandle + ",'" + SqlQuote(Session["LoginName"]) + "',0,'" + SqlQuote(DBConstants.DBNAME) + "','" + SqlQuote(password) + "','" + SqlQuote(DBConstants.WEBSERVER) + "','" + SqlQuote(DBConstants.WEBDATABASE) + "','" + SqlQuote(DBConstants.WEBUSERNAME) + "','" + SqlQuote(DBConstants.LASTVERSION) + "','" + SqlQuote(DBConstants.LASTBUILD) + "','" + SqlQuote(DBConstants.CURRENTVERSION) + "','" + SqlQuote(DBConstants.CURRENTBUILD) + "'";
    }

    /// <summary>
    /// Null becomes an empty string, and every quote is doubled so the value stays inside a SQL
    /// string literal: "a'b" becomes "a''b".
    /// </summary>
    private static string SqlQuote(object value)
    {
        return value == null ? "" : value.ToString().Replace("'", "''");
    }

    /// <summary>
    /// Success selects the subject and body. Only the success mail includes the handle, version and
    /// build, and a missing Companyname session value adds nothing to the text.
    /// </summary>
    public void SendUpgradeEmail(string ToEmail, object lUpgradeHandle, bool Success)
    {
        clsSendMail ObjMail;

        ObjMail = new clsSendMail();
        if (Success)
        {
            ObjMail.SendMailFromGMail(DBConstants.SMTPEMAILADDRESS, ToEmail, Session["Companyname"] + " Spine Payroll Application Upgrade Success [ Upgrade Handle :" + lUpgradeHandle + "]", "Spine Payroll Application of \"" + Session["Companyname"] + "\" upgraded to version " + DBConstants.CURRENTVERSION + " Build " + DBConstants.CURRENTBUILD + ".<br> with Upgrade Handle " + lUpgradeHandle + ". <BR><BR> Spine Payroll application support team ");
        }
        else
        {
            ObjMail.SendMailFromGMail(DBConstants.SMTPEMAILADDRESS, ToEmail, " Spine Payroll Application Upgrade Error of " + Session["Companyname"], "Spine Payroll Application upgrade process failed for \"" + Session["Companyname"] + "\" .<br> Need Spine Payroll Application support team to be informed.<BR><BR> Spine Payroll application Development Team ");
        }

    }

    public DBConstants _DBCons;


    /// <summary>
    /// The session is emptied and abandoned, and the no-cache and expiry headers keep the browser
    /// from redisplaying this page from cache after logout. The later Expires assignment of 0
    /// replaces the earlier -1.
    /// </summary>
    protected void btnLogOut_Click(object sender, EventArgs e)
    {
        Session.RemoveAll();
        Session.Abandon();
        Response.ClearContent();
        Response.ClearHeaders();
        Response.Buffer = true;

        Response.Expires = -1;
        Response.ExpiresAbsolute = DateTime.Now.AddDays(-1);
        Response.AddHeader("pragma", "no-cache");
        Response.Cache.SetExpires(DateTime.Now.AddDays(-1));
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        Response.Cache.AppendCacheExtension("no-store, must-revalidate");

        Response.CacheControl = "no-cache";
        Response.Expires = 0;


        Response.Redirect("Login.aspx");
        return;
    }

    /// <summary>
    /// Returns 0 when the trimmed string form of the Data field starts with "0;", otherwise 1; for
    /// example " 0;x" gives 0 and "10;" gives 1.
    /// </summary>
    public int btnLogin_Click(Recordset RsUsr)
    {
        if (RsUsr.Fields["Data"].ToString().Trim().StartsWith("0;"))
        {
            return 0;
        }
        else
            return 1;
    }
}
