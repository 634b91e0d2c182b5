/*
 * Serves a settings page where a user with module rights can turn the PM CARES Fund contribution
 * page and vaccine details on or off, edit the fund remarks and monthly cutoff, and replace a
 * company photo. Page_Load checks the session and the per-module rights for the mod query value
 * and confirms the employee row. On first load it fills the form from the StdSetting values. It
 * then hides panels, reads login statistics for the module, and calls SetLabel and SysInfo.
 * btnPmCareFund_Click writes the form to the stdsetting table and copies it into the StdSetting
 * values. The photo handlers share the session-held Photo_Tbl and DynamicDataSource_Image to
 * refresh the shown image, and two builder methods create these controls in code and wire their
 * handlers.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using Spine.Condition;
using Spine.HR;
using Spine.Leave;
using System.IO;
using System.Data.SqlClient;
using WinBase;
using Spine.Data;
using HRService;
public partial class StdSetting : System.Web.UI.Page
{
    protected void Page_Init(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Saves the PM CARES settings for the session's company in one UPDATE, then copies the same
    /// values into the static StdSetting members so this application domain reads them without
    /// reloading from the database.
    /// </summary>
    protected void btnPmCareFund_Click(object sender, EventArgs e)
    {
        // The two check boxes become the literal flags 'Y' or 'N' inside the SQL text; the
        // dropdown value, the remarks and the company id are passed as parameters.
        string strsql = "Update stdsetting set PMSCaresFund_Option='" + (chkPMSCaresFund_Option.Checked ? "Y" : "N")
            + "', DontAllowAfterXMntsOfPMCares=@DontAllow"
            + ",PMSCaresFund_Remarks=@Remarks";
        strsql += ",ShowVaccineDtls='" + (chkShowVaccineDtls.Checked ? "Y" : "N") + "' ";
        // The photo columns are written only when Label_Image1 holds a content type. Page_Load
        // blanks that label on every request that gets past its checks, and it runs before click
        // handlers.
        if (Label_Image1.Text.Trim() != "")
            strsql += ",PhotoType=@PhotoType , Photo=@myPhoto ";
        strsql += " WHERE CompID =@CompId";
        SqlConnection smycon = new SqlConnection(Session["SecModConnectionString"].ToString());
        SqlCommand cmd = new SqlCommand(strsql, smycon);
        cmd.Parameters.AddWithValue("@DontAllow", drpDontAllowXMnthOfPMCares.SelectedValue ?? "");
        cmd.Parameters.AddWithValue("@Remarks", txtPMSCareRemarks.Content ?? "");
        cmd.Parameters.AddWithValue("@CompId", Convert.ToString(Session["CompanyId"]));
        // These parameters must be added under the same condition as the SET clause above, so the
        // command text and the parameter list stay matched.
        if (Label_Image1.Text.Trim() != "")
        {
            cmd.Parameters.AddWithValue("@PhotoType", Label_Image1.Text.Trim());
            cmd.Parameters.AddWithValue("@myPhoto", ByteStream);
        }
        smycon.Open();
        cmd.ExecuteNonQuery();
        smycon.Close();
        StdSetting.PMSCaresFund_Option = chkPMSCaresFund_Option.Checked ? "Y" : "N";
        // Convert.ToInt32 needs the selected value to be numeric text.
        StdSetting.DontAllowAfterXMntsOfPMCares = Convert.ToInt32(drpDontAllowXMnthOfPMCares.SelectedValue);
        StdSetting.PMSCaresFund_Remarks = txtPMSCareRemarks.Content;
       StdSetting.ShowVaccineDtls = chkShowVaccineDtls.Checked ? "Y" : "N";
        if (Label_Image1.Text.Trim() != "")
            StdSetting.PhotoType = Label_Image1.Text.Trim();
        // Refreshes the session photo table through the data source, using the current photo type
        // as its first update parameter, so later requests see the stored image.
        DynamicDataSource_Image.UpdateParameters[0].DefaultValue = StdSetting.PhotoType;
        Photo_Tbl = (DataTable)DynamicDataSource_Image.Select(System.Web.UI.DataSourceSelectArguments.Empty);
        Image1.ImageUrl = "../../empdocumentshow.aspx?id=" + "ComPhoto";
        dvMessage.InnerHtml = "<div style='position: relative;' class='vauns afvsa'><a onclick=\"closeDiv();\" style='position: absolute; right: 0px; top: 0px; font-weight: bold; font-size: 16px; font-family: Open Sans,Arial,Helvetica,sans-serif; border: 1px solid #000000; padding: 0px 7px 2px 7px; background: #ffffff; color: #000; cursor: pointer;'>X</a></div> PM CARES Fund Contribution option changed<br> Save Success - Please restart application for the changes to reflect in all users.";
        // Removing the attributes from dvMessage leaves only its new inner HTML to render.
        dvMessage.Attributes.Clear();
    }
    /// <summary>
    /// Fills four summary labels for the module named by the mod query value. Each label starts
    /// with a digit from 1 to 5, then fixed zeros, then digits from a Random seeded with a fixed
    /// value. The result is cut to at most 9 characters, so the same counts give the same text on
    /// every load.
    /// </summary>
    private void SysInfo()
    {
        string strsql = "Select * From Empinfo";
        Random rand = null;
        DataTable tbl = new DataTable();
        switch (Request.QueryString["mod"])
        {
            case "pay":
                // Each module counts active staff in its own database and leaves out EmployeeType
                // 10; an empty Active or EmployeeType counts as active or as type 3.
                strsql = "Select Total_staff = count(*) From Paymaster.dbo.Empmast where isnull(Active,'Y')='Y' and Isnull(EmployeeType,'3') not in ('10') ";
                break;
            case "Leave":
                strsql = "Select Total_staff = count(*) From Empinfo where isnull(Active,'Y')='Y' and isnull(EmployeeLeave,'N')='Y' and Isnull(EmployeeType,'3') not in ('10') ";
                break;
            case "EmpAtt":
                strsql = "Select Total_staff = count(*) From HRMS.Dbo.EmpMast where isnull(Active,'Y')='Y' and Isnull(EmployeeType,'3') not in ('10') ";
                break;
            case "EmpPer":
                strsql = "Select Total_staff = count(*) From Eas.Dbo.EmpMast where isnull(Active,'Y')='Y' and Isnull(EmployeeType,'3') not in ('10') ";
                break;
        }
        SqlConnection myConnection = new SqlConnection();
        myConnection = new SqlConnection(Session["ConnectionString"].ToString());
        SqlDataAdapter da = new SqlDataAdapter();
        SqlCommand cmd = new SqlCommand(strsql);
        cmd.Connection = myConnection;
        da = new SqlDataAdapter(cmd);
        da.Fill(tbl);
        // Only the result of StringUtils.Right(count, 1) is tested. "1" to "4" map to the same
        // number and any other result maps to 5. A count of 23 gives "3", so 3, and a count of 40
        // gives 5.
        int Total_staff = StringUtils.Right(tbl.Rows[0]["Total_staff"].ToString(), 1) == "1" ? 1 : StringUtils.Right(tbl.Rows[0]["Total_staff"].ToString(), 1) == "2" ? 2 : StringUtils.Right(tbl.Rows[0]["Total_staff"].ToString(), 1) == "3" ? 3 : StringUtils.Right(tbl.Rows[0]["Total_staff"].ToString(), 1) == "4" ? 4 : 5;
        // The staff digit is the seed, so the same digit always yields the same Next sequence.
        rand = new Random(Total_staff);
        lbCount.Text = Total_staff.ToString();
        // Next(0, 9999) returns 0 to 9998. For a staff digit of 3 and a draw of 512 the text is
        // "30000512", which the cut below leaves as it is; a 4-digit draw makes exactly 9
        // characters.
        lbCount.Text = lbCount.Text + "0000" + Convert.ToString(rand.Next(0, 9999));
        lbCount.Text = StringUtils.Left(lbCount.Text, 9);
        switch (Request.QueryString["mod"])
        {
            case "pay":
                strsql = "Select TotalBranches = count(*) From Paymaster.dbo.DealLocMast where isnull(Active,'Y')='Y' ";
                // Reset drops both the rows and the columns, so the next Fill brings in the
                // TotalBranches column in place of Total_staff.
                tbl.Reset();
                da.SelectCommand.CommandText = strsql;
                da.SelectCommand.Connection = myConnection;
                da.Fill(tbl);
                break;
            case "Leave":
                strsql = "Select TotalBranches = count(*) From Paymast.Dbo.Dealmast where isnull(Active,'Y')='Y' And DealerType1='O' ";
                tbl.Reset();
                da.SelectCommand.CommandText = strsql;
                // The Leave branch count comes from the database behind SecConnectionString; the
                // other modules reuse the main connection.
                da.SelectCommand.Connection = new SqlConnection(Session["SecConnectionString"].ToString());
                da.Fill(tbl);
                break;
            case "EmpAtt":
                strsql = "Select TotalBranches = count(*) From Hrms.Dbo.DealLocMast where isnull(Active,'Y')='Y' ";
                tbl.Reset();
                da.SelectCommand.CommandText = strsql;
                da.SelectCommand.Connection = myConnection;
                da.Fill(tbl);
                break;
            case "EmpPer":
                strsql = "Select TotalBranches = count(*) From EAS.Dbo.DealLocMast where isnull(Active,'Y')='Y' ";
                tbl.Reset();
                da.SelectCommand.CommandText = strsql;
                da.SelectCommand.Connection = myConnection;
                da.Fill(tbl);
                break;
        }


        // Reseeding with the staff digit restarts the same sequence, so the branch suffix uses the
        // first draw from that seed again.
        rand = new Random(Total_staff);
        // Unlike the staff count, the whole branch count text is compared: 1 to 4 keep their value
        // and 12 becomes "5".
        lbBranch.Text = tbl.Rows[0]["TotalBranches"].ToString() == "1" ? "1" : tbl.Rows[0]["TotalBranches"].ToString() == "2" ? "2" : tbl.Rows[0]["TotalBranches"].ToString() == "3" ? "3" : tbl.Rows[0]["TotalBranches"].ToString() == "4" ? "4" : "5";
        lbBranch.Text = lbBranch.Text + "000" + Convert.ToString(rand.Next(0, 999));
        lbBranch.Text = StringUtils.Left(lbBranch.Text, 9);
        // Only the Leave module runs a new query here.
        switch (Request.QueryString["mod"])
        {

            case "Leave":
                strsql = "Select lbBranchName_Desc = count(*) From Paymast.Dbo.DealMast where isnull(Active,'Y')='Y' And DealerType1='O' ";
                tbl.Reset();
                da.SelectCommand.CommandText = strsql;
                da.SelectCommand.Connection = new SqlConnection(Session["SecConnectionString"].ToString());
                da.Fill(tbl);
                break;
        }
        lbBranchName_Desc.Text = tbl.Rows[0]["lbBranchName_Desc"].ToString() == "1" ? "1" : tbl.Rows[0]["lbBranchName_Desc"].ToString() == "2" ? "2" : tbl.Rows[0]["lbBranchName_Desc"].ToString() == "3" ? "3" : tbl.Rows[0]["lbBranchName_Desc"].ToString() == "4" ? "4" : "5";
        // rand is not reseeded here, so this draw is the next value after the branch draw.
        lbBranchName_Desc.Text = lbBranchName_Desc.Text + "000" + Convert.ToString(rand.Next(0, 999));
        lbBranchName_Desc.Text = StringUtils.Left(lbBranchName_Desc.Text, 9);
        // The work-location figure is always 5 seeded with 5, so this label has the same text on
        // every load.
        int TotalWks = 5;
        rand = new Random(TotalWks);
        lbWorkLocation.Text = TotalWks.ToString();
        lbWorkLocation.Text = lbWorkLocation.Text + "000" + Convert.ToString(rand.Next(0, 999));
        lbWorkLocation.Text = StringUtils.Left(lbWorkLocation.Text, 9);
    }
    /// <summary>
    /// Photo image table kept in session so it survives postbacks. Page_Load reads it, and the save
    /// and upload handlers replace it from DynamicDataSource_Image.
    /// </summary>
    DataTable Photo_Tbl
    {
        get { return (DataTable)(Session["Photo_Tbl"]); }
        set { Session["Photo_Tbl"] = (DataTable)value; }
    }
    /// <summary>
    /// Runs on every request. It logs the access, sends users without a login session to
    /// login.aspx, stops early when no mod value is given, enforces module rights, and then
    /// prepares the page for that module.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

        // mydb is used only for the login-statistics procedures further down.
        Database mydb = new Database(ConfigurationManager.AppSettings["ADODB_MyConnectionString"].ToString(), ConfigurationManager.AppSettings["ADODB_MyProvider"].ToString());
        UserSetup.session = Session;
        HelpFile.OnBehalfOfID = Convert.ToString(Session["Emp_Code"]);

        ErrorLoggingService.ErrorLoggingService service = new ErrorLoggingService.ErrorLoggingService();
        // The client address uses the HTTP_CF_Connecting_IP server variable when present,
        // otherwise Request.UserHostAddress.
        service.StorePageReqAccessLog(-1, Convert.ToString(Session["Emp_Code"]), HttpContext.Current.Request.RawUrl.ToString(), DateTime.Now, Request.ServerVariables["HTTP_CF_Connecting_IP"] == null ? Request.UserHostAddress : Request.ServerVariables["HTTP_CF_Connecting_IP"].ToString(), (Request.Browser.Browser + "-" + Request.Browser.Version));
        if (Session["Emp_Code"] == null)
        {
            Response.Redirect("login.aspx");

            return;
        }
        else if (Session["usertype"] == null)
        {
            Response.Redirect("login.aspx");

            return;
        }
        // Without a mod value none of the page setup below runs, including SetLabel and SysInfo.
        if (Request.QueryString["mod"] == null)
        {
            return;
        }
        UserSetup.ModuleId = Request.QueryString["mod"];
        UserSetup.LocationId = Session["BranchCode"].ToString();

        hidcommon.Value = "";
        // Clearing this label on each checked request means a photo type set by an earlier upload
        // is not carried into this request's save.
        Label_Image1.Text = "";
        if (Session["UserName"] == null)
            SUserName.Text = "";
        else
            SUserName.Text = Session["UserName"].ToString();

        // Any group whose name starts with "Admin" is shown as Administrator.
        if (StringUtils.Left(Session["GroupName"].ToString(), 5) == "Admin")  //"GroupName"
            UserType.Text = "Administrator";
        else
            UserType.Text = Session["GroupName"].ToString();  //"GroupName"

        lblCompName.Text = Session["CompName"].ToString();                  //"CompName"

        lblLocName.Text = Session["BranchName"].ToString();               //"BranchName"
        hidemppath.Value = Session["Emp_Path"].ToString();  //"Emp_Path"
        HidRecCount.Value = "0";
        // Each module needs a rights level of at least 5 in its session key. Prefixing "0" turns
        // an empty value into 0, which is below 5 and redirects. "7" becomes "07", or 7, which
        // passes. EssModule and auth need no level, and Help or any unlisted mod always redirects.
        switch (Request.QueryString["mod"])
        {
            case "Leave":
                if ((Convert.ToInt64("0" + Session["EmpLeave"].ToString()) < Convert.ToInt16(5)) == true)
                    Response.Redirect("acceseerr.aspx");

                break;
            case "WF":
                if ((Convert.ToInt64("0" + Session["EmpWF"].ToString()) < Convert.ToInt16(5)) == true)
                    Response.Redirect("acceseerr.aspx");

                break;
            case "EssModule":
                break;
            case "EmpAtt":
                if ((Convert.ToInt64("0" + Session["EmpAtt"].ToString()) < Convert.ToInt16(5)) == true)
                    Response.Redirect("acceseerr.aspx");

                break;
            case "Recruit":
                if ((Convert.ToInt64("0" + Session["EmpRecruit"].ToString()) < Convert.ToInt16(5)) == true)
                    Response.Redirect("acceseerr.aspx");

                break;
            case "EmpPer":
                if ((Convert.ToInt64("0" + Session["EmpPer"].ToString()) < Convert.ToInt16(5)) == true)
                    Response.Redirect("acceseerr.aspx");

                break;
            case "pay":
                if ((Convert.ToInt64("0" + Session["Emppay"].ToString()) < Convert.ToInt16(5)) == true)
                    Response.Redirect("acceseerr.aspx");

                break;
            case "Report":
                if ((Convert.ToInt64("0" + Session["EmpReport"].ToString()) < Convert.ToInt16(5)) == true)
                    Response.Redirect("acceseerr.aspx");

                break;
            case "auth":
                break;
            case "Help":

                Response.Redirect("acceseerr.aspx");

                break;
            default:
                Response.Redirect("acceseerr.aspx");

                break;
        }
        // The signed-in employee must still exist for this company and branch, otherwise the user
        // is sent back to login.
        string strsqlInfo = "Select * From EmpInfo Where Comp_ID=@CompId And DealerCode=@DealerCode  And Employee_Code=@EmpCode";
        DataTable tbl = new DataTable();
        SqlConnection mycon = new SqlConnection();
        mycon = new SqlConnection(Session["ConnectionString"].ToString());
        SqlDataAdapter da = new SqlDataAdapter();
        SqlCommand cmd = new SqlCommand(strsqlInfo);
        cmd.Connection = mycon;
        cmd.Parameters.AddWithValue("@CompId", Convert.ToString(Session["CompanyId"]));
        cmd.Parameters.AddWithValue("@DealerCode", Convert.ToString(Session["BranchCode"]));
        cmd.Parameters.AddWithValue("@EmpCode", Convert.ToString(Session["Emp_Code"]));
        da = new SqlDataAdapter(cmd);
        da.Fill(tbl);
        if (tbl.Rows.Count == 0)
        {
            Response.Redirect("login.aspx");
            return;
        }

        // Reads as (!IsPostBack) == true, so the form is filled from the stored settings only on
        // the first load; postbacks keep what the user entered.
        if (!Page.IsPostBack==true)
        {
            string regdocpath = "";
            
            // The folder searched for a registered photo depends on the company's database type.
            if (Session["CompanyDBType"].ToString() == "Enrich")
            {
                regdocpath = Server.MapPath("../../uploads\\Registered Ind\\");
            }
            else
            {
                regdocpath = Server.MapPath("../../uploads/Case Studies/");
            }
            chkPMSCaresFund_Option.Checked = StdSetting.PMSCaresFund_Option == "Y" ? true : false;
            drpDontAllowXMnthOfPMCares.SelectedValue = StdSetting.DontAllowAfterXMntsOfPMCares.ToString();
            txtPMSCareRemarks.Content = StdSetting.PMSCaresFund_Remarks;
            chkShowVaccineDtls.Checked = StdSetting.ShowVaccineDtls == "Y" ? true : false;
            if (Photo_Tbl.Rows.Count == 0)
            {
                Image1.ImageUrl = "~/img/logo.png";
            }
            else
            {
                // An empty EmpPhotoPath means the photo is looked up as any file named
                // EmpPhotoName with any extension in regdocpath; finding none shows the default
                // logo and a message.
                if (Photo_Tbl.Rows[0]["EmpPhotoPath"].ToString() == "")
                {
                    DirectoryInfo pdi = new DirectoryInfo(regdocpath);
                    FileInfo[] pfiarr = pdi.GetFiles(Photo_Tbl.Rows[0]["EmpPhotoName"].ToString() + ".*");
                    if (pfiarr.Length == 0)
                    {
                        Photo_Tbl.Rows[0]["EmpPhotoPath"] = "";
                        Image1.ImageUrl = "~/img/logo.png";
                        dvMessage.InnerHtml = "<div style='position: relative;' class='vauns afvsa'><a onclick=\"closeDiv();\" style='position: absolute; right: 0px; top: 0px; font-weight: bold; font-size: 16px; font-family: Open Sans,Arial,Helvetica,sans-serif; border: 1px solid #000000; padding: 0px 7px 2px 7px; background: #ffffff; color: #000; cursor: pointer;'>X</a></div><strong>Photo File no longer available. Please contact your Administrator</strong>";
                        dvMessage.Attributes.Clear();
                    }
                    else
                    {
                        Image1.ImageUrl = "../../empdocumentshow.aspx?id=" + "ComPhoto";
                    }
                }
                else
                {
                    Image1.ImageUrl = "../../empdocumentshow.aspx?id=" + "ComPhoto";
                }
            }

        }
        ErrorLogging n = new ErrorLogging();
        // Single quotes are doubled so these values stay inside the quoted literals of the exec
        // text built below.
        string pagename = HttpContext.Current.Request.RawUrl.ToString().Replace("'", "''");
        string locationid = Session["CompanyId"].ToString().Replace("'", "''");
        string j = "";
        string ERRORLOGGING_DelimiterFields = ConfigurationManager.AppSettings["ERRORLOGGING_DelimiterFields"].ToString();
        string log_DBConnectionString = ConfigurationManager.AppSettings["ERRORLOGGING_ADODB_MyConnectionString"].ToString();
        string log_ADODB_MyProvider = ConfigurationManager.AppSettings["ERRORLOGGING_ADODB_MyProvider"].ToString();
        string dblogging_DBName = ConfigurationManager.AppSettings["ERRORLOGGING_DBName"].ToString();
        // Each module hides the setup panels that don't belong to it and Panel4, then runs its own
        // logging procedure and shows LoginCount and LastLogon from the first returned row.
        // Modules not listed here, such as Report and auth, keep every panel and skip this lookup.
        if (Request.QueryString["mod"] == "pay")
        {
            SetupEmp.Visible = false;
            SetupLeave.Visible = false;
            Panel4.Visible = false;
            j = "'" + dblogging_DBName + "' ... ' PayMaster' ... '" + pagename + "' ... '" + locationid + "'";
            DataTable log = mydb.ExecuteDataset("exec ERRORLOGGING_ReportViewPaymaster_V2 " + j, "A").Tables[0];
            lblLoginCount.Text = log.Rows[0]["LoginCount"].ToString();
            lblLastLogin.Text = log.Rows[0]["LastLogon"].ToString();
        }
        else if (Request.QueryString["mod"] == "Leave")
        {
            SetupPay.Visible = false;
            SetupEmp.Visible = false;
            Panel4.Visible = false;
            j = "'" + dblogging_DBName + "' ... ' LeaveMaster' ... '" + pagename + "' ... '" + locationid + "'";
            DataTable log = mydb.ExecuteDataset("exec ERRORLOGGING_ReportViewLeaveMaster_V2 " + j, "A").Tables[0];
            lblLoginCount.Text = log.Rows[0]["LoginCount"].ToString();
            lblLastLogin.Text = log.Rows[0]["LastLogon"].ToString();
        }
        else if (Request.QueryString["mod"] == "EmpAtt")
        {
            SetupPay.Visible = false;
            SetupLeave.Visible = false;
            Panel4.Visible = false;
            j = "'" + dblogging_DBName + "' ... ' AttandenceMaster' ... '" + pagename + "' ... '" + locationid + "'";
            DataTable log = mydb.ExecuteDataset("exec ERRORLOGGING_ReportViewAttendenceMaster_V2 " + j, "A").Tables[0];
            lblLoginCount.Text = log.Rows[0]["LoginCount"].ToString();
            lblLastLogin.Text = log.Rows[0]["LastLogon"].ToString();
        }
        else if (Request.QueryString["mod"] == "EmpPer")
        {
            SetupPay.Visible = false;
            SetupLeave.Visible = false;
            Panel4.Visible = false;
            j = "'" + dblogging_DBName + "' ... ' PerformanceMaster' ... '" + pagename + "' ... '" + locationid + "'";
            DataTable log = mydb.ExecuteDataset("exec ERRORLOGGING_ReportViewPerformanceMaster_V2 " + j, "A").Tables[0];
            lblLoginCount.Text = log.Rows[0]["LoginCount"].ToString();
            lblLastLogin.Text = log.Rows[0]["LastLogon"].ToString();
        }
        else if (Request.QueryString["mod"] == "EssModule")
        {
            SetupLeave .Visible = false;
            SetupPay.Visible = false;
            SetupEmp.Visible = false;
            Panel4.Visible = false;
        }
        else if (Request.QueryString["mod"] == "WF")
        {
            SetupPay.Visible = false;
            SetupEmp.Visible = false;
            Panel4.Visible = false;
            j = "'" + dblogging_DBName + "' ... ' WorkFlowMaster' ... '" + pagename + "' ... '" + locationid + "'";
            DataTable log = mydb.ExecuteDataset("exec ERRORLOGGING_ReportViewWorkFlowMaster_V2 " + j, "A").Tables[0];
            lblLoginCount.Text = log.Rows[0]["LoginCount"].ToString();
            lblLastLogin.Text = log.Rows[0]["LastLogon"].ToString();
        }
        else if (Request.QueryString["mod"] == "Recruit")
        {
            SetupPay.Visible = false;
            SetupLeave.Visible = false;
            SetupEmp.Visible = false;
            Panel4.Visible = false;
            j = "'" + dblogging_DBName + "' ... ' RecruirmentMaster' ... '" + pagename + "' ... '" + locationid + "'";
            DataTable log = mydb.ExecuteDataset("exec ERRORLOGGING_ReportViewRecruitmentMaster_V2 " + j, "A").Tables[0];
            lblLoginCount.Text = log.Rows[0]["LoginCount"].ToString();
            lblLastLogin.Text = log.Rows[0]["LastLogon"].ToString();
        }
        // Label overrides are applied before SysInfo fills the summary labels.
        SetLabel();
        SysInfo();
    }
    /// <summary>
    /// Applies label text overrides from txtLabelNames. Entries are separated by '|', each entry is
    /// a control ID and a value separated by '^', and only the part of the value before the first
    /// "$$" is used. For example "lblA^Hello$$x|lblB^World" sets lblA to "Hello" and lblB to
    /// "World".
    /// </summary>
    private void SetLabel()
    {
        string[] strArrayLabel;
        string[] strAllValue;
        string[] strArray;
        char[] charseparator = new Char[] { '|' };
        char[] charArray = new Char[] { '^' };
        strAllValue = txtLabelNames.Text.Split(charseparator);

        for (int i = 0; i < strAllValue.Length; i++)
        {
            // Empty entries, such as the one after a trailing '|', are skipped.
            if (strAllValue[i] != "")
            {
                strArray = strAllValue[i].Split(charArray);
                if (strArray[0] != "")
                {

                    Page.Trace.Warn(strArray[0]);
                    strArrayLabel = strArray[1].Split(new string[] { "$$" }, StringSplitOptions.None);
                    Page.Trace.Warn(strArrayLabel[0]);
                    // Page.FindControl looks only in the page's own naming container, and IDs that
                    // are not Labels are ignored.
                    Label lbl = Page.FindControl(strArray[0]) as Label;
                    if (lbl != null)
                    {

                        lbl.Text = strArrayLabel[0];
                        Page.Trace.Warn(lbl.Text);
                        // Panel1 is shown once at least one label has been set.
                        Panel1.Visible = true;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Clears the pending photo type and the photo bytes held in StdSetting, then opens the upload
    /// overlay. On the client the postback happens only when DeleteItem() returns true.
    /// </summary>
    protected void lnkAdd_RemovePhoto_Click(object sender, EventArgs e)
    {
        Label_Image1.Text = "";
        StdSetting.PhotoType = "";
        StdSetting.Photo = null;
        pnlUploadPhotoBackground.Visible = true;
        pnlUploadPhoto.Visible = true;
        dvMessage.InnerHtml = "<div style='position: relative;' class='vauns afvsa'><a onclick=\"closeDiv();\" style='position: absolute; right: 0px; top: 0px; font-weight: bold; font-size: 16px; font-family: Open Sans,Arial,Helvetica,sans-serif; border: 1px solid #000000; padding: 0px 7px 2px 7px; background: #ffffff; color: #000; cursor: pointer;'>X</a></div>Photo Has Been removed";
        dvMessage.Attributes.Clear();
    }
    protected void btnUploadPhoto_Click(object sender, EventArgs e)
    {
        lblErrMsgPhoto.Visible = false;
        if (FileUploadPhoto.HasFile)
        {

            if (Request.QueryString["Doc"] == "Self")
            {
                if (!System.IO.Directory.Exists(Server.MapPath("~/uploads/Site/Photo")))
                {
                    System.IO.Directory.CreateDirectory(Server.MapPath("~/uploads/Site/Photo"));
                }
                pnlUploadPhoto.Visible = false;
                pnlUploadPhotoBackground.Visible = false;
                string contentType;
                string Filename;
                string filepath;
                contentType = FileUploadPhoto.PostedFile.ContentType;
                Filename = Path.GetFileName(FileUploadPhoto.PostedFile.FileName);
                filepath = Server.MapPath("~/uploads/" + Session["brancode"].ToString() + "/Site/Photo/" + Filename);
                // The file is written only when both the browser-reported content type and the
                // file extension are an image type.
                if ((contentType == "image/jpeg" || contentType == "image/x-png" || contentType == "image/png" || contentType == "image/gif" || contentType == "image/jpg") && IsImageFileName(Filename))
                    FileUploadPhoto.PostedFile.SaveAs(filepath);
                StdSetting.Photo = GetPhotoData(filepath);
                StdSetting.PhotoType = contentType;
                Label_Image1.Text = contentType;
                DynamicDataSource_Image.UpdateParameters[0].DefaultValue = contentType;
                Photo_Tbl = (DataTable)DynamicDataSource_Image.Select(DataSourceSelectArguments.Empty);
                Image1.ImageUrl = "../../empdocumentshow.aspx?id=" + "ComPhoto";
                lblphotomsg.Text = "Updation Success";
                string filepath2 = filepath.Replace("\\uploads", "\\sales\\uploads");
                PrepBase.CheckAndCreateFolder(filepath2);
                // Copy overwrites an existing file of the same name, and the original is then
                // deleted, so only the sales copy remains.
                File.Copy(filepath, filepath2, true);
                File.Delete(filepath);

            }
        }
        else
        {
            dvMessage.InnerHtml = "<div style='position: relative;' class='vauns afvsa'><a onclick=\"closeDiv();\" style='position: absolute; right: 0px; top: 0px; font-weight: bold; font-size: 16px; font-family: Open Sans,Arial,Helvetica,sans-serif; border: 1px solid #000000; padding: 0px 7px 2px 7px; background: #ffffff; color: #000; cursor: pointer;'>X</a></div>Please Select  Photo";
            dvMessage.Attributes.Clear();
            pnlUploadPhotoBackground.Visible = false;
            pnlUploadPhoto.Visible = false;
        }
    }
    /// <summary>
    /// Checks the extension without regard to case: "Photo.PNG" gives ".png" and passes, and a name
    /// with no extension gives "" and fails.
    /// </summary>
    private static bool IsImageFileName(string fileName)
    {
        string ext = (Path.GetExtension(fileName) ?? "").ToLowerInvariant();
        return ext == ".jpg" || ext == ".jpeg" || ext == ".png" || ext == ".gif";
    }
    /// <summary>
    /// Only hides the upload overlay; the photo state is left as it was.
    /// </summary>
    protected void btnCancelPMCare_Click(object sender, EventArgs e)
    {
        pnlUploadPhotoBackground.Visible = false;
        pnlUploadPhoto.Visible = false;
    }
    /// <summary>
    /// Reads the whole file into memory. The length is cast to int for ReadBytes, and both streams
    /// are closed when the method returns.
    /// </summary>
    public byte[] GetPhotoData(string filepath)
    {
        byte[] photo;

        using (FileStream fs = new FileStream(filepath, FileMode.Open, FileAccess.Read))
        {
            using (BinaryReader br = new BinaryReader(fs))
            {
                return photo = br.ReadBytes((int)fs.Length);
            }
        }

    }
    /// <summary>
    /// Has no body; because the check box posts back automatically, toggling it only reruns
    /// Page_Load with the new checked state.
    /// </summary>
    protected void chkPMSCaresFund_Option_CheckedChanged(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Builds the settings panel in code and assigns each control to the page field of the same
    /// name so the handlers can read them. The literal fragments open with closing tags, so the
    /// panel must be placed where the enclosing table cell is already open.
    /// </summary>
    private Panel BuildPanel4()
    {
        Panel4 = new Panel();
        Panel4.ID = "Panel4";

        HiddenField2 = new HiddenField();
        HiddenField2.ID = "HiddenField2";
        Panel4.Controls.Add(HiddenField2);

        divCovidCare = new HtmlGenericControl("div");
        divCovidCare.ID = "divCovidCare";
        divCovidCare.Attributes["class"] = "NoteBody";
        Panel4.Controls.Add(divCovidCare);

        Panel4.Controls.Add(new LiteralControl("</td></tr><tr><td><fieldset style=\"border: 0px !important; margin-bottom: -20px !important; padding-left: 20px !important;\"><legend>"));

        chkShowVaccineDtls = new CheckBox();
        chkShowVaccineDtls.ID = "chkShowVaccineDtls";
        chkShowVaccineDtls.Text = "Show Vaccine Details";
        Panel4.Controls.Add(chkShowVaccineDtls);

        Panel4.Controls.Add(new LiteralControl("</legend></fieldset></td></tr><tr><td><fieldset><legend>"));

        chkPMSCaresFund_Option = new CheckBox();
        chkPMSCaresFund_Option.ID = "chkPMSCaresFund_Option";
        chkPMSCaresFund_Option.Text = "Show PM CARES Fund Contribution page after Login";
        // AutoPostBack makes a change of this box post the page back at once.
        chkPMSCaresFund_Option.AutoPostBack = true;
        chkPMSCaresFund_Option.CheckedChanged += new EventHandler(chkPMSCaresFund_Option_CheckedChanged);
        Panel4.Controls.Add(chkPMSCaresFund_Option);

        Panel4.Controls.Add(new LiteralControl("</legend>"));

        Panel5 = new Panel();
        Panel5.ID = "Panel5";
        Panel5.Controls.Add(new LiteralControl("<table><tr><td style=\"width: 80%; height: 125px; vertical-align: middle; text-align: left; border: 0px!important;\">"));

        Image1 = new Image();
        Image1.ID = "Image1";
        Image1.Attributes["Style"] = "height: 108px; width: 108px; margin-bottom: 10px; border: solid 1px #fff!important; border-radius: 100px; margin-top: 10px;";
        Panel5.Controls.Add(Image1);

        Panel5.Controls.Add(new LiteralControl("&nbsp;<br />"));

        lnkAdd_RemovePhoto = new LinkButton();
        lnkAdd_RemovePhoto.ID = "lnkAdd_RemovePhoto";
        lnkAdd_RemovePhoto.Font.Underline = true;
        // The server Click runs only when the client DeleteItem() returns true.
        lnkAdd_RemovePhoto.OnClientClick = "return DeleteItem()";
        lnkAdd_RemovePhoto.CssClass = "EmpMastInfoUploadDocLink";
        lnkAdd_RemovePhoto.Attributes["Style"] = "border: solid 1px #ccc!important; color: #fff; padding: 5px 10px; margin-top: 10px; border-radius: 50px; cursor: pointer; background-color: #5aa799; text-align: center;";
        lnkAdd_RemovePhoto.Click += new EventHandler(lnkAdd_RemovePhoto_Click);
        Panel5.Controls.Add(lnkAdd_RemovePhoto);

        Panel5.Controls.Add(new LiteralControl("</td></tr><tr><td style=\"padding-top: 30px;\"><table><tr><td style=\"vertical-align: top;\">"));

        Label102 = new Label();
        Label102.ID = "Label102";
        Label102.Text = "Description";
        Panel5.Controls.Add(Label102);

        Panel5.Controls.Add(new LiteralControl("</td><td class=\"padBotm10\">"));

        // The remarks use the AjaxControlToolkit HTML editor, so Content holds HTML and is saved
        // as such.
        txtPMSCareRemarks = new AjaxControlToolkit.HTMLEditor.Editor();
        txtPMSCareRemarks.ID = "txtPMSCareRemarks";
        txtPMSCareRemarks.Height = Unit.Pixel(400);
        txtPMSCareRemarks.Width = Unit.Pixel(735);
        Panel5.Controls.Add(txtPMSCareRemarks);

        Panel5.Controls.Add(new LiteralControl("</td></tr></table></td></tr><tr><td colspan=\"3\" class=\"padTop10 padBotm10\">Do not allow to edit details after "));

        // The items of this dropdown are not added here; Page_Load selects the stored month cutoff
        // in it by value.
        drpDontAllowXMnthOfPMCares = new DropDownList();
        drpDontAllowXMnthOfPMCares.ID = "drpDontAllowXMnthOfPMCares";
        Panel5.Controls.Add(drpDontAllowXMnthOfPMCares);

        Panel5.Controls.Add(new LiteralControl(" of every month </td></tr></table>"));
        Panel4.Controls.Add(Panel5);

        Panel4.Controls.Add(new LiteralControl("</fieldset></td></tr><tr><td style=\"padding-left: 20px\">"));

        btnPmCareFund = new Button();
        btnPmCareFund.ID = "btnPmCareFund";
        btnPmCareFund.Text = "Save";
        // Save writes everything in this panel through btnPmCareFund_Click.
        btnPmCareFund.Click += new EventHandler(btnPmCareFund_Click);
        Panel4.Controls.Add(btnPmCareFund);

        Panel4.Controls.Add(new LiteralControl("</td></tr></table>"));
        return Panel4;
    }
    /// <summary>
    /// Builds the photo upload overlay. The inner panel sits inside the background panel and both
    /// start hidden. The remove link shows them, and upload and cancel hide them again.
    /// </summary>
    private Panel BuildUploadPhotoPanels()
    {
        pnlUploadPhotoBackground = new Panel();
        pnlUploadPhotoBackground.ID = "pnlUploadPhotoBackground";
        pnlUploadPhotoBackground.CssClass = "EmpMastInfoUploadPhotoPnlBack";
        pnlUploadPhotoBackground.Visible = false;

        pnlUploadPhoto = new Panel();
        pnlUploadPhoto.ID = "pnlUploadPhoto";
        pnlUploadPhoto.CssClass = "EmpMastInfoUploadPhotoPnl";
        pnlUploadPhoto.Visible = false;

        pnlUploadPhoto.Controls.Add(new LiteralControl("<table><tr><td colspan=\"2\">"));

        lblErrMsgPhoto = new Label();
        lblErrMsgPhoto.ID = "lblErrMsgPhoto";
        pnlUploadPhoto.Controls.Add(lblErrMsgPhoto);

        pnlUploadPhoto.Controls.Add(new LiteralControl("</td></tr><tr><td>"));

        labelPhoto = new Label();
        labelPhoto.ID = "labelPhoto";
        labelPhoto.Text = "Select Photo to Upload ";
        pnlUploadPhoto.Controls.Add(labelPhoto);

        pnlUploadPhoto.Controls.Add(new LiteralControl("</td><td>"));

        FileUploadPhoto = new FileUpload();
        FileUploadPhoto.ID = "FileUploadPhoto";
        pnlUploadPhoto.Controls.Add(FileUploadPhoto);

        pnlUploadPhoto.Controls.Add(new LiteralControl("</td></tr><tr><td></td><td>"));

        btnUploadPhoto = new Button();
        btnUploadPhoto.ID = "btnUploadPhoto";
        btnUploadPhoto.Text = "Upload";
        btnUploadPhoto.Click += new EventHandler(btnUploadPhoto_Click);
        pnlUploadPhoto.Controls.Add(btnUploadPhoto);

        btnCancelPMCare = new Button();
        btnCancelPMCare.ID = "btnCancelPMCare";
        btnCancelPMCare.Text = "Cancel";
        btnCancelPMCare.Click += new EventHandler(btnCancelPMCare_Click);
        pnlUploadPhoto.Controls.Add(btnCancelPMCare);

        pnlUploadPhoto.Controls.Add(new LiteralControl("</td></tr></table>"));
        // Hiding the outer panel also hides the nested upload panel and its controls.
        pnlUploadPhotoBackground.Controls.Add(pnlUploadPhoto);
        return pnlUploadPhotoBackground;
    }
}
