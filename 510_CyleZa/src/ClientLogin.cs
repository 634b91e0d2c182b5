/*
 * Backs the candidate portal's login and vacancy pages. It looks up a company by corporate ID, the
 * first ServerInfo entry, open vacancies and interview rounds, builds menu datasets, and checks a
 * candidate's profile lock. It also generates digit OTPs and emails them to the candidate. Query
 * methods build positional OleDb SQL in sb, bind values on the shared mCmd and run it through
 * objDB, which only the one-argument constructor creates. Lookups copy the first matching row into
 * the public properties and return a bool, with a readable message in pErrMsg on failure; dataset
 * methods return null on failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using WebConnection;
using SpineCommon;
namespace CyleZa
{
    public class ClientLogin
    {
        #region "propertySections"
        public string CorporateID { get; set; }

        /// <summary>
        /// CompanyName through ClientImagePath are filled from CompanyMaster by ValidateClient.
        /// </summary>
        public string CompanyName { get; set; }

        public string ProviderString { get; set; }

        public string IsActive { get; set; }

        public string VerifyPan { get; set; }

        /// <summary>
        /// JobCode through DesigName are filled together by GetVacancyDetails or
        /// GetVacancyDetailsOld from one vacancy row.
        /// </summary>
        public string JobCode { get; set; }

        public string Location { get; set; }

        public Int32 NoPost { get; set; }

        public DateTime? DatePosted { get; set; }

        public Int32 ReqExpMonth { get; set; }

        public Int32 ReqExpYears { get; set; }

        public string DesigName { get; set; }

        public string CandidateEmail { get; set; }

        public string DocPath { get; set; }

        public string DocWebPath { get; set; }

        public string VerificationKey { get; set; }

        public string ClientImagePath { get; set; }
        /// <summary>
        /// CompanyCode and ServerInfoProvider are filled from the first ServerInfo row by
        /// CandidateCompanyCode.
        /// </summary>
        public string CompanyCode { get; set; }
        public string ServerInfoProvider { get; set; }
        #endregion

        #region "Declaration Session"

        private IDatabase objDB = null;
        private string mProvider = "";
        /// <summary>
        /// ValidateClient, CandidateCompanyCode and the Old methods overwrite this value, but objDB
        /// is never rebuilt when it changes, so queries keep using the database chosen at
        /// construction.
        /// </summary>
        public string Provider
        {
            get { return mProvider; }
            set { mProvider = value; }
        }
        private string mErrorMsg = "";
        public string ErrorMsg
        {
            get { return mErrorMsg; }
        }

        private OleDbCommand mCmd = null;
        private OleDbConnection mCon = null;
        private SpineOLEDB objOLEDB = null;
        private StringBuilder sb = null;
        private OleDbDataAdapter da = null;
        private OleDbDataReader dr = null;
        public Exception ex = null;

        /// <summary>
        /// One cryptographic generator shared by all instances and used only by GenerateRandomOTP.
        /// </summary>
        private static readonly RandomNumberGenerator otpRandom = RandomNumberGenerator.Create();

        #endregion

        /// <summary>
        /// Only reads the session's ProviderName into mProvider; objDB is not created here, so an
        /// instance built this way cannot run the query methods.
        /// </summary>
        public ClientLogin()
        {
            System.Web.UI.Page objPage = new System.Web.UI.Page();
            mProvider = Convert.ToString(objPage.Session["ProviderName"]);
        }

        /// <summary>
        /// Creates objDB from the given provider; the query methods depend on this constructor.
        /// </summary>
        public ClientLogin(string mProvider) {

            this.mProvider = mProvider;
            objDB = SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        /// <summary>
        /// Builds a code of iOTPLength digits in which no digit repeats, each picked by a
        /// cryptographic random number. Since only ten digits exist, at most ten distinct digits
        /// can be produced; a length of 0 returns an empty string.
        /// </summary>
        public string GenerateRandomOTP(int iOTPLength)
        {
            string _allowedChars = "1234567890";
            string sOTP = string.Empty;
            string sTempChars = string.Empty;
            sTempChars = _allowedChars;
            for (int i = 0; i < iOTPLength; i++)
            {
                string sTempChar = string.Empty;
                do
                {
                    byte[] buffer = new byte[4];
                    otpRandom.GetBytes(buffer);
                    // Four random bytes form a uint reduced modulo the ten allowed characters; for
                    // instance 1234567 % 10 = 7 selects index 7, the digit '8'.
                    int p = (int)(BitConverter.ToUInt32(buffer, 0) % (uint)sTempChars.Length);
                    sTempChar = sTempChars.ToCharArray()[p].ToString();

                } while (sOTP.IndexOf(sTempChar) != -1);
                sOTP += sTempChar;
            }
            return sOTP;
        }
        /// <summary>
        /// Looks up CorporateID in CompanyMaster and copies the company's settings into the
        /// properties, returning true when a row exists. A missing row gives false with a
        /// no-vacancy message, and any exception gives false with a connection message.
        /// </summary>
        public bool ValidateClient(string CorporateID, ref string pErrMsg)
        {
            DbDataReader dr;
            bool bResult = false;
            string sWhere = "";
            try
            {
                objOLEDB = new SpineOLEDB();
                #region

                if (objOLEDB.Provider == "")
                {
                    pErrMsg = "Control database can not be connected.";
                    bResult = false;
                }
                // mProvider is replaced with the control database's provider, but objDB keeps the
                // database it was created with, and the query below runs on that.
                mProvider = objOLEDB.Provider;

                sb = new StringBuilder();
                sb.Clear();
                sb.Remove(0, sb.Length);
                sb.Append(" SELECT  CorporateID,CompanyName,ProviderString,IsActive,VerifyPan,DocPath,DocWebPath,VerificationKey,ClientImagePath  ");
                sb.Append(" FROM CompanyMaster WHERE ");
                sb.Append(" CorporateID=? ");
                SpineGlobal.GetCommand(ref mCmd);
                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@CorporateID", OleDbType.VarChar);
                mCmd.Parameters["@CorporateID"].Value = CorporateID;
                dr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                
                // Only the first matching row is read; any further rows with the same CorporateID
                // are ignored.
                if (dr.HasRows)
                {
                    dr.Read();

                    // Here CorporateID is the method parameter, which hides the property of the
                    // same name, so this assignment does not update the property.
                    CorporateID = Convert.ToString(dr["CorporateID"]);
                    CompanyName = Convert.ToString(dr["CompanyName"]);
                    ProviderString = Convert.ToString(dr["ProviderString"]);
                    IsActive = Convert.ToString(dr["IsActive"]);
                    VerifyPan = Convert.ToString(dr["VerifyPan"]);
                    DocPath = Convert.ToString(dr["DocPath"]);
                    DocWebPath = Convert.ToString(dr["DocWebPath"]);
                    VerificationKey = Convert.ToString(dr["VerificationKey"]);
                    ClientImagePath = Convert.ToString(dr["ClientImagePath"]);
                    bResult = true;

                }
                else
                {
                    pErrMsg = "No Vacancy available to APPLY, in this CORPORATE ID";
                    bResult = false;
                }
                dr.Close();
                #endregion
                return bResult;
            }
            catch (Exception ex)
            {
                pErrMsg = "Unable to connect database.Please Contact to your administrator.";
                return bResult;
            }
        }

        /// <summary>
        /// Reads ServerInfo ordered by CompanyCode and keeps only the first row, the lowest
        /// CompanyCode in that order; an empty table gives false with an invalid-code message.
        /// </summary>
        public bool CandidateCompanyCode(string strProvider, ref string pErrMsg)
        {
            DbDataReader dr;
            bool bResult = false;
            string sWhere = "";
            try
            {
                sb = new StringBuilder();
                mCmd = new OleDbCommand();
                objOLEDB = new SpineOLEDB();
                #region


                // strProvider is stored in mProvider only; the query still goes through objDB as
                // constructed.
                mProvider = strProvider;

                sb = new StringBuilder();
                sb.Clear();
                sb.Remove(0, sb.Length);
                sb.Append(" Select CompanyCode,ProviderName from ServerInfo order by CompanyCode ");
                SpineGlobal.GetCommand(ref mCmd);
                mCmd.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);

                if (dr.HasRows)
                {
                    dr.Read();
                    CompanyCode = Convert.ToString(dr["CompanyCode"]);
                    ServerInfoProvider = Convert.ToString(dr["ProviderName"]);
                    bResult = true;

                }
                else
                {
                    pErrMsg = "Invalid CompanyCode Code";
                    bResult = false;
                }
                dr.Close();
                #endregion
                return bResult;
            }
            catch (Exception ex)
            {
                pErrMsg = "Unable to connect database.Please Contact to your administrator.";
                return bResult;
            }
        }

        /// <summary>
        /// Returns the QuickLinkMenus rows flagged Show_in_WebMenu='Y' in Menu_No order, with
        /// Menu_No and Menu_Name aliased as SrId and menu_title; null on any error.
        /// </summary>
        public DataSet GetMenusOld()
        {
            DataSet ds = null;
            try
            {
                sb = new StringBuilder();
                mCmd = new OleDbCommand();
                #region
                sb.Append(" Select Menu_No as SrId,  Menu_Id, Menu_Name as menu_title, sub_mnu_id, ");
                sb.Append(" mnu_file_aspx,title,View_Rights From QuickLinkMenus where 1=1 and Show_in_WebMenu='Y' ");
                sb.Append("Order by Menu_No ");
                mCmd.CommandText = sb.ToString();
                mCmd.Connection = mCon;
                ds = objDB.ExecDataSet(mCmd.CommandText, mCmd.Parameters);
                #endregion
                return ds;
            }
            catch (Exception exc)
            {
                ds = null;
                return null;
            }
        }

        /// <summary>
        /// Same menu list shape as GetMenusOld but read from Rights_Web, with the rights column
        /// chosen by UserType. Returns null when UserType is null or not a plain identifier, or
        /// when the query fails.
        /// </summary>
        public DataSet GetMenus(string UserId, string UserType)
        {
            DataSet ds = null;
            try
            {
                // A column name cannot be an OleDb parameter, so UserType is concatenated into the
                // SQL and must first match a letter or underscore followed by letters, digits or
                // underscores: "Admin_1" passes, while "Admin 1" or "1Admin" returns null.
                if (UserType == null || !Regex.IsMatch(UserType, "^[A-Za-z_][A-Za-z0-9_]*$"))
                {
                    return null;
                }
                sb = new StringBuilder();
                mCmd = new OleDbCommand();
                #region
                sb.Append("Select Menu_No as SrId,  Menu_Id, Menu_Name as menu_title, sub_mnu_id, ");
                sb.Append("mnu_file_aspx,title, " + UserType + " From Rights_Web where 1=1 and Show_in_WebMenu='Y' ");
                sb.Append("Order by Menu_No ");
                mCmd.CommandText = sb.ToString();
                mCmd.Connection = mCon;
                ds = objDB.ExecDataSet(mCmd.CommandText, mCmd.Parameters);
                #endregion
                return ds;
            }
            catch (Exception exc)
            {
                ds = null;
                return null;
            }
        }

        /// <summary>
        /// Vacancy lookup by JobCode without the approval and status filters of GetVacancyDetails;
        /// it opens mCon and runs the reader on it directly instead of through objDB.
        /// </summary>
        public bool GetVacancyDetailsOld(string VacancyCode, string strProvider, ref string pErrMsg)
        {
            OleDbDataReader dr;
            bool bResult = false;
            string sWhere = "";
            try
            {
                sb = new StringBuilder();
                mCmd = new OleDbCommand();
                mProvider = strProvider;

                sb = new StringBuilder();
                sb.Clear();
                sb.Remove(0, sb.Length);
                sb.Append(" SELECT  JobCode,Location,NoPost,DatePosted,ReqExpMonth,ReqExpYears,DesigName  ");
                sb.Append(" FROM VacancyMaster,DesigMaster WHERE VacancyMaster.DesigId=DesigMaster.DesigId ");
                sb.Append(" and JobCode=? ");
                SpineGlobal.GetCommand(ref mCmd);
                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@JobCode", OleDbType.VarChar);
                mCmd.Parameters["@JobCode"].Value = VacancyCode;
                mCon.Open();
                mCmd.Connection = mCon;
                dr= mCmd.ExecuteReader();
                

                if (dr.HasRows)
                {
                    dr.Read();
                    JobCode = Convert.ToString(dr["JobCode"]);
                    Location = Convert.ToString(dr["Location"]);
                    NoPost = Convert.ToInt32(string.Concat(dr["NoPost"]));
                    DatePosted = Convert.ToDateTime(string.Concat(dr["DatePosted"]));
                    ReqExpMonth = Convert.ToInt32(string.Concat(dr["ReqExpMonth"]));
                    ReqExpYears = Convert.ToInt32(string.Concat(dr["ReqExpYears"]));
                    DesigName = Convert.ToString(dr["DesigName"]);
                    bResult = true;

                }
                else
                {
                    pErrMsg = "Invalid Vacancy Code";
                    bResult = false;
                }
                dr.Close();
                return bResult;
            }
            catch (Exception ex)
            {
                pErrMsg = "Unable to connect database.Please Contact to your administrator.";
                return bResult;
            }
        }

        /// <summary>
        /// Finds a vacancy by JobCode that is approved (IsApproved = 1) with VacancyStatus 0,
        /// joined to DesigMaster for the designation name, and copies it into the properties; no
        /// such vacancy gives false with an invalid-code message.
        /// </summary>
        public bool GetVacancyDetails(string VacancyCode, ref string pErrMsg)
        {
            DbDataReader dr = null;
            bool bResult = false;
            string sWhere = "";
            try
            {
                SpineGlobal.GetCommand(ref mCmd);
                sb = new StringBuilder();
                sb.Clear();
                sb.Remove(0, sb.Length);
                sb.Append(" SELECT  JobCode,Location,NoPost,DatePosted,ReqExpMonth,ReqExpYears,DesigName  ");
                sb.Append(" FROM VacancyMaster,DesigMaster WHERE VacancyMaster.DesigId=DesigMaster.DesigId ");
                sb.Append(" and IsApproved = 1 and VacancyStatus = 0 and JobCode=? ");
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@JobCode", OleDbType.VarChar);
                mCmd.Parameters["@JobCode"].Value = VacancyCode;
                mCmd.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);

                if (dr.HasRows)
                {
                    dr.Read();
                    JobCode = Convert.ToString(dr["JobCode"]);
                    Location = Convert.ToString(dr["Location"]);
                    // string.Concat turns a database NULL into an empty string, which
                    // Convert.ToInt32 and Convert.ToDateTime reject, so a NULL in any of these
                    // columns ends in the catch block and the method returns false.
                    NoPost = Convert.ToInt32(string.Concat(dr["NoPost"]));
                    DatePosted = Convert.ToDateTime(string.Concat(dr["DatePosted"]));
                    ReqExpMonth = Convert.ToInt32(string.Concat(dr["ReqExpMonth"]));
                    ReqExpYears = Convert.ToInt32(string.Concat(dr["ReqExpYears"]));
                    DesigName = Convert.ToString(dr["DesigName"]);
                    bResult = true;

                }
                else
                {
                    pErrMsg = "Invalid Vacancy Code";
                    bResult = false;
                }
                dr.Close();
               
                return bResult;
            }
            catch (Exception ex)
            {
                pErrMsg = "Unable to connect database.Please Contact to your administrator.";
                return bResult;
            }
        }
        /// <summary>
        /// Form of ValidateEmail in which the sender address is passed in as EmailAdd; strProvider
        /// only replaces mProvider.
        /// </summary>
        public bool ValidateEmailOld(string EmailAddress, ref string pErrMsg, string OTP, string EmailAdd, string strProvider,string PName= "")
        {
            OleDbDataReader dr;
            bool bResult = false;
            string pEmailBody = "";
            try
            {
                sb = new StringBuilder();
                mCmd = new OleDbCommand();
                objOLEDB = new SpineOLEDB();
                #region
                mProvider = strProvider;

                sb = new StringBuilder();
                sb.Clear();

                sb.Append("<br><br>");
                sb.Append("Dear User,");
                sb.Append("<br>");
                if (PName == "LoginAuthentication")
                {
                    sb.Append("As per your request, generated OTP is " + OTP + ". Please use this OTP for Login Authentication in Candidate Portal. ");
                }
                sb.Append("<br><br>");
                sb.Append("<b>***Please do not reply this message***</b>");
                pEmailBody = sb.ToString();
                CandidateEmail = Convert.ToString(EmailAddress);
                if (PName == "LoginAuthentication")
                {
                    string EmailBody = GlobalFunctions.GetEmailTemplate("Login Authentication", "", "Please Validate the OTP for your login " + OTP, "", "", "", "", "");
                }
                SpineCommon.GlobalFunctions.SendEMail(EmailAdd, CandidateEmail, "Your One Time Password(OTP) request.", pEmailBody, true);
                bResult = true;
                

                #endregion
                return bResult;
            }
            catch (Exception ex)
            {
                pErrMsg = "Unable to connect database.Please Contact to your administrator.";
                return bResult;
            }
        }

        /// <summary>
        /// Emails the OTP to EmailAddress and returns true once SendEMail returns. The OTP sentence
        /// is included only when PName is "LoginAuthentication"; otherwise the mail carries just
        /// the greeting and the do-not-reply line. Any exception, including a mail failure, returns
        /// false with the database message.
        /// </summary>
        public bool ValidateEmail(string EmailAddress, ref string pErrMsg, string OTP, string EmailAdd, string PName = "")
        {

            bool bResult = false;
            string pEmailBody = "";
            try
            {
                #region

                HRUserSetup.PayslipUserSetUp objAdmin = new HRUserSetup.PayslipUserSetUp(mProvider);
                objAdmin.GetOtherWebUserSetup();
                // UID is the administrator's address loaded by GetOtherWebUserSetup for the
                // current provider; it becomes the sender of the OTP mail.
                string UID = objAdmin.AdminEmailAdd;
                sb = new StringBuilder();
                sb.Clear();


                sb.Append("<br><br>");
                sb.Append("Dear User,");
                sb.Append("<br>");
                if (PName == "LoginAuthentication")
                {
                    sb.Append("As per your request, generated OTP is " + OTP + ". Please use this OTP for Login Authentication in Candidate Portal. ");
                }
                sb.Append("<br><br>");
                sb.Append("<b>***Please do not reply this message***</b>");

                pEmailBody = sb.ToString();
                // The recipient is kept in CandidateEmail, so the property reflects the last
                // address mailed.
                CandidateEmail = Convert.ToString(EmailAddress);
                if (PName == "LoginAuthentication")
                {
                    string EmailBody = GlobalFunctions.GetEmailTemplate("Login Authentication", "", "Please Validate the OTP for your login " + OTP, "", "", "", "", "");
                }
                SpineCommon.GlobalFunctions.SendEMail(UID, CandidateEmail, "Your One Time Password(OTP) request.", pEmailBody, true);
                bResult = true;


                #endregion
                return bResult;
            }
            catch (Exception ex)
            {
                pErrMsg = "Unable to connect database.Please Contact to your administrator.";
                return bResult;
            }
        }
        /// <summary>
        /// Returns all vacancies with isApproved=1, including their description, skills,
        /// qualification and salary columns; on error ex is set and null is returned.
        /// </summary>
        public DataSet getAllVacanyDetails(string strProvider)
        {
            DataSet ds = null;
            OleDbDataAdapter da = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd);
                sb = new StringBuilder();
                #region

                sb.Append(" SELECT  JobCode,Location,NoPost,DatePosted,ReqExpMonth,ReqExpYears,JobHead, JobDesc,Skills,Quali,jobSalary ");
                sb.Append(" FROM VacancyMaster where isApproved=1 ");
                mCmd.CommandText = sb.ToString();
                ds = objDB.ExecDataSet(mCmd.CommandText, mCmd.Parameters);
                #endregion
                return ds;
            }
            catch (Exception exc)
            {
                ex = exc;
                ds = null;
                return null;
            }
        }

        /// <summary>
        /// Returns every interview round recorded for the candidate on the given vacancy, with the
        /// panel category name and the interviewer's name joined in from InterviewPanelCategory and
        /// Empinfo.
        /// </summary>
        public DataSet getScheduledInterview(int CandidateId,int VacancyId)
        {
            DataSet ds = null;
            OleDbDataAdapter da = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd);
                sb = new StringBuilder();
                #region

                sb.Append(" Select InterviewPanelCategory.PanelCatName, empInfo.Emp_name,IntStatus, ");
                sb.Append(" IntScore, RoundDt, RoundTime, IntMode, IntRemark, CommonRound, InterviewRoundTrans.InterviewID,  ");
                sb.Append(" InterviewRoundTrans.RecommendVal,InterviewRoundTrans.PanelCatID, InterviewRoundTrans.emp_code,TransId, ");
                sb.Append(" InterviewRoundTrans.AttachDoc1, InterviewRoundTrans.AttachDoc2, InterviewRoundTrans.AttachDoc3 ");
                sb.Append(" FROM InterviewMaster,InterviewRoundTrans,InterviewPanelCategory,Empinfo ");
                sb.Append(" where InterviewRoundTrans.PanelCatID=InterviewPanelCategory.PanelCatID ");
                sb.Append(" And InterviewRoundTrans.emp_code = Empinfo.emp_code ");
                sb.Append(" and InterviewMaster.InterviewID=InterviewRoundTrans.InterviewID ");
                sb.Append(" and InterviewMaster.CandidateID=? and InterviewMaster.VacancyId=? ");
                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                // Parameters are added in the order of the two ? placeholders: CandidateID first,
                // then VacancyId.
                mCmd.Parameters.Add("@CandidateID", OleDbType.Integer);
                mCmd.Parameters["@CandidateID"].Value = CandidateId;
                mCmd.Parameters.Add("@VacancyId", OleDbType.Integer);
                mCmd.Parameters["@VacancyId"].Value = VacancyId;
                ds = objDB.ExecDataSet(mCmd.CommandText, mCmd.Parameters);
                #endregion
                return ds;
            }
            catch (Exception exc)
            {
                ex = exc;
                ds = null;
                return null;
            }
        }

        /// <summary>
        /// Returns true only when the candidate's IsProfileLock value is non-zero; a zero value, a
        /// missing candidate or any error, such as a CandidateID that is not a number, returns
        /// false.
        /// </summary>
        public bool IsProfileLock(String CandidateID)
        {
            DbDataReader dr = null;
            bool bResult = false;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd);
                sb.Append(" select IsProfileLock from CandidateMaster where CandidateID=? ");
                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@CandidateID", OleDbType.Integer);
                mCmd.Parameters["@CandidateID"].Value = Convert.ToInt32(CandidateID);
                dr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (dr.Read())
                {
                    if (dr.HasRows)
                    {
                        if (Convert.ToInt32(dr["IsProfileLock"]) == 0)
                        {
                            bResult = false;

                        }
                        else
                        {
                            bResult = true;

                        }

                    }
                }
                dr.Close();
                return bResult;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return bResult;
            }
        }
    }
}
