/*
 * Reads and writes rows of the LetterInfo table through a database object that the constructor
 * builds from the company's connection string. Save inserts a new row when SrNo is 0, taking the
 * number from GetMaxID and adding it to the file name; otherwise it updates the row with that
 * SrNo. GetList and GetRemarkReport build a SELECT text, bind positional parameters on the shared
 * command and map each reader row to a LetterInfo. The report also joins employee and user names
 * and applies optional filters. Every method logs exceptions and returns -1 or null instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using System.Data.Common;

namespace DraroTro.DAL
{
    public class LetterInfoDB
    {
        private const string MYNAMESPACE = "DraroTro.DAL.LetterInfoDB";
        /// <summary>
        /// The builder, command, reader, current object and list are fields that every method
        /// reuses and resets, so one instance holds the state of only one call at a time.
        /// </summary>
        System.Text.StringBuilder sb = null;
        DraroTro.BO.LetterInfo obj = null;
        PelriZa.Interface.IDatabase objDB = null;

        private string mCompanyCode = "";
        private string mProvider = "";
        private int mGDatabaseType = 0;

        private OleDbCommand mCmd1 = null;
        private DbDataReader dr = null;
        List<DraroTro.BO.LetterInfo> objList = null;

        /// <summary>
        /// The company code is the key into the configured connection strings: its connection
        /// string becomes mProvider and its provider name picks mGDatabaseType, and both go to the
        /// factory that creates objDB. An unknown key makes the indexer return null, so the
        /// property access throws here.
        /// </summary>
        public LetterInfoDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = SylaTec.GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // The connection string goes through EncodeData before it is stored, so GetMaxID below
            // receives that result rather than the raw configuration value.
            mProvider = SylaTec.GlobalFunctions.EncodeData(mProvider);
            objDB = PelriZa.Factory.GalroNor.CreateFactory(mProvider, mGDatabaseType);
        }

        /// <summary>
        /// Saves letter filled by user while generating
        /// </summary>
        public int Save(DraroTro.BO.LetterInfo obj)
        {
            // Returns the result of ExecNonQuery, or -1 after logging any exception, including one
            // raised by a file name without a dot.
            try
            {
                PelriZa.DBCommon.GetCommand(ref mCmd1);
                sb = new System.Text.StringBuilder();
                // SrNo 0 marks a new letter; any other value is treated as the key of an existing
                // row.
                if (obj.SrNo == 0)
                {
                    sb.Append(" Insert into LetterInfo( ");
                    sb.Append(" emp_code, Category, GeneratedDT, FileName");
                    sb.Append(", Remark, UserID, LetterSourceType , isWebPublish , SrNo ) ");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? , ? ) ");
                    //to change save file name as per srno
                    obj.SrNo = PelriZa.DBCommon.GetMaxID("LetterInfo", "SrNo", mProvider);
                    // The number from GetMaxID goes in before the extension, e.g. "Offer.docx"
                    // with SrNo 7 becomes "Offer_7.docx". A name with no dot makes Split(...)[1]
                    // throw, so Save returns -1 without running the insert.
                    string s1 = obj.FileName.Split('.')[0];
                    string s2 = obj.FileName.Split('.')[1];
                    obj.FileName = s1 + "_" + obj.SrNo + "." + s2;   
                }
                else
                {
                    // The update names the same eight columns in the same order as the insert and
                    // puts SrNo last in the WHERE, so the one parameter list below fits both
                    // statements.
                    sb.Append(" Update LetterInfo Set  ");
                    sb.Append(" emp_code = ?, Category = ?, GeneratedDT = ?, FileName = ?");
                    sb.Append(", Remark = ?, UserID = ? , LetterSourceType = ?  , isWebPublish = ? ");
                    sb.Append(" Where SrNo = ?  ");
                }

                mCmd1.CommandText = sb.ToString();

                mCmd1.CommandText = sb.ToString();
                // OleDb binds ? markers by position, not by the names given here, so the Add calls
                // must follow the column order of both statements. Moving one call shifts every
                // later value into the wrong column.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = obj.emp_code;
                mCmd1.Parameters.Add("@Category", OleDbType.VarChar).Value = obj.Category;
                // GeneratedDT is set to the current time on updates as well as inserts, so the
                // stored date is that of the last save.
                mCmd1.Parameters.Add("@GeneratedDT", OleDbType.DBDate).Value = DateTime.Now;
                mCmd1.Parameters.Add("@FileName", OleDbType.VarChar).Value = obj.FileName;
                // A null Remark, or a LetterSourceType without a value, is sent as DBNull so the
                // column stores NULL.
                if (obj.Remark == null) { mCmd1.Parameters.Add("@Remark", OleDbType.VarChar).Value = DBNull.Value; }
                else { mCmd1.Parameters.Add("@Remark", OleDbType.VarChar).Value = obj.Remark; }
                mCmd1.Parameters.Add("@UserID", OleDbType.Integer).Value = obj.UserID;
                if (!obj.LetterSourceType.HasValue) { mCmd1.Parameters.Add("@LetterSourceType", OleDbType.Integer).Value = DBNull.Value; }
                else { mCmd1.Parameters.Add("@LetterSourceType", OleDbType.Integer).Value = obj.LetterSourceType; }
                mCmd1.Parameters.Add("@isWebPublish", OleDbType.TinyInt).Value = obj.isWebPublish; 
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer).Value = obj.SrNo;

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception _Ex)
            {
                // The exception is logged against this class's type, and -1 tells the caller the
                // save failed.
                System.Type myClass = System.Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot save Letter writing master.", _Ex, myClass, SylaTec.BelvaVik.BelvaVikType.DAL);
                return -1;
            }
        }


        /// <summary>
        /// Gives list of generated letters
        /// </summary>
        public List<DraroTro.BO.LetterInfo> GetList(string CategoryName = "")
        {
            try
            {
                // Returns every letter, or only those whose Category equals CategoryName when it
                // is non-blank after trimming; a null or whitespace name means no filter.
                PelriZa.DBCommon.GetCommand(ref mCmd1);
                objList = new List<DraroTro.BO.LetterInfo>();
                sb = new System.Text.StringBuilder();
                sb.Append(" SELECT  ");
                sb.Append(" SrNo,emp_code,Category,GeneratedDT, ");
                sb.Append(" FileName,Remark,UserID,LetterSourceType,isWebPublish ");
                sb.Append(" FROM LetterInfo ");
                if (Convert.ToString(CategoryName ?? "").Trim() != string.Empty)
                {
                    sb.Append(" Where Category=? ");
                }

                mCmd1.CommandText = sb.ToString();
                // The parameter is added under the same test as the WHERE clause, so the marker
                // and its value appear together or not at all.
                if (Convert.ToString(CategoryName ?? "").Trim() != string.Empty)
                {
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@Category", OleDbType.VarChar).Value = CategoryName;
                }


                // A null reader is handled like an empty result and gives an empty list; null is
                // returned only after an exception.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new DraroTro.BO.LetterInfo();
                            // Appending "" turns DBNull into an empty string, which Val reads as
                            // 0, so NULL numeric columns become 0 instead of throwing.
                            obj.SrNo = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["SrNo"] + ""));
                            obj.emp_code = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["emp_code"] + ""));
                            obj.Category = Convert.ToString(dr["Category"] + "");
                            // Convert.ToDateTime(null) gives DateTime.MinValue, so a NULL
                            // GeneratedDT comes back as that value.
                            obj.GeneratedDT = Convert.ToDateTime(dr["GeneratedDT"] == DBNull.Value ? null : dr["GeneratedDT"]);
                            obj.FileName = Convert.ToString(dr["FileName"] + "");
                            // A NULL Remark is read back as an empty string, not null.
                            obj.Remark = Convert.ToString(dr["Remark"] + "");
                            obj.UserID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["UserID"] + ""));

                            // LetterSourceType keeps NULL as null, unlike the other numeric
                            // columns.
                            if (!string.IsNullOrEmpty(dr["LetterSourceType"] + ""))
                            {
                                obj.LetterSourceType = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["LetterSourceType"] + ""));
                            }
                            else
                            {
                                obj.LetterSourceType = null;
                            }

                            obj.isWebPublish = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(dr["isWebPublish"] + ""));
                            objList.Add(obj);
                        }
                    }
                    // The reader is closed here on success; the finally block closes it only if an
                    // exception left it open.
                    dr.Close();
                }
                return objList;
            }
            catch (Exception _Ex)
            {
                Type myClass = System.Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot fetch list of Letter writing master.", _Ex, myClass, SylaTec.BelvaVik.BelvaVikType.DAL);
                return null;
            }
            finally { if (dr != null) { if (!dr.IsClosed) { dr.Close(); } } }
        }


        /// <summary>
        /// Gives list of generated letters between date
        /// </summary>
        public List<DraroTro.BO.LetterInfo> GetRemarkReport(DraroTro.BO.StandardFilters objStdFilters
            , BO.LetterInfo obj, DateTime FromDate, DateTime ToDate, SoldaFen.BO.DalriTra objDalriTra)
        {
            // The obj argument carries only the Category, UserID and LetterSourceType filters, and
            // the same variable is later reused for each result row. Parameters are cleared first,
            // and each filter's value is added right after its ? text so positional binding stays
            // in step.
            try
            {
                PelriZa.DBCommon.GetCommand(ref mCmd1);
                objList = new List<DraroTro.BO.LetterInfo>();
                sb = new System.Text.StringBuilder();
                mCmd1.Parameters.Clear();

                sb.Append(" SELECT  ");
                sb.Append(" LetterInfo.SrNo,LetterInfo.emp_code,EmpInfo.emp_t_code,EmpInfo.emp_name,LetterInfo.Category, ");
                sb.Append(" LetterInfo.GeneratedDT,LetterInfo.FileName,LetterInfo.Remark,LetterInfo.UserID, UA_UserMaster.UserName, ");
                sb.Append(" LetterInfo.LetterSourceType ");
                // The INNER JOIN drops letters whose employee is missing from EmpInfo, while the
                // LEFT JOIN keeps letters whose user is missing from UA_UserMaster and reads their
                // UserName as an empty string.
                sb.Append(" FROM LetterInfo Inner Join EmpInfo ");
                sb.Append(" ON LetterInfo.emp_code = EmpInfo.emp_code ");
                sb.Append(" Left Join UA_UserMaster ");
                sb.Append(" ON UA_UserMaster.UserId = LetterInfo.UserId ");
                // Where 1=1 lets every optional condition begin with AND, whichever filters come
                // before it.
                sb.Append(" Where 1=1 ");
                if (objStdFilters != null)
                {
                    // The standard employee filters and the current-employee condition are added
                    // only when objStdFilters is given. The second call receives the command by
                    // reference and runs before the filters below, so anything it binds comes
                    // ahead of their parameters.
                    sb.Append(LanteVo.CalriLorFilters.BuildStdCondition(objStdFilters, objDalriTra, "empinfo"));
                    sb.Append(LanteVo.CalriLorFilters.BuildCurrentEmpCond(ref mCmd1, DateTime.Now, DateTime.Now,
                        LanteVo.CalriLorFilters.GetEmpSettleType(objStdFilters.EmployeeStatus), "", false, false));
                }

                if (Convert.ToString(obj.Category ?? "").Trim() != string.Empty)
                {
                    sb.Append(" AND Category =? ");
                    mCmd1.Parameters.Add("@Category", OleDbType.VarChar).Value = obj.Category;
                }
                // A UserID of 0 or below means letters from any user.
                if (obj.UserID > 0)
                {
                    sb.Append(" AND LetterInfo.UserID =? ");
                    mCmd1.Parameters.Add("@UserId", OleDbType.Integer).Value = obj.UserID;
                }

                if (obj.LetterSourceType != null)
                {
                    // Rows with a NULL LetterSourceType match any requested source type.
                    sb.Append(" AND ( LetterInfo.LetterSourceType = ? OR  LetterInfo.LetterSourceType IS NULL ) ");
                    mCmd1.Parameters.Add("@LetterSourceType", OleDbType.Integer).Value = obj.LetterSourceType;
                }

                // Equal dates compare the date part of GeneratedDT with one value; otherwise the
                // range is inclusive at both ends, e.g. from the 1st to the 3rd returns letters of
                // all three days. The test compares whole DateTime values, so the same day with
                // different times takes the range branch.
                if (FromDate == ToDate)
                {
                    sb.Append(" AND cast (GeneratedDT as date)= ? ");
                    mCmd1.Parameters.Add("@FromDate", OleDbType.DBDate).Value = FromDate;
                }
                else
                {
                    sb.Append(" AND cast(GeneratedDT as date)>= ?  and cast(GeneratedDT as date)<=? ");
                    mCmd1.Parameters.Add("@FromDate", OleDbType.DBDate).Value = FromDate;
                    mCmd1.Parameters.Add("@ToDate", OleDbType.Date).Value = ToDate;
                }

                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new DraroTro.BO.LetterInfo();
                            obj.SrNo = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["SrNo"] + ""));
                            obj.emp_code = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["emp_code"] + ""));
                            obj.EmpTCode = Convert.ToString(dr["emp_t_code"] + "");
                            obj.EmpName = Convert.ToString(dr["emp_name"] + "");
                            obj.Category = Convert.ToString(dr["Category"] + "");
                            obj.GeneratedDT = Convert.ToDateTime(dr["GeneratedDT"] == DBNull.Value ? null : dr["GeneratedDT"]);
                            obj.FileName = Convert.ToString(dr["FileName"] + "");
                            obj.Remark = Convert.ToString(dr["Remark"] + "");
                            obj.UserID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["UserID"] + ""));
                            obj.UserName = Convert.ToString(dr["UserName"] + "");
                            if (!string.IsNullOrEmpty(dr["LetterSourceType"] + ""))
                            {
                                obj.LetterSourceType = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["LetterSourceType"] + ""));
                            }
                            else
                            {
                                obj.LetterSourceType = null;
                            }
                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                return objList;
            }
            catch (Exception _Ex)
            {
                Type myClass = System.Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot fetch list of Letter writing master.", _Ex, myClass, SylaTec.BelvaVik.BelvaVikType.DAL);
                return null;
            }
            finally { if (dr != null) { if (!dr.IsClosed) { dr.Close(); } } }
        }


    }
}
