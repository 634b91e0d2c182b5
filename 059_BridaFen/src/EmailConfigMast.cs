/*
 * Stores, loads and deletes rows of the EmailConfigMast table and runs them to send notification
 * mails. Each row holds an SQL condition that picks employees, a subject, a body template with @@
 * placeholders, fixed recipients and extra recipient rules. Every database method gets the shared
 * OleDbCommand through GetCommand, builds its text in the shared StringBuilder, adds positional ?
 * parameters in text order and hands both to the database object made in the constructor; failures
 * are caught, kept in ex and reported as false. RunEmailConfiguration reads the rows due today,
 * expands each condition through ReplaceToken, takes milestone names from GetMilestoneDateData,
 * runs one employee query per EmailAlso entry and renders the rows with GetEmpListTable before
 * mailing. GetEmailAndMob_telList is a separate bulk sender that fills @V1@ to @V60@ pay values
 * per employee for email or SMS.
 */
using Microsoft.VisualBasic;
using System;
using System.Web.UI.WebControls;
using System.Data.OleDb;
using System.Text;
using System.Linq;
using System.Data;
using System.Collections.Generic;
namespace BridaFen
{
    public class EmailConfigMast
    {
        #region  Properties 

        /// <summary>
        /// Key of the row. Zero makes SaveEmailConfigMast insert and take a new key; any other
        /// value makes it update, and DeleteEmailConfigMast and FillEmailConfigMastDetails use it
        /// as their WHERE value.
        /// </summary>
        public int ConfigId { get; set; }

        public string EmailTempDesc { get; set; }

        /// <summary>
        /// Fixed recipients separated by ';'. RunEmailConfiguration splits on ';', trims each part
        /// and drops empty parts, so 'A; ;B' gives two addresses. GetEmailAndMob_telList also
        /// overwrites this property with each employee's address while it loops.
        /// </summary>
        public string EmailTo { get; set; }

        /// <summary>
        /// Subject text. RunEmailConfiguration passes the stored value unchanged to every mail of
        /// the row, and no placeholders are filled in it.
        /// </summary>
        public string EmailSub { get; set; }

        public string EmailBody { get; set; }

        /// <summary>
        /// Comma-separated extra recipient rules read by RunEmailConfiguration. '1' mails each
        /// employee the condition matches. '2' followed by a number mails the workflow approvers of
        /// the module with that ID. '3' followed by a number adds a web user group ID. For example
        /// '1,25,310' means the employees themselves, module 5 and group 10.
        /// </summary>
        public string EmailAlso { get; set; }

        /// <summary>
        /// Schedule type as the run query reads it: 1 fires on every run, and 2 fires only when
        /// EmailTriggnerDt equals today's day of the month.
        /// </summary>
        public byte EmailTriggnerOn { get; set; }

        /// <summary>
        /// Day of the month as text. It is matched against DateTime.Today.Day.ToString(), so on the
        /// 7th the stored text must be exactly '7'.
        /// </summary>
        public string EmailTriggnerDt { get; set; }

        /// <summary>
        /// SQL fragment appended directly after the fixed WHERE clauses, so it must start with its
        /// own connector such as AND. It may contain the tokens ReplaceToken expands and may refer
        /// to any joined table; DAILYATTEN or SHIFTS in it switch on the attendance joins.
        /// </summary>
        public string EmailCond { get; set; }

        /// <summary>
        /// Only rows holding 1 are read by RunEmailConfiguration.
        /// </summary>
        public byte IsActive { get; set; }
        /// <summary>
        /// Saved as given on both paths, so an update rewrites this column as well.
        /// </summary>
        public DateTime CreatedOn { get; set; }

        /// <summary>
        /// Employee code of the creator. FillEmailConfigMastList inner-joins it to
        /// EmpInfo.Emp_Code, so rows without a matching employee do not appear in that list.
        /// </summary>
        public int CreatedBy { get; set; }

        /// <summary>
        /// Controls how the EmailTo addresses are mailed in the '1' rule. With 0 they get one mail
        /// per matched employee; with 1 they get one mail listing all matched employees after the
        /// loop. The '2' and '3' rules ignore it.
        /// </summary>
        public byte CombinedEmailTo { get; set; }

        /// <summary>
        /// Free remark. It is saved and shown in the list, but no mail text uses it.
        /// </summary>
        public string EmailRemark { get; set; }

        /// <summary>
        /// Optional bounds on EmpInfo.CreatedOn, kept as text. An empty string is saved as NULL and
        /// other text goes through Convert.ToDateTime. RunEmailConfiguration applies the range only
        /// when both bounds are filled in.
        /// </summary>
        public string CreatedFrmDtFilter { get; set; }
        public string CreatedToDtFilter { get; set; }


        #endregion

        #region Define Globle Object
        /// <summary>
        /// Database access object built from mProvider. Every query in the class runs through it.
        /// </summary>
        private SpineDBCommon.Interface.IDatabase objDB = null;
        private OleDbConnection mCon = null;
        /// <summary>
        /// Command shared by all methods. Each method refreshes it through GetCommand and clears
        /// its parameters, so calls on one instance must not overlap.
        /// </summary>
        private OleDbCommand mCmd = null;
        private OleDbDataAdapter da = null;
        /// <summary>
        /// Reader shared by FillEmailConfigMastDetails and CheckFilterCond. Their finally blocks
        /// close it if it is still open.
        /// </summary>
        private System.Data.Common.DbDataReader dr = null;
        /// <summary>
        /// Holds the exception caught by the last failing method. Success does not clear it, so
        /// check the return value before reading it.
        /// </summary>
        public Exception ex = null;
        /// <summary>
        /// Builder reused for every query text. Each method creates or clears it before appending.
        /// </summary>
        private System.Text.StringBuilder sb = null;
        /// <summary>
        /// Constructor argument. It is the factory key for objDB and also the connection string
        /// given to the SqlDataSource in FillEmailConfigMastList.
        /// </summary>
        private string mProvider = "";
        /// <summary>
        /// Set true by GetEmailAndMob_telList when its query returned a table, and returned by that
        /// method.
        /// </summary>
        public bool IsSuccess = false;
        #endregion
        #region  Constructor
        public EmailConfigMast(string mProvider)
        {
            this.mProvider = mProvider;
            // The database object is built once here, so all methods of an instance share one
            // provider.
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }
        #endregion
        #region Database related functions
        /// <summary>
        /// To save new/existing EmailConfigMast details.
        /// </summary>
        /// <returns></returns>
        public bool SaveEmailConfigMast()
        {
            // The key decides the path. The insert and the update bind the same parameter list, so
            // both SQL texts keep the same column order.
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd);
                sb = new System.Text.StringBuilder();
                // ConfigId zero selects the insert. The column list ends with ConfigId and the
                // UPDATE ends with WHERE ConfigId=?, so in both texts the key is the last
                // placeholder and one parameter order serves both.
                if (ConfigId == 0)
                {
                    sb.Append(" INSERT INTO EmailConfigMast ");
                    sb.Append(" (EmailTempDesc,EmailTo,EmailSub,EmailBody,EmailAlso,");
                    sb.Append(" EmailTriggnerOn,EmailTriggnerDt,EmailCond,IsActive,CreatedOn,CreatedBy,CombinedEmailTo,EmailRemark,CreatedFrmDtFilter,CreatedToDtFilter,ConfigId) VALUES ");
                    sb.Append(" (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)");
                    // The new key comes from GetMaxID and is written into ConfigId before the
                    // insert runs. A returned zero stops the save with false and leaves ex
                    // unchanged. From this line on, the property holds the new key whether or not
                    // the insert later succeeds.
                    ConfigId = WebConnection.DbCommon.GetMaxID("EmailConfigMast", "ConfigId", mProvider);

                    if (ConfigId == 0)
                    {
                        return false;
                    }
                }
                else
                {
                    sb.Append(" UPDATE EmailConfigMast SET ");
                    sb.Append(" EmailTempDesc=?, EmailTo=?, EmailSub=?, EmailBody=?, EmailAlso=?, EmailTriggnerOn=?,");
                    sb.Append(" EmailTriggnerDt=?, EmailCond=?, IsActive=?, CreatedOn=?, CreatedBy=?,CombinedEmailTo=?, EmailRemark = ? ");
                    sb.Append(" ,CreatedFrmDtFilter=?, CreatedToDtFilter=? ");
                    sb.Append(" WHERE ConfigId=? ");
                }

                mCmd.CommandText = sb.ToString();
                // OLE DB binds ? markers by position, not by name, so the Add calls below must
                // stay in placeholder order; the names are only labels.
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@EmailTempDesc", OleDbType.VarChar).Value = EmailTempDesc;
                mCmd.Parameters.Add("@EmailTo", OleDbType.VarChar).Value = EmailTo;
                mCmd.Parameters.Add("@EmailSub", OleDbType.VarChar).Value = EmailSub;
                mCmd.Parameters.Add("@EmailBody", OleDbType.VarChar).Value = EmailBody;
                mCmd.Parameters.Add("@EmailAlso", OleDbType.VarChar).Value = EmailAlso;
                mCmd.Parameters.Add("@EmailTriggnerOn", OleDbType.TinyInt).Value = EmailTriggnerOn;
                mCmd.Parameters.Add("@EmailTriggnerDt", OleDbType.VarChar).Value = EmailTriggnerDt;
                mCmd.Parameters.Add("@EmailCond", OleDbType.VarChar).Value = EmailCond;
                mCmd.Parameters.Add("@IsActive", OleDbType.TinyInt).Value = IsActive;
                mCmd.Parameters.Add("@CreatedOn", OleDbType.Date).Value = CreatedOn;
                mCmd.Parameters.Add("@CreatedBy", OleDbType.Integer).Value = CreatedBy;
                mCmd.Parameters.Add("@CombinedEmailTo", OleDbType.TinyInt).Value = CombinedEmailTo;
                mCmd.Parameters.Add("@Remark", OleDbType.VarChar).Value = EmailRemark;
                // The two filter dates are added without values and marked nullable, so the
                // branches below can set either DBNull or a date.
                mCmd.Parameters.Add("@CreatedFrmDtFilter", OleDbType.Date);
                mCmd.Parameters["@CreatedFrmDtFilter"].IsNullable = true;

                mCmd.Parameters.Add("@CreatedToDtFilter", OleDbType.Date);
                mCmd.Parameters["@CreatedToDtFilter"].IsNullable = true;
                 
                // An empty string stores NULL. Any other text goes through Convert.ToDateTime, so
                // text that is not a date throws, the catch keeps it in ex and nothing is saved. A
                // null string is not equal to "" and becomes DateTime.MinValue.
                if (CreatedFrmDtFilter == "")
                {
                    mCmd.Parameters["@CreatedFrmDtFilter"].Value = DBNull.Value;
                }
                else
                {
                    mCmd.Parameters["@CreatedFrmDtFilter"].Value = Convert.ToDateTime(CreatedFrmDtFilter);
                }

                if (CreatedToDtFilter == "")
                {
                    mCmd.Parameters["@CreatedToDtFilter"].Value = DBNull.Value;
                }
                else
                {
                    mCmd.Parameters["@CreatedToDtFilter"].Value = Convert.ToDateTime(CreatedToDtFilter);
                }
                // Added last to match the final placeholder in both the INSERT and the UPDATE
                // text.
                mCmd.Parameters.Add("@ConfigId", OleDbType.Integer).Value = ConfigId;
                // Returns true once the command has run, without checking how many rows changed.
                objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);
                return true;
            }
            catch (Exception e)
            {
                ex = e;
                return false;
            }
        }

        /// <summary>
        /// To delete EmailConfigMast details by ConfigId
        /// </summary>
        /// <returns></returns>
        public bool DeleteEmailConfigMast()
        {
            // Deletes by ConfigId. A key that matches no row still returns true, because the
            // affected-row count is not read.
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd);
                sb = new System.Text.StringBuilder();
                sb.Append(" DELETE FROM EmailConfigMast ");
                sb.Append(" WHERE ConfigId=? ");

                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@ConfigId", OleDbType.Integer).Value = ConfigId;
                objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);
                return true;
            }
            catch (Exception e)
            {
                ex = e;
                return false;
            }
        }

        /// <summary>
        /// To get details of EmailConfigMast by ConfigId.
        /// </summary>
        /// <returns></returns>
        public bool FillEmailConfigMastDetails()
        {
            // Loads one row by ConfigId into the properties. If no row matches, the properties
            // keep their earlier values and the method still returns true, so the result alone
            // cannot tell a missing key from a found one.
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd);
                sb = new System.Text.StringBuilder();
                sb.Append(" SELECT ConfigId,EmailTempDesc,EmailTo,EmailSub,EmailBody,EmailAlso,");
                sb.Append(" EmailTriggnerOn,EmailTriggnerDt,EmailCond,IsActive,CreatedOn,CreatedBy,CombinedEmailTo, ");
                sb.Append(" EmailRemark ");
                sb.Append(" , CreatedFrmDtFilter, CreatedToDtFilter ");
                sb.Append(" FROM EmailConfigMast ");
                sb.Append(" WHERE ConfigId=? ");

                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@ConfigId", OleDbType.Integer).Value = ConfigId;
                dr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            ConfigId = Convert.ToInt32(Convert.ToString(dr["ConfigId"]));
                            EmailTempDesc = Convert.ToString(dr["EmailTempDesc"]);
                            EmailTo = Convert.ToString(dr["EmailTo"]);
                            EmailSub = Convert.ToString(dr["EmailSub"]);
                            EmailBody = Convert.ToString(dr["EmailBody"]);
                            EmailAlso = Convert.ToString(dr["EmailAlso"]);
                            // Numeric columns pass through Conversion.Val, which turns empty or
                            // NULL text into 0 before the byte or int conversion.
                            EmailTriggnerOn = Convert.ToByte(Conversion.Val(Convert.ToString(dr["EmailTriggnerOn"])));
                            EmailTriggnerDt = Convert.ToString(dr["EmailTriggnerDt"]);
                            EmailCond = Convert.ToString(dr["EmailCond"]);
                            IsActive = Convert.ToByte(Conversion.Val(Convert.ToString(dr["IsActive"])));
                            // CreatedOn is converted from its text form, so an empty value throws
                            // and the catch returns false.
                            CreatedOn = Convert.ToDateTime(Convert.ToString(dr["CreatedOn"]));
                            CreatedBy = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["CreatedBy"])));
                            CombinedEmailTo = Convert.ToByte(Conversion.Val(Convert.ToString(dr["CombinedEmailTo"])));
                            EmailRemark = Convert.ToString(dr["EmailRemark"]);
                            // The filter dates come back as text, and NULL becomes "".
                            // SaveEmailConfigMast turns "" back into NULL, so a load followed by a
                            // save keeps them empty.
                            CreatedFrmDtFilter = Convert.ToString(dr["CreatedFrmDtFilter"]);
                            CreatedToDtFilter = Convert.ToString(dr["CreatedToDtFilter"]);
                        }
                    }
                    // Closed here on the normal path; the finally block closes the reader only if
                    // an exception left it open.
                    dr.Close();
                }
                return true;

            }
            catch (Exception e)
            {
                ex = e;
                return false;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// To get details in EmailConfigMast list for gridview.
        /// </summary>
        /// <param name="mSqlDataSource"></param>
        /// <returns></returns>
        public bool FillEmailConfigMastList(ref SqlDataSource mSqlDataSource)
        {
            // Runs no query itself. It puts the SELECT text, provider name and connection string
            // on the passed SqlDataSource and lets GetSqlDataSource finish setting it up for the
            // grid. The CreatedBy column shows the creator's name from EmpInfo, and rows are
            // ordered by template description.
            try
            {
                sb = new System.Text.StringBuilder();
                sb.Append(" SELECT EmailConfigMast.ConfigId, EmailConfigMast.EmailTempDesc, EmailConfigMast.EmailSub, EmailConfigMast.EmailTriggnerOn, ");
                sb.Append(" EmailConfigMast.EmailTriggnerDt, EmailConfigMast.IsActive, EmailConfigMast.CreatedOn, EmpInfo.Emp_Name As CreatedBy, EmailConfigMast.EmailRemark ");
                sb.Append(" FROM EmailConfigMast INNER JOIN EmpInfo ");
                sb.Append(" ON EmailConfigMast.CreatedBy=EmpInfo.Emp_Code ");
                sb.Append(" ORDER BY EmailConfigMast.EmailTempDesc ");

                mSqlDataSource.SelectCommand = sb.ToString();
                mSqlDataSource.ProviderName = objDB.ProviderName;
                mSqlDataSource.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource);
                return true;
            }
            catch (Exception e)
            {
                ex = e;
                return false;
            }
        }

        /// <summary>
        /// To check whether filter expression filtered out valid records or not.
        /// </summary>
        /// <param name="pFilterCond">Filter filter expression</param>
        /// <returns>True/False</returns>
        public bool CheckFilterCond(string pFilterCond)
        {
            // Tests a condition by running it under WHERE 1=2. That returns no rows but still
            // makes the database parse the joins and the expanded condition, so a bad column or
            // bad syntax throws, lands in ex and makes the result false.
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd);
                sb = new System.Text.StringBuilder();
                sb.Append(" SELECT EmpInfo.emp_code ");
                sb.Append(" FROM EmpInfo INNER JOIN EmpUserLogin  ");
                sb.Append(" ON EmpInfo.emp_code=EmpUserLogin.Emp_Code ");
                sb.Append(" LEFT JOIN PersonalDetail ");
                sb.Append(" ON empinfo.emp_code = PersonalDetail.emp_code ");
                sb.Append(" LEFT JOIN VisaMaster ");
                sb.Append(" ON empinfo.emp_code = VisaMaster.emp_code ");
                sb.Append(" LEFT JOIN Policies ");
                sb.Append(" ON empinfo.emp_code = Policies.emp_code ");
                // EmpMileStonesList is joined only for payroll web databases, so a condition that
                // names it passes this check only there.
                if (SpineCommon.GlobalFunctions.IsWebPayrollDB())
                {
                    sb.Append(" LEFT JOIN EmpMileStonesList ");
                    sb.Append(" ON empinfo.emp_code = EmpMileStonesList.emp_code ");
                }
                // The check runs on the raw text before ReplaceToken uppercases it, so here only
                // these uppercase spellings add the attendance joins. RunEmailConfiguration checks
                // the expanded text instead.
                if (pFilterCond.Contains("DAILYATTEN") || pFilterCond.Contains("SHIFTS"))
                {
                    sb.Append(" INNER JOIN DailyAtten ON Empinfo.emp_code = DailyAtten.emp_code ");
                    sb.Append(" LEFT JOIN Shifts on DailyAtten.ShiftId = Shifts.ShiftId ");
                }
                sb.Append(" WHERE 1=2 ");
                // Tokens are expanded the same way as in a real run, so the tested text matches
                // what RunEmailConfiguration would send.
                sb.Append(ReplaceToken(pFilterCond));
               

                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                dr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                dr.Close();
                return true;
            }
            catch (Exception e)
            {
                ex = e;
                return false;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// To run the email configuration.
        /// </summary>
        /// <returns>True/False</returns>
        public bool RunEmailConfiguration()
        {
            // Runs every configuration row due today and sends its mails. For each row it splits
            // the recipients, expands the condition, finds the milestone columns named in it, runs
            // an employee query and mails for each EmailAlso entry, then handles the collected
            // group IDs. Any exception stops the remaining rows, is kept in ex and makes the
            // result false; mails already sent stay sent.
            try
            {
                string strEmpFilter = "";
                string strAprLevel = "";
                string strGroup = "";
                string strBody = "";
                string strSub = "";
                string strMailBody = "";
                byte bytTypeOfEmailTo = 0;
                List<int> lstEmailConfigGrp = null;
                string[] arrEmailAlso = null;
                string[] arrEmailID = null;

                HRUserSetup.PayslipUserSetUp objPayslipUserSetup = new HRUserSetup.PayslipUserSetUp(mProvider);
                // Both range bounds start at DateTime.MinValue, which the queries below treat as
                // no range. HasValue is always true here, because neither is set to null.
                DateTime dRedDateFrom = new DateTime();
                DateTime? CreatedFrom = dRedDateFrom;
                DateTime dRedDateTo = new DateTime();
                DateTime? CreatedTo = dRedDateTo;

                // Loads the admin settings. AdminEmailAdd becomes the sender of every mail in this
                // run.
                objPayslipUserSetup.GetOtherWebUserSetup();
                objPayslipUserSetup.GetAdminStdSendEmailToHrSettings();
                string StrEmailFromSubject = objPayslipUserSetup.AdminEmailAdd;
                WebConnection.SpineGlobal.GetCommand(ref mCmd);

                sb = new System.Text.StringBuilder();
                sb.Append(" SELECT ConfigId,EmailTempDesc,EmailTo,EmailSub,EmailBody,EmailAlso,");
                sb.Append(" EmailTriggnerOn,EmailTriggnerDt,EmailCond,CombinedEmailTo ");
                sb.Append(" , CreatedFrmDtFilter, CreatedToDtFilter ");
                sb.Append(" FROM EmailConfigMast ");
                sb.Append(" Where IsActive=1 ");
                // Rows due today: type 1 always, and type 2 when the stored day text equals
                // today's day number given below.
                sb.Append(" AND (EmailTriggnerOn=1 OR (EmailTriggnerOn=2 AND EmailTriggnerDt=? ) )");

                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@EmailTriggnerDt", OleDbType.VarChar).Value = DateTime.Today.Day.ToString();
                DataTable dtEmailConfigMast = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd.CommandText, mCmd.Parameters));
                sb = new StringBuilder();
               
                string strFields = "";     
                string strFieldsComma = "";
                // Milestone names are read once for the whole run and matched against each row's
                // condition.
                var dsMsDate = GetMilestoneDateData();
                var dtMsDate = new DataTable();
                dtMsDate = dsMsDate.Tables[0];      
                for (int intRow = 0; intRow < dtEmailConfigMast.Rows.Count; intRow++)
                {
                    strFieldsComma = "";     
                    strFields = "";     
                    lstEmailConfigGrp = new List<int>();
                    // Recipient arrays, text buffers and milestone lists are reset at the start of
                    // each configuration row.
                    arrEmailID = Convert.ToString(dtEmailConfigMast.Rows[intRow]["EmailTo"]).Trim().Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(email => email.Trim()).ToArray();
                    strBody = "";
                    strSub = "";
                    strMailBody = "";
                    // strBody holds the row's EmailSub value, and strSub is later filled from
                    // EmailBody. strBody is passed unchanged to GetEmailTemplate and SendEMail for
                    // every mail of the row.
                    strBody = Convert.ToString(dtEmailConfigMast.Rows[intRow]["EmailSub"]);
                    arrEmailAlso = Convert.ToString(dtEmailConfigMast.Rows[intRow]["EmailAlso"]).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    // After ReplaceToken the condition is in upper case, which is why the checks
                    // below compare with uppercase words.
                    strEmpFilter = ReplaceToken(Convert.ToString(dtEmailConfigMast.Rows[intRow]["EmailCond"]));
                    bytTypeOfEmailTo = Convert.ToByte(dtEmailConfigMast.Rows[intRow]["CombinedEmailTo"]);

                   bool blnCondContainAtt = false;
                    // An attendance term in the condition adds the DailyAtten and Shifts joins to
                    // each employee query of this row.
                    if (strEmpFilter.Contains("DAILYATTEN") || strEmpFilter.Contains("SHIFTS"))
                    {
                        blnCondContainAtt = true;
                    }

                    string strFirstCaseDOB = "YES";

                    // A condition that names DO_BIRTH marks the row, and the text 'HR Alert -' is
                    // then removed from every mail body built for it.
                    if (strEmpFilter.Contains("DO_BIRTH"))
                    {
                        strFirstCaseDOB = "NO";
                    }
                    string WrkAnniver = "NO";
                    // A condition on month(empinfo.do_join) adds a Joining Date column to the
                    // employee table in the mail.
                    if(strEmpFilter.ToLower().Contains("month(empinfo.do_join)"))
                    {
                        WrkAnniver = "YES";
                    }
                    if (dtMsDate.Rows.Count > 0)
                    {          
                        for (int i = 0; i < dtMsDate.Rows.Count; i++)
                        {
                            // Each milestone name found in the condition, compared without regard
                            // to case, is collected twice: bracketed with ', ' between for the
                            // PIVOT list, and plain with ',' between for the table columns. The
                            // names Passport and Visa give '[Passport], [Visa]' and
                            // 'Passport,Visa'.
                            if (strEmpFilter.ToUpper().Contains(Convert.ToString(dtMsDate.Rows[i]["MM_Name"]).ToUpper()))
                            {
                                if(strFieldsComma.Length == 0)
                                   {
                                       strFieldsComma = "[" + Convert.ToString(dtMsDate.Rows[i]["MM_Name"]) + "]";
                                        strFields =  Convert.ToString(dtMsDate.Rows[i]["MM_Name"]);
                               
                                   }
                                 else
                                   {
                                      strFieldsComma = strFieldsComma + ", [" + Convert.ToString(dtMsDate.Rows[i]["MM_Name"]) +  "]";
                                        strFields = strFields + "," + Convert.ToString(dtMsDate.Rows[i]["MM_Name"]);
                               
                                    }
                            }
                         }                     
                    }
                    // The created-on range is taken from the row only when both stored bounds are
                    // non-empty.
                    if (Convert.ToString(dtEmailConfigMast.Rows[intRow]["CreatedFrmDtFilter"]) != "" && Convert.ToString(dtEmailConfigMast.Rows[intRow]["CreatedToDtFilter"]) != "")
                    {
                        CreatedFrom = Convert.ToDateTime(dtEmailConfigMast.Rows[intRow]["CreatedFrmDtFilter"]);
                        CreatedTo = Convert.ToDateTime(dtEmailConfigMast.Rows[intRow]["CreatedToDtFilter"]);
                    }
                    foreach (string StrWorkflow in arrEmailAlso)
                    {
                        // '1' must match exactly. '2' and '3' entries are recognised by their
                        // first character and the rest is parsed as a number, so an entry of '2'
                        // alone or '2x' throws and ends the whole run.
                        if (StrWorkflow == "1")     
                        {
                            sb.Clear();
                            sb.Append(" SELECT Distinct EmpInfo.Emp_Code,Emp_T_Code,Emp_Name,DesigMaster.DesigName,EmpInfo.Dept,EmpInfo.Br_code, Email ");                           
                            sb.Append(" ,EmpInfo.do_resign,EmpInfo.do_left,EmpInfo.do_birth,EmpInfo.do_join ");
                            // A.* adds the pivoted milestone columns to the result only when the
                            // condition named at least one milestone.
                            if (strFieldsComma != "")
                            {
                                sb.Append(" , A.* ");
                            }
                            sb.Append(" FROM EmpInfo INNER JOIN EmpUserLogin ");
                            sb.Append(" ON EmpInfo.Emp_Code=EmpUserLogin.Emp_Code LEFT JOIN DesigMaster ");
                            sb.Append(" ON EmpInfo.DesigID=DesigMaster.DesigID LEFT JOIN PersonalDetail ");
                            sb.Append(" ON empinfo.emp_code = PersonalDetail.emp_code LEFT JOIN VisaMaster ");
                            sb.Append(" ON empinfo.emp_code = VisaMaster.emp_code LEFT JOIN Policies ");
                            sb.Append(" ON empinfo.emp_code = Policies.emp_code ");

                            if (blnCondContainAtt)
                            {
                                sb.Append("INNER JOIN DailyAtten ON Empinfo.emp_code = DailyAtten.emp_code");
                                sb.Append(" LEFT JOIN Shifts on DailyAtten.ShiftId = Shifts.ShiftId ");
                            }
                            if (strFieldsComma != "")
                            {
                                sb.Append(" LEFT JOIN EmpMileStonesList ");
                                sb.Append(" ON empinfo.emp_code = EmpMileStonesList.emp_code ");
                                // The pivot turns each employee's milestone rows into one row with
                                // a column per collected name, holding the highest ME_DOCNAME. It
                                // is left-joined, so employees without milestones stay in the
                                // result.
                                sb.Append(" Left Join ( Select * from (  select distinct emp_code, ME_DOCNAME, MM_Name  ");
                                sb.Append(" from	EMPMILESTONE, MileStoneMast   ");
                                sb.Append(" where	MileStoneMast.MM_ID = EMPMILESTONE.MM_ID) as src  pivot(max(ME_DOCNAME) ");
                                sb.Append("  for MM_Name in ( ");
                                sb.Append(strFieldsComma);
                                sb.Append("  )) as EmpMilestoneWithValues ) A On A.EMP_CODE = empinfo.emp_code ");

                            }

                            // Employees count only if they joined on or before today and their
                            // do_left is today or later. The condition is appended before the
                            // optional created-on range, so that range's markers come after
                            // do_left and do_join.
                            sb.Append(" WHERE empinfo.do_left >= ? and empinfo.do_join <= ? ");
                            sb.Append(strEmpFilter);
                            mCmd.Parameters.Clear();
                            if (CreatedFrom.HasValue && CreatedTo.HasValue)
                            {
                                if (CreatedFrom != DateTime.MinValue && CreatedTo != DateTime.MinValue)
                                {
                                    sb.Append(" And EmpInfo.CreatedOn >= ?  And EmpInfo.CreatedOn <= ?  ");
                                }

                            }
                            mCmd.CommandText = sb.ToString();
                            // Parameters are added in the order of the ? markers: do_left,
                            // do_join, then the created-on range when present. The appended
                            // condition must not bring ? markers of its own, or the positions
                            // shift.
                            mCmd.Parameters.Add("@do_left", OleDbType.Date).Value = DateTime.Today.Date;
                            mCmd.Parameters.Add("@do_join", OleDbType.Date).Value = DateTime.Today.Date;
                            if (CreatedFrom.HasValue && CreatedTo.HasValue)
                            {
                                if (CreatedFrom != DateTime.MinValue && CreatedTo != DateTime.MinValue)
                                {
                                    mCmd.Parameters.Add("@CreatedOnFrom", OleDbType.Date).Value = CreatedFrom;
                                    mCmd.Parameters.Add("@CreatedOnTo", OleDbType.Date).Value = CreatedTo;
                                }
                            }
                            DataTable dtEmp = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd.CommandText, mCmd.Parameters));
                            
                            // Each matched employee gets a mail built from the body template with
                            // a one-employee table and that person's own fields. With
                            // CombinedEmailTo 0, the fixed EmailTo addresses receive a copy of
                            // each mail.
                            for (int intEmpCnt = 0; intEmpCnt < dtEmp.Rows.Count; intEmpCnt++)
                            {
                                strSub = Convert.ToString(dtEmailConfigMast.Rows[intRow]["EmailBody"]);
                                // The Select keeps only this employee's rows, so @@EmployeeList
                                // lists just that person, though duplicate rows from the joins can
                                // still add lines.
                                strSub = Convert.ToString(strSub.Replace("@@EmployeeList", GetEmpListTable(dtEmp.Select("Emp_Code=" + dtEmp.Rows[intEmpCnt]["Emp_Code"]), false, strFields, WrkAnniver)));
                                strSub = Convert.ToString(strSub.Replace("@@EmpName", Convert.ToString(dtEmp.Rows[intEmpCnt]["Emp_Name"])));
                                strSub = Convert.ToString(strSub.Replace("@@EmpCode", Convert.ToString(dtEmp.Rows[intEmpCnt]["Emp_T_Code"])));
                                // Dates are formatted through FormatDate with the same code used
                                // throughout the class.
                                strSub = Convert.ToString(strSub.Replace("@@DOJ", Convert.ToString(SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(dtEmp.Rows[intEmpCnt]["do_join"]), 133))));
                                strSub = Convert.ToString(strSub.Replace("@@DOB", Convert.ToString(SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(dtEmp.Rows[intEmpCnt]["do_birth"]), 133))));
                                strSub = Convert.ToString(strSub.Replace("@@FNF_Date", Convert.ToString(SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(dtEmp.Rows[intEmpCnt]["do_left"]), 133))));
                                strSub = Convert.ToString(strSub.Replace("@@Resign_Date", Convert.ToString(SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(dtEmp.Rows[intEmpCnt]["do_resign"]), 133))));

                                strMailBody = SpineCommon.GlobalFunctions.GetEmailTemplate(strBody, "", strSub, "", "", "", "", "EmailNotiConfig");

                                if (strFirstCaseDOB == "NO")
                                    strMailBody = strMailBody.Replace("HR Alert -", "");

                                // The employee's own Email column gets the mail first, even if the
                                // same address also appears in EmailTo.
                                SpineCommon.GlobalFunctions.SendEMail(StrEmailFromSubject, Convert.ToString(dtEmp.Rows[intEmpCnt]["Email"]), strBody, strMailBody, true);
                                if (bytTypeOfEmailTo == 0)
                                {
                                    foreach (string arrValue in arrEmailID)
                                        SpineCommon.GlobalFunctions.SendEMail(StrEmailFromSubject, arrValue, strBody, strMailBody, true);   
                                  }
                            }
                            // With CombinedEmailTo 1, each EmailTo address gets one mail listing
                            // all matched employees, sent after the per-employee mails. With no
                            // matches the table is empty, but the mail still goes out.
                            if (bytTypeOfEmailTo == 1)
                            {
                                foreach (string arrValue in arrEmailID)
                                { 
                                strSub = Convert.ToString(dtEmailConfigMast.Rows[intRow]["EmailBody"]);
                                // Only @@EmployeeList is filled here; the per-employee
                                // placeholders stay in the text as written.
                                strSub = Convert.ToString(strSub.Replace("@@EmployeeList", GetEmpListTable(dtEmp.Select(), false, "", WrkAnniver)));
                                strMailBody = SpineCommon.GlobalFunctions.GetEmailTemplate(strBody, "", strSub, "", "", "", "", "EmailNotiConfig");

                                if (strFirstCaseDOB == "NO")
                                    strMailBody = strMailBody.Replace("HR Alert -", "");

                                SpineCommon.GlobalFunctions.SendEMail(StrEmailFromSubject, arrValue, strBody, strMailBody, true);      
                                }                         
                            }                            
                        }
                        else if (StrWorkflow.Substring(0, 1) == "2")      
                        {
                            // The digits after '2' are the workflow module ID, so '25' gives '5'.
                            // The value 19 also selects EmpInfo.date_cm and switches the mail
                            // table to its confirmation date column.
                            strAprLevel = StrWorkflow.Substring(1, StrWorkflow.Length - 1);

                            sb.Clear();
                            sb.Append(" SELECT  EmpInfo.Emp_Code,EmpInfo.Emp_T_Code,EmpInfo.Emp_Name,DesigMaster.DesigName,EmpInfo.Dept,EmpInfo.Br_code, ");
                            sb.Append(" Apr_level_Name,EmpinfoApprover.emp_t_code As ApproverCode, EmpinfoApprover.emp_name As ApproverName,EmpinfoApprover.Email As AprEmail ");
                            if (Convert.ToInt32(strAprLevel) == 19)
                            {
                                sb.Append(" , EmpInfo.date_cm ");
                            }

                            if (strFieldsComma != "")
                            {
                                sb.Append(" , A.* ");
                            }
                            sb.Append(" FROM EmpInfo INNER JOIN EmpUserLogin ");
                            sb.Append(" ON EmpInfo.Emp_Code=EmpUserLogin.Emp_Code LEFT JOIN DesigMaster ");
                            sb.Append(" ON EmpInfo.DesigID=DesigMaster.DesigID ");
                            // Employee rows join to their workflow entries, and levels with
                            // Apr_level_Id 1 are excluded inside the join condition. The second
                            // EmpInfo alias, EmpinfoApprover, supplies ApproverCode, ApproverName
                            // and AprEmail.
                            sb.Append(" INNER JOIN WorkFlow_EmpInfo ON  empinfo.emp_code=WorkFlow_EmpInfo.Emp_Code ");
                            sb.Append(" INNER JOIN  WorkFlow_Rule ON WorkFlow_Rule.Apr_level_Id=WorkFlow_EmpInfo.Apr_Level_Id ");
                            sb.Append(" INNER JOIN Aprlevel_Mast ON WorkFlow_EmpInfo.Apr_Level_Id=Aprlevel_Mast.Apr_Level_Id ");
                            sb.Append(" INNER JOIN empinfo EmpinfoApprover  ON EmpinfoApprover.emp_code=WorkFlow_EmpInfo.Apr_Emp_Code ");
                            sb.Append(" AND Aprlevel_Mast.Apr_level_Id <> 1 ");

                            sb.Append(" LEFT JOIN PersonalDetail ");
                            sb.Append(" ON empinfo.emp_code = PersonalDetail.emp_code ");
                            sb.Append(" LEFT JOIN VisaMaster ");
                            sb.Append(" ON empinfo.emp_code = VisaMaster.emp_code ");
                            sb.Append(" LEFT JOIN Policies ");
                            sb.Append(" ON empinfo.emp_code = Policies.emp_code ");

                            if (blnCondContainAtt)
                            {
                                sb.Append("INNER JOIN DailyAtten ON Empinfo.emp_code = DailyAtten.emp_code");
                                sb.Append(" LEFT JOIN Shifts on DailyAtten.ShiftId = Shifts.ShiftId ");
                            }

                            if (strFieldsComma != "")
                            {
                                sb.Append(" LEFT JOIN EmpMileStonesList ");
                                sb.Append(" ON empinfo.emp_code = EmpMileStonesList.emp_code ");
                                sb.Append(" Left Join ( Select * from (  select distinct emp_code, ME_DOCNAME, MM_Name  ");
                                sb.Append(" from	EMPMILESTONE, MileStoneMast   ");
                                sb.Append(" where	MileStoneMast.MM_ID = EMPMILESTONE.MM_ID) as src  pivot(max(ME_DOCNAME) ");
                                sb.Append("  for MM_Name in ( ");
                                sb.Append(strFieldsComma);
                                sb.Append("  )) as EmpMilestoneWithValues ) A On A.EMP_CODE = empinfo.emp_code ");
                            }

                            sb.Append(" WHERE WorkFlow_Rule.WorkModule_ID= ? ");
                            sb.Append(" AND empinfo.do_left >= ? and empinfo.do_join <= ? ");
                            sb.Append(strEmpFilter);
                            mCmd.Parameters.Clear();
                            if (CreatedFrom.HasValue && CreatedTo.HasValue)
                            {
                                if (CreatedFrom != DateTime.MinValue && CreatedTo != DateTime.MinValue)
                                {
                                    sb.Append(" And EmpInfo.CreatedOn >= ?  And EmpInfo.CreatedOn <= ?  ");
                                }

                            }
                            // The GROUP BY repeats the selected columns, so rows collapse per
                            // employee and approver. With milestones, each bracketed name gets the
                            // 'A.' prefix, so '[Passport], [Visa]' gives 'A.[Passport],A. [Visa]'.
                            sb.Append(" Group By EmpInfo.Emp_Code,EmpInfo.Emp_T_Code,EmpInfo.Emp_Name,DesigMaster.DesigName,EmpInfo.Dept,EmpInfo.Br_code, ");
                            sb.Append("  Apr_level_Name,EmpinfoApprover.emp_t_code , EmpinfoApprover.emp_name ,EmpinfoApprover.Email ,Apr_Emp_Code ");
                            if (strFieldsComma != "")
                            {
                                sb.Append(" ,A.EMP_CODE, ");
                                string[] arrField = strFieldsComma.Split(new char[] { ',' });
                                for (int i = 0; i < arrField.Length; i++)
                                {
                                    if(i == 0)
                                    {
                                       sb.Append("A." + arrField[i]);
                                    }
                                    else
                                    {
                                        sb.Append(",A." + arrField[i]);
                                    }
                                   
                                } 
                            }
                            if (Convert.ToInt32(strAprLevel) == 19)
                            {
                                sb.Append(" , EmpInfo.date_cm ");
                            }

                            sb.Append(" ORDER BY Apr_Emp_Code ");
                            // This replacement hits both the SELECT and the GROUP BY lists and
                            // inserts EmpInfo.do_join after Br_code in each, so the do_join column
                            // used for the tables below exists and is grouped.
                            sb = sb.Replace("EmpInfo.Br_code,", "EmpInfo.Br_code,EmpInfo.do_join, ");
                            mCmd.CommandText = sb.ToString();
                            // Positional order here is the module ID, do_left, do_join, then the
                            // optional range, matching the markers in the text.
                            mCmd.Parameters.Add("@WorkModule_ID", OleDbType.Integer).Value = Convert.ToInt32(strAprLevel);      
                            mCmd.Parameters.Add("@do_left", OleDbType.Date).Value = DateTime.Today.Date;
                            mCmd.Parameters.Add("@do_join", OleDbType.Date).Value = DateTime.Today.Date;
                            if (CreatedFrom.HasValue && CreatedTo.HasValue)
                            {
                                if (CreatedFrom != DateTime.MinValue && CreatedTo != DateTime.MinValue)
                                {
                                    mCmd.Parameters.Add("@CreatedOnFrom", OleDbType.Date).Value = CreatedFrom;
                                    mCmd.Parameters.Add("@CreatedOnTo", OleDbType.Date).Value = CreatedTo;
                                }
                            }
                       
                            DataTable dtEmp = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd.CommandText, mCmd.Parameters));
                            // Distinct pairs of AprEmail and ApproverCode. Each pair gets one mail
                            // listing its employees.
                            DataTable dtApprover = dtEmp.AsDataView().ToTable(true, new string[] { "AprEmail", "ApproverCode" });
                            DataTable dtMSForDropDown = new DataTable();
                            // The employee rows are projected to distinct display columns: date_cm
                            // for module 19, otherwise the milestone name list when one was
                            // collected, otherwise only the base columns.
                            if (Convert.ToInt32(strAprLevel) == 19)
                            {
                                dtMSForDropDown = dtEmp.AsDataView().ToTable(true, new string[] { "Emp_T_Code", "Emp_Name", "DesigName", "Dept", "Br_code","do_join", "AprEmail", "ApproverCode", "date_cm" });
                            }
                            else
                            {
                                if (strFields != "")
                                {
                                    dtMSForDropDown = dtEmp.AsDataView().ToTable(true, new string[] { "Emp_T_Code", "Emp_Name", "DesigName", "Dept", "Br_code", "do_join", "AprEmail", "ApproverCode", strFields });
                                }
                                else
                                {
                                    dtMSForDropDown = dtEmp.AsDataView().ToTable(true, new string[] { "Emp_T_Code", "Emp_Name", "DesigName", "Dept", "Br_code","do_join", "AprEmail", "ApproverCode" });
                                }
                            }
                            for (int intAppCnt = 0; intAppCnt < dtApprover.Rows.Count; intAppCnt++)
                            {
                                strSub = Convert.ToString(dtEmailConfigMast.Rows[intRow]["EmailBody"]);
                                if (Convert.ToInt32(strAprLevel) == 19)
                                {
                                    // Rows are picked by ApproverCode, quoted as a string in the
                                    // DataTable filter expression.
                                    strSub = Convert.ToString(strSub.Replace("@@EmployeeList", GetEmpListTable(dtMSForDropDown.Select("ApproverCode='" + Convert.ToString(dtApprover.Rows[intAppCnt]["ApproverCode"]) + "'"), true, "", WrkAnniver)));
                                }
                                else
                                {
                                    strSub = Convert.ToString(strSub.Replace("@@EmployeeList", GetEmpListTable(dtMSForDropDown.Select("ApproverCode='" + Convert.ToString(dtApprover.Rows[intAppCnt]["ApproverCode"]) + "'"), false, strFields, WrkAnniver)));
                                }                                          
                                strMailBody = SpineCommon.GlobalFunctions.GetEmailTemplate(strBody, "", strSub, "", "", "", "", "EmailNotiConfig");

                                if (strFirstCaseDOB == "NO")
                                    strMailBody = strMailBody.Replace("HR Alert -", "");

                                // Only pairs with an address are mailed. An address already in
                                // EmailTo is skipped here because the EmailTo loop right after
                                // reaches it. EmailTo gets one copy per pair, so with three pairs
                                // each fixed address receives three mails.
                                if (Convert.ToString(dtApprover.Rows[intAppCnt]["AprEmail"]) != "")
                                {
                                    if (!arrEmailID.Contains(Convert.ToString(dtApprover.Rows[intAppCnt]["AprEmail"])))
                                    {
                                        SpineCommon.GlobalFunctions.SendEMail(StrEmailFromSubject, Convert.ToString(dtApprover.Rows[intAppCnt]["AprEmail"]), strBody, strMailBody, true);
                                    }
                                    foreach (string arrValue in arrEmailID)
                                    {
                                        if (!string.IsNullOrWhiteSpace(arrValue))
                                            SpineCommon.GlobalFunctions.SendEMail(StrEmailFromSubject, arrValue, strBody, strMailBody, true);
                                    } 
                                }

                            }

                        }
                        else if (StrWorkflow.Substring(0, 1) == "3")    
                        {
                            // Group IDs are only collected here and handled together after all
                            // EmailAlso entries of the row.
                            strGroup = StrWorkflow.Substring(1, StrWorkflow.Length - 1);
                            lstEmailConfigGrp.Add(Convert.ToInt32(strGroup));
                        }
                    }
                    // Finds the users of any collected group: rows with checker 'Y' and EmpStatus
                    // 'A' whose webusergroupids list holds one of the IDs. The list is wrapped in
                    // commas before LIKE, so only whole IDs match: ',3,10,12,' matches '%,10,%'
                    // but not '%,1,%'. The concatenation syntax follows the database type.
                    if (lstEmailConfigGrp.Count > 0)
                    {
                        sb.Clear();
                        sb.Append(" SELECT empinfo.emp_code , emp_t_code, emp_name, email, mob_tel, webusergroupids, ");
                        sb.Append(" AllowGR, AllowBR, AllowDEPT, AllowDIV, AllowGRP, AllowUNIT, AllowCAT, ");
                        sb.Append(" RestrictGR, RestrictBR, RestrictDEPT, RestrictDIV, RestrictGRP, ");
                        sb.Append(" RestrictUNIT, RestrictCAT ");
                        sb.Append(" FROM empinfo LEFT JOIN EmpWebPersonalize ");
                        sb.Append(" ON empinfo.emp_code = EmpWebPersonalize.emp_code ");
                        sb.Append(" WHERE empinfo.checker='Y' AND empinfo.EmpStatus='A' ");
                        if (lstEmailConfigGrp != null)
                        {
                            if (lstEmailConfigGrp.Count > 0)
                            {
                                sb.Append(" AND (");
                                for (int lstCounter = 0; lstCounter < lstEmailConfigGrp.Count; lstCounter++)
                                {
                                    if (lstCounter > 0)
                                    {
                                        sb.Append(" OR ");
                                    }
                                    switch (WebConnection.SpineGlobal.GDatabaseType)
                                    {
                                        case (int)WebConnection.SpineGlobal.DatabaseType.MSSQL:
                                            sb.Append(" ','+webusergroupids+',' LIKE '%,");
                                            sb.Append(lstEmailConfigGrp[lstCounter]);
                                            sb.Append(",%' ");
                                            break;
                                        case (int)WebConnection.SpineGlobal.DatabaseType.MYSQL:
                                            sb.Append(" concat(',' , webusergroupids , ',' ) LIKE '%,");
                                            sb.Append(lstEmailConfigGrp[lstCounter]);
                                            sb.Append(",%' ");
                                            break;
                                        case (int)WebConnection.SpineGlobal.DatabaseType.ORACLE:
                                            sb.Append(" ','||webusergroupids||',' LIKE '%,");
                                            sb.Append(lstEmailConfigGrp[lstCounter]);
                                            sb.Append(",%' ");
                                            break;
                                    }
                                }
                                sb.Append(") ");
                            }
                        }
                        mCmd.CommandText = sb.ToString();

                        DataTable dtGroup = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd.CommandText, mCmd.Parameters));

                        // Each group user gets one mail listing the employees left after the row
                        // condition and that user's own Allow and Restrict scopes.
                        for (int intGrpRow = 0; intGrpRow < dtGroup.Rows.Count; intGrpRow++)
                        {
                            sb.Clear();
                            sb.Append(" SELECT Distinct EmpInfo.Emp_Code,Emp_T_Code,Emp_Name,DesigMaster.DesigName,EmpInfo.Dept,EmpInfo.Br_code, Email ");

                            if (strFieldsComma != "")
                            {
                                sb.Append(" , A.* ");
                            }
                            sb.Append(" FROM EmpInfo INNER JOIN EmpUserLogin ");
                            sb.Append(" ON EmpInfo.Emp_Code=EmpUserLogin.Emp_Code LEFT JOIN ");
                            sb.Append(" DesigMaster ON EmpInfo.DesigID=DesigMaster.DesigID ");
                            sb.Append(" LEFT JOIN PersonalDetail ");
                            sb.Append(" ON empinfo.emp_code = PersonalDetail.emp_code ");
                            sb.Append(" LEFT JOIN VisaMaster ");
                            sb.Append(" ON empinfo.emp_code = VisaMaster.emp_code ");
                            sb.Append(" LEFT JOIN Policies ");
                            sb.Append(" ON empinfo.emp_code = Policies.emp_code ");

                            if (blnCondContainAtt)
                            {
                                sb.Append("INNER JOIN DailyAtten ON Empinfo.emp_code = DailyAtten.emp_code");
                                sb.Append(" LEFT JOIN Shifts on DailyAtten.ShiftId = Shifts.ShiftId ");
                            }

                            if (strFieldsComma != "")
                            {
                                sb.Append(" LEFT JOIN EmpMileStonesList ");
                                sb.Append(" ON empinfo.emp_code = EmpMileStonesList.emp_code ");
                                sb.Append(" Left Join ( Select * from (  select distinct emp_code, ME_DOCNAME, MM_Name  ");
                                sb.Append(" from	EMPMILESTONE, MileStoneMast   ");
                                sb.Append(" where	MileStoneMast.MM_ID = EMPMILESTONE.MM_ID) as src  pivot(max(ME_DOCNAME) ");
                                sb.Append("  for MM_Name in ( ");
                                sb.Append(strFieldsComma);
                                sb.Append("  )) as EmpMilestoneWithValues ) A On A.EMP_CODE = empinfo.emp_code ");
                            }

                            sb.Append(" WHERE 1=1 ");
                            sb.Append(" AND empinfo.do_left >= ? and empinfo.do_join <= ? ");
                            sb.Append(strEmpFilter);
                            // Text scopes are turned into quoted lists, so AllowBR 'B1,B2' gives
                            // IN ('B1','B2'), while numeric scopes such as AllowDIV are inserted
                            // as stored. An empty scope adds nothing, so an empty Allow value puts
                            // no limit on that field.
                            sb.Append(Convert.ToString(dtGroup.Rows[intGrpRow]["AllowGR"]).Trim() != "" ? " AND empinfo.gr_code IN ('" + Convert.ToString(dtGroup.Rows[intGrpRow]["AllowGR"]).Trim().Replace(",", "','") + "')" : "");
                            sb.Append(Convert.ToString(dtGroup.Rows[intGrpRow]["AllowBR"]).Trim() != "" ? " AND empinfo.br_code IN ('" + Convert.ToString(dtGroup.Rows[intGrpRow]["AllowBR"]).Trim().Replace(",", "','") + "')" : "");
                            sb.Append(Convert.ToString(dtGroup.Rows[intGrpRow]["AllowDEPT"]).Trim() != "" ? " AND empinfo.Dept IN ('" + Convert.ToString(dtGroup.Rows[intGrpRow]["AllowDEPT"]).Trim().Replace(",", "','") + "')" : "");
                            sb.Append(Convert.ToString(dtGroup.Rows[intGrpRow]["AllowDIV"]).Trim() != "" ? " AND DivisionId IN (" + Convert.ToString(dtGroup.Rows[intGrpRow]["AllowDIV"]).Trim() + ")" : "");
                            sb.Append(Convert.ToString(dtGroup.Rows[intGrpRow]["AllowGRP"]).Trim() != "" ? " AND GroupId IN (" + Convert.ToString(dtGroup.Rows[intGrpRow]["AllowGRP"]).Trim() + ")" : "");
                            sb.Append(Convert.ToString(dtGroup.Rows[intGrpRow]["AllowUNIT"]).Trim() != "" ? " AND UnitId IN (" + Convert.ToString(dtGroup.Rows[intGrpRow]["AllowUNIT"]).Trim() + ")" : "");
                            sb.Append(Convert.ToString(dtGroup.Rows[intGrpRow]["AllowCAT"]).Trim() != "" ? " AND CategoryId IN (" + Convert.ToString(dtGroup.Rows[intGrpRow]["AllowCAT"]).Trim() + ")" : "");
                            sb.Append(Convert.ToString(dtGroup.Rows[intGrpRow]["RestrictGR"]).Trim() != "" ? " AND empinfo.gr_code NOT  IN ('" + Convert.ToString(dtGroup.Rows[intGrpRow]["RestrictGR"]).Trim().Replace(",", "','") + "')" : "");
                            sb.Append(Convert.ToString(dtGroup.Rows[intGrpRow]["RestrictBR"]).Trim() != "" ? " AND empinfo.br_code NOT  IN ('" + Convert.ToString(dtGroup.Rows[intGrpRow]["RestrictBR"]).Trim().Replace(",", "','") + "')" : "");
                            sb.Append(Convert.ToString(dtGroup.Rows[intGrpRow]["RestrictDEPT"]).Trim() != "" ? " AND empinfo.Dept NOT  IN ('" + Convert.ToString(dtGroup.Rows[intGrpRow]["RestrictDEPT"]).Trim().Replace(",", "','") + "')" : "");
                            sb.Append(Convert.ToString(dtGroup.Rows[intGrpRow]["RestrictDIV"]).Trim() != "" ? " AND DivisionId NOT  IN (" + Convert.ToString(dtGroup.Rows[intGrpRow]["RestrictDIV"]).Trim() + ")" : "");
                            sb.Append(Convert.ToString(dtGroup.Rows[intGrpRow]["RestrictGRP"]).Trim() != "" ? " AND GroupId NOT  IN (" + Convert.ToString(dtGroup.Rows[intGrpRow]["RestrictGRP"]).Trim() + ")" : "");
                            sb.Append(Convert.ToString(dtGroup.Rows[intGrpRow]["RestrictUNIT"]).Trim() != "" ? " AND UnitId NOT  IN (" + Convert.ToString(dtGroup.Rows[intGrpRow]["RestrictUNIT"]).Trim() + ")" : "");
                            sb.Append(Convert.ToString(dtGroup.Rows[intGrpRow]["RestrictCAT"]).Trim() != "" ? " AND CategoryId NOT IN (" + Convert.ToString(dtGroup.Rows[intGrpRow]["RestrictCAT"]).Trim() + ")" : "");

                            mCmd.Parameters.Clear();
                            if (CreatedFrom.HasValue && CreatedTo.HasValue)
                            {
                                if (CreatedFrom != DateTime.MinValue && CreatedTo != DateTime.MinValue)
                                {
                                    sb.Append(" And EmpInfo.CreatedOn >= ?  And EmpInfo.CreatedOn <= ?  ");
                                }

                            }
                            // As in the workflow branch, this inserts EmpInfo.do_join after
                            // Br_code in the SELECT list.
                            sb = sb.Replace("EmpInfo.Br_code,", "EmpInfo.Br_code,EmpInfo.do_join, ");
                            mCmd.CommandText = sb.ToString();
                            mCmd.Parameters.Add("@do_left", OleDbType.Date).Value = DateTime.Today.Date;
                            mCmd.Parameters.Add("@do_join", OleDbType.Date).Value = DateTime.Today.Date;
                            if (CreatedFrom.HasValue && CreatedTo.HasValue)
                            {
                                if (CreatedFrom != DateTime.MinValue && CreatedTo != DateTime.MinValue)
                                {
                                    mCmd.Parameters.Add("@CreatedOnFrom", OleDbType.Date).Value = CreatedFrom;
                                    mCmd.Parameters.Add("@CreatedOnTo", OleDbType.Date).Value = CreatedTo;
                                }
                            }

                            DataTable dtEmp = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd.CommandText, mCmd.Parameters));

                            // A group user whose scope matches no employee gets no mail. Otherwise
                            // that user, when not already in EmailTo and having an address, gets
                            // the list first, and then each EmailTo address does.
                            if (dtEmp.Rows.Count > 0)
                            {

                                strSub = Convert.ToString(dtEmailConfigMast.Rows[intRow]["EmailBody"]);
                                strSub = Convert.ToString(strSub.Replace("@@EmployeeList", GetEmpListTable(dtEmp.Select(""), false, strFields, WrkAnniver)));
                                strMailBody = SpineCommon.GlobalFunctions.GetEmailTemplate(strBody, "", strSub, "", "", "", "", "EmailNotiConfig");

                                if (strFirstCaseDOB == "NO")
                                    strMailBody = strMailBody.Replace("HR Alert -", "");

                                if (Convert.ToString(dtGroup.Rows[intGrpRow]["Email"]) != "")
                                {
                                    if (!arrEmailID.Contains(Convert.ToString(dtGroup.Rows[intGrpRow]["Email"])))
                                    {
                                        SpineCommon.GlobalFunctions.SendEMail(StrEmailFromSubject, Convert.ToString(dtGroup.Rows[intGrpRow]["Email"]), strBody, strMailBody, true);
                                    }
                                    foreach (string arrValue in arrEmailID)
                                    {
                                        if (!string.IsNullOrWhiteSpace(arrValue))
                                            SpineCommon.GlobalFunctions.SendEMail(StrEmailFromSubject, arrValue, strBody, strMailBody, true);
                                    }
                                    
                                }
                            }


                        }
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                ex = e;
                return false;
            }
        }

        /// <summary>
        /// To get the table format for employee list in ascending order
        /// </summary>
        /// <param name="drEmp"></param>
        /// <returns></returns>
        private string GetEmpListTable(DataRow[] drEmp, bool IsForConfirmation = false, string strMileStoneColumns = "",string strwrkAnniver = "")
        {
            // Builds an HTML table with one row per DataRow passed in. The header and closing tag
            // are written only when rows exist, so an empty array returns "" and @@EmployeeList
            // vanishes from the body. Optional columns follow in order: Joining Date when
            // strwrkAnniver is 'YES', Confirmation Date from date_cm when IsForConfirmation is
            // set, then one column per milestone name.
            var strEmpList = new System.Text.StringBuilder();
            if (drEmp.Length > 0)
            {
                strEmpList.Append("<table border=1 cellspacing=1 width=100%>");
                strEmpList.Append("<tr>");
                strEmpList.Append("<td><b>Emp Code</b></td>");
                strEmpList.Append("<td><b>Employee Name</b></td>");
                strEmpList.Append("<td><b>Designation</b></td>");
                strEmpList.Append("<td><b>Department</b></td>");
                strEmpList.Append("<td><b>Branch</b></td>");
                if (strwrkAnniver == "YES")
                {
                    strEmpList.Append("<td><b>Joining Date</b></td>");
                }
                if (IsForConfirmation)
                {
                    strEmpList.Append("<td><b>Confirmation Date</b></td>");
                }
                if (strMileStoneColumns != "")
                {
                    // Header and data cells split the same comma list, so each row has as many
                    // cells as the header.
                    string[] arrMileStone = strMileStoneColumns.Split(new char[] { ',' });
                    foreach(string StrMilestone in arrMileStone)
                    {
                        strEmpList.Append("<td><b>" + StrMilestone + "</b></td>");
                    }
                   
                }
                strEmpList.Append("</tr>");
            }
            for (int intEmpCnt = 0; intEmpCnt < drEmp.Length; intEmpCnt++)
            {
                strEmpList.Append("<tr>");
                strEmpList.Append("<td>");
                strEmpList.Append(Convert.ToString(drEmp[intEmpCnt]["Emp_T_Code"]));
                strEmpList.Append("</td>");
                strEmpList.Append("<td>");
                strEmpList.Append(Convert.ToString(drEmp[intEmpCnt]["Emp_Name"]));
                strEmpList.Append("</td>");
                strEmpList.Append("<td>");
                strEmpList.Append(Convert.ToString(drEmp[intEmpCnt]["DesigName"]));
                strEmpList.Append("</td>");
                strEmpList.Append("<td>");
                strEmpList.Append(Convert.ToString(drEmp[intEmpCnt]["Dept"]));
                strEmpList.Append("</td>");
                strEmpList.Append("<td>");
                strEmpList.Append(Convert.ToString(drEmp[intEmpCnt]["Br_code"]));
                strEmpList.Append("</td>");
                if (strwrkAnniver == "YES")
                {
                    strEmpList.Append("<td>");
                    strEmpList.Append(SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(drEmp[intEmpCnt]["do_join"]), 133));
                    strEmpList.Append("</td>");
                }
                if (IsForConfirmation)
                {
                    strEmpList.Append("<td>");
                    strEmpList.Append(SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(drEmp[intEmpCnt]["date_cm"]),133));
                    strEmpList.Append("</td>");
                }
                if (strMileStoneColumns != "")
                {
                    string[] arrMileStone = strMileStoneColumns.Split(new char[] { ',' });
                    foreach (string StrMilestone in arrMileStone)
                    {
                        strEmpList.Append("<td>");
                        // Milestone cells are read by column name and formatted as dates.
                        strEmpList.Append(SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(drEmp[intEmpCnt][StrMilestone]),133));
                        strEmpList.Append("</td>");
                    }
                   
                }
                strEmpList.Append("</tr>");
            }
            if (drEmp.Length > 0)
            {
                strEmpList.Append("</table>");
            }
            return strEmpList.ToString();
        }
        /// <summary>
        /// To format token date and month filter in string.
        /// </summary>
        /// <param name="pFilterCond">Filter filter expression</param>
        /// <returns>string</returns>
        private string ReplaceToken(string pFilterCond)
        {
            // Expands tokens in a condition into literals for today. @TODAY and @YESTERDAY become
            // quoted dates; @CURRENT_DAY, @CURRENT_MONTH and @CURRENT_YEAR become bare numbers;
            // @MONTH_STARTDATE and @MONTH_ENDDATE become the quoted first and last day of this
            // month. On the 7th of a 30-day month, @CURRENT_DAY becomes 7 and @MONTH_ENDDATE the
            // 30th. These replacements run before the uppercase step, so the tokens must be
            // written in upper case.
            string strFilterCondTemp = pFilterCond;
            DateTime dtToday = DateTime.Today;
            strFilterCondTemp = strFilterCondTemp.Replace("@TODAY", "'" + SpineCommon.GlobalFunctions.FormatDate(dtToday, 133) + "'");
            strFilterCondTemp = strFilterCondTemp.Replace("@YESTERDAY", "'" + SpineCommon.GlobalFunctions.FormatDate(dtToday.AddDays(-1), 133) + "'");
            strFilterCondTemp = strFilterCondTemp.Replace("@CURRENT_DAY", Convert.ToString(dtToday.Day));
            strFilterCondTemp = strFilterCondTemp.Replace("@CURRENT_MONTH", Convert.ToString(dtToday.Month));
            strFilterCondTemp = strFilterCondTemp.Replace("@CURRENT_YEAR", Convert.ToString(dtToday.Year));
            strFilterCondTemp = strFilterCondTemp.Replace("@MONTH_STARTDATE", "'" + SpineCommon.GlobalFunctions.FormatDate((new DateTime(dtToday.Year, dtToday.Month, 1)), 133) + "'");
            strFilterCondTemp = strFilterCondTemp.Replace("@MONTH_ENDDATE", "'" + SpineCommon.GlobalFunctions.FormatDate((new DateTime(dtToday.Year, dtToday.Month, DateTime.DaysInMonth(dtToday.Year, dtToday.Month))), 133) + "'");
            // From here the whole condition is upper case, quoted text included. These lines map
            // EMPINFO.ADHARNO and EMPINFO.PAN_NO to EmpUserLogin columns and MASTER_MILESTONESLIST
            // to EMPMILESTONESLIST. Every later check here and in the callers uses uppercase
            // words.
            strFilterCondTemp = strFilterCondTemp.ToUpper().Replace("EMPINFO.ADHARNO", "EMPUSERLOGIN.AADHARNO_NEW");
            strFilterCondTemp = strFilterCondTemp.ToUpper().Replace("EMPINFO.PAN_NO", "EMPUSERLOGIN.PAN_NO_NEW");
            strFilterCondTemp = strFilterCondTemp.ToUpper().Replace("MASTER_MILESTONESLIST", "EMPMILESTONESLIST");
            // For @DAYS^n, up to 10 characters from the token are split on '^' and space, and the
            // first numeric part is n. For '@DAYS^5 AND' the parts are '@DAYS', '5' and 'AN', so
            // '@DAYS^5' becomes today plus 5 days; '-3' also counts as a number. '@BEFOREDAYS^'
            // does not contain '@DAYS^', so the checks do not overlap.
            if (strFilterCondTemp.Contains("@DAYS^"))
            {
                string strFilterCondTemp2 = "@DAYS^";
                int intDays = 0;
                int intLastIndex = strFilterCondTemp.Length - strFilterCondTemp.IndexOf("@DAYS^");
                if (intLastIndex > 10)
                {
                    intLastIndex = 10;
                }
                string[] arrTemp = strFilterCondTemp.Substring(strFilterCondTemp.IndexOf("@DAYS^"), intLastIndex).Split(new char[] { '^', ' ' });
                foreach (string strTemp in arrTemp)
                {
                    if (Information.IsNumeric(strTemp))
                    {
                        intDays = Convert.ToInt32(strTemp);
                        break; // Exit the loop to avoid concatenting any other numbers to intDays. E.g. @Days^5^6
                    }
                }
                strFilterCondTemp2 = strFilterCondTemp2 + intDays.ToString();
                strFilterCondTemp = strFilterCondTemp.Replace(strFilterCondTemp2.ToString(), "'" + SpineCommon.GlobalFunctions.FormatDate(dtToday.AddDays(intDays), 133) + "'");
            }
            // @BEFOREDAYS^n reads a 15-character window and replaces the token with today plus n
            // days.
            if (strFilterCondTemp.Contains("@BEFOREDAYS^"))
            {
                string strFilterCondTemp2 = "@BEFOREDAYS^";
                int intDays = 0;
                int intLastIndex = strFilterCondTemp.Length - strFilterCondTemp.IndexOf("@BEFOREDAYS^");
                if (intLastIndex > 15)
                {
                    intLastIndex = 15;
                }
                string[] arrTemp = strFilterCondTemp.Substring(strFilterCondTemp.IndexOf("@BEFOREDAYS^"), intLastIndex).Split(new char[] { '^', ' ' });
                foreach (string strTemp in arrTemp)
                {
                    if (Information.IsNumeric(strTemp))
                    {
                        intDays = Convert.ToInt32(strTemp);
                        break; // Exit the loop to avoid concatenting any other numbers to intDays. E.g. @Days^5^6
                    }
                }
                strFilterCondTemp2 = strFilterCondTemp2 + intDays.ToString();
                strFilterCondTemp = strFilterCondTemp.Replace(strFilterCondTemp2.ToString(), "'" + SpineCommon.GlobalFunctions.FormatDate(dtToday.AddDays(intDays), 133) + "'");
            }
            // @AFTERDAYS^n reads a 14-character window and replaces the token with today minus n
            // days, so n of 10 gives the date ten days back.
            if (strFilterCondTemp.Contains("@AFTERDAYS^"))
            {
                string strFilterCondTemp2 = "@AFTERDAYS^";
                int intDays = 0;
                int intLastIndex = strFilterCondTemp.Length - strFilterCondTemp.IndexOf("@AFTERDAYS^");
                if (intLastIndex > 14)
                {
                    intLastIndex = 14;
                }
                string[] arrTemp = strFilterCondTemp.Substring(strFilterCondTemp.IndexOf("@AFTERDAYS^"), intLastIndex).Split(new char[] { '^', ' ' });
                foreach (string strTemp in arrTemp)
                {
                    if (Information.IsNumeric(strTemp))
                    {
                        intDays = Convert.ToInt32(strTemp);
                        break; // Exit the loop to avoid concatenting any other numbers to intDays. E.g. @Days^5^6
                    }
                }
                strFilterCondTemp2 = strFilterCondTemp2 + intDays.ToString();
                strFilterCondTemp = strFilterCondTemp.Replace(strFilterCondTemp2.ToString(), "'" + SpineCommon.GlobalFunctions.FormatDate(dtToday.AddDays(-intDays), 133) + "'");
            }
            // Each *_TODAY pseudo-column becomes a CASE expression that moves the stored month and
            // day onto the current year. In a year not divisible by 4, a 29 February value keeps
            // its original date; otherwise a stored 15 July becomes 15 July of this year.
            string strCurrYear = dtToday.Year.ToString();
            if (strFilterCondTemp.Contains("EMPINFO.DO_BIRTH_TODAY"))
            {
                strFilterCondTemp = strFilterCondTemp.Replace("EMPINFO.DO_BIRTH_TODAY", "Case When year('" + strCurrYear + "') % 4 > 0 And Month(empinfo.DO_BIRTH) = 2 And Day(empinfo.DO_BIRTH) = 29 Then empinfo.DO_BIRTH Else Cast(Cast(year('" + strCurrYear + "') As varchar(4)) + '-' + Cast(Month(empinfo.DO_BIRTH) As varchar(2)) + '-' + Cast(Day(empinfo.DO_BIRTH) As varchar(2))As Datetime) End ");
            }
            if (strFilterCondTemp.Contains("EMPINFO.DO_JOIN_TODAY"))
            {
                strFilterCondTemp = strFilterCondTemp.Replace("EMPINFO.DO_JOIN_TODAY", "Case When year('" + strCurrYear + "') % 4 > 0 And Month(empinfo.DO_JOIN) = 2 And Day(empinfo.DO_JOIN) = 29 Then empinfo.DO_JOIN Else Cast(Cast(year('" + strCurrYear + "') As varchar(4)) + '-' + Cast(Month(empinfo.DO_JOIN) As varchar(2)) + '-' + Cast(Day(empinfo.DO_JOIN) As varchar(2))As Datetime) End ");
            }
            if (strFilterCondTemp.Contains("EMPINFO.DATE_CM_TODAY"))
            {
                strFilterCondTemp = strFilterCondTemp.Replace("EMPINFO.DATE_CM_TODAY", "Case When year('" + strCurrYear + "') % 4 > 0 And Month(empinfo.DATE_CM) = 2 And Day(empinfo.DATE_CM) = 29 Then empinfo.DATE_CM Else Cast(Cast(year('" + strCurrYear + "') As varchar(4)) + '-' + Cast(Month(empinfo.DATE_CM) As varchar(2)) + '-' + Cast(Day(empinfo.DATE_CM) As varchar(2))As Datetime) End ");
            }
            if (strFilterCondTemp.Contains("EMPINFO.DT_PROMOT_TODAY"))
            {
                strFilterCondTemp = strFilterCondTemp.Replace("EMPINFO.DT_PROMOT_TODAY", "Case When year('" + strCurrYear + "') % 4 > 0 And Month(empinfo.DT_PROMOT) = 2 And Day(empinfo.DT_PROMOT) = 29 Then empinfo.DT_PROMOT Else Cast(Cast(year('" + strCurrYear + "') As varchar(4)) + '-' + Cast(Month(empinfo.DT_PROMOT) As varchar(2)) + '-' + Cast(Day(empinfo.DT_PROMOT) As varchar(2))As Datetime) End ");
            }
            if (strFilterCondTemp.Contains("EMPINFO.GROUPJOINDT_TODAY"))
            {
                strFilterCondTemp = strFilterCondTemp.Replace("EMPINFO.GROUPJOINDT_TODAY", "Case When year('" + strCurrYear + "') % 4 > 0 And Month(empinfo.GROUPJOINDT) = 2 And Day(empinfo.GROUPJOINDT) = 29 Then empinfo.GROUPJOINDT Else Cast(Cast(year('" + strCurrYear + "') As varchar(4)) + '-' + Cast(Month(empinfo.GROUPJOINDT) As varchar(2)) + '-' + Cast(Day(empinfo.GROUPJOINDT) As varchar(2))As Datetime) End ");
            }
            if (strFilterCondTemp.Contains("EMPINFO.PROBDATE_TODAY"))
            {
                strFilterCondTemp = strFilterCondTemp.Replace("EMPINFO.PROBDATE_TODAY", "Case When year('" + strCurrYear + "') % 4 > 0 And Month(empinfo.PROBDATE) = 2 And Day(empinfo.PROBDATE) = 29 Then empinfo.PROBDATE Else Cast(Cast(year('" + strCurrYear + "') As varchar(4)) + '-' + Cast(Month(empinfo.PROBDATE) As varchar(2)) + '-' + Cast(Day(empinfo.PROBDATE) As varchar(2))As Datetime) End ");
            }
            if (strFilterCondTemp.Contains("EMPINFO.DO_RESIGNOFFER_TODAY"))
            {
                strFilterCondTemp = strFilterCondTemp.Replace("EMPINFO.DO_RESIGNOFFER_TODAY", "Case When year('" + strCurrYear + "') % 4 > 0 And Month(empinfo.DO_RESIGNOFFER) = 2 And Day(empinfo.DO_RESIGNOFFER) = 29 Then empinfo.DO_RESIGNOFFER Else Cast(Cast(year('" + strCurrYear + "') As varchar(4)) + '-' + Cast(Month(empinfo.DO_RESIGNOFFER) As varchar(2)) + '-' + Cast(Day(empinfo.DO_RESIGNOFFER) As varchar(2))As Datetime) End ");
            }
            if (strFilterCondTemp.Contains("EMPINFO.DO_RESIGN_TODAY"))
            {
                strFilterCondTemp = strFilterCondTemp.Replace("EMPINFO.DO_RESIGN_TODAY", "Case When year('" + strCurrYear + "') % 4 > 0 And Month(empinfo.DO_RESIGN) = 2 And Day(empinfo.DO_RESIGN) = 29 Then empinfo.DO_RESIGN Else Cast(Cast(year('" + strCurrYear + "') As varchar(4)) + '-' + Cast(Month(empinfo.DO_RESIGN) As varchar(2)) + '-' + Cast(Day(empinfo.DO_RESIGN) As varchar(2))As Datetime) End ");
            }
            return strFilterCondTemp;
        }
        /// <summary>
        /// To get resultset in string include email and mob_tel List
        /// </summary>
        /// <param name="mFilter"></param>
        /// <param name="callfor"></param>
        /// <param name="EmailSubject"></param>
        /// <param name="emailMessage"></param>
        /// <param name="smsMessage"></param>
        /// <param name="EmpCount"></param>
        /// <param name="FromDate"></param>
        /// <param name="ToDate"></param>
        /// <returns>String</returns>

        public bool GetEmailAndMob_telList(string mFilter, string callfor, string EmailSubject, string emailMessage, string smsMessage, ref int EmpCount, string FromDate, string ToDate, ref string strLog,ref int TotalEmpCount, string strEmpStatus = "" )
        {
            // Sends one message to each employee matching an optional status and filter, by email
            // or SMS depending on callfor. @EmpCode@, @EmpName@ and @V1@ to @V60@ are filled from
            // each employee's row. EmpCount is increased, not reset, and TotalEmpCount is set to
            // the number of rows found. The catch does not keep the exception in ex.
            DataSet DS = null;
            OleDbDataAdapter OLEDB_DA = null;
            HRUserSetup.PayslipUserSetUp objPayslipUserSetup = new HRUserSetup.PayslipUserSetUp(mProvider);
            string strFromEmailAdd = null;
            string strMobileNo = null;
            string StrMailUrl = null;
            bool Send_Email = false;
          
            try
            {
                StringBuilder sbLog = new StringBuilder();
                // Loads the sender address, MailUrl and the SMS gateway settings used below.
                objPayslipUserSetup.WebUserSetup();
                objPayslipUserSetup.GetOtherWebUserSetup();
                objPayslipUserSetup.GetMISHRSett();

                strFromEmailAdd = objPayslipUserSetup.AdminEmailAdd;
                StrMailUrl = objPayslipUserSetup.MailUrl;

                WebConnection.SpineGlobal.GetCommand(ref mCmd);

                sb = new System.Text.StringBuilder();
                DS = new DataSet();

                // Column order matters: emp_t_code, EMAIL, MOB_TEL and emp_name take indexes 0 to
                // 3, so v1 to v60 sit at indexes 4 to 63, which the @Vn@ loops reach as h + 3.
                sb.Append(" SELECT emp_t_code,EMAIL, MOB_TEL, empinfo.emp_name, v1,v2,v3,v4,v5,v6,v7,v8,v9,v10,v11,v12, ");
                sb.Append(" v13,v14,v15,v16,v17,v18,v19,v20,v21,v22,v23,v24,v25,v26,v27,v28,v29,v30,v31,v32,v33,v34,v35,v36,v37, ");
                sb.Append(" v38,v39,v40,v41,v42,v43,v44,v45,v46,v47,v48,v49,v50,v51,v52,v53,v54,v55,v56,v57,v58,v59,v60 ");
                sb.Append(" FROM Empinfo ");
                sb.Append(" INNER JOIN empuserlogin on Empinfo.emp_code= empuserlogin.emp_code ");
                sb.Append(" LEFT JOIN emppay ON empinfo.emp_code=emppay.emp_code ");

                mCmd.Parameters.Clear();
                sb.Append(" Where 1=1 ");

                // The status clause for strEmpStatus is added before the caller's filter and the
                // date range.
                SpineCommon.GlobalFunctions.SetEmployeeStatus( ref mCmd, ref sb,  strEmpStatus,"empinfo" );
                // mFilter is appended as given after 'Where 1=1', so it must start with its own
                // connector.
                if (mFilter != "")
                    {
                        sb.Append(mFilter);
                    }
                // ToDate is moved to one second before the next midnight, so a ToDate at midnight
                // covers that whole day. Both bounds reach the Date parameters as text built from
                // the converted dates.
                if (FromDate != "" && ToDate != "")
                {
                    sb.Append(" And EmpInfo.CreatedOn >= ?  And EmpInfo.CreatedOn <= ?  ");
                    mCmd.Parameters.Add("@FromDate", OleDbType.Date).Value = Convert.ToString(Convert.ToDateTime(FromDate));
                    mCmd.Parameters.Add("@ToDate", OleDbType.Date).Value = Convert.ToString((Convert.ToDateTime(ToDate).AddDays(1)).AddSeconds(-1));
                }
                mCmd.CommandText = sb.ToString();
                DS = objDB.ExecDataSet(mCmd.CommandText, mCmd.Parameters);

                if (DS != null)
                {
                    if (DS.Tables.Count > 0)
                    {
                        TotalEmpCount = DS.Tables[0].Rows.Count;
                        if (callfor == "Email")
                        {
                           // The template is built once, and each employee's text starts again
                           // from this copy, so one employee's values never carry into the next
                           // mail.
                           string EmailTemp = SpineCommon.GlobalFunctions.GetEmailTemplate(EmailSubject, "", emailMessage, StrMailUrl,"","","","");
                            sbLog.Append("---------------------- Email sending started");
                            sbLog.Append(" @Date: ");
                            sbLog.Append(DateTime.Now.ToString("dd-MMM-yyyy hh:mm tt"));
                            sbLog.Append("----------------------");
                                sbLog.Append(Environment.NewLine);
                            sbLog.Append("Total Employee Found : " + DS.Tables[0].Rows.Count);
                            sbLog.Append(Environment.NewLine);
                            sbLog.Append("Sender Email : " + strFromEmailAdd);
                            sbLog.Append(Environment.NewLine);
                            sbLog.Append(Environment.NewLine);
                            sbLog.Append("Reciever(s) as follows : ");
                            sbLog.Append(Environment.NewLine);

                            for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
                            {
                                Send_Email = false;
                                emailMessage = EmailTemp.Replace("@EmpCode@", Convert.ToString(DS.Tables[0].Rows[i]["emp_t_code"]));
                                emailMessage = emailMessage.Replace("@EmpName@", Convert.ToString(DS.Tables[0].Rows[i]["emp_name"]));
                               
                                    for (int h = 1; h <= 60; h++)
                                    {
                                        // Values pass through Conversion.Val, so text '12.50'
                                        // shows as 12.5 and empty or non-numeric text as 0. h of 1
                                        // reads index 4 (v1), and h of 60 reads index 63 (v60).
                                        emailMessage = emailMessage.Replace("@V" + h + "@", Convert.ToString(Conversion.Val(Convert.ToString(DS.Tables[0].Rows[i][h + 3]))));
                                    }
                                   
                                // The EmailTo property is reused for the current address, so after
                                // the method it holds the last employee's address.
                                EmailTo = Convert.ToString(DS.Tables[0].Rows[i]["Email"]);

                                // Only sends that report success add to EmpCount and are marked
                                // [Sent] in the log.
                                Send_Email = SpineCommon.GlobalFunctions.SendEMailAsyncro(strFromEmailAdd, EmailTo, EmailSubject, emailMessage, true);
                                                                   
                                if (Send_Email)
                                {
                                    EmpCount += 1;                                   
                                }
                                sbLog.Append("Employee : ");
                                sbLog.Append(Convert.ToString(DS.Tables[0].Rows[i]["emp_name"]));
                                sbLog.Append(" - ");
                                sbLog.Append(Convert.ToString(DS.Tables[0].Rows[i]["emp_t_code"]));
                                sbLog.Append(" | Email : ");
                                sbLog.Append(EmailTo);
                                sbLog.Append(" @" + DateTime.Now.ToString("dd-MMM-yyyy hh:mm tt"));
                                sbLog.Append(Send_Email ? " [Sent]" : " [Sending Failed] ");
                                sbLog.Append(Environment.NewLine);
                            }
                            sbLog.Append(Environment.NewLine);
                            sbLog.Append("Total Email Sent : " + EmpCount + " out of " + DS.Tables[0].Rows.Count);
                            sbLog.Append(Environment.NewLine);
                            sbLog.Append(" ---------------------- Email sending Process completed @: ");
                            sbLog.Append(DateTime.Now.ToString("dd-MMM-yyyy hh:mm tt"));
                            sbLog.Append(" ---------------------- ");


                        }
                        else if (callfor == "SMS")
                        {
                            // Each employee is texted at MOB_TEL after the same placeholder
                            // filling and GetSMSTemplate wrapping. EmpCount grows once per attempt
                            // because SendSMS's result is not read, and no log lines are written,
                            // so strLog ends up empty.
                            string StrMessage = smsMessage;
                            for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
                            {
                                strMobileNo = Convert.ToString(DS.Tables[0].Rows[i]["mob_tel"]);
                                smsMessage = StrMessage.Replace("@EmpCode@", Convert.ToString(DS.Tables[0].Rows[i]["emp_t_code"]));
                                smsMessage = smsMessage.Replace("@EmpName@", Convert.ToString(DS.Tables[0].Rows[i]["emp_name"]));
                              
                                for (int h = 1; h <= 60; h++)
                                {
                                    smsMessage = smsMessage.Replace("@V" + h + "@", Convert.ToString(Conversion.Val(Convert.ToString(DS.Tables[0].Rows[i][h + 3]))));
                                }
                                smsMessage = SpineCommon.GlobalFunctions.GetSMSTemplate(StrMailUrl, smsMessage);
                                SpineCommon.GlobalFunctions.SendSMS(objPayslipUserSetup.SMSUrl, objPayslipUserSetup.SMSSender, objPayslipUserSetup.SMSUserId, objPayslipUserSetup.SMSPassword, strMobileNo, smsMessage);
                                EmpCount += 1;
                            }
                        }
                        // Any callfor other than 'Email' or 'SMS' also ends here, with an empty
                        // log and IsSuccess true.
                        strLog = sbLog.ToString();
                        IsSuccess = true;
                    }
                }
                return IsSuccess;
            }
            catch (Exception)
            {
                return IsSuccess;
            }
        }
            /// <summary>
            /// Returns MM_ID and MM_Name of milestone definitions with ValueType 3.
            /// RunEmailConfiguration reads Tables[0] and matches MM_Name against each condition.
            /// There is no try/catch here, so a failing query throws to the caller.
            /// </summary>
            public DataSet GetMilestoneDateData()
        {
            sb = new System.Text.StringBuilder();
            DataSet DS = null;
            WebConnection.SpineGlobal.GetCommand(ref mCmd);
            sb.Append("select MM_ID,MM_Name from milestonemast Where ValueType = 3");
          
            mCmd.CommandText = sb.ToString();
            mCmd.Parameters.Clear();

            DS = objDB.ExecDataSet(mCmd.CommandText, mCmd.Parameters);
            return DS; 

        }



        #endregion
    }
}
