/*
 * Reads, inserts, updates and deletes rows of the CandidateExpMaster table, joined to
 * CandidateMaster for the candidate name. The constructor resolves the named connection string and
 * provider type once. Each public method then reuses the shared command field, rebuilds SQL text
 * in the shared StringBuilder, binds positional ? parameters in placeholder order, and passes the
 * text and parameters to objDB. The command, builder, reader and result objects are instance
 * fields, so overlapping calls on one instance interfere with each other. Failures are logged and
 * returned as -1 or null instead of being thrown.
 */
#region General namespace Inclusion
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Common;
using System.Data.OleDb;
using SpineCommonLib;
using SpineDBCommon;
using SoldaFen.BO;
using SoldaFen.DAL;
using DraroTro.BO.Recruitment;
#endregion
namespace DraroTro.DAL.Recruitment
{
    public class CandidateExpMasterDB
    {
        #region class name Initialisation
        /// <summary>
        /// Passed to Type.GetType in every catch block to give the logger a Type. It must match
        /// this class's full name, because Type.GetType returns null when the name does not
        /// resolve.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.DAL.Recruitment.CandidateExpMasterDB";
        private DalriTra objDalriTra;
        #endregion

        /// <summary>
        /// Shared SQL text buffer. Each method starts a new builder, so no text carries over
        /// between calls.
        /// </summary>
        StringBuilder sb = null;

        #region Variables And Objects Initialisation
        // For connection with database
        #region Database Interfacing
        SpineDBCommon.Interface.IDatabase objDB = null;
        /// <summary>
        /// Filled by DBCommon.GetCommand and used only to carry CommandText and Parameters to
        /// objDB. Its parameter list must be cleared before each use because the field is reused.
        /// </summary>
        OleDbCommand mCmd1 = null;
        /// <summary>
        /// Kept as a field so the finally blocks in GetList and GetItem can close a reader left
        /// open by an exception.
        /// </summary>
        DbDataReader dr = null;
        #endregion

        /// <summary>
        /// Overwritten by every GetItem call and by each row read in GetList.
        /// </summary>
        CandidateExpMaster objCandidateExpMaster = null;
        List<CandidateExpMaster> lstCandidateExpMaster = null;
        #endregion
        #region DataBase Detail Variables
        string mCompanyCode = "";
        private string mProvider = "";
        int mGDatabaseType = 0;
        #endregion
        #region Constructor and Destructor
        #region Constructor
        /// <summary>
        /// Creates the data access object for the given company connection.
        /// </summary>
        public CandidateExpMasterDB(string mCompanyCode, DalriTra objDalriTra)
        {
            // The connection-string name is the company code, so each company needs its own entry
            // in the configuration file. A missing entry makes ConnectionStrings return null, and
            // the next line then throws inside the constructor.
            this.mCompanyCode = mCompanyCode;
            this.mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            // The provider type is taken from the entry's ProviderName before mProvider is
            // replaced below.
            this.mGDatabaseType = SpineCommonLib.GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // The encoded string replaces the raw one. It goes to the factory here and to
            // DBCommon.GetMaxID in Save.
            this.mProvider = SpineCommonLib.GlobalFunctions.EncodeData(mProvider);
            this.objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider, this.mGDatabaseType);
            this.objDalriTra = objDalriTra;
        }
        #endregion
        #endregion

        #region save and delete the Candidate Experience Details
        /// <summary>
        /// Save CandidateExpMaster master in  backend.
        /// </summary>
        /// <returns>rows affected, -1 on error</returns>
        public int Save(CandidateExpMaster obj)
        {
            try
            {
                // The command is fetched before anything else, so the catch block also logs
                // failures to obtain it.
                DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb = new StringBuilder();
                // A SrNo of 0 selects INSERT, and any other value selects UPDATE of the row with
                // that SrNo.
                if (obj.SrNo == 0)
                {
                    sb.Append(" Insert into CandidateExpMaster( ");
                    sb.Append(" CandidateID, OrgName, DesigName, ExpYears");
                    sb.Append(", FromDt, ToDt, UploadId, IsRefChecked");
                    sb.Append(", RefRemark, AttDoc1, AttDoc2, AttDoc3");
                    sb.Append(", AttDoc4, AttDoc5, CTCAmt, SrNo ) ");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ?  ) ");
                    // The new key is written into the caller's object before binding, so @SrNo
                    // carries it into the INSERT. After the call, obj.SrNo holds the value
                    // GetMaxID returned, whether or not the insert succeeds.
                    obj.SrNo = DBCommon.GetMaxID("CandidateExpMaster", "SrNo", mProvider);
                }
                else
                {
                    sb.Append(" Update CandidateExpMaster Set  ");
                    sb.Append(" CandidateID = ?, OrgName = ?, DesigName = ?, ExpYears = ?");
                    sb.Append(", FromDt = ?, ToDt = ?, UploadId = ?, IsRefChecked = ?");
                    sb.Append(", RefRemark = ?, AttDoc1 = ?, AttDoc2 = ?, AttDoc3 = ?");
                    sb.Append(", AttDoc4 = ?, AttDoc5 = ?, CTCAmt = ? ");
                    sb.Append(" Where SrNo = ?  ");
                }
                mCmd1.CommandText = sb.ToString();
                // OleDb binds ? placeholders by position, not by the @ names. Both statements list
                // the same 15 fields followed by SrNo: the INSERT has 16 values, and the UPDATE
                // has 15 SET columns plus one WHERE. So this single binding order fits both
                // branches, and any new column must be added at the same position in both.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer).Value = obj.CandidateID;
                // Null strings are stored as empty strings, so reading them back yields "" rather
                // than null.
                mCmd1.Parameters.Add("@OrgName", OleDbType.VarChar).Value = obj.OrgName ?? "";
                mCmd1.Parameters.Add("@DesigName", OleDbType.VarChar).Value = obj.DesigName ?? "";
                mCmd1.Parameters.Add("@ExpYears", OleDbType.Integer).Value = obj.ExpYears;
                // Dates are nullable. A missing date is sent as DBNull.Value instead of a default
                // DateTime.
                mCmd1.Parameters.Add("@FromDt", OleDbType.DBDate);
                mCmd1.Parameters["@FromDt"].IsNullable = true;
                if (!obj.FromDt.HasValue) { mCmd1.Parameters["@FromDt"].Value = DBNull.Value; }
                else { mCmd1.Parameters["@FromDt"].Value = obj.FromDt; };
                mCmd1.Parameters.Add("@ToDt", OleDbType.DBDate);
                mCmd1.Parameters["@ToDt"].IsNullable = true;
                if (!obj.ToDt.HasValue) { mCmd1.Parameters["@ToDt"].Value = DBNull.Value; }
                else { mCmd1.Parameters["@ToDt"].Value = obj.ToDt; };
                mCmd1.Parameters.Add("@UploadId", OleDbType.Integer).Value = obj.UploadId;
                mCmd1.Parameters.Add("@IsRefChecked", OleDbType.TinyInt).Value = obj.IsRefChecked;
                mCmd1.Parameters.Add("@RefRemark", OleDbType.VarChar).Value = obj.RefRemark ?? "";
                mCmd1.Parameters.Add("@AttDoc1", OleDbType.VarChar).Value = obj.AttDoc1 ?? "";
                mCmd1.Parameters.Add("@AttDoc2", OleDbType.VarChar).Value = obj.AttDoc2 ?? "";
                mCmd1.Parameters.Add("@AttDoc3", OleDbType.VarChar).Value = obj.AttDoc3 ?? "";
                mCmd1.Parameters.Add("@AttDoc4", OleDbType.VarChar).Value = obj.AttDoc4 ?? "";
                mCmd1.Parameters.Add("@AttDoc5", OleDbType.VarChar).Value = obj.AttDoc5 ?? "";
                // CTCAmt is bound and stored as text, not as a number.
                mCmd1.Parameters.Add("@CTCAmt", OleDbType.VarChar).Value = obj.CTCAmt ?? "";
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer).Value = obj.SrNo;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                // The exception is logged and swallowed, so callers must test for -1 to detect
                // failure.
                SpineException.ExceptionLog("Cannot save CandidateExpMaster.", ex, objType, SpineException.SpineExceptionType.E_FILTERED);
                return -1;
            }
        }

        /// <summary>
        /// Delete CandidateExpMaster master in  backend.
        /// </summary>
        /// <returns>rows affected, -1 on error</returns>
        public int Delete(CandidateExpMaster obj)
        {
            try
            {
                sb = new StringBuilder();

                DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                // Only obj.SrNo is used; every other field of the object is ignored.
                sb.Append(" Delete from  CandidateExpMaster Where SrNo = ?  ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer).Value = obj.SrNo;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete CandidateExpMaster master.", ex, objType, SpineException.SpineExceptionType.E_FILTERED);
                return -1;
            }
        }
        #endregion
        #region Fetch data with data from backend
        /// <summary>
        /// Purpose : Get all experience details of a candidate (all candidates when CandidateID is 0)
        /// </summary>
        /// <returns></returns>
        public List<CandidateExpMaster> GetList(int CandidateID)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                // A fresh list on each call means a query with no matching rows returns an empty
                // list. Null is returned only when an exception occurs.
                lstCandidateExpMaster = new List<CandidateExpMaster>();
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();
                sb.Append(" SELECT  ");
                sb.Append(" CandidateExpMaster.Srno, CandidateExpMaster.CandidateID, CandidateMaster.CanName, CandidateExpMaster.OrgName, ");
                sb.Append(" CandidateExpMaster.DesigName, CandidateExpMaster.ExpYears, CandidateExpMaster.FromDt, ");
                sb.Append(" CandidateExpMaster.ToDt, CandidateExpMaster.UploadId, ");
                sb.Append(" CandidateExpMaster.IsRefChecked, CandidateExpMaster.RefRemark, CandidateExpMaster.AttDoc1, ");
                sb.Append(" CandidateExpMaster.AttDoc2, CandidateExpMaster.AttDoc3, ");
                sb.Append(" CandidateExpMaster.AttDoc4,CandidateExpMaster.AttDoc5, ");
                sb.Append(" CandidateExpMaster.CTCAmt ");
                sb.Append(" FROM CandidateExpMaster ");
                // The INNER JOIN drops experience rows whose CandidateID has no CandidateMaster
                // row.
                sb.Append(" INNER JOIN CandidateMaster on CandidateMaster.CandidateID=CandidateExpMaster.CandidateID ");
                // The constant true condition lets each optional filter be appended as "AND ..."
                // without tracking whether it is the first.
                sb.Append(" where 1=1 ");
                // Zero or any negative ID adds no filter, so every joined row is returned.
                if (CandidateID > 0)
                {
                    sb.Append(" AND CandidateExpMaster.CandidateID = ? ");
                    mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer).Value = CandidateID;
                }
                mCmd1.CommandText = sb.ToString();
                dr = this.objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                #region Executing the query
                // The shown code does not establish when ExecReader can return null. If it does,
                // this path returns the empty list.
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            objCandidateExpMaster = new CandidateExpMaster();
                            // Appending "" turns DBNull into an empty string, and Val of "" is 0,
                            // so null numeric columns become 0. Val also reads only the leading
                            // numeric part, for example "12abc" gives 12.
                            objCandidateExpMaster.SrNo = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["SrNo"] + ""));
                            objCandidateExpMaster.CandidateID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["CandidateID"] + ""));
                            objCandidateExpMaster.CanName = Convert.ToString(dr["CanName"] + "");
                            objCandidateExpMaster.OrgName = Convert.ToString(dr["OrgName"] + "");
                            objCandidateExpMaster.DesigName = Convert.ToString(dr["DesigName"] + "");
                            objCandidateExpMaster.ExpYears = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["ExpYears"] + ""));
                            // DBNull is mapped to a null object, and Convert.ToDateTime(null)
                            // returns DateTime.MinValue. A null date therefore comes back as
                            // DateTime.MinValue with HasValue true, not as null.
                            objCandidateExpMaster.FromDt = Convert.ToDateTime(dr["FromDt"] == System.DBNull.Value ? null : dr["FromDt"]);
                            objCandidateExpMaster.ToDt = Convert.ToDateTime(dr["ToDt"] == System.DBNull.Value ? null : dr["ToDt"]);
                            objCandidateExpMaster.UploadId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["UploadId"] + ""));
                            // Convert.ToByte throws when the value is outside 0 to 255. That lands
                            // in the catch block and makes the whole call return null.
                            objCandidateExpMaster.IsRefChecked = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(dr["IsRefChecked"] + ""));
                            objCandidateExpMaster.RefRemark = Convert.ToString(dr["RefRemark"] + "");
                            objCandidateExpMaster.AttDoc1 = Convert.ToString(dr["AttDoc1"] + "");
                            objCandidateExpMaster.AttDoc2 = Convert.ToString(dr["AttDoc2"] + "");
                            objCandidateExpMaster.AttDoc3 = Convert.ToString(dr["AttDoc3"] + "");
                            objCandidateExpMaster.AttDoc4 = Convert.ToString(dr["AttDoc4"] + "");
                            objCandidateExpMaster.AttDoc5 = Convert.ToString(dr["AttDoc5"] + "");
                            objCandidateExpMaster.CTCAmt = Convert.ToString(dr["CTCAmt"] + "");
                            lstCandidateExpMaster.Add(objCandidateExpMaster);
                        }
                    }
                    // Closed here on the normal path. The finally block closes it again only if an
                    // exception left it open.
                    dr.Close();
                }
                #endregion
                return lstCandidateExpMaster;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch CandidateExpMaster list.", ex, objType, SpineException.SpineExceptionType.E_FILTERED);
                // Null marks a failure, as distinct from the empty list returned when no rows
                // match.
                return null;
            }
            finally
            {
                if (dr != null)
                    if (!dr.IsClosed) dr.Close();
            }

        }
        /// <summary>
        /// Purpose : Get a candidate experience record by candidate code.
        /// </summary>
        /// <param name = "CanCode"> Candidate code </param>
        /// <returns></returns>
        public CandidateExpMaster GetItem(string CanCode)
        {
            // Passes srNo 0 so only the candidate-code filter applies.
            return GetItem(0, CanCode);
        }
        public CandidateExpMaster GetItem(int srNo)
        {
            // Passes an empty code so only the SrNo filter applies.
            return GetItem(srNo, "");
        }
        /// <summary>
        /// Both filters are joined with AND. With srNo of 0 or less and an empty code, no filter
        /// applies and the first row of the whole join is returned.
        /// </summary>
        public CandidateExpMaster GetItem(int srNo, string CanCode)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                // The object is created before the query runs. When no row matches, a
                // default-constructed CandidateExpMaster is returned rather than null, and null
                // means an exception occurred.
                objCandidateExpMaster = new CandidateExpMaster();
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();
                sb.Append(" SELECT  ");
                sb.Append(" CandidateExpMaster.Srno, CandidateExpMaster.CandidateID, CandidateMaster.CanName, CandidateExpMaster.OrgName, ");
                sb.Append(" CandidateExpMaster.DesigName, CandidateExpMaster.ExpYears, CandidateExpMaster.FromDt, ");
                sb.Append(" CandidateExpMaster.ToDt, CandidateExpMaster.UploadId, ");
                sb.Append(" CandidateExpMaster.IsRefChecked, CandidateExpMaster.RefRemark, CandidateExpMaster.AttDoc1, ");
                sb.Append(" CandidateExpMaster.AttDoc2, CandidateExpMaster.AttDoc3, ");
                sb.Append(" CandidateExpMaster.AttDoc4,CandidateExpMaster.AttDoc5, ");
                sb.Append(" CandidateExpMaster.CTCAmt ");
                sb.Append(" FROM CandidateExpMaster ");
                sb.Append(" INNER JOIN CandidateMaster on CandidateMaster.CandidateID=CandidateExpMaster.CandidateID ");
                sb.Append(" where 1=1 ");
                if (srNo > 0)
                {
                    sb.Append(" AND CandidateExpMaster.Srno = ? ");
                    mCmd1.Parameters.Add("@Srno", OleDbType.Integer).Value = srNo;
                }
                if (!string.IsNullOrEmpty(CanCode))
                {
                    sb.Append(" AND CandidateMaster.CanCode = ? ");
                    mCmd1.Parameters.Add("@CanCode", OleDbType.VarChar).Value = CanCode;
                }
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                #region Executing the query
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Only the first row is read. A candidate code with several experience
                        // rows yields just one of them, and with no ORDER BY the database decides
                        // which.
                        dr.Read();
                        objCandidateExpMaster.SrNo = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["SrNo"] + ""));
                        objCandidateExpMaster.CandidateID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["CandidateID"] + ""));
                        objCandidateExpMaster.CanName = Convert.ToString(dr["CanName"] + "");
                        objCandidateExpMaster.OrgName = Convert.ToString(dr["OrgName"] + "");
                        objCandidateExpMaster.DesigName = Convert.ToString(dr["DesigName"] + "");
                        objCandidateExpMaster.ExpYears = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["ExpYears"] + ""));
                        // Null dates become DateTime.MinValue here too, in the same way as in
                        // GetList.
                        objCandidateExpMaster.FromDt = Convert.ToDateTime(dr["FromDt"] == System.DBNull.Value ? null : dr["FromDt"]);
                        objCandidateExpMaster.ToDt = Convert.ToDateTime(dr["ToDt"] == System.DBNull.Value ? null : dr["ToDt"]);
                        objCandidateExpMaster.UploadId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["UploadId"] + ""));
                        objCandidateExpMaster.IsRefChecked = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(dr["IsRefChecked"] + ""));
                        objCandidateExpMaster.RefRemark = Convert.ToString(dr["RefRemark"] + "");
                        objCandidateExpMaster.AttDoc1 = Convert.ToString(dr["AttDoc1"] + "");
                        objCandidateExpMaster.AttDoc2 = Convert.ToString(dr["AttDoc2"] + "");
                        objCandidateExpMaster.AttDoc3 = Convert.ToString(dr["AttDoc3"] + "");
                        objCandidateExpMaster.AttDoc4 = Convert.ToString(dr["AttDoc4"] + "");
                        objCandidateExpMaster.AttDoc5 = Convert.ToString(dr["AttDoc5"] + "");
                        objCandidateExpMaster.CTCAmt = Convert.ToString(dr["CTCAmt"] + "");
                    }
                    dr.Close();
                }
                #endregion
                return objCandidateExpMaster;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch CandidateExpMaster list.", ex, objType, SpineException.SpineExceptionType.E_FILTERED);
                return null;
            }
            finally
            {
                // Closes a reader left open when an exception occurred between ExecReader and the
                // normal Close call.
                if (dr != null)
                    if (!dr.IsClosed) dr.Close();
            }

        }
        #endregion
    }
}
