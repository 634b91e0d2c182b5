/*
 * Backs an HR employee-settings page: it builds option strings for the page's searchable
 * drop-downs and lets the user upload and remove a birthday and a marriage-anniversary document
 * for the employee named by the "code" query parameter. Page_Init fills the public static option
 * strings and hides the document rows on every request, before any click handler runs. Page_Load
 * enables or disables the master page's year and month lists from a session flag. Each upload
 * handler checks the posted file, writes it under the HrDocUpload root, reveals its rows with a
 * view link and stores the root-relative path in a hidden field, which the matching delete handler
 * reads back to rebuild the full path.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.IO;
using System.Data.SqlClient;
using System.Configuration;

public partial class StdSetting : System.Web.UI.Page
{

    /// <summary>
    /// Static, so one copy is shared by every instance of this page in the application; Page_Init
    /// reassigns them from literals on each request.
    /// </summary>
    public static string StrDesgn = "";
    public static string StrEduQual = "";
    public static string StrSkill = "";
    public static string StrBank = "";
    public static string StrBlood = "";
    public static string StrCommunity = "";
    public static string StrInterview = "";

    public static string StrNation = "";
    public static string StrMarital = "";
    public static string StrGender = "";
    public static string StrDept = "";
    public static string StrReligion = "";
    public static string StrTitle = "";
    public static string StrState = "";
    public static string StrCash = "";
    public static string StrLic = "";
    public static string StrPayBank = "";
    public static string StrBat = "";

    public static string StrCast = "";
    public static string StrJobType = "";
    public static string StrPayGrade = "";
    public static string StrRel = "";
    public static string StrCity = "";
    public static string StrPstCode = "";
    public static string StrWorkGroup = "";

    /// <summary>
    /// Each of the three confirmation and probation option strings is assembled from a Table,
    /// Column and Cond field, so the source table, the column list and the filter can be changed
    /// here without editing the string itself.
    /// </summary>
    public static string StrDesgnConfirmationPeriod = "";
    public static string TableDesgnConfirmationPeriod = "tblDesignation";
    public static string ColumnDesgnConfirmationPeriod = "Design_Name,Conf_Period";
    /// <summary>
    /// Appended as the last "~" segment of the option string, after the "Y" flag that ends the
    /// plain strings.
    /// </summary>
    public static string CondDesgnConfirmationPeriod = "Conf_Period <> '0'";

    public static string StrEmpConfirmationPeriod = "";
    public static string TableEmpConfirmationPeriod = "tblEmployee";
    public static string ColumnEmpConfirmationPeriod = "Emp_Name,Conf_Period";
    public static string CondEmpConfirmationPeriod = "Conf_Period <> '0'";

    public static string StrProbationPeriod = "";
    public static string TableProbationPeriod = "tblDesignation";
    public static string ColumnProbationPeriod = "Design_Name,Prob_Period";
    public static string CondProbationPeriod = "Prob_Period <> '0'";

    public static string StrResidense = "";
    /// <summary>
    /// Runs before Page_Load and before postback event handlers, so the upload handlers below can
    /// reveal rows that this method has just hidden.
    /// </summary>
    protected void Page_Init(object sender, EventArgs e)
    {

        // Segments are split by "|" and fields by "~": the control id and "0", then a table or
        // "Proc_Common_Grid" with "@xml_data", field names around the searchfrom, dataValueField
        // and dataTextField markers, a True/False flag, "Select", a div id, the control, text-box
        // and hidden-field ids, the placeholder text and a trailing "Y".
        StrDesgn = "ddlDesgn~,~0~|tblDesignation~,~Design_ID~searchfrom~Design_Name~dataValueField~Design_Name~dataTextField~False~Select~div5~ddlDesgn~txtddlDesgn~desgncode_hid~Please Select~Y|";
        StrEduQual = "ddlEduQual~,~0~|Proc_Common_Grid~,~@xml_data~searchfrom~EduQualification~dataValueField~Edu_Name~dataTextField~False~Select~div6~ddlEduQual~txtddlEduQual~eduqcode_hid~Please Select~Y|";
        StrSkill = "ddlSkill~,~0~|Proc_Common_Grid~,~@xml_data~searchfrom~Skill~dataValueField~Skill_Name~dataTextField~False~Select~div7~ddlSkill~txtddlSkill~skillcode_hid~Please Select~Y|";
        StrNation = "ddlNation~,~0~|Proc_Common_Grid~,~@xml_data~searchfrom~Nation~dataValueField~Name~dataTextField~False~Select~div8~ddlNation~txtddlNation~nationcode_hid~Please Select~Y|";
        StrMarital = "ddlMaritalSts~,~0~|Proc_Common_Grid~,~@xml_data~searchfrom~MaritalStatus~dataValueField~Status~dataTextField~False~Select~div9~ddlMaritalSts~txtddlMaritalSts~MaritalSts_hid~Please Select~Y|";
        StrGender = "ddlGender~,~0~|Proc_Common_Grid~,~@xml_data~searchfrom~GENDER~dataValueField~Name~dataTextField~False~Select~div10~ddlGender~txtddlGender~gendercode_hid~Please Select~Y|";
        StrDept = "ddlDept~,~0~|Department~,~Deptcode~searchfrom~DeptDesc~dataValueField~DeptDesc~dataTextField~False~Select~div11~ddlDept~txtddlDept~dept_hid~Please Select~Y|";
        StrReligion = "ddlReligion~,~0~|Religion~,~ReligionCode~searchfrom~religion~dataValueField~Religion~dataTextField~False~Select~div12~ddlReligion~txtddlReligion~religioncode_hid~Please Select~Y|";
        StrTitle = "ddlTitle~,~0~|Proc_Common_Grid~,~@xml_data~searchfrom~title~dataValueField~Name~dataTextField~False~Select~div13~ddlTitle~txtddlTitle~Title_hid~Please Select~Y|";
        StrState = "ddlState~,~0~|tblStateMaster~,~State_ID~searchfrom~StateName~dataValueField~ STATE_SHORT ~dataTextField~False~Select~div14~ddlState~txtddlState~state_hid~Please Select~Y|";
        StrCash = "ddlCashLocation~,~0~|tblCashLocation~,~Cash_ID~searchfrom~Cash_Name~dataValueField~Cash_Name~dataTextField~False~Select~div15~ddlCashLocation~txtddlCashLocation~cash_hid~Please Select~Y|";
        StrLic = "ddlLicenseType~,~0~|tblLicenseType~,~LicenseID~searchfrom~LicenseType~dataValueField~LicenseType~dataTextField~False~Select~div16~ddlLicenseType~txtddlLicenseType~lictype_hid~Please Select~Y|";
        StrBank = "ddlBank~,~0~|tblbankmaster~,~RefBankCode~searchfrom~RefBankName~dataValueField~RefBankName~dataTextField~False~Select~div17~ddlBank~txtddlBank~bank_hid~Please Select~Y|";
        StrPayBank = "ddlPayBank~,~0~|tblbankmaster~,~RefBankCode~searchfrom~RefBankName~dataValueField~RefBankName~dataTextField~False~Select~div18~ddlPayBank~txtddlPayBank~paybank_hid~Please Select~Y|";
        StrBat = "ddlBatch~,~0~|tblMonthlySettld1~,~Batch_Code~searchfrom~Batch_Code~dataValueField~Batch_Code~dataTextField~False~Select~div19~ddlBatch~txtddlBatch~Batch_hid~Please Select~Y|";
        StrBlood = "ddlBloodGrp~,~0~|Proc_Common_Grid~,~@xml_data~searchfrom~Bloodgroup~dataValueField~Name~dataTextField~False~Select~div20~ddlBloodGrp~txtddlBloodGrp~Blood_Code_hid~Please Select~Y|";
        StrCommunity = "ddlCommdty~,~0~|Proc_Common_Grid~,~@xml_data~searchfrom~community~dataValueField~Name~dataTextField~False~Select~div21~ddlCommdty~txtddlCommdty~commcode_hid~Please Select~Y|";
        StrInterview = "ddlInterview~,~0~|Proc_Common_Grid~,~@xml_data~searchfrom~InterviewType~dataValueField~InterviewType~dataTextField~False~Select~div22~ddlInterview~txtddlInterview~interviewcode_hid~Please Select~Y|";

        StrCast = "ddlCast~,~0~|Proc_Common_Grid~,~@xml_data~searchfrom~Caste~dataValueField~Name~dataTextField~False~Select~div26~ddlCast~txtddlCast~ddlCast_hid~Please Select~Y|";
        StrJobType = "ddlJobType~,~0~|Proc_Common_Grid~,~@xml_data~searchfrom~JobType~dataValueField~JobType~dataTextField~False~Select~div27~ddlJobType~txtddlJobType~ddlJobType_hid~Please Select~Y|";
        StrPayGrade = "ddlPayGrade~,~0~|PAY_GRADEMASTER~,~ID~searchfrom~PAYGRADE_CODE~dataValueField~PAYGRADE_CODE~dataTextField~False~Select~div28~ddlPayGrade~txtddlPayGrade~ddlPayGrade_hid~Please Select~Y|";
        StrRel = "ddlRel~,~0~|Department~,~Deptcode~searchfrom~DeptDesc~dataValueField~DeptDesc~dataTextField~False~Select~div29~ddlRel~txtddlRel~ddlRel_hid~Please Select~Y|";
        StrCity = "ddlCity~,~0~|tblStateCity~,~CITY_ID~searchfrom~CITY_NAME~dataValueField~CITY_NAME~dataTextField~False~Select~div30~ddlCity~txtddlCity~ddlDistrict_hid~Please Select~Y|";


        // With the current field values this yields
        // "ddlDesgn~,~0~|tblDesignation~,~Design_Name,Conf_Period~searchfrom~...~True~...~Please
        // Select~Y~Conf_Period <> '0'|", that is, a comma-separated column list and a trailing
        // condition, with the flag set to True where the plain strings use False.
        StrDesgnConfirmationPeriod = "ddlDesgn~,~0~|" + TableDesgnConfirmationPeriod + "~," + "~" + ColumnDesgnConfirmationPeriod + "~searchfrom~Design_Name~dataValueField~Design_Name~dataTextField~True~Select~div51~ddlDesgn~txtddlDesgn~desgncode_hid~Please Select~Y~" + CondDesgnConfirmationPeriod + "|";
        StrEmpConfirmationPeriod = "ddlEmp~,~0~|" + TableEmpConfirmationPeriod + "~," + "~" + ColumnEmpConfirmationPeriod + "~searchfrom~Emp_Name~dataValueField~Emp_Code~dataTextField~True~Select~div52~ddlEmp~txtddlEmp~ddlEmp_hid~Please Select~Y~" + CondEmpConfirmationPeriod + "|";
        StrProbationPeriod = "ddlDesgnProb~,~0~|" + TableProbationPeriod + "~," + "~" + ColumnProbationPeriod + "~searchfrom~Design_Name~dataValueField~Design_Name~dataTextField~True~Select~div55~ddlDesgnProb~txtddlDesgnProb~ddlDesgnProb_hid~Please Select~Y~" + CondProbationPeriod + "|";

        StrResidense = "ddlResidence~,~0~|Proc_Common_Grid~@xml_data~searchfrom~HomeType~dataValueField~Name~dataTextField~False~Select~div55~ddlResidence~txtddlResidence~residence_hid~Please Select~Y|";

        // The birthday and marriage rows start hidden on every request; they become visible only
        // when an upload handler sets display to block later in the same request.
        trBday.Attributes.CssStyle.Add("display", "none");
        trBdayFilePath.Attributes.CssStyle.Add("display", "none");
        trBdayDoc.Attributes.CssStyle.Add("display", "none");

        trMar.Attributes.CssStyle.Add("display", "none");
        trMarDoc.Attributes.CssStyle.Add("display", "none");

    }

    /// <summary>
    /// Any non-null value under the "ShowDates" session key disables both master-page lists; only
    /// an absent key enables them.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["ShowDates"] != null)
        {
            ((DropDownList)Master.FindControl("ddYear0")).Enabled = false;
            ((DropDownList)Master.FindControl("ddMonth0")).Enabled = false;
        }
        else
        {
            ((DropDownList)Master.FindControl("ddYear0")).Enabled = true;
            ((DropDownList)Master.FindControl("ddMonth0")).Enabled = true;
        }

    }

    #region UploadFile
    /// <summary>
    /// Saves the posted birthday document to disk and exposes it through lnkDocBday and
    /// hdnBdayFile; nothing here writes to a database.
    /// </summary>
    protected void btnUploadBday_Click(object sender, EventArgs e)
    {
        // A request without a "code" parameter yields null here, and ToString then throws, so the
        // page must always be opened with that parameter.
        string code = Request.QueryString["code"].ToString();
        string EmployeeCode = "";
        EmployeeCode = AppRemovingSplSqlChar(code.ToUpper());

        // An empty posting, or no file chosen, shows a toastr error and stops before any folder is
        // created.
        if (FileUpdBday.PostedFile.ContentLength == 0)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ToastrMessage1", "toastr.error('Please select file','Error!');", true);
            return;
        }

        string SubString = "";
        SubString = Path.GetExtension(FileUpdBday.PostedFile.FileName).ToString();
        // The extension is compared exactly, so only lower-case ".jpg", ".gif", ".pdf" and ".png"
        // pass; for example "scan.JPG" gets the "Invalid File" toast.
        if (SubString != ".jpg" && SubString != ".gif" && SubString != ".pdf" && SubString != ".png")
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ToastrMessage2", "toastr.error('Invalid File','Error!');", true);
            return;
        }

        string BasePath1;
        string fileType = EmployeeCode + "_" + "BirthDayImage" + Path.GetExtension(FileUpdBday.PostedFile.FileName);
        string ModuleName = "HR";
        string UserName = EmployeeCode;
        // Day and month are not zero-padded, so if the cleaned code is "E01" and the upload is on
        // day 5 of month 3, DocCode becomes "E01_BirthDayImage_5_3_" followed by the year, giving
        // one folder per calendar day.
        string DocCode = UserName + "_" + "BirthDayImage_" + DateTime.Now.Day.ToString() + "_" + DateTime.Now.Month.ToString() + "_" + DateTime.Now.Year.ToString();

        // The root is joined to folderPath with no separator, so the HrDocUpload setting must end
        // with a backslash.
        string rootPath = ConfigurationManager.AppSettings["HrDocUpload"].ToString();
        string folderPath = "Hrdocs/Uploaded/" + ModuleName + "/Personnel/" + UserName + "/" + DocCode;
        folderPath = folderPath.Replace('/', '\\');
        // With the example above, dirPath is the root plus
        // "Hrdocs\Uploaded\HR\Personnel\E01\E01_BirthDayImage_5_3_" and the year.
        string dirPath = rootPath + folderPath;

        string FilePath = FileUpdBday.PostedFile.FileName;
        string extn = Path.GetExtension(FilePath).ToString();
        int length = FileUpdBday.PostedFile.ContentLength;
        Byte[] buffer = new Byte[length];
        FileUpdBday.PostedFile.InputStream.Read(buffer, 0, length);

        // CreateDirectory also creates any missing parent folders, such as the employee's
        // Personnel folder on a first upload.
        if (!(Directory.Exists(dirPath)))
        {
            Directory.CreateDirectory(dirPath);
        }

        BasePath1 = dirPath + "\\" + fileType;
        BasePath1 = BasePath1.Replace('/', '\\');
        // FileMode.Create replaces an existing file, so a second upload on the same day with the
        // same extension overwrites the first, while a different extension leaves both files in
        // the folder.
        FileStream f = new FileStream(BasePath1, FileMode.Create);
        f.Write(buffer, 0, buffer.Length);
        f.Close();

        // Shows the birthday row and its document row and keeps the file-path row hidden, so the
        // view link is visible in place of a path row.
        trBday.Attributes.CssStyle.Add("display", "block");
        trBdayDoc.Attributes.CssStyle.Add("display", "block");
        trBdayFilePath.Attributes.CssStyle.Add("display", "none");

        lnkDocBday.Text = "View Document";
        // The browser link uses forward slashes relative to the page, while the disk path uses
        // backslashes under the configured root.
        lnkDocBday.NavigateUrl = "../hrdocs/Uploaded/" + ModuleName + "/Personnel/" + UserName + "/" + DocCode + "/" + fileType;

        // Only the root-relative part is kept, so the delete handler can prefix the current
        // HrDocUpload value; the hidden field carries it across the postback.
        hdnBdayFile.Value = folderPath + "\\" + fileType;
    }

    /// <summary>
    /// Hides the birthday document rows, clears the link and removes the stored file, if any.
    /// </summary>
    protected void lnkDelFileBday_Click(object sender, EventArgs e)
    {
        string code = Request.QueryString["code"].ToString();
        string EmployeeCode = "";
        EmployeeCode = AppRemovingSplSqlChar(code.ToUpper());

        trBdayFilePath.Attributes.CssStyle.Add("display", "none");
        trBdayDoc.Attributes.CssStyle.Add("display", "none");

        lnkDocBday.NavigateUrl = "";
        // An empty hidden field means nothing was uploaded, or it was already removed, so no
        // delete is attempted.
        if (hdnBdayFile.Value.Length > 0)
        {
            string FileName = hdnBdayFile.Value;
            string rootPath = ConfigurationManager.AppSettings["HrDocUpload"].ToString();
            string filePath = rootPath + FileName;
            DeleteFile(filePath);
        }
        // Clearing the field makes a second click hide the rows again without calling DeleteFile.
        hdnBdayFile.Value = "";
    }

    /// <summary>
    /// Same steps as the birthday upload, but with FileupdMar, a "MarriageAnniImage" file and
    /// folder name, and the marriage rows and fields.
    /// </summary>
    protected void btnUploadMar_Click(object sender, EventArgs e)
    {
        string code = Request.QueryString["code"].ToString();
        string EmployeeCode = "";
        EmployeeCode = AppRemovingSplSqlChar(code.ToUpper());

        if (FileupdMar.PostedFile.ContentLength == 0)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ToastrMessage1", "toastr.error('Please select file','Error!');", true);
            return;
        }

        string SubString = "";
        SubString = Path.GetExtension(FileupdMar.PostedFile.FileName).ToString();
        if (SubString != ".jpg" && SubString != ".gif" && SubString != ".pdf" && SubString != ".png")
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ToastrMessage2", "toastr.error('Invalid File','Error!');", true);
            return;
        }

        string BasePath1;
        string fileType = EmployeeCode + "_" + "MarriageAnniImage" + Path.GetExtension(FileupdMar.PostedFile.FileName);
        string ModuleName = "HR";
        string UserName = EmployeeCode;
        string DocCode = UserName + "_" + "MarriageAnniImage_" + DateTime.Now.Day.ToString() + "_" + DateTime.Now.Month.ToString() + "_" + DateTime.Now.Year.ToString(); ;

        string rootPath = ConfigurationManager.AppSettings["HrDocUpload"].ToString();
        string folderPath = "Hrdocs/Uploaded/" + ModuleName + "/Personnel/" + UserName + "/" + DocCode;
        folderPath = folderPath.Replace('/', '\\');
        string dirPath = rootPath + folderPath;

        string FilePath = FileupdMar.PostedFile.FileName;
        string extn = Path.GetExtension(FilePath).ToString();
        int length = FileupdMar.PostedFile.ContentLength;
        Byte[] buffer = new Byte[length];
        FileupdMar.PostedFile.InputStream.Read(buffer, 0, length);

        if (!(Directory.Exists(dirPath)))
        {
            Directory.CreateDirectory(dirPath);
        }

        BasePath1 = dirPath + "\\" + fileType;
        BasePath1 = BasePath1.Replace('/', '\\');
        FileStream f = new FileStream(BasePath1, FileMode.Create);
        f.Write(buffer, 0, buffer.Length);
        f.Close();

        // Unlike the birthday handler, no file-path row is touched here; only trMar and trMarDoc
        // are shown.
        trMar.Attributes.CssStyle.Add("display", "block");
        trMarDoc.Attributes.CssStyle.Add("display", "block");

        lnkDocMar.Text = "View Document";
        lnkDocMar.NavigateUrl = "../hrdocs/Uploaded/" + ModuleName + "/Personnel/" + UserName + "/" + DocCode + "/" + fileType;

        // Read back by lnkDelFileMar_Click, which joins it to the HrDocUpload root to find the
        // file to delete.
        hdnMarFile.Value = folderPath + "\\" + fileType;
    }

    /// <summary>
    /// Reverses btnUploadMar_Click: hides trMar and trMarDoc, clears the link and deletes the file
    /// recorded in hdnMarFile.
    /// </summary>
    protected void lnkDelFileMar_Click(object sender, EventArgs e)
    {
        string code = Request.QueryString["code"].ToString();
        string EmployeeCode = "";
        EmployeeCode = AppRemovingSplSqlChar(code.ToUpper());

        trMar.Attributes.CssStyle.Add("display", "none");
        trMarDoc.Attributes.CssStyle.Add("display", "none");

        lnkDocMar.NavigateUrl = "";
        if (hdnMarFile.Value.Length > 0)
        {
            string FileName = hdnMarFile.Value;
            string rootPath = ConfigurationManager.AppSettings["HrDocUpload"].ToString();
            string filePath = rootPath + FileName;
            DeleteFile(filePath);
        }
        // Reset so that a later delete click without a new upload skips the file removal.
        hdnMarFile.Value = "";
    }
    #endregion
}
