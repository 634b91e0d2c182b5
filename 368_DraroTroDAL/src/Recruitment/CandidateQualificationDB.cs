/*
 * Provides data access for candidate qualification rows in the CandidateQualiMaster table: saving
 * (insert or update), deleting, listing, fetching one row and checking for a duplicate degree. The
 * constructor builds the database object from the connection string registered under the company
 * code, and every method then builds a positional OleDb command in the shared mCmd1 and hands its
 * text and parameters to objDB. Readers are kept in the shared dr field and closed both on the
 * normal path and in finally. Failures are logged through SpineException and turned into a
 * sentinel return value (-1, null or false) instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Text;
using SpineDBHelper;
using SpineCommonLib;
using SpineDBCommon;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using System.Data.Common;
using Microsoft.VisualBasic;
using System.Configuration;

namespace DraroTro.DAL.Recruitment
{
    public class CandidateQualificationDB
    {
        #region Codes for method declaration


        
        #region BO and List Declaration
        /// <summary>
        /// Must equal this class's full name so Type.GetType can resolve it for the error log; if
        /// the two drift apart, Type.GetType returns null and the log receives no type.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.DAL.Recruitment.CandidateQualificationDB";
        private StringBuilder sb = null;

        // Instance of Database
        private IDatabase objDB = null;
        /// <summary>
        /// The command, reader, builder and business object fields are overwritten by every method,
        /// so a call must finish before another call starts on the same instance.
        /// </summary>
        private OleDbCommand mCmd1 = null;
        private DbDataReader dr = null;
        private DraroTro.BO.Recruitment.CandidateQualification objCandidateQualification = null;
        private List<DraroTro.BO.Recruitment.CandidateQualification> lstCandidateQualification = null;

        #endregion 


        #region Variable Declaration

        string mCompanyCode = "";
        string mProvider = "";
        int mGDatabaseType = 0;

        #endregion

        #region Constructor 
        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="mCompanyCode">Company Code</param>
        public CandidateQualificationDB(string mCompanyCode)
        {
            // The company code is the key into the connectionStrings section; an unregistered code
            // makes the indexer return null and the next line throws a NullReferenceException.
            this.mCompanyCode = mCompanyCode;

            //Connection to get database

            //Connection to PayMasterMaster
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString; ;

            //Function to know which database engine is set 
            mGDatabaseType = GlobalFunctions.SetDatabaseType
                (ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);

            //Function to Decode the ProviderString
            mProvider = SpineCommonLib.GlobalFunctions.EncodeData(mProvider);

            // mProvider keeps the string produced by EncodeData and is passed again to
            // DBCommon.GetMaxID in Save, so both connections use the same transformed string.
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }
        #endregion


        #region Insert Record
        /// <summary>
        /// Insert Record Record 
        /// </summary>
        public int Save(DraroTro.BO.Recruitment.CandidateQualification objCandidateQualification)
        {
            try
            {
                //Get OleDbCommand object from  SpineDBHelper
                DBCommon.GetCommand(ref mCmd1);
                //Get Sql string 
                sb = new StringBuilder();

                // SrNo 0 marks a new record and chooses the insert; any other value updates the
                // row with that SrNo. Both statements end with the SrNo placeholder, so one
                // parameter list serves both.
                if (objCandidateQualification.SrNo == 0)
                {
                    //Insert Query
                    sb.Append(" Insert into CandidateQualiMaster( ");
                    sb.Append("CandidateID, Degree, MajorIn, University");
                    sb.Append(", PassPercent, PassGrade, PassYear, UploadId, SrNo ) ");
                    sb.Append(" values ( ");
                    sb.Append("?, ?, ?, ?");
                    sb.Append(", ?, ?, ?, ?, ? ) ");
                    // The number from GetMaxID is written back into the caller's object before the
                    // parameters are built, so the insert stores it and the caller can read the
                    // new key after Save returns.
                    objCandidateQualification.SrNo = DBCommon.GetMaxID("CandidateQualiMaster", "SrNo", mProvider);
                }
                else
                {
                    //Update Query
                    sb.Append(" Update CandidateQualiMaster Set  ");
                    sb.Append("CandidateID = ?, Degree = ?, MajorIn = ?, University = ?");
                    sb.Append(", PassPercent = ?, PassGrade = ?, PassYear = ?, UploadId = ? Where SrNo = ?  ");
                }
                //return SqlString
                mCmd1.CommandText = sb.ToString();
                // OleDb binds the ? placeholders by position, not by the @ names, so the Add calls
                // below must follow the column order of the SQL: CandidateID first, SrNo last.
                mCmd1.Parameters.Clear();

                // Assing Values to Parameters
                mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer).Value = objCandidateQualification.CandidateID;
                // Null text properties are sent as empty strings, so the text columns are never
                // written as NULL by this method.
                mCmd1.Parameters.Add("@Degree", OleDbType.VarChar).Value = objCandidateQualification.Degree ?? "";
                mCmd1.Parameters.Add("@MajorIn", OleDbType.VarChar).Value = objCandidateQualification.MajorIn ?? "";
                mCmd1.Parameters.Add("@University", OleDbType.VarChar).Value = objCandidateQualification.University ?? "";
                // Bound as TinyInt, which fits only PassPercent values that the byte-sized column
                // can hold.
                mCmd1.Parameters.Add("@PassPercent", OleDbType.TinyInt).Value = objCandidateQualification.PassPercent;
                mCmd1.Parameters.Add("@PassGrade", OleDbType.VarChar).Value = objCandidateQualification.PassGrade ?? "";
                mCmd1.Parameters.Add("@PassYear", OleDbType.VarChar).Value = objCandidateQualification.PassYear ?? "";
                mCmd1.Parameters.Add("@UploadId", OleDbType.Integer).Value = objCandidateQualification.UploadId;
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer).Value = objCandidateQualification.SrNo;

                // Returns whatever ExecNonQuery reports for the statement; any exception is logged
                // below and -1 is returned instead.
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                //Log Error 
                Type objBaseclass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save candidate qualification master.", ex, objBaseclass, SpineException.SpineExceptionType.DataAccessLayerException);
                //Return -1 for failed
                return -1;
            }
        }
        #endregion

        #region Delete Record 
        /// <summary>
        /// Delete Record
        /// </summary>
        public int Delete(DraroTro.BO.Recruitment.CandidateQualification objCandidateQualification)
        {
            try
            {
                //Get OleDbCommand object from  SpineDBHelper
                DBCommon.GetCommand(ref mCmd1);
                //Get Sql string 
                sb = new StringBuilder();
                //Delete Query
                sb.Append(" Delete from  CandidateQualiMaster Where SrNo = ?  ");

                //return SqlString
                mCmd1.CommandText = sb.ToString();
                // Only the single SrNo parameter is bound; the other fields of the passed object
                // are ignored.
                mCmd1.Parameters.Clear();

                // Assing Values to Parameters
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer).Value = objCandidateQualification.SrNo;

                // Returns ExecNonQuery's result, or -1 from the catch block after logging.
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                //Log Error 
                Type objBaseclass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete candidate qualification master.", ex, objBaseclass, SpineException.SpineExceptionType.DataAccessLayerException);
                //Return -1 for failed
                return -1;
            }
        }
        #endregion
        #region Get List
        /// <summary>
        /// Get a List
        /// </summary>
        public List<DraroTro.BO.Recruitment.CandidateQualification> GetList(int CandidateID)
        {
            // An empty list means no rows matched; null is returned only when an exception was
            // caught and logged.
            try
            {
                //Create List
                lstCandidateQualification = new List<DraroTro.BO.Recruitment.CandidateQualification>();
                //Get OleDbCommand object from SpineDBHelper
                DBCommon.GetCommand(ref mCmd1);
                //Get Sql string 
                sb = new StringBuilder();
                // Parameters are cleared before the optional filter is added, so no value is left
                // over from the command's earlier use.
                mCmd1.Parameters.Clear();

                sb.Append(" SELECT  ");
                sb.Append(" SrNo,CandidateID,Degree,MajorIn, ");
                sb.Append(" University,PassPercent,PassGrade,PassYear, ");
                sb.Append(" UploadId ");
                sb.Append(" FROM CandidateQualiMaster ");
                // The constant true condition lets the optional AND filter be appended without
                // checking whether a WHERE clause already exists.
                sb.Append(" where 1=1 ");
                // A CandidateID of zero or less adds no filter, so every qualification row in the
                // table is returned.
                if (CandidateID > 0)
                {
                    sb.Append(" AND CandidateID = ? ");
                    mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer).Value = CandidateID;
                }
                mCmd1.CommandText = sb.ToString();
                //return SqlString
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                // A null reader leaves the list empty rather than failing.
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            objCandidateQualification = new DraroTro.BO.Recruitment.CandidateQualification();
                            // Appending "" turns a DBNull into an empty string, and Conversion.Val
                            // reads the leading number of a string and gives 0 for an empty one,
                            // so a NULL SrNo becomes 0 and "12" becomes 12.
                            objCandidateQualification.SrNo = Convert.ToInt32(Conversion.Val(dr["SrNo"] + ""));
                            objCandidateQualification.CandidateID = Convert.ToInt32(Conversion.Val(dr["CandidateID"] + ""));
                            objCandidateQualification.Degree = Convert.ToString(dr["Degree"] + "");
                            objCandidateQualification.MajorIn = Convert.ToString(dr["MajorIn"] + "");
                            objCandidateQualification.University = Convert.ToString(dr["University"] + "");
                            // Convert.ToByte throws for values outside 0 to 255, so one such
                            // PassPercent makes the catch block log the error and return null for
                            // the whole list.
                            objCandidateQualification.PassPercent = Convert.ToByte(Conversion.Val(dr["PassPercent"] + ""));
                            objCandidateQualification.PassGrade = Convert.ToString(dr["PassGrade"] + "");
                            objCandidateQualification.PassYear = Convert.ToString(dr["PassYear"] + "");
                            objCandidateQualification.UploadId = Convert.ToInt32(Conversion.Val(dr["UploadId"] + ""));
                            // Add object to the List
                            lstCandidateQualification.Add(objCandidateQualification);

                        }
                    }
                    dr.Close();
                }
                // The reader was already closed above; the finally block below closes it only if
                // an exception left it open.
                return lstCandidateQualification;
            }
            catch (Exception ex)
            {
                //Log Error 
                Type objBaseClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch candidate qualification details.", ex, objBaseClass, SpineException.SpineExceptionType.DataAccessLayerException);
                // Callers must expect null here and treat it as a failure distinct from an empty
                // list.
                return null;
            }
            finally
            {
                //Close Reader Connection 
                if (dr != null)
                {
                    // The IsClosed check prevents a second Close on the normal path, where the
                    // reader was already closed inside try.
                    if (dr.IsClosed == false)
                    {
                        dr.Close();
                    }
                }
            }
        }
        #endregion
      
        #region Get BO by Primary Key
        /// <summary>
        /// Overloaded Method Get BO by Primary Key
        /// </summary>
        public DraroTro.BO.Recruitment.CandidateQualification GetItem(string CanCode)
        {
            // Looks a qualification up only by the candidate's CanCode; srNo 0 adds no SrNo
            // filter.
            return GetItem(0, CanCode);
        }
        public DraroTro.BO.Recruitment.CandidateQualification GetItem(int srNo)
        {
            // Looks a qualification up only by SrNo; an empty CanCode adds no CanCode filter.
            return GetItem(srNo, "");
        }
        /// <summary>
        /// Both filters are optional and combined with AND, so GetItem(5, "C01") needs both to
        /// match, while GetItem(0, "") has no filter and returns whichever joined row is read
        /// first.
        /// </summary>
        public DraroTro.BO.Recruitment.CandidateQualification GetItem(int srNo, string CanCode)
        {
            try
            {
                //GetOleDbCommand object from  SpineDBHelper
                DBCommon.GetCommand(ref mCmd1);
                //Get Sql string  
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();

                // The object is created before the query, so when no row matches, the caller gets
                // this unfilled object rather than null.
                objCandidateQualification = new DraroTro.BO.Recruitment.CandidateQualification();
                sb.Append(" SELECT  ");
                sb.Append(" CandidateQualiMaster.SrNo,CandidateQualiMaster.CandidateID,CandidateQualiMaster.Degree,CandidateQualiMaster.MajorIn, ");
                sb.Append(" CandidateQualiMaster.University,CandidateQualiMaster.PassPercent,CandidateQualiMaster.PassGrade,CandidateQualiMaster.PassYear, ");
                sb.Append(" CandidateQualiMaster.UploadId ");
                sb.Append(" FROM CandidateQualiMaster ");
                // The inner join drops qualification rows whose CandidateID has no matching
                // CandidateMaster row, even when searching by SrNo alone.
                sb.Append(" Inner Join CandidateMaster on CandidateQualiMaster.CandidateID=CandidateMaster.CandidateID ");
                sb.Append(" WHERE 1 = 1 ");
                if (srNo > 0)
                {
                    sb.Append(" AND CandidateQualiMaster.SrNo = ? ");
                    // The SrNo parameter is added before CanCode, the same order as their
                    // placeholders in the SQL, which positional OleDb binding requires.
                    mCmd1.Parameters.Add("@SrNo", OleDbType.Integer).Value = srNo;
                }
                if (!string.IsNullOrEmpty(CanCode))
                {
                    sb.Append(" AND CandidateMaster.CanCode = ? ");
                    mCmd1.Parameters.Add("@CanCode", OleDbType.VarChar).Value = CanCode;
                }


                //Return SqlString
                mCmd1.CommandText = sb.ToString();
                //return SqlString
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Only the first row is read; any further matches, for example several
                        // qualifications of one CanCode, are ignored.
                        dr.Read();
                        objCandidateQualification.SrNo = Convert.ToInt32(Conversion.Val(dr["SrNo"] + ""));
                        objCandidateQualification.CandidateID = Convert.ToInt32(Conversion.Val(dr["CandidateID"] + ""));
                        objCandidateQualification.Degree = Convert.ToString(dr["Degree"] + "");
                        objCandidateQualification.MajorIn = Convert.ToString(dr["MajorIn"] + "");
                        objCandidateQualification.University = Convert.ToString(dr["University"] + "");
                        // As in GetList, an empty or NULL column becomes 0, and a PassPercent
                        // outside the byte range throws and sends control to the catch block.
                        objCandidateQualification.PassPercent = Convert.ToByte(Conversion.Val(dr["PassPercent"] + ""));
                        objCandidateQualification.PassGrade = Convert.ToString(dr["PassGrade"] + "");
                        objCandidateQualification.PassYear = Convert.ToString(dr["PassYear"] + "");
                        objCandidateQualification.UploadId = Convert.ToInt32(Conversion.Val(dr["UploadId"] + ""));
                    }
                    dr.Close();
                }
                // On the normal path this object is returned whether or not a row was found;
                // callers can check SrNo to see whether it was filled.
                return objCandidateQualification;
            }

            catch (Exception ex)
            {
                //Log Error 
                Type objBaseClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch candidate qualification details.", ex, objBaseClass, SpineException.SpineExceptionType.DataAccessLayerException);
                // Returns null only after an exception has been logged.
                return null;
            }
            finally
            {
                //Close Reader Connection 
                if (dr != null)
                {
                    if (dr.IsClosed == false)
                    {
                        dr.Close();
                    }
                }
            }
        }
        #endregion
        #region Function to check record exist or not

        /// <summary>
        /// Use to Check that the record exist or not
        /// </summary>
        public bool IsRecordExist(int candidateID, string Degree)
        {
            try
            {
                // Stays false unless the reader reports rows, so a null reader also yields false.
                bool blnYes = false;
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Clear();
                sb.Append(" Select");
                sb.Append(" Degree ");
                sb.Append(" From CandidateQualiMaster ");
                sb.Append(" Where 1=1");
                // Both conditions are required, so the check is for the exact pair of candidate
                // and degree; how Degree text is compared is left to the database.
                sb.Append(" And CandidateID = ? ");
                sb.Append(" And Degree = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                // The parameters are added first and given values by name afterwards; their order
                // of addition still matches the placeholders, which is what OleDb uses.
                mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer);
                mCmd1.Parameters.Add("@Degree", OleDbType.VarChar);

                mCmd1.Parameters["@CandidateID"].Value = candidateID;
                mCmd1.Parameters["@Degree"].Value = Degree;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    // Only the presence of rows is tested; no row is read, so HasRows alone
                    // decides the result.
                    if (dr.HasRows)
                    {
                        blnYes = true;
                    }
                    else
                    {
                        blnYes = false;
                    }
                    dr.Close();
                }
                return blnYes;
            }
            catch (Exception ex)
            {
                //Log Error 
                Type objBaseClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not fatch record.", ex, objBaseClass, SpineException.SpineExceptionType.DataAccessLayerException);
                // A failed query also returns false, so a caller cannot tell a database error from
                // a missing record by the return value alone.
                return false;
            }
            finally
            {
                //Close Reader Connection 
                if (dr != null)
                {
                    // Closes the reader only if an exception left it open after ExecReader
                    // returned it.
                    if (dr.IsClosed == false)
                    {
                        dr.Close();
                    }
                }
            }
        }
        #endregion
        #endregion
    }
}
