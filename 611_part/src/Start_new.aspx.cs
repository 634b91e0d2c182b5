/*
 * Code-behind for a start page that checks a few conditions on each request and then builds
 * per-user dashboard state. Every request first checks the session upgrade flags and may leave the
 * page by redirect or server transfer. The first load then deletes files from module folders whose
 * licence flags are off, copies web-setup values and a database/key compatibility result into
 * hidden fields, and renders a mood-meter radio widget. A button postback turns two hidden fields
 * into an encoded leave or swipe-request URL. Three static page methods, callable from script with
 * session access, create a recruitment candidate from the current employee, record a policy
 * document acceptance, and save the day's mood, answering "1" on success and "0" on failure.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using BridaFen;
using HRUserSetup;
using HRLeave;
using Microsoft.VisualBasic;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Web.Services;

public class Start_New : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Shared URL builder for lnkLeave_Click, which clears it before appending so no earlier
    /// content can end up in the redirect target.
    /// </summary>
    StringBuilder sb = new StringBuilder();

    protected System.Web.UI.ScriptManager ScriptManager1;
    protected System.Web.UI.WebControls.Label lblErrMsg;
    protected System.Web.UI.HtmlControls.HtmlGenericControl divshortcut;
    protected ASP.usercontrols_spinepoll_ascx spnPoll;
    protected System.Web.UI.WebControls.Button lnkLeave;
    protected System.Web.UI.WebControls.HiddenField txtSelectedDT;
    protected System.Web.UI.WebControls.HiddenField txtLeaveType;
    protected System.Web.UI.WebControls.HiddenField hdnShowNewFeatureDashboardList;
    protected System.Web.UI.WebControls.HiddenField hdnCalShowHideCO;
    protected System.Web.UI.WebControls.HiddenField hdnIsPolicyDocsHTML;
    protected System.Web.UI.WebControls.HiddenField hdnIsKeyCorrect;
    protected System.Web.UI.WebControls.HiddenField hdnShowDbMismatch;
    protected System.Web.UI.WebControls.HiddenField hdnShowMoodMeter;
    protected System.Web.UI.WebControls.HiddenField hdnSpnChatApp;
    protected System.Web.UI.WebControls.Label lblVarMsg;
    protected System.Web.UI.WebControls.Label lblCofirmMsg;
    protected System.Web.UI.WebControls.Label lblVacancy;
    protected System.Web.UI.WebControls.Label lblFileMsg;
    protected System.Web.UI.HtmlControls.HtmlGenericControl divEmpMoodMeter;
    protected System.Web.UI.WebControls.Label Label1;
    protected System.Web.UI.WebControls.HiddenField hdnIsMoodAdded;
    protected System.Web.UI.WebControls.HiddenField hdnipadress;
    protected System.Web.UI.WebControls.HiddenField hdnDocID;

    /// <summary>
    /// Typed view of the request profile. The cast throws InvalidCastException if the configured
    /// profile is not a DefaultProfile.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)this.Context.Profile);
        }
    }
    /// <summary>
    /// Typed view of the running application object. The cast only succeeds when the global
    /// application class is AlreRex.MvcApplication.
    /// </summary>
    protected AlreRex.MvcApplication ApplicationInstance
    {
        get
        {
            return ((AlreRex.MvcApplication)(this.Context.ApplicationInstance));
        }
    }
    /// <summary>
    /// The upgrade check runs on every request, postbacks included, while the setup block below
    /// runs only on the first GET. If the upgrade check throws, the method returns before that
    /// setup.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Convert.ToString turns a missing session entry into an empty string, so only the
            // exact value "Y" enters the upgrade branch.
            if (Convert.ToString(Session["IsWebupgrade"]) != "" && Convert.ToString(Session["IsWebupgrade"]) == "Y")
            {
                if (Convert.ToString(Session["EnableAutoUpgradation"]) == "Y")
                {
                    Response.Redirect("~/LogOff.aspx");
                }
                else
                {
                    // Server.Transfer runs UpgradeWeb.aspx on the server without changing the
                    // browser URL, and false drops the current query string and form values.
                    Server.Transfer("UpgradeWeb.aspx", false);
                }
            }
        }
        catch (Exception)
        {
            // Any exception from the upgrade check shows this fixed text and returns, so hidden
            // fields and the mood widget stay unset for that request.
            lblErrMsg.Text = "(Web) Documents Path is invalid or not proper";
            return;
        }

        if (!IsPostBack)
        {
            // A missing session value becomes an empty string before Trim, so the hidden field
            // never holds null.
            hdnShowNewFeatureDashboardList.Value = Convert.ToString(Session["ShowNewFeatureDashboardList"]).Trim();

            // Runs before the setup reads so licence-driven file removal happens on every first
            // load. It validates the UserKey session value, not the ModuleKey value used below.
            CheckMyMod();

            HRUserSetup.WebSetUp wesetup = new HRUserSetup.WebSetUp();
            // ReturnWebSetup must fill the object before any of its properties are read into the
            // hidden fields.
            wesetup.ReturnWebSetup();
            hdnSpnChatApp.Value = wesetup.SpnChatApp;
            hdnCalShowHideCO.Value = wesetup.CalShowHideCO;
            hdnIsPolicyDocsHTML.Value = wesetup.IsPolicyDocsHTML;
            // A null ShowMoodMeter becomes an empty string, so client script sees "" rather than
            // no value.
            hdnShowMoodMeter.Value =Convert.ToString(wesetup.ShowMoodMeter ?? "");

            BridaFen.EmpInfo emp = null;
            lblVarMsg.Text = string.Empty;
            // Defaults to "0" and becomes "1" only when the key check below reports a mismatch.
            hdnIsKeyCorrect.Value = "0";
            hdnShowDbMismatch.Value = Convert.ToString(Session["ShowDbMisMatch"]);
            String ds = "60";
            String messege = string.Empty;
            SpineEssData.SpineEssData ssdata = new SpineEssData.SpineEssData();
            ssdata.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
            // chkAddCol150 is tested first, so when both flags are true ds is "150". With only
            // AdditionalCol set it is "100", and with neither it stays "60".
            if (ssdata.chkAddCol150)
                ds = "150";
            else if (ssdata.AdditionalCol)
                ds = "100";

            emp = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
            // The check is skipped for web payroll databases and whenever the session already
            // holds ShowDbMisMatch. After one mismatch the session gets "N", the hidden field is
            // no longer empty on the next first load, and the warning shows once per session.
            if (hdnShowDbMismatch.Value == string.Empty && !General.IsWebPayrollDB())
            {
                // IsKeyCorrect fills messege through ref, and that text is shown as the database
                // side of the comparison.
                if (!emp.IsKeyCorrect(ds, ref messege))
                {
                    // Label.Text is written without HTML encoding, so the br and b tags render as
                    // markup.
                    lblVarMsg.Text = "Database Variables is incompatible with Application key, kindly Upgrade Database." + "</br>" + "Database Variables:" + "<b> " + messege + "</b> </br> Key Variables: <b>" + ds + " </b>";
                    hdnIsKeyCorrect.Value = "1";
                    Session["ShowDbMisMatch"] = "N";
                }
            }

            // Runs last, after all other first-load fields are set, and fills divEmpMoodMeter with
            // the mood widget.
            EmpMoodMeter();
        }
    }
    /// <summary>
    /// The theme is set in PreInit because ASP.NET does not allow Page.Theme to be changed after
    /// this stage.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// The switch on txtLeaveType.Value is case-insensitive through ToLower. Each case appends a
    /// page path and encoded parameters, and ends with an open date parameter whose value is added
    /// after the switch.
    /// </summary>
    protected void lnkLeave_Click(object sender, EventArgs e)
    {
        Dictionary<int, int> myOrderNoDict = new Dictionary<int, int>();
        HRMenu hrMenu = new HRMenu();
        // The menu order dictionary is passed to getMenuOrderId with a fixed id per case to build
        // the mnusr parameter.
        myOrderNoDict = hrMenu.GetMenuOrderNo();
        sb.Clear();
        switch (txtLeaveType.Value.ToLower())
        {
            case "l":
                sb.Append("Leave/EmpLeaveApp.aspx?LeaveAppType=");
                sb.Append(General.EncodeData("L"));
                sb.Append("&trno=");
                sb.Append(General.EncodeData("0"));
                sb.Append("&ed=");
                sb.Append(General.EncodeData("1"));
                sb.Append("&mnusr=menu__" + General.getMenuOrderId(143, myOrderNoDict) + "&LeaveForDt=");
                break;
            // "od" and "co" both send the encoded LeaveAppType "O". "od" leaves odtype empty,
            // while "co" encodes "CO+" into it and uses a different menu id.
            case "od":
                sb.Append("Leave/EmpLeaveApp.aspx?LeaveAppType=");
                sb.Append(General.EncodeData("O"));
                sb.Append("&trno=");
                sb.Append(General.EncodeData("0"));
                sb.Append("&ed=");
                sb.Append(General.EncodeData("1"));
                sb.Append("&odtype=");
                sb.Append("&mnusr=menu__" + General.getMenuOrderId(207, myOrderNoDict) + "&LeaveForDt=");
                break;
            case "co":
                sb.Append("Leave/EmpLeaveApp.aspx?LeaveAppType=");
                sb.Append(General.EncodeData("O"));
                sb.Append("&trno=");
                sb.Append(General.EncodeData("0"));
                sb.Append("&ed=");
                sb.Append(General.EncodeData("1"));
                sb.Append("&odtype=");
                sb.Append(General.EncodeData("CO+"));
                sb.Append("&mnusr=menu__" + General.getMenuOrderId(359, myOrderNoDict) + "&LeaveForDt=");
                break;
            // The swipe case goes to a different page, passes the encoded session id, and ends
            // with SwipeForDt instead of LeaveForDt.
            case "swipe":
                sb.Append("Atten/AddSwipeRequest.aspx?trn=");
                sb.Append(General.EncodeData("0"));
                sb.Append("&sr=");
                sb.Append(General.EncodeData("user"));
                sb.Append("&si=");
                sb.Append(General.EncodeData(Session.SessionID));
                sb.Append("&ed=");
                sb.Append(General.EncodeData("0"));
                sb.Append("&mnusr=menu__" + General.getMenuOrderId(227, myOrderNoDict) + "&SwipeForDt=");
                break;
        }
        // Completes whichever date parameter the chosen case left open, using the encoded value of
        // txtSelectedDT.
        sb.Append(General.EncodeData(txtSelectedDT.Value));
        Response.Redirect(sb.ToString());
    }


    /// <summary>
    /// Unless UserDatabaseType is "w" in any letter case, this deletes the files directly inside
    /// each module folder whose licence flag is off. Server.MapPath resolves the folders relative
    /// to the current page's directory. Any exception is swallowed, so deletions done before a
    /// failure stay done and page load carries on.
    /// </summary>
    private void CheckMyMod()
    {
        try
        {
            SpineEssData.SpineEssData ssdata = new SpineEssData.SpineEssData();
            ssdata.ValidateEssKey(Convert.ToString(Session["UserKey"]));
            if (ssdata.UserDatabaseType.ToLower() != "w")
            {
                string[] listofFiles;
                if (!ssdata.leave)
                {
                    if (System.IO.Directory.Exists(Server.MapPath("Leave")))
                    {
                        // Directory.GetFiles lists only top-level files, so subfolders and their
                        // contents are left in place.
                        listofFiles = System.IO.Directory.GetFiles(Server.MapPath("Leave"));
                        foreach (string fs in listofFiles)
                        {
                            System.IO.File.Delete(fs);
                        }
                    }
                }
                if (!ssdata.attenhr)
                {
                    if (System.IO.Directory.Exists(Server.MapPath("Atten")))
                    {
                        listofFiles = System.IO.Directory.GetFiles(Server.MapPath("Atten"));
                        foreach (string fs in listofFiles)
                        {
                            System.IO.File.Delete(fs);
                        }
                    }
                }
                // Atten/TimeSheet has its own flag because deleting the files in Atten does not
                // reach files in its subfolder.
                if (!ssdata.TimeSheet)
                {
                    if (System.IO.Directory.Exists(Server.MapPath("Atten/TimeSheet")))
                    {
                        listofFiles = System.IO.Directory.GetFiles(Server.MapPath("Atten/TimeSheet"));
                        foreach (string fs in listofFiles)
                        {
                            System.IO.File.Delete(fs);
                        }
                    }
                }
                if (!ssdata.pms)
                {
                    if (System.IO.Directory.Exists(Server.MapPath("pms")))
                    {
                        listofFiles = System.IO.Directory.GetFiles(Server.MapPath("pms"));
                        foreach (string fs in listofFiles)
                        {
                            System.IO.File.Delete(fs);
                        }
                    }
                }
                if (!ssdata.Recruitments)
                {
                    if (System.IO.Directory.Exists(Server.MapPath("Recr")))
                    {
                        listofFiles = System.IO.Directory.GetFiles(Server.MapPath("Recr"));
                        foreach (string fs in listofFiles)
                        {
                            System.IO.File.Delete(fs);
                        }
                    }
                }
                if (!ssdata.TravelDesk)
                {
                    if (System.IO.Directory.Exists(Server.MapPath("TravelDesk")))
                    {
                        listofFiles = System.IO.Directory.GetFiles(Server.MapPath("TravelDesk"));
                        foreach (string fs in listofFiles)
                        {
                            System.IO.File.Delete(fs);
                        }
                    }
                }
                if (!ssdata.RequestDesk)
                {
                    if (System.IO.Directory.Exists(Server.MapPath("QryDesk")))
                    {
                        listofFiles = System.IO.Directory.GetFiles(Server.MapPath("QryDesk"));
                        foreach (string fs in listofFiles)
                        {
                            System.IO.File.Delete(fs);
                        }
                    }
                }
                // Expense files are removed only when expensehr and chkKey128 are both false, so
                // either flag keeps the folder.
                if (!ssdata.expensehr && !ssdata.chkKey128)
                {
                    if (System.IO.Directory.Exists(Server.MapPath("Expense")))
                    {
                        listofFiles = System.IO.Directory.GetFiles(Server.MapPath("Expense"));
                        foreach (string fs in listofFiles)
                        {
                            System.IO.File.Delete(fs);
                        }
                    }
                }
                if (!ssdata.reim)
                {
                    if (System.IO.Directory.Exists(Server.MapPath("Reim")))
                    {
                        listofFiles = System.IO.Directory.GetFiles(Server.MapPath("Reim"));
                        foreach (string fs in listofFiles)
                        {
                            System.IO.File.Delete(fs);
                        }
                    }
                }
                if (!ssdata.HrPayrollMasters)
                {
                    if (System.IO.Directory.Exists(Server.MapPath("PayMast")))
                    {
                        listofFiles = System.IO.Directory.GetFiles(Server.MapPath("PayMast"));
                        foreach (string fs in listofFiles)
                        {
                            System.IO.File.Delete(fs);
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {

        }
    }


    /// <summary>
    /// Script-callable page method. EnableSession lets it read Provider and the current employee
    /// through HttpContext.Current.Session. It returns a message string, "1" on a clean save, or
    /// "0" on any failure.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public static string PushDatatoEmpMaster(string vacancyId, string DesigName)
    {
        try
        {
            PayslipUserSetUp ad = new PayslipUserSetUp(Convert.ToString(HttpContext.Current.Session["Provider"]));
            ad.GetRecrSett();
            // Candidates created here leave the unique-information fields empty, so when the
            // recruitment setting requires unique-key validation the method returns the refusal
            // text before reading any employee data.
            if (Convert.ToString(ad.CanUniqueKeyValidate ?? "") == "Y")
            {
                return "Can not apply for Vacancy, as certain mandatory information is missing(Unique Information), Please contact your HR.";
            }

            DataSet ds = null;

            CyleZa.CandidateMaster canMas = new CyleZa.CandidateMaster(Convert.ToString(HttpContext.Current.Session["Provider"]));
            BridaFen.EmpInfo empInfo = new BridaFen.EmpInfo(Convert.ToString(HttpContext.Current.Session["Provider"]));
            empInfo.CallFill_EmpInfo(General.GetCurrentEmp());
            // The detail list supplies city and pin code from its first row at 399. If it has no
            // row, that indexing throws and the catch returns "0".
            ds = empInfo.EmployeeDetailsList(" AND Empuserlogin.Emp_Code in (" + General.GetCurrentEmp() + ")", "", false);

            BridaFen.EmpPersonalDetail perDet = new BridaFen.EmpPersonalDetail(Convert.ToString(HttpContext.Current.Session["Provider"]));
            perDet.CallFill_PersonalDetail(General.GetCurrentEmp());

            CyleZa.VacancyMaster recMaster = new CyleZa.VacancyMaster(Convert.ToString(HttpContext.Current.Session["Provider"]));
            // A non-numeric vacancyId makes Convert.ToInt32 throw, which also ends in "0".
            recMaster.CallFillVacancyMaster(Convert.ToInt32(vacancyId));

            string canCode = string.Empty;
            string EmerCpName = string.Empty;
            string EmergCPNo = string.Empty;
            string EmergCPRelation = string.Empty;
            string skillsName = string.Empty;
            string valError = string.Empty;
            int Age = 0;
            Boolean isselfExists = false;

            SqlDataSource sqlSelf = new SqlDataSource();
            perDet.CallFill_VisaDetailsWithEmpCode(ref sqlSelf, General.GetCurrentEmp());
            DataSourceSelectArguments dargs = new DataSourceSelectArguments();
            DataView dv = (DataView)sqlSelf.Select(dargs);
            DataTable selfDtl = dv.ToTable();

            if (selfDtl.Rows.Count > 0 && selfDtl != null)
            {
                isselfExists = selfDtl.AsEnumerable().Where(x => Convert.ToString(x["MemName"]) == "Self").Any();
            }

            // Each SqlDataSource gets its command from perDet. Select with default arguments
            // returns a DataView in the default DataSet mode, which is what allows the cast and
            // ToTable.
            SqlDataSource sqlEmerContact = new SqlDataSource();
            sqlEmerContact.SelectParameters.Add("@emp_code", TypeCode.Int32, General.GetCurrentEmp().ToString());
            perDet.CallFill_Family(ref sqlEmerContact);
            dargs = new DataSourceSelectArguments();
            DataView dvEmerContact = (DataView)sqlEmerContact.Select(dargs);
            DataTable dtEmer = dvEmerContact.ToTable();

            if (dtEmer != null && dtEmer.Rows.Count > 0)
            {
                // All three lookups use the same Emergency equal to "Y" filter and take the first
                // match, so name, number and relation come from the first flagged family row.
                EmerCpName = Convert.ToString(dtEmer.AsEnumerable().Where(x => Convert.ToString(x["Emergency"]) == "Y").Select(x => Convert.ToString(x["Name"])).FirstOrDefault());
                EmergCPNo = Convert.ToString(dtEmer.AsEnumerable().Where(x => Convert.ToString(x["Emergency"]) == "Y").Select(x => Convert.ToString(x["Contact"])).FirstOrDefault());
                EmergCPRelation = Convert.ToString(dtEmer.AsEnumerable().Where(x => Convert.ToString(x["Emergency"]) == "Y").Select(x => Convert.ToString(x["Relation"])).FirstOrDefault());
            }

            SqlDataSource SqlSkillDetails = new SqlDataSource();
            SqlSkillDetails.SelectParameters.Add("@emp_code", TypeCode.Int32, General.GetCurrentEmp().ToString());
            perDet.CallFill_SkillDetails(ref SqlSkillDetails);
            dargs = new DataSourceSelectArguments();
            DataView dvSkill = (DataView)SqlSkillDetails.Select(dargs);
            DataTable dt = dvSkill.ToTable();

            if (dt != null && dt.Rows.Count > 0)
            {
                var allSkills = dt.AsEnumerable().Select(x => Convert.ToString(x["Skill"])).ToArray();
                // Skill names are joined with commas, for example "C#" and "SQL" become "C#,SQL".
                // An empty table leaves the string empty.
                skillsName = String.Join(",", allSkills);
            }
            canCode = canMas.NextCode("CanCode");

            // DateDiff with a Year interval counts calendar-year boundaries crossed. Someone born
            // late in December and checked in January 24 years on gets 24, though only 23 full
            // years have passed.
            Age = Convert.ToInt32(DateAndTime.DateDiff(DateInterval.Year, Convert.ToDateTime(empInfo.DoBirth), DateTime.Today.Date, Microsoft.VisualBasic.FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1).ToString());

            // Every candidate built here gets CandidateID 0 and the fixed codes "E", "I" and "F"
            // for type, referral and status. The reference, recruiting and applying employee all
            // come from the current employee.
            canMas.CandidateID = 0;
            canMas.CanCode = canCode;
            canMas.CandidateType = "E";
            canMas.CanTitle = Convert.ToString(empInfo.NameTitle ?? "");
            canMas.CanName = Convert.ToString(empInfo.EmpName ?? "");
            canMas.CanMiddleName = string.Empty;
            canMas.CanLastName = string.Empty;
            canMas.CanDob = Convert.ToDateTime(empInfo.DoBirth);
            canMas.CanPhone = Convert.ToString(empInfo.TelNo ?? "");
            canMas.CanMobile1 = Convert.ToString(empInfo.Mobile ?? "");
            canMas.CanMobile2 = string.Empty;
            canMas.CanEmail = Convert.ToString(empInfo.EmailAdd ?? "");
            canMas.CanAdd1 = Convert.ToString(empInfo.LocAdd1 ?? "");
            canMas.CanAdd2 = Convert.ToString(empInfo.LocAdd2 ?? "");
            canMas.CanAdd3 = Convert.ToString(empInfo.LocAdd3 ?? "");
            canMas.CanCity = Convert.ToString(ds.Tables[0].Rows[0]["CityName"]);
            canMas.CanPinCode = Convert.ToString(ds.Tables[0].Rows[0]["PinCode"]);
            canMas.RefBy = "I";
            canMas.RefId = Convert.ToInt32(empInfo.EmpCode);
            // HasPassport is 1 only when the passport number is non-empty. An expiry date is
            // copied only in that case, and only when PPExpirydate has a value.
            canMas.HasPassport = Convert.ToByte(Convert.ToString(perDet.Passportno ?? "") == string.Empty ? 0 : 1);
            if (Convert.ToString(perDet.Passportno ?? "") == string.Empty)
            {
                canMas.PassportExpDt = null;
            }
            else
            {
                if (perDet.PPExpirydate != null)
                {
                    canMas.PassportExpDt = Convert.ToDateTime(perDet.PPExpirydate);
                }
                else
                    canMas.PassportExpDt = null;
            }
            canMas.ResumeFile = string.Empty;
            canMas.PrefLocation = string.Empty;
            canMas.Status = "F";
            canMas.Gender = Convert.ToString(empInfo.Sex);
            // Convert.ToByte throws on an age above 255 or below 0, which the catch turns into
            // "0".
            canMas.Age = Convert.ToByte(Age);
            canMas.TotalExp = 0;
            canMas.JobCode = Convert.ToString(recMaster.JobCode ?? "");
            canMas.IsExEmp = 0;
            canMas.RelativeEmp_code = null;
            canMas.IsRefChecked = 0;
            canMas.IsMedicalChecked = 0;
            canMas.MediRemark = string.Empty;
            canMas.UniqueInfo1 = string.Empty;
            canMas.UniqueInfo2 = string.Empty;
            canMas.UniqueInfo3 = string.Empty;
            canMas.LastPosition = string.Empty;
            canMas.LastSal = null;
            canMas.ExpectedSal = null;
            canMas.HighestQuali = string.Empty;
            canMas.CanNotice = null;
            canMas.skillset = skillsName;
            canMas.RecEmpCode = Convert.ToInt32(General.GetCurrentEmp());
            canMas.EmergCPName = EmerCpName;
            canMas.EmergCPNo = EmergCPNo;
            canMas.EmergCPRelation = EmergCPRelation;
            canMas.LanguagesKnown = Convert.ToString(perDet.Languages);
            canMas.CanNationality = Convert.ToString(perDet.Nationality ?? "");
            canMas.CanPhoto = string.Empty;
            canMas.CanVisaStatus = string.Empty;
            canMas.CanDept = string.Empty;
            canMas.CanIDPosition = string.Empty;
            canMas.PositionApplied = string.Empty;
            canMas.PrevOrgName = string.Empty;
            canMas.AppByEmpCode = General.GetCurrentEmp();
            // The duplicate check uses the vacancy's job code and the current employee and runs
            // before saving. DesigName from the caller appears only in this message.
            if (canMas.CheckAppliedByExtnEmp(Convert.ToString(recMaster.JobCode ?? ""), General.GetCurrentEmp()))
            {
                return "Already Applied for " + DesigName;
            }

            // "1" needs both a true save result and an empty valError. Any validation text, even
            // with a true result, yields "0", and the text itself is not passed back.
            if (!canMas.SaveCandidateMaster(ref valError))
            {
                return "0";
            }
            else if (valError != string.Empty)
            {
                return "0";
            }
            else
            {
                return "1";
            }
        }
        catch (Exception ex)
        {
            // Every exception, including conversion and indexing failures above, ends as "0". The
            // message is kept only in this local.
            string errMsg = ex.Message;
            return "0";
        }
    }

    /// <summary>
    /// Page method that passes docid straight to savePolicyDocAcceptance and maps its boolean
    /// result to "1" or "0". Exceptions also give "0".
    /// </summary>
    [WebMethod(EnableSession = true)]
    public static string SaveDocAcceptances(int docid)
    {
        try
        {
            BridaFen.HomePageComp HomePageComp = new BridaFen.HomePageComp(Convert.ToString(HttpContext.Current.Session["Provider"]));

            if (!HomePageComp.savePolicyDocAcceptance(docid))
            {
                return "0";
            }
            else
            {
                return "1";
            }
        }

        catch (Exception ex)
        {
            string v = ex.Message;
            return "0";
        }
    }

    [WebMethod(EnableSession = true)]
    public static string SaveEmpMood(string Moodval)
    {
        try
        {
            // The entry date includes the time of day, the employee comes from the session, and
            // Moodval is stored as given. EmpMoodMeter recognises only the words Worst, Bad,
            // Average, Happy and Excellent, so other values never show as a selected mood.
            BridaFen.HomePageComp HomePageComp = new BridaFen.HomePageComp(Convert.ToString(HttpContext.Current.Session["Provider"]))
            { MoodEntryDate = DateTime.Now, MoodEmpCode = General.GetCurrentEmp(), MoodType = Moodval,MoodRemark = string.Empty };
            if (!HomePageComp.SaveEmployeeMood())
            {
                return "0";
            }
            else
            {
                return "1";
            }
        }

        catch (Exception ex)
        {
            string v = ex.Message;
            return "0";
        }
    }

    
    /// <summary>
    /// Reads today's mood for the current employee and writes the widget HTML into divEmpMoodMeter.
    /// i is the option to check and defaults to 4. j becomes 1 only when the stored MoodType
    /// matches one of the five names.
    /// </summary>
    public void EmpMoodMeter()
    {
        DataTable dt =null;
        int i =4;
        int j=0;
        BridaFen.HomePageComp HomePageComp = new BridaFen.HomePageComp();

        HomePageComp.MoodEmpCode = General.GetCurrentEmp();
        dt = HomePageComp.GetEmpMoodVal(DateTime.Now.Date);
        if (dt != null && dt.Rows.Count > 0)
        {
            // Set as soon as a row exists. If its MoodType matches no case, j stays 0, option 4 is
            // checked and the Apply button still renders.
            hdnIsMoodAdded.Value = "1";
            var Moodvalue = Convert.ToString(dt.Rows[0]["MoodType"]);
            switch (Moodvalue)
            {
                case "Worst":
                    i = 1;
                    j =1;
                    break;
                case "Bad":
                    i = 2;
                    j = 1;
                    break;
                case "Average":
                    i = 3;
                    j = 1;
                    break;
                case "Happy":
                    i = 4;
                    j = 1;
                    break;
                case "Excellent":
                    i = 5;
                    j = 1;
                    break;

            }
        }

        StringBuilder str = new StringBuilder();
        
        // The five radios share the name "options" so only one can be checked. Their values 1 to 5
        // follow the same order as the numbers given to i in the switch.
        str.Append("<span class='mymood moji'>&#128545;</span>");
        str.Append("<div id='radios' class='radioslider radioslider_horizontal radioslider_fit radioslider_animated radioslider_small'>");
        str.Append("<input id='option1' name='options' type='radio' value='1' " + (i == 1 ? "checked" : "") + " /> ");
        str.Append("<label for='option1'>&#128545 <br /> <small> Worst </small> </label>");
        str.Append("<input id='option2' name='options' type='radio' value='2' " + (i == 2 ? "checked" : "") + " /> ");
        str.Append("<label for='option2'>&#128542 <br /> <small> Bad </small></label>");
        str.Append("<input id='option3' name='options' type='radio' value='3' " + (i == 3 ? "checked" : "") + " /> ");
        str.Append("<label for='option3'>&#128529 <br /> <small> Average </small> </label>");
        str.Append("<input id='option4' name='options' type='radio' value='4' " + (i == 4 ? "checked" : "") + " /> ");
        str.Append("<label for='option4'>&#128522 <br /> <small> Happy </small></label>");
        str.Append("<input id='option5' name='options' type='radio' value='5' " + (i == 5 ? "checked" : "") + " /> ");
        str.Append("<label for='option5'>&#128516 <br /> <small> Excellent </small></label>");
        str.Append("</div>");
        // The caption is always emitted, and the hidden class keeps it out of view until a
        // recognised mood exists.
        if (j != 0)
        {
            str.Append("<h3 class='moodTag moodCap'> Your Mood for the day is </h3>");
        }
        else
        {
            str.Append("<h3 class='moodTag moodCap hidden'> Your Mood for the day is </h3>");
        }
        // The data attributes pass i and j to client script on the final element.
        str.Append("<h3 id='moodVal' class='moodTag' data-Val='" + i + "'data-SliVal='" + j + "' ></h3>");
        str.Append(" <div> ");
        // The Apply button, which calls the client function SaveEmpMoodVal, appears only when no
        // recognised mood is stored for today.
        if (j == 0)
        {
            str.Append("<input type='button' id='btnSave' value='Apply' onclick='SaveEmpMoodVal();'>");
        }
        str.Append(" </div> ");
        // InnerHtml inserts the built string as raw markup, which the character references and
        // tags rely on.
        divEmpMoodMeter.InnerHtml = str.ToString();
    }


}
