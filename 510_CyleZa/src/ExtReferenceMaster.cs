/*
 * Stores and loads external reference organisations in the ExtReferenceMaster table, including
 * name, contact person, phone, mobile, email, website and document name, and reports on candidates
 * they referred. Each instance method gets the shared command through SpineGlobal.GetCommand and
 * builds SQL in the shared StringBuilder with positional ? placeholders. It then runs that SQL
 * through the IDatabase the constructor created from the provider string. Data moves through the
 * public properties: CallFillExtReferenceMaster fills them from a row, and SaveExtReferenceMaster
 * writes them back. The instance methods catch exceptions instead of throwing them, and most keep
 * the exception in ex; the delete methods also report through ErrMsg.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SpineDBCommon.Factory;
using WebConnection;
using SpineDBCommon.Interface;
using SpineCommon;
using HRLeave;
using BridaFen;

namespace CyleZa
{ 
    public class ExtReferenceMaster
    {
                /// <summary>
                /// Command reused by every instance method; each method refreshes it through
                /// SpineGlobal.GetCommand and clears its parameters before binding new ones.
                /// </summary>
                private OleDbCommand mCmd1;
        private System.Text.StringBuilder sb;
        /// <summary>
        /// Last exception caught by an instance method; callers must check it, because the methods
        /// catch exceptions instead of letting them propagate.
        /// </summary>
        public Exception ex = null;
        private string mProvider = "";
        private IDatabase objDB = null;
        /// <summary>
        /// The provider string both selects the database implementation through the factory and is
        /// later passed to DbCommon.GetMaxID and EmpLogin.
        /// </summary>
        public ExtReferenceMaster(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDatabaseFactory.CreateFactory(this.mProvider);
        }
        
        public int RefId { get; set; }
        public string OrgName { get; set; }
        public string ContactPerson { get; set; }
        public string PhoneNo { get; set; }
        public string MobileNo { get; set; }
        public string EmailAdd { get; set; }
        public string WebsiteName { get; set; }
        public string DocName { get; set; }
        
        /// <summary>
        /// Inserts a new row when RefId is 0 and otherwise updates the row with that RefId; returns
        /// true on success, or false after storing the exception in ex.
        /// </summary>
        public bool SaveExtReferenceMaster(ref string ErrorMsg)
        {
            int x = 0;
            try {
                sb = new System.Text.StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                
                // A new row takes its key from DbCommon.GetMaxID, and RefId is set to that key so
                // the caller can read it after saving.
                if (RefId == 0) {
                    sb.Append(" Insert into ExtReferenceMaster (RefId,OrgName,ContactPerson,PhoneNo,MobileNo,EmailAdd,WebsiteName, DocName ) ");
                    sb.Append(" Values (?,?,?,?,?,?,?,?) ");
                    x = DbCommon.GetMaxID("ExtReferenceMaster", "RefId", mProvider);
                    RefId = x;
                } else {
                    sb.Append(" Update ExtReferenceMaster Set OrgName=?,ContactPerson=?,PhoneNo=?,MobileNo=?,EmailAdd=?,WebsiteName=?, DocName=?");
                    sb.Append(" Where RefId=? ");
                }
                mCmd1.CommandText = sb.ToString();
                // OleDb binds ? placeholders by position, not by parameter name, so the order of
                // the Add calls below must match the order in the SQL text.
                mCmd1.Parameters.Clear();

                // x is non-zero only on the insert path, where RefId is the first column; on
                // update RefId belongs to the Where clause and is added last instead. Example: an
                // insert with GetMaxID returning 12 binds 12, OrgName … DocName, while updating
                // row 5 binds OrgName … DocName, 5.
                if (x != 0) {
                    mCmd1.Parameters.Add("@RefId", OleDbType.Integer);
                    mCmd1.Parameters["@RefId"].Value = RefId;
                }
                mCmd1.Parameters.Add("@OrgName", OleDbType.VarChar);
                mCmd1.Parameters["@OrgName"].Value = OrgName;
                mCmd1.Parameters.Add("@ContactPerson", OleDbType.VarChar);
                mCmd1.Parameters["@ContactPerson"].Value = ContactPerson;
                mCmd1.Parameters.Add("@PhoneNo", OleDbType.VarChar);
                mCmd1.Parameters["@PhoneNo"].Value = PhoneNo;
                mCmd1.Parameters.Add("@MobileNo", OleDbType.VarChar);
                mCmd1.Parameters["@MobileNo"].Value = MobileNo;
                mCmd1.Parameters.Add("@EmailAdd", OleDbType.VarChar);
                mCmd1.Parameters["@EmailAdd"].Value = EmailAdd;
                mCmd1.Parameters.Add("@WebsiteName", OleDbType.VarChar);
                mCmd1.Parameters["@WebsiteName"].Value = WebsiteName;
                mCmd1.Parameters.Add("@DocName", OleDbType.VarChar);
                mCmd1.Parameters["@DocName"].Value = DocName;
               

                if (x == 0) {
                    mCmd1.Parameters.Add("@RefId", OleDbType.Integer);
                    mCmd1.Parameters["@RefId"].Value = RefId;
                }

                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            } catch (Exception e) {
                ex = e;
                return false;
            } finally {
            }
        }
        
        /// <summary>
        /// Loads the row with the given RefId into the properties. When no row matches, RefId is
        /// set to 0 to signal not found, and the other properties keep their previous values; on an
        /// exception only ex is set.
        /// </summary>
        public void CallFillExtReferenceMaster(int RefId)
        {
            System.Data.Common.DbDataReader dr = null;
            try {
                sb = new System.Text.StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                
                sb.Append(" Select RefId,OrgName,ContactPerson,PhoneNo,MobileNo,EmailAdd,WebsiteName");
                sb.Append(" , DocName ");
                sb.Append(" from ExtReferenceMaster");
                sb.Append(" Where ExtReferenceMaster.RefId=? ");
                mCmd1.CommandText = sb.ToString();
               
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@RefId", OleDbType.Integer);
                mCmd1.Parameters["@RefId"].Value = RefId;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows) {
                    dr.Read();
                    this.RefId = Convert.ToInt32(dr["RefId"]);
                    this.OrgName = Convert.ToString(dr["OrgName"]);
                    this.ContactPerson = Convert.ToString(dr["ContactPerson"]);
                    this.PhoneNo = Convert.ToString(dr["PhoneNo"]);
                    this.MobileNo = Convert.ToString(dr["MobileNo"]);
                    this.EmailAdd = Convert.ToString(dr["EmailAdd"]);
                    this.WebsiteName = Convert.ToString(dr["WebsiteName"]);
                    this.DocName = Convert.ToString(dr["DocName"]);
                } else {
                    this.RefId = 0;
                }
                dr.Close();
            } catch (Exception e) {
                ex = e;
            } finally {
                // The reader is also closed here so that it is released when an exception occurs
                // before the close inside the try block.
                if (dr != null) {
                    if (!dr.IsClosed)
                        dr.Close();
                }
            }
        }
        
        /// <summary>
        /// Points a SqlDataSource at every reference, newest RefId first, and then hands the source
        /// to the IDatabase's GetSqlDataSource; the provider string is used as the OleDb connection
        /// string.
        /// </summary>
        public static void FillListExtReferenceMaster(ref SqlDataSource mSqlDataSource1, string mProviders)
        {
            IDatabase objDB = null;
            objDB = SpineDatabaseFactory.CreateFactory(mProviders);

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(" Select OrgName,RefId,ContactPerson,PhoneNo,MobileNo,EmailAdd,WebsiteName");
            sb.Append(" ,DocName ");
            sb.Append(" from ExtReferenceMaster");
            sb.Append(" order by RefId desc");

            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.ProviderName = "System.Data.OleDb";
            mSqlDataSource1.ConnectionString = mProviders;

            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }
        
        /// <summary>
        /// Deletes one reference only when no candidate has RefBy='C' with this RefId. The
        /// organisation name is read first so that the activity log can name the deleted entry.
        /// ErrMsg is set when candidates exist or the delete fails, and it is never cleared on
        /// success.
        /// </summary>
        public void DeleteExtReferenceMaster(int mRefId, ref string ErrMsg)
        {
            System.Data.Common.DbDataReader dr = null;
            try {
                SpineGlobal.GetCommand(ref mCmd1);
                
                sb = new System.Text.StringBuilder();
                sb.Remove(0, sb.Length);
                sb.Append("Select CandidateID from CandidateMaster Where RefBy='C' And RefId=?");
                mCmd1.CommandText = sb.ToString();
               
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@RefId", OleDbType.Integer);
                mCmd1.Parameters["@RefId"].Value = mRefId;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                // Only the presence of rows matters here; no candidate data is read.
                if ((!dr.HasRows)) {
                    dr.Close();

                    string strOrgName = "";
                    sb.Remove(0, sb.Length);
                    sb.Append(" Select OrgName ");
                    sb.Append(" from ExtReferenceMaster");
                    sb.Append(" Where ExtReferenceMaster.RefId=? ");
                    // The @RefId parameter bound for the candidate check stays in place and is
                    // reused by this select and by the delete below, since each has exactly one
                    // placeholder.
                    mCmd1.CommandText = sb.ToString();
                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    
                    if (dr.HasRows) {
                        dr.Read();
                        strOrgName = Convert.ToString(dr["OrgName"]);
                    }
                    // If the reference does not exist, strOrgName stays empty, the delete still
                    // runs against no rows, and a log entry is still written.
                    dr.Close();

                    sb.Remove(0, sb.Length);
                    sb.Append(" Delete from ExtReferenceMaster Where RefId= ? ");
                    mCmd1.CommandText = sb.ToString();
                    
                    // A failing delete is reported through ErrMsg rather than ex, and the log call
                    // after it is skipped.
                    try {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                        
                        System.Text.StringBuilder strDesc = new System.Text.StringBuilder();
                        strDesc.Clear();
                        strDesc.Append("Company Name : ");
                        strDesc.Append(strOrgName);
                        strDesc.Append(", Deleted ");

                        // Example: deleting an organisation named ABC logs "Company Name : ABC,
                        // Deleted ".
                        saveSettingsDeleteRoster(Convert.ToString(strDesc));
                    } catch (Exception ex) {
                        ErrMsg = "Some records can not be deleted, as it is reference to another entry. ";
                    }
                } else {
                    ErrMsg = "Record not deleted, as it is referenced to another entry.";
                }
                dr.Close();
            } catch (Exception e) {
                ex = e;
            } finally {
                if (dr != null) {
                    if (!dr.IsClosed)
                        dr.Close();
                }
            }
        }
        
        /// <summary>
        /// Deletes each ID in a comma-separated list. For example, "3, 5,,7" gives 3, 5 and 7,
        /// because empty entries are dropped and Convert.ToInt32 accepts surrounding spaces. A
        /// non-numeric ID sets the generic ErrMsg and the loop continues; because ErrMsg is only
        /// ever assigned, a message from any ID remains after later successes.
        /// </summary>
        public void DeleteExtReferenceMaster(string mRefId, ref string ErrMsg)
        {
            try {
                sb = new System.Text.StringBuilder();
                string[] separatingChars = { "," };
                string[] words = mRefId.Trim().Split(separatingChars, StringSplitOptions.RemoveEmptyEntries);
                for (int cnt = 0; cnt <= words.Length - 1; cnt++) {
                    try {
                        DeleteExtReferenceMaster(Convert.ToInt32(words[cnt]), ref ErrMsg);
                    } catch (Exception ex) {
                        ErrMsg = "Some records can not be deleted, as it is reference to another entry. ";
                    }
                }
            } catch (Exception e) {
                ex = e;
            } finally {
            }
        }

        /// <summary>
        /// Writes a user web log entry for a deletion under the Recruitment menu. The employee code
        /// comes from the session key EmpCode, the IP comes from the current request, and the time
        /// is cut to whole seconds. Every exception is swallowed, so a logging failure never
        /// changes the outcome of the delete.
        /// </summary>
        private static void saveSettingsDeleteRoster(string strdesc)
        {
            try {
                Page pg = new Page();
                WebConnection.UserWebLog objLog = new WebConnection.UserWebLog();
                HomePageComp objHome = new HomePageComp();

                objLog.LogDesc = strdesc;
                objLog.TopMenuName = "Recruitment";
                objLog.ModuleName = "Sources -> Staffing Partner";
                objLog.Emp_code = Convert.ToInt32(pg.Session["EmpCode"]);
                objLog.UserType = 2;
                objLog.LogDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                objLog.ActionId = 3;
                objLog.UserIP = HttpContext.Current.Request.UserHostAddress;
                objLog.saveUserWebLog(false);
            } catch (Exception ex) {
            }
        }
        
        /// <summary>
        /// Returns the next code for the column named by mCode, based on that column's largest
        /// value in ExtReferenceMaster. It falls back to C000000001 when the name is rejected, the
        /// reader has no rows, or an exception occurs.
        /// </summary>
        public string NextCode(string mCode)
        {
            System.Data.Common.DbDataReader dr = null;
            try {
                // The column name is concatenated into the SQL, so only identifier-shaped names
                // are allowed: a letter or underscore followed by letters, digits or underscores.
                // "RefCode" passes, but "Ref Code" and "1Code" do not.
                if (!System.Text.RegularExpressions.Regex.IsMatch(mCode ?? "", "^[A-Za-z_][A-Za-z0-9_]*$"))
                    return "C000000001";
                EmpLogin obj = new EmpLogin(mProvider);
                sb = new System.Text.StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);  
                
                sb.Append(" Select Max(" + mCode + ")");
                sb.Append(" from ExtReferenceMaster");
                mCmd1.CommandText = sb.ToString();
                
                mCmd1.Parameters.Clear();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                // An aggregate query returns one row even on an empty table; its NULL becomes an
                // empty string through Convert.ToString before being passed to EmpLogin.max_vouch.
                if (dr.HasRows) {
                    dr.Read();
                    return obj.max_vouch(Convert.ToString(dr[0])).ToString();
                } else {
                    return "C000000001";
                }
            } catch (Exception e) {
                ex = e;
                return "C000000001";
            } finally {
                if (dr != null) {
                    if (!dr.IsClosed)
                        dr.Close();
                }
            }
        }

        /// <summary>
        /// Lists candidates referred by consultancies (RefBy='C') with name, fee, organisation,
        /// designation and branch code, optionally filtered by consultancy and selection date. A
        /// strConsultancyID of "0" means all consultancies. Returns null on any error without
        /// setting ex.
        /// </summary>
        public DataTable GetConsultancyCandidateWiseReport(string strConsultancyID, string pFromDate, string pToDate, string pFilter) {
            DataTable dt = new DataTable();
            try {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new System.Text.StringBuilder();
                // Only the name concatenation differs between databases: || for Spine12, + for
                // SpineSQL and concat() for SpineMySQL.
                switch (SpineGlobal.GDatabaseType) {
                    case (int)SpineGlobal.DatabaseType.Spine12:
                        sb.Append(" select CanCode,CanName||' '||CanMiddleName||' '||CanLastName as CandName, ConsultFee,ExtReferenceMaster.OrgName"); break;
                    case (int)SpineGlobal.DatabaseType.SpineSQL:
                        sb.Append(" select CanCode,CanName+' '+CanMiddleName+' '+CanLastName as CandName, ConsultFee,ExtReferenceMaster.OrgName"); break;
                    case (int)SpineGlobal.DatabaseType.SpineMySQL:
                        sb.Append(" select CanCode, concat( CanName ,' ' ,CanMiddleName ,' ' ,CanLastName) as CandName, ConsultFee,ExtReferenceMaster.OrgName "); break;
                }
                sb.Append(" ,desigmaster.DesigName, CanEmpInfo.br_code ");
                sb.Append(" from CandidateMaster,CanEmpInfo,desigmaster,ExtReferenceMaster ");
                sb.Append(" where CandidateMaster.CandidateID=CanEmpInfo.CandidateID ");
                sb.Append(" and CanEmpInfo.DesigId=desigmaster.DesigId ");
                sb.Append(" and ExtReferenceMaster.RefId=CandidateMaster.RefId and CandidateMaster.RefBy='C' ");

                mCmd1.Parameters.Clear();
                // Placeholders and parameters are appended together so their positional order
                // stays aligned: RefId first when present, then FromDate and ToDate.
                if (strConsultancyID != "0") {
                    sb.Append(" and CandidateMaster.RefId= ? ");
                    mCmd1.Parameters.Add("@RefId", OleDbType.Integer).Value = Convert.ToInt32(strConsultancyID);
                }
                // The date range applies only when pFromDate is non-empty, and in that case
                // pToDate must also convert to a date; both ends of the range are inclusive.
                if (pFromDate != "") {
                    sb.Append(" and ( CandidateMaster.SelectionDt >= ? and CandidateMaster.SelectionDt <= ? ) ");
                    mCmd1.Parameters.Add("@FromDate", OleDbType.Date).Value = Convert.ToDateTime(pFromDate);
                    mCmd1.Parameters.Add("@ToDate", OleDbType.Date).Value = Convert.ToDateTime(pToDate);
                }

                // pFilter is appended as raw SQL after the last condition, so it must carry its
                // own leading " and …" or an order by clause.
                sb.Append(pFilter);
                mCmd1.CommandText = sb.ToString();
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            } catch (Exception e) {
                dt = null;
                return null;
            }
        
        }
    }
}
