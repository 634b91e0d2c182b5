/*
 * Runs a recruitment page that takes uploaded resumes through upload, parsing and candidate
 * saving. Upload postbacks validate the files and save them into a staging resumes folder. The
 * ProcessFiles page method then parses each staged file with ResumeProcessor and moves it to a
 * completed folder. It maps the parsed results to CandidateMaster objects through
 * processRetrivedData and returns them with download links and error text. The client then calls
 * GetReferenceDropDownData for lookup lists and SaveCandidateData to store the edited candidates.
 * The older btnProcess_Click postback does a simpler parse-and-move pass, and Next and Cancel
 * switch the controls between the upload step and the process step.
 */
using HRUserSetup;
using CyleZa;
using Sharpenter.ResumeParser.ResumeProcessor;
using Sharpenter.ResumeParser.OutputFormatter.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Text;
using Microsoft.VisualBasic;
using BridaFen;
using System.IO;


///<summary>
/// Screen Name            : Resume Fromatter
/// Page Name              : resumeparser.aspx
/// Created Details        : This screen is used to process the resume
///</summary>
public partial class Recr_ResumeParser : System.Web.UI.Page
{
    # region Var
    /// <summary>
    /// Holds the recruitment settings loaded by CheckCanUniqueKeyValidate; it is null until that
    /// method runs on the first load.
    /// </summary>
    PayslipUserSetUp objUserSetUp = null;
    /// <summary>
    /// Relative folder names that are always passed through General.GetUserDataPath. Files are
    /// staged in the resumes folder, moved to the completed folder after parsing, and the sample
    /// resume is looked up in the sample folder.
    /// </summary>
    const string Recr_ResumesDocPath = "/Recruitment/Resumes/";
    const string Recr_CompletedDocPath = "/Resume/";
    const string Recr_SampleResumeDocPath = "/SampleResumeFile/";
    /// <summary>
    /// Static, so one counter is shared by every request in the application; ProcessFiles resets it
    /// and adds one per file.
    /// </summary>
    private static int ProgressCounter = 0;
    # endregion

    # region Page Events

    #region Page Pre Init Event

    /// <summary>
    /// Page Pre Init Event
    /// </summary>
    void Page_PreInit(object sender, EventArgs e)
    {
        // ASP.NET accepts a Theme assignment only during or before PreInit, so it cannot move to
        // Page_Load.
        this.Page.Theme = General.LoadTheme();
    }

    #endregion

    #region Page Load Event

    /// <summary>
    /// Page Load Event
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

        //Set Default Messages
        lblMsg.Text = "";
        // These labels and the hidden field are reset on every request, postbacks included, so
        // messages from an earlier step never carry over.
        lblErrMsg.Text = "";
        lblFileCount.Text = "Please Follow Step 1";
        lblSaveDataStep.Text = "Please Follow Step 2";
        hdfVacancyPrompt.Value = "";

        //Page Load
        if (!IsPostBack)
        {
            // The menu title comes from the mnusr query value, with an empty string when that
            // value is absent.
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            // When the access check returns 0, the method returns here, so role checks, the sample
            // link, the counts and the dropdown are all left unset.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }
            General.GetCurrentEmp();
            General.ValidateRoleEmp("3,15");
            // The hidden field gives client script the user data root.
            hdfFilepath.Value = General.GetUserDataPath();

            //Download Link if sample resume exists
            if (General.CheckFileExists(General.GetUserDataPath(Recr_SampleResumeDocPath, "SampleResume.docx")))
            {
                // The link is filled only when SampleResume.docx exists; otherwise the text is
                // replaced with a red notice.
                lnkSampleResume.NavigateUrl = General.GetDownloadURL(Recr_SampleResumeDocPath, "SampleResume.docx", "", "../", true);
            }
            else
            {
                lnkSampleResume.Text = "Sample File not Found";
                lnkSampleResume.ForeColor = System.Drawing.Color.Red;
            }

            //Set Uploaded Files count
            lblProcessCount.Text = getUploadCount();

            //Check if UniqueKey Validation is checked
            if (!CheckCanUniqueKeyValidate())
            {
                // When the recruitment setting CanUniqueKeyValidate is "Y", the whole wizard is
                // hidden and an error explains that the setting must be cleared first.
                divWizard.Visible = false;
                Message.ShowError(this, "* Please Uncheck User Unique Info from Configuration", "Error");
            }

            //Fill dropdown
            FillDropDown();
        }
    }

    #endregion

    #region Upload

    /// <summary>
    /// Upload
    /// </summary>
    protected void btnUpload_Click(object sender, EventArgs e)
    {
        try
        {
            // Only the first posted file is checked for content; the other files in Request.Files
            // are validated later by Validate.
            if (fupResumes.PostedFile != null && fupResumes.PostedFile.ContentLength > 0)
            {
                //Path to Save File
                string SaveLocation = General.GetUserDataPath(Recr_ResumesDocPath);

                //Files Selected
                HttpFileCollection uploadedFiles = Request.Files;

                //Create directory if not exists
                System.IO.Directory.CreateDirectory(SaveLocation);

                //Get no of files selected count
                int FileCount = uploadedFiles.Count;

                //Loop till all the files are uploaded
                if (FileCount > 0)
                {
                    // A single failing file stops the whole upload, so nothing is saved; Validate
                    // has already shown the message.
                    if (!Validate(FileCount, uploadedFiles))
                    {
                        return;
                    }

                    for (int i = 0; i < FileCount; i++)
                    {
                        HttpPostedFile userPostedFile = uploadedFiles[i];
                        // Each file is saved under its bare file name, so an upload with the same
                        // name as a staged file replaces it.
                        userPostedFile.SaveAs(SaveLocation + System.IO.Path.GetFileName(userPostedFile.FileName));
                    }
                    lblMsg.Visible = true;
                    DispalySuccessMsg("File(s) Uploaded Successfully");
                    // The count is read again from the folder, so it also includes files staged by
                    // earlier uploads.
                    string[] UploadedFiles = System.IO.Directory.GetFiles(General.GetUserDataPath(Recr_ResumesDocPath));
                    lblProcessCount.Text = Convert.ToString(UploadedFiles.Length + "");

                }
            }
            else
            {
                DispalyErrorMsg("Please Select a File to Upload");
            }
        }
        catch (Exception ex)
        {
            DispalyErrorMsg("Something Went Wrong While Uploading Resumes" + ex.Message);
        }
    }

    #endregion

    #region ProcessFiles - WebMethod

    /// <summary>
    /// Process Files
    /// </summary>
    [System.Web.Services.WebMethod]
    public static object ProcessFiles()
    {
        // As a page method it runs without the page's controls, so results go back to client
        // script as an anonymous object serialised to JSON.
        try
        {
            string sFolderPath = General.GetUserDataPath();
            string sFileName = "";
            string sFileExt = "";
            string[] arrFileExt = null;
            List<string> resumeFiles = new List<string>();
            List<string> completedResumeFiles = new List<string>();
            List<string> uncompletedResumeFiles = new List<string>();
            StringBuilder str = new StringBuilder();
            Boolean fileDataNotComplete = false;
            StringBuilder finalStr = new StringBuilder();

            // The input reader folder sits under the application root here, while btnProcess_Click
            // uses a folder under the user data path.
            ResumeProcessor objResume = new ResumeProcessor(new JsonOutputFormatter(), HttpContext.Current.Server.MapPath("~/") + "InputReader");
            string[] arrResumes = System.IO.Directory.GetFiles(General.GetUserDataPath(Recr_ResumesDocPath));
            List<Sharpenter.ResumeParser.Model.Resume> lstResumes = new List<Sharpenter.ResumeParser.Model.Resume>();
            ProgressCounter = 0;

            //Create Completed directory if not exists
            if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(Recr_CompletedDocPath)))
            { }

            // Every staged file is moved to the completed folder whether or not parsing succeeded,
            // so the staging folder is empty after a full run.
            foreach (string resume in arrResumes)
            {
                fileDataNotComplete = false;
                Sharpenter.ResumeParser.Model.Resume objOutput = new Sharpenter.ResumeParser.Model.Resume();
                int i = 1;
                try
                {
                    // An ArgumentOutOfRangeException from the parser counts as incomplete data;
                    // any other exception marks the file as not valid. Either way the file gets no
                    // candidate.
                    objOutput = objResume.ProcessObject(resume, HttpContext.Current.Server.MapPath("~/") + "InputReader");
                }
                catch (System.ArgumentOutOfRangeException)
                {
                    fileDataNotComplete = true;
                    uncompletedResumeFiles.Add(Path.GetFileName(resume));
                }
                catch (Exception ex)
                {
                    fileDataNotComplete = true;
                    resumeFiles.Add(Path.GetFileName(resume));
                }

                ProgressCounter = ProgressCounter + 1;

                //Move resume from Staging Path to Completed Path start
                if (!fileDataNotComplete)
                {
                    if (objOutput != null)
                    {
                        lstResumes.Add(objOutput);
                    }
                }

                sFileName = Path.GetFileName(resume);
                sFileExt = Path.GetExtension(sFileName);
                // Spaces become underscores before the collision check, so "my cv.pdf" is stored
                // as "my_cv.pdf".
                sFileName = sFileName.Replace(" ", "_");
                // This loop adds a counter in brackets until the name is free. For example,
                // "a.pdf" first becomes "a(1).pdf". On the next pass, splitting on "(" gives "a"
                // and "1).pdf"; blanking the last part and rejoining gives "a(", and the result is
                // "a(2).pdf".
                while (General.CheckFileExists(General.GetUserDataPath(Recr_CompletedDocPath, sFileName)))
                {
                    if ((i != 1))
                    {
                        //to handle duplicate filenames
                        arrFileExt = sFileName.Split('(');
                        arrFileExt[arrFileExt.Length - 1] = string.Empty;
                        sFileName = string.Join("(", arrFileExt);
                        sFileName = sFileName + i + ")" + sFileExt;
                    }
                    else
                    {
                        // Replace acts on every occurrence of the extension text in the name, not
                        // only the trailing one.
                        sFileName = sFileName.Replace(sFileExt, "(" + i + ")" + sFileExt);
                    }
                    i = i + 1;
                }
                System.IO.File.Move(resume, General.GetUserDataPath(Recr_CompletedDocPath, sFileName));
                // Only files that parsed without an exception get an entry. The entries are
                // matched by position to lstResumes in processRetrivedData, so the two lists must
                // be filled in the same order.
                if (!fileDataNotComplete)
                {
                    // Files ending in ".pdf" get six fields joined by "_$$_": name, download URL,
                    // folder, name again, and the PDF request type and URL. Other files get only
                    // the name and download URL. The comparison is case-sensitive.
                    if (sFileExt == ".pdf")
                    {
                        str = new StringBuilder();
                        str.Append(sFileName);
                        str.Append("_$$_");
                        str.Append(General.GetDownloadURL(Recr_CompletedDocPath, sFileName, "", "../", true));
                        str.Append("_$$_");
                        str.Append(Recr_CompletedDocPath);
                        str.Append("_$$_");
                        str.Append(sFileName);
                        str.Append("_$$_");
                        str.Append(General.getPdfAjaxRequestType());
                        str.Append("_$$_");
                        str.Append(General.getPdfAjaxRequestUrl("../"));
                        completedResumeFiles.Add(str.ToString());
                    }
                    else
                    {
                        completedResumeFiles.Add(sFileName + "_$$_" + General.GetDownloadURL(Recr_CompletedDocPath, sFileName, "", "../", true));
                    }
                }

                //Move resume from Staging Path to Completed Path End

            }
            // Incomplete files are listed first with a "<br/>" after them, then invalid files; the
            // text is empty when every file parsed.
            if (uncompletedResumeFiles.Count > 0)
            {
                finalStr.Append("Following Files Have In Complete Data :");
                finalStr.Append(string.Join(",", uncompletedResumeFiles));
                finalStr.Append("<br/>");
            }
            if (resumeFiles.Count > 0)
            {
                finalStr.Append("Following Files are not Valid :");
                finalStr.Append(string.Join(",", resumeFiles));
            }

            return new
            {
                _status = true,
                _lstCandidate = processRetrivedData(lstResumes, completedResumeFiles),
                _lstError = finalStr.ToString()
            };
        }
        catch (Exception ex)
        {
            // The failure object has no _lstError member, so client code must check _status before
            // reading it.
            return new
            {
                _status = false,
                _lstCandidate = new object()
            };
        }

    }

    #endregion

    #region Save Candidate Data - WebMethod

    /// <summary>
    /// Save Candidate Data
    /// </summary>
    [System.Web.Services.WebMethod]
    public static bool SaveCandidateData(List<CandidateMaster> lstCandidate)
    {
        try
        {
            bool status = false;
            CandidateMaster candtMaster = null;
            string ErrCode = null;
            foreach (CandidateMaster candidate in lstCandidate)
            {
                // Keeps only the single character at index 3 of RefBy; a value shorter than four
                // characters throws, and the method then returns false.
                candidate.RefBy = candidate.RefBy.Substring(3, 1);
                candtMaster = new CandidateMaster(Convert.ToString(HttpContext.Current.Session["Provider"]));
                // The newly built object is replaced by the posted candidate, so all the
                // assignments below change the incoming object itself.
                candtMaster = candidate;
                // A new CanCode is taken for each candidate before saving; the status is fixed to
                // "F" and the current employee is recorded as recruiter.
                candtMaster.CanCode = candtMaster.NextCode("CanCode");
                candtMaster.Status = "F";
                candtMaster.RecEmpCode = General.GetCurrentEmp();
                candtMaster.CanPhone = string.Empty;
                candtMaster.CanMobile2 = string.Empty;
                candtMaster.CanAdd2 = string.Empty;
                candtMaster.CanAdd3 = string.Empty;
                candtMaster.CanCity = string.Empty;
                candtMaster.CanPinCode = string.Empty;
                candtMaster.PrefLocation = string.Empty;
                candtMaster.RefRemark = string.Empty;
                candtMaster.MediRemark = string.Empty;
                candtMaster.LastPosition = string.Empty;
                candtMaster.HighestQuali = string.Empty;
                // The loop stops at the first failed save and returns the status reached so far.
                // If the first candidate saves and the second fails, the result is true. An empty
                // list returns false.
                if (!candtMaster.SaveCandidateMaster(ref ErrCode))
                {
                    break;
                }
                status = true;
            }
            return status;
        }
        catch (Exception ex)
        {
            return false;
        }

    }

    #endregion

    #region GetReferenceDropdownData

    /// <summary>
    /// Get Reference Dropdown Data
    /// </summary>
    [System.Web.Services.WebMethod]
    public static object GetReferenceDropDownData()
    {
        try
        {
            Dictionary<string, string> dicReference = new Dictionary<string, string>();
            Dictionary<string, string> dicAdvt = new Dictionary<string, string>();
            Dictionary<string, string> dicRecruiter = new Dictionary<string, string>();
            Dictionary<string, string> dicVacCode = new Dictionary<string, string>();
            // One SqlDataSource is reused for all four lookups; each fill is turned into a
            // DataTable before the next fill replaces its query.
            SqlDataSource DDSource = new SqlDataSource();
            DataTable dt = null;


            ExtReferenceMaster.FillListExtReferenceMaster(ref DDSource, Convert.ToString((HttpContext.Current.Session["Provider"])));
            dt = new DataTable();
            dt = DataTableToSqlDataSource(DDSource);
            // ToDictionary throws on a repeated key, which falls into the catch, so the whole
            // method then returns null.
            dicReference = dt.AsEnumerable().ToDictionary(x => Convert.ToString(x["RefId"]), x => Convert.ToString(x["OrgName"]));

            AdvMaster.FillListAdvMaster(ref DDSource, Convert.ToString((HttpContext.Current.Session["Provider"])));
            dt = new DataTable();
            dt = DataTableToSqlDataSource(DDSource);
            dicAdvt = dt.AsEnumerable().ToDictionary(x => Convert.ToString(x["AdvId"]), x => Convert.ToString(x["NewsPaperName"]));

            int recordCount = 0;

            SearchData.EmployeeMaster(ref recordCount, ref DDSource, Convert.ToString((HttpContext.Current.Session["CheckUserEmpinfo"])), Convert.ToString((HttpContext.Current.Session["Provider"])), "A", "", "", "");
            dt = new DataTable();
            dt = DataTableToSqlDataSource(DDSource);
            // Recruiter entries show the employee name and code joined by "_", keyed by the Code
            // column.
            dicRecruiter = dt.AsEnumerable().ToDictionary(x => Convert.ToString(x["Code"]), x => Convert.ToString((x["Employee_Name"]) + "_" + (x["Employee_Code"])));


            VacancyMaster.FillVacancyCodelist(ref recordCount, ref DDSource, (HttpContext.Current.Session["Provider"]).ToString(), "", "0");
            dt = new DataTable();
            dt = DataTableToSqlDataSource(DDSource);
            // Vacancy entries show JobHead and JobCode joined by "-", keyed by Job_Id.
            dicVacCode = dt.AsEnumerable().ToDictionary(x => Convert.ToString(x["Job_Id"]), x => Convert.ToString((x["JobHead"]) + "-" + (x["JobCode"])));

            return new { dicReference = dicReference, dicAdvt = dicAdvt, dicRecruiter = dicRecruiter, dicVacCode = dicVacCode };
        }
        catch (Exception ex)
        {
            return null;
        }
    }

    #endregion

    #region Process
    /// <summary>
    /// Process
    /// </summary>
    public void btnProcess_Click(object sender, EventArgs e)
    {
        try
        {
            string sFolderPath = General.GetUserDataPath(Recr_ResumesDocPath);
            string sFileName = "";
            string sFileExt = "";
            int progress = 0;
            ResumeProcessor objResume = new ResumeProcessor(new JsonOutputFormatter(), General.GetUserDataPath("InputReader"));
            string[] arrResumes = System.IO.Directory.GetFiles(General.GetUserDataPath(Recr_ResumesDocPath));
            List<Sharpenter.ResumeParser.Model.Resume> lstResumes = new List<Sharpenter.ResumeParser.Model.Resume>();



            foreach (string resume in arrResumes)
            {
                // Unlike ProcessFiles, there is no per-file catch here, so one parse failure ends
                // the loop and shows the general error. Files already moved stay in the completed
                // folder.
                Sharpenter.ResumeParser.Model.Resume objOutput = objResume.ProcessObject(resume, General.GetUserDataPath("InputReader"));
                lstResumes.Add(objOutput);


                sFileName = Path.GetFileName(resume);
                sFileExt = Path.GetExtension(sFileName);
                sFileName = sFileName.Replace(" ", "_");
                // On a name clash "_New" is added before the extension until the name is free, for
                // example "a.pdf", then "a_New.pdf", then "a_New_New.pdf".
                while (File.Exists(sFolderPath + Recr_CompletedDocPath + sFileName))
                {
                    sFileName = sFileName.Replace(sFileExt, "_New" + sFileExt);
                }
                File.Move(resume, sFolderPath + Recr_CompletedDocPath + sFileName);
                // The label shows 10 times the number of files moved so far, for example 30 after
                // three files.
                lblCompltedFiles.Text = Convert.ToString(progress = progress + 10);
            }

            DispalySuccessMsg("Files Processed Sucessfully!");
            btnProcess.Visible = false;
            divUserTable.Visible = true;
        }
        catch (Exception ex)
        {
            DispalyErrorMsg("Something Went Wrong While Processing the File(s) ");
        }
    }

    #endregion

    #region Next

    /// <summary>
    /// Next
    /// </summary>
    protected void btnNext_Click(object sender, EventArgs e)
    {
        try
        {
            string[] arrResumes = System.IO.Directory.GetFiles(General.GetUserDataPath(Recr_ResumesDocPath));
            if (arrResumes.Length > 0)
            {
                EnableDisableControls(false);
                lblFileCount.Text = "Total " + arrResumes.Length + " File(s) Found";
                // Step 2 starts only when staged files exist; the controls are locked and the
                // total is shown in both labels.
                lblCompltedFiles.Text = Convert.ToString(arrResumes.Length);

            }
            else
            {
                lblFileCount.Text = "Total 0 Files Found" + "</br> Please Follow Step 1:Upload Files to process data";
            }

        }
        catch (Exception ex)
        {
            DispalyErrorMsg("Something Went Wrong While Initiating Process!");
        }
        finally
        {
            // In the finally block, so the hidden step flag is set to "1" even when no files were
            // found or an error occurred.
            IsStep2.Value = "1";
        }
    }

    #endregion

    #region Cancel

    /// <summary>
    /// Cancel
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        EnableDisableControls(true);
        // The user table is hidden through an inline style rather than Visible, so it stays
        // rendered for client script.
        divUserTable.Style.Add("display", "none");
        lblProcessCount.Text = getUploadCount();
    }

    #endregion

    #endregion

    # region Functions

    #region Check Can Unique Key Validate

    /// <summary>
    /// Returns false when the provider's recruitment setting CanUniqueKeyValidate is "Y", and true
    /// for any other value.
    /// </summary>
    private bool CheckCanUniqueKeyValidate()
    {
        objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        bool Status = true;
        objUserSetUp.GetRecrSett();
        if (objUserSetUp.CanUniqueKeyValidate == "Y")
        {
            Status = false;
        }
        return Status;
    }

    #endregion

    #region Process Retrived Data
    /// <summary>
    /// Process Retrived Data
    /// </summary>
    private static List<CandidateMaster> processRetrivedData(List<Sharpenter.ResumeParser.Model.Resume> lstResumes, List<string> lstCompletedResumePath)
    {
        try
        {
            CandidateMaster candMaster = null;
            List<CandidateMaster> lstCandidates = new List<CandidateMaster>();
            int progress = 0;
            foreach (Sharpenter.ResumeParser.Model.Resume objResume in lstResumes)
            {
                candMaster = new CandidateMaster();
                // A non-empty gender of MALE, M, OTHER or O (in any case) gives "Mr."; any other
                // non-empty value gives "Ms."; an empty or null gender gives no title.
                candMaster.CanTitle = (objResume.Gender == null || objResume.Gender == "") ? "" : ((objResume.Gender.ToUpper() == "MALE" || objResume.Gender.ToUpper() == "M" || objResume.Gender.ToUpper() == "OTHER" || objResume.Gender.ToUpper() == "O") ? "Mr." : "Ms.");
                candMaster.CanName = objResume.FirstName == null ? "" : objResume.FirstName;
                candMaster.CanLastName = objResume.LastName == null ? "" : objResume.LastName;
                candMaster.CanMobile1 = objResume.PhoneNumbers == null ? "" : objResume.PhoneNumbers;
                candMaster.CanEmail = objResume.EmailAddress == null ? "" : objResume.EmailAddress;
                candMaster.CanAdd1 = objResume.Location == null ? "" : objResume.Location;
                // Gender is reduced to "M", "F" or "O" from the full word or its initial, in any
                // case; anything else becomes an empty string.
                candMaster.Gender = (objResume.Gender == null || objResume.Gender == "") ? "" : ((objResume.Gender.ToUpper() == "MALE" || objResume.Gender.ToUpper() == "M") ? "M" : (objResume.Gender.ToUpper() == "FEMALE" || objResume.Gender.ToUpper() == "F") ? "F" : (objResume.Gender.ToUpper() == "OTHER" || objResume.Gender.ToUpper() == "O") ? "O" : "");
                // The i-th parsed resume takes the i-th completed-file entry; both lists come from
                // ProcessFiles in matching order.
                candMaster.ResumeFile = lstCompletedResumePath[progress];
                candMaster.skillset = String.Join(",", objResume.Skills.ToArray());
                candMaster.CandidateType = ((objResume.Projects != null && objResume.Projects.Count > 0) ? "E" : "F");
                // A date of birth that converts to DateTime.MinValue leaves CanDob and Age unset.
                if (Convert.ToDateTime(objResume.DateOfBirth) != DateTime.MinValue)
                {
                    candMaster.CanDob = Convert.ToDateTime(objResume.DateOfBirth);
                    // DateDiff by year counts calendar-year boundaries crossed, not completed
                    // birthdays. An age over 255 makes Convert.ToByte throw, and the whole list
                    // then comes back as null.
                    candMaster.Age = Convert.ToByte(DateAndTime.DateDiff(DateInterval.Year, Convert.ToDateTime(objResume.DateOfBirth), DateTime.Today.Date, Microsoft.VisualBasic.FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1).ToString());
                }

                lstCandidates.Add(candMaster);
                progress = progress + 1;
            }

            return lstCandidates;
        }
        catch (Exception ex)
        {
            // Any failure on a single resume discards the entire list, not just that candidate.
            return null;
        }

    }
    #endregion

    #region Convert Data Table To SqlDataSource
    /// <summary>
    /// Convert Data Table To SqlDataSource
    /// </summary>
    private static DataTable DataTableToSqlDataSource(SqlDataSource SqlDataSource1)
    {
        DataTable dt = null;
        DataSourceSelectArguments args = null;
        DataView view = null;
        args = new DataSourceSelectArguments();
        // The cast relies on Select returning a DataView, which it does while the source's
        // DataSourceMode is DataSet.
        view = (DataView)SqlDataSource1.Select(args);
        dt = view.ToTable();
        return dt;
    }
    #endregion

    #region FileDrop Down

    /// <summary>
    /// File Drop Down
    /// </summary>
    private void FillDropDown()
    {
        try
        {
            string SaveLocation = General.GetUserDataPath(Recr_ResumesDocPath);
            // An empty first entry is always added; the "Resumes" entry is added only when the
            // staging folder exists.
            this.ddlDirectroy.Items.Insert(0, new ListItem("", ""));
            if (Directory.Exists(SaveLocation))
            {
                this.ddlDirectroy.Items.Insert(1, new ListItem("Resumes", "1"));
            }

        }
        catch (Exception ex)
        {
            DispalyErrorMsg("Something Went Wrong While Setting Directory Values");
        }
    }
    #endregion

    #region Enable And Disable Controls
    /// <summary>
    /// Enable And Disable Controls
    /// </summary>
    /// <param name="State"></param>
    private void EnableDisableControls(bool State)
    {
        fupResumes.Enabled = State;
        btnUpload.Enabled = State;
        btnNext.Enabled = State;
        // Process and Cancel are shown only while the upload controls are disabled, and hidden
        // while they are enabled.
        btnProcess.Visible = (State == true ? false : true);
        btnCancel.Visible = (State == true ? false : true);
    }
    #endregion

    #region Validate

    /// <summary>
    /// Validate
    /// </summary>
    private bool Validate(int count, HttpFileCollection uploadedFiles)
    {
        try
        {
            bool Retval = true;
            float sizeinMb = 0;
            string fileExt = "";

            // Exactly 500 files are allowed; 501 or more are rejected before any file is
            // inspected.
            if (count > 500)
            {
                DispalyErrorMsg("Please Select Less then 500 Files for Upload");
                return false;
            }

            for (int i = 0; i < count; i++)
            {
                HttpPostedFile userPostedFile = uploadedFiles[i];
                // Integer division gives whole megabytes rounded down, so a file of 1.9 MB counts
                // as 1.
                sizeinMb = userPostedFile.ContentLength / 1024 / 1024;
                fileExt = Path.GetExtension(Path.GetFileName(userPostedFile.FileName));

                // Conversion.Val turns a missing or non-numeric session limit into 0, which then
                // rejects any file of 1 MB or more.
                if (sizeinMb > Convert.ToInt32(Conversion.Val(Convert.ToString(Session["FileUploadSize"]))))
                {
                    DispalyErrorMsg("Please Upload a File with File Size Less than " + Convert.ToString(Session["FileUploadSize"]) + " MB");
                    Retval = false;
                    break;
                }

                // Only .docx, .pdf and .txt are accepted, compared case-sensitively, so ".PDF" is
                // rejected even though the message mentions only .docx.
                if (fileExt != ".docx" && fileExt != ".pdf" && fileExt != ".txt")
                {
                    DispalyErrorMsg(" Please Upload Document Files Only(.docx)");
                    Retval = false;
                    break;
                }
            }
            return Retval;
        }
        catch (Exception ex)
        {
            DispalyErrorMsg("Something Went Wrong While Validating the Uploaded Files");
            return false;
        }

    }

    #endregion

    #region Get Upload Count
    private string getUploadCount()
    {
        string UploadedPath = General.GetUserDataPath(Recr_ResumesDocPath);
        // The result is ignored; the call is made only for its effect before the folder is listed.
        if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(Recr_ResumesDocPath)))
        { }
        string[] arrResumes = System.IO.Directory.GetFiles(General.GetUserDataPath(Recr_ResumesDocPath));
        // The count is returned as text for direct use in a label.
        return Convert.ToString(arrResumes.Length + "");
    }
    #endregion

    #region DispalyErrorMsg

    /// <summary>
    /// DispalyErrorMsg
    /// </summary>
    private void DispalyErrorMsg(string Msg )
    {
        // Both message helpers pass the page to Message so the text is shown with an "Error" or
        // "Success" caption.
        Message.ShowError(this, Msg, "Error");
    }
    #endregion

    #region DispalySuccessMsg

    /// <summary>
    /// DispalySuccessMsg
    /// </summary>
    private void DispalySuccessMsg(string Msg)
    {
        Message.ShowSuccess(this, Msg, "Success");
    }
    #endregion

    #endregion
}
