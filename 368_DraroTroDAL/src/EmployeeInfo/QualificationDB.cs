/*
 * Reads and writes employee qualification rows, and the degree and university lookup tables,
 * through a Spine IDatabase built from the configuration entry for a company code. Saves and
 * deletes come in pairs: the overload without a command prepares mCmd1, opens a transaction and
 * calls the overload taking a ref OleDbCommand. It commits when that overload returns one or more
 * and rolls back otherwise, while the ref overload only runs its statement in whatever transaction
 * the caller holds. Reads build positional-parameter SQL and map each row into a new
 * Qualification. Every method reuses the same instance fields for command, reader, builder and
 * results, so concurrent calls on one instance overwrite each other's state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Configuration;

using SpineCommonLib;
using SpineDBHelper;
using SpineDBCommon;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;

using SoldaFen.DAL;
using SoldaFen.BO;

using DraroTro.BO.EmployeeInfo;

namespace DraroTro.DAL.EmployeeInfo
{
    public class QualificationDB
    {
        #region---------------Variable Declarations----------------------
        /// <summary>
        /// Passed to Type.GetType in every catch block so SpineException.ExceptionLog receives a
        /// type for the logged failure.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.DAL.QualificationDB";
        /// <summary>
        /// Working state shared by all methods: each method rebuilds sb, and the top-level methods
        /// refresh mCmd1 through DBCommon.GetCommand before setting its text and parameters.
        /// </summary>
        private StringBuilder sb = null;
        private IDatabase objDB = null;
        OleDbCommand mCmd1 = null;
        /// <summary>
        /// Reader left open between ExecReader and the finally blocks; each read method closes it
        /// there even when mapping throws.
        /// </summary>
        DbDataReader dr = null;
        
        Qualification obj = null;
        /// <summary>
        /// Replaced with a new list on every read, so a list returned by an earlier call is not
        /// changed by a later one.
        /// </summary>
        List<Qualification> objList = null;

        #region Primeitive
        /// <summary>
        /// Holds the configured connection string after it passes through
        /// GlobalFunctions.EncodeData; GetMaxID and IsRecordExist receive this value rather than
        /// objDB.
        /// </summary>
        string mProvider = "";
        string mCompanyCode = "";
        int mGDatabaseType = 0;
        /// <summary>
        /// Status of the most recent Save: one or more commits, anything lower rolls back.
        /// </summary>
        int Result = 0;
        #endregion

        #endregion

        /// <summary>
        /// Looks up the connection string entry named by the company code; if no entry exists the
        /// indexer yields null and reading ConnectionString throws, so construction fails before
        /// any database object is made.
        /// </summary>
        public QualificationDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType
                (ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = GlobalFunctions.EncodeData(mProvider);
            // This instance owns a database object created from the encoded string and the
            // provider-derived type number.
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        /// <summary>
        /// Uses a caller-supplied IDatabase so statements run on that object's connection and
        /// transaction; mProvider is still computed because Save and the per-row Delete pass it to
        /// DBCommon helpers.
        /// </summary>
        public QualificationDB(string mCompanyCode, IDatabase objDB)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = GlobalFunctions.EncodeData(mProvider);
            this.objDB = objDB;
        }

        #region -------------------------------- Public

        /// <summary>
        /// Transactional entry point for saving one record; the actual SQL work is done by the ref
        /// overload, which shares mCmd1 with this method.
        /// </summary>
        public int Save(Qualification obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                objDB.BeginTrans();
                Result = Save(obj, ref mCmd1);
                // A result of 0 (nothing affected) or -1 (the inner overload caught an error) both
                // lead to rollback, and that same value is returned.
                if (Result >= 1)
                {
                    objDB.CommitTrans(true);
                }
                else
                {
                    objDB.RollbackTrans(true);
                }
                return Result;
            }
            catch (Exception ex)
            {
                objDB.RollbackTrans(true);
                Type tp = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Save Qualification Details.", ex, tp,
                        SpineException.SpineExceptionType.DataBaseException);
                return -1;
            }
        }

        /// <summary>
        /// Chooses insert or update from Srno and runs the statement without managing a
        /// transaction, so it can be combined with other writes under one caller-held transaction.
        /// </summary>
        public int Save(Qualification obj, ref OleDbCommand mCmd1)
        {
            try
            {
                sb = new StringBuilder();
                // Srno 0 marks an unsaved record; any other value is treated as the key of an
                // existing row to update.
                if (obj.Srno == 0)
                {
                    sb.Append(" Insert into Qualification( ");
                    sb.Append(" Emp_code, Degree, University, Institute");
                    sb.Append(", Year, Specification, Grade, UploadId");
                    // Srno is listed last here and is also the last marker in the update's WHERE
                    // clause, so one parameter list in one order serves both statements.
                    sb.Append(", Location, Duration, UniType, CourseType, ServiceFlag, Srno ) ");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? , ?, ?  ) ");

                    // The key from GetMaxID is written back into the caller's object, so after a
                    // successful insert a second Save of the same object takes the update path.
                    obj.Srno = SpineDBCommon.DBCommon.GetMaxID("Qualification", "Srno",mProvider, objDB);
                }
                else
                {
                    sb.Append(" Update Qualification Set  ");
                    sb.Append(" Emp_code = ?, Degree = ?, University = ?, Institute = ?");
                    sb.Append(", Year = ?, Specification = ?, Grade = ?, UploadId = ?");
                    sb.Append(", Location = ?, Duration = ?, UniType = ?, CourseType = ?, ServiceFlag=? ");
                    sb.Append(" Where Srno = ?  ");
                    // Updates always store ServiceFlag as 1 and change the caller's object to
                    // match; inserts keep whatever ServiceFlag the caller set.
                    obj.ServiceFlag = 1;
                }

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                // OleDb binds parameters by position, not by name, so these Add calls must stay in
                // the same order as the ? markers above; the names only serve the lookups that
                // follow.
                mCmd1.Parameters.Add("@Emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@Degree", OleDbType.VarChar);
                mCmd1.Parameters.Add("@University", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Institute", OleDbType.VarChar);

                mCmd1.Parameters.Add("@Year", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Specification", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Grade", OleDbType.VarChar);
                mCmd1.Parameters.Add("@UploadId", OleDbType.Integer);

                mCmd1.Parameters.Add("@Location", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Duration", OleDbType.VarChar);
                mCmd1.Parameters.Add("@UniType", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@CourseType", OleDbType.TinyInt);

                mCmd1.Parameters.Add("@ServiceFlag", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@Srno", OleDbType.Integer);

                // A null objEmployee throws here; the catch logs it and returns -1.
                mCmd1.Parameters["@emp_code"].Value = obj.objEmployee.emp_code;

                // Null or empty strings are stored as DBNull, but whitespace-only text is kept
                // as-is because this check does not trim. The same rule applies to each text field
                // below.
                if (Convert.ToString(obj.Degree ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@Degree"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@Degree"].Value = obj.Degree;
                }

                if (Convert.ToString(obj.University ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@University"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@University"].Value = obj.University;
                }


                if (Convert.ToString(obj.Institute ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@Institute"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@Institute"].Value = obj.Institute;
                }


                if (Convert.ToString(obj.Year ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@Year"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@Year"].Value = obj.Year;
                }

                if (Convert.ToString(obj.Specification ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@Specification"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@Specification"].Value = obj.Specification;
                }

                if (Convert.ToString(obj.Grade ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@Grade"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@Grade"].Value =  obj.Grade;
                }
                
                // UploadId, UniType, CourseType and ServiceFlag are passed through unchanged and
                // are never turned into DBNull.
                mCmd1.Parameters["@UploadId"].Value = obj.UploadId;

                if (Convert.ToString(obj.Location ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@Location"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@Location"].Value = obj.Location;
                }

                if (Convert.ToString(obj.Duration ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@Duration"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@Duration"].Value = obj.Duration;
                }
                mCmd1.Parameters["@UniType"].Value = obj.UniType;
                mCmd1.Parameters["@CourseType"].Value = obj.CourseType;

                mCmd1.Parameters["@ServiceFlag"].Value = obj.ServiceFlag;
                mCmd1.Parameters["@Srno"].Value = obj.Srno;

                // The value returned here is the status the wrapper compares against 1 to decide
                // between commit and rollback.
                return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type tp = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Save Qualification Details.", ex, tp,
                        SpineException.SpineExceptionType.DataBaseException);
                return -1;
            }
        }

        /// <summary>
        /// Removes every qualification row for one employee in a single statement, without opening
        /// a transaction; it returns whatever ExecNonQuery returns, or -1 after logging an error.
        /// </summary>
        public int Delete(int emp_code)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Delete from  Qualification Where Emp_code = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@Emp_code", OleDbType.Integer).Value = emp_code;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type tp = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Delete Qualification Details.", ex, tp,
                        SpineException.SpineExceptionType.DataBaseException);
                return -1;
            }

        }

        /// <summary>
        /// Deletes one row identified by employee and Srno within the caller's transaction. The
        /// existence check uses Srno alone and goes through mProvider rather than objDB.
        /// </summary>
        public int Delete(Qualification obj, ref OleDbCommand mCmd1)
        {
            try
            {
                sb = new StringBuilder();
                // If no row has this Srno, nothing is executed and 1 is returned. The wrapper
                // therefore commits as though the delete succeeded, for example for an object that
                // was never saved.
                if (DBCommon.IsRecordExist<int>("Qualification", "Srno", mProvider, obj.Srno, OleDbType.Integer) == true)
                {
                    // Emp_code is included in the condition as well, so a Srno that belongs to
                    // another employee deletes nothing.
                    sb.Append(" Delete from  Qualification Where Emp_code = ? and Srno= ? ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@Emp_code", OleDbType.Integer).Value = obj.objEmployee.emp_code;
                    mCmd1.Parameters.Add("@Srno", OleDbType.Integer).Value = obj.Srno;
                    return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }
                else
                {
                    return 1;
                }

            }
            catch (Exception ex)
            {
                Type tp = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Delete Qualification Details.", ex, tp,
                        SpineException.SpineExceptionType.DataBaseException);
                return -1;
            }

        }

        /// <summary>
        /// Mirrors the transactional Save wrapper: prepare the command, begin, delegate, then
        /// commit on one or more and roll back otherwise.
        /// </summary>
        public int Delete(Qualification obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                objDB.BeginTrans();
                int stat = Delete(obj, ref mCmd1);
                if (stat >= 1)
                {
                    objDB.CommitTrans(true);
                }
                else
                {
                    objDB.RollbackTrans(true);
                }
                return stat;
            }
            catch (Exception ex)
            {
                objDB.RollbackTrans(true);
                Type tp = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Delete Qualification Details.", ex, tp,
                        SpineException.SpineExceptionType.DataBaseException);
                return -1;
            }
        }

        /// <summary>
        /// Returns the employee's qualifications, newest Year first and then by Srno. It returns an
        /// empty list when there are no rows and null when anything throws, so callers must handle
        /// both.
        /// </summary>
        public List<Qualification> GetItem(int emp_code)
        {
            try
            {
                #region  Fetch all data from Qualification table

                // Both lookup lists are loaded once before the query, so each row is resolved from
                // memory rather than with a further query.
                EntityConstantDB objEnt = new EntityConstantDB(mCompanyCode);
                List<EntityConstant> objListEnt = objEnt.GetList("Qualification", "UniType");
                List<EntityConstant> objListEnt1 = objEnt.GetList("Qualification", "CourseType");

                objList = new List<Qualification>();
                DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" SELECT  ");
                sb.Append(" Srno,Degree,University, ");
                sb.Append(" Institute,Year,Specification,Grade, ");
                sb.Append(" UploadId,Location,Duration,UniType, ");
                sb.Append(" CourseType ");
                sb.Append(" FROM Qualification ");
                sb.Append(" WHERE Emp_code = ? ");
                sb.Append(" Order By Year desc, Srno ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Emp_code", OleDbType.Integer).Value = emp_code;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new Qualification();

                            // Concatenating with "" turns DBNull into an empty string, and Val
                            // reads that as 0; Val also keeps a leading number, so "12abc" gives
                            // 12.
                            obj.Srno = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val("" + dr["Srno"]));
                            // Null text columns come back as empty strings, which Save turns back
                            // into DBNull, so a read-then-save round trip keeps them null.
                            obj.Degree = Convert.ToString("" + dr["Degree"]);
                            obj.University = Convert.ToString("" + dr["University"]);
                            obj.Institute = Convert.ToString("" + dr["Institute"]);
                                                    
                            obj.Year = Convert.ToString("" + dr["Year"]);
                            obj.Specification = Convert.ToString("" + dr["Specification"]);
                            obj.Grade =  Convert.ToString("" + dr["Grade"]);
                            obj.UploadId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val("" + dr["UploadId"]));

                            obj.Location =  Convert.ToString("" + dr["Location"]);
                            obj.Duration =  Convert.ToString("" + dr["Duration"]);
                            // Val returns a double, and Convert.ToByte throws for values outside 0
                            // to 255; the catch then makes the whole call return null.
                            obj.UniType = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val("" + dr["UniType"]));

                            // Matches on the byte's decimal text. For example, UniType 2 selects
                            // the entry whose ItemVal is "2"; with no match the name becomes an
                            // empty string.
                            var v = objListEnt.Where(x => x.ItemVal == Convert.ToString(obj.UniType)).Select(z => z.ItemText).FirstOrDefault();
                            obj.UniTypeName = v == null ? "" : v;

                            obj.CourseType = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val("" + dr["CourseType"]));
                            var v1 = objListEnt1.Where(x => x.ItemVal == Convert.ToString(obj.CourseType)).Select(z => z.ItemText).FirstOrDefault();
                            obj.CourseTypeName = v1 == null ? "" : v1;
                            objList.Add(obj);
                        }
                    }

                    // Closed as soon as reading ends; the finally block covers the paths where
                    // mapping throws before this point.
                    dr.Close();
                }

                return objList;

                #endregion
            }
            catch (Exception ex)
            {
                Type tp = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot get Qualification Details.", ex, tp,
                        SpineException.SpineExceptionType.DataBaseException);
                // Null, not an empty list, signals failure to the caller.
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (dr.IsClosed == false)
                        dr.Close();
                }
            }

        }

        /// <summary>
        /// Lists every EmpDegree name, each wrapped in a Qualification where only Degree is set. No
        /// ordering is requested, so row order is whatever the database returns.
        /// </summary>
        public List<Qualification> GetDegree()
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                objList = new List<Qualification>();

                sb = new StringBuilder();
                sb.Append(" SELECT DegreeName FROM EmpDegree ");            

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new Qualification();

                            obj.Degree = Convert.ToString("" + dr["DegreeName"]);

                            objList.Add(obj);
                        }
                        // This close runs only when rows were found; when there are none, the
                        // finally block closes the reader.
                        dr.Close();
                    }
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type tp = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot get degree Details.", ex, tp,
                        SpineException.SpineExceptionType.DataBaseException);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (dr.IsClosed == false)
                    {
                        dr.Close();
                    }
                }
            }

        }

        /// <summary>
        /// Same pattern as GetDegree for EmpUniversity, filling only University on each returned
        /// object.
        /// </summary>
        public List<Qualification> GetUniversity()
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                objList = new List<Qualification>();

                sb = new StringBuilder();
                sb.Append(" SELECT UniversityName FROM EmpUniversity ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new Qualification();
                            obj.University = Convert.ToString("" + dr["UniversityName"]);
                            objList.Add(obj);
                        }
                        dr.Close();
                    }
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type tp = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot get degree Details.", ex, tp,
                        SpineException.SpineExceptionType.DataBaseException);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (dr.IsClosed == false)
                    {
                        dr.Close();
                    }
                }
            }

        }

        /// <summary>
        /// Adds a degree name to the master table unless isRecordExists reports it. Because that
        /// check ignores case and treats null or empty names as existing, "B.Sc" is skipped when
        /// "b.sc" is stored, and an empty name returns 1 without inserting.
        /// </summary>
        public int SaveDegree(Degree obj)
        {
            try
            {
                // isRecordExists returns false when its own query fails, so in that case the
                // insert is still attempted.
                if (!isRecordExists("EmpDegree", "DegreeName", obj.DegreeName))
                {
                    DBCommon.GetCommand(ref mCmd1);
                    sb = new StringBuilder();
                    sb.Append(" Insert into EmpDegree(DegreeName) ");
                    sb.Append(" values ( ? )");

                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();

                    mCmd1.Parameters.Add("@Degree", OleDbType.VarChar);
                    mCmd1.Parameters["@Degree"].Value = obj.DegreeName;

                    // Runs as a standalone statement; no transaction is begun in this method.
                    return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
                else
                {
                    return 1;
                }
            }
            catch (Exception ex)
            {
                objDB.RollbackTrans(true);
                Type tp = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Save Degree Master.", ex, tp,
                        SpineException.SpineExceptionType.DataBaseException);
                return -1;
            }
        }

        /// <summary>
        /// Inserts a university master row unless a row with the same name, ignoring case, already
        /// exists. An existing name, or a null or empty one, returns 1 without writing anything.
        /// </summary>
        public int SaveUniversity(University obj)
        {
            try
            {
                if (!isRecordExists("EmpUniversity", "UniversityName", obj.UniversityName))
                {
                    DBCommon.GetCommand(ref mCmd1);
                    sb = new StringBuilder();
                    sb.Append(" Insert into EmpUniversity( ");
                    sb.Append("Location, Type, Established, Specialization");
                    sb.Append(", State, UniversityName ) ");
                    sb.Append(" values ( ");
                    sb.Append("?, ?, ?, ?");
                    sb.Append(", ?, ? ) ");

                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();

                    // Added in the same order as the column list, with UniversityName last,
                    // because OleDb binds by position.
                    mCmd1.Parameters.Add("@Location", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@Type", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@Established", OleDbType.Integer);
                    mCmd1.Parameters.Add("@Specialization", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@State", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@UniversityName", OleDbType.VarChar);

                    // Unlike Save, values are trimmed before the emptiness test, so
                    // whitespace-only text becomes DBNull; non-blank values are still stored
                    // untrimmed.
                    if (Convert.ToString(obj.Location ?? "").Trim() == string.Empty)
                    {
                        mCmd1.Parameters["@Location"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@Location"].Value = obj.Location;
                    }

                    if (Convert.ToString(obj.Type ?? "").Trim() == string.Empty)
                    {
                        mCmd1.Parameters["@Type"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@Type"].Value = obj.Type;
                    }

                    // A null Established becomes an empty string through the concatenation and is
                    // stored as DBNull; any other value is stored as given.
                    if (Convert.ToString("" + obj.Established).Trim() == string.Empty)
                    {
                        mCmd1.Parameters["@Established"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@Established"].Value = obj.Established;
                    }

                    if (Convert.ToString(obj.Specialization ?? "").Trim() == string.Empty)
                    {
                        mCmd1.Parameters["@Specialization"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@Specialization"].Value = obj.Specialization;
                    }

                    if (Convert.ToString(obj.State ?? "").Trim() == string.Empty)
                    {
                        mCmd1.Parameters["@State"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@State"].Value = obj.State;
                    }

                    // A whitespace-only name such as " " passes the earlier existence check
                    // because it is not empty. If no stored name equals it, the insert proceeds
                    // and the name is stored as DBNull here.
                    if (Convert.ToString(obj.UniversityName ?? "").Trim() == string.Empty)
                    {
                        mCmd1.Parameters["@UniversityName"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@UniversityName"].Value = obj.UniversityName;
                    }
                    return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
                else
                {
                    return 1;
                }
            }
            catch (Exception ex)
            {
                objDB.RollbackTrans(true);
                Type tp = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Save University Master.", ex, tp,
                        SpineException.SpineExceptionType.DataBaseException);
                return -1;
            }
        }

        /// <summary>
        /// Reports whether any row's column equals value, ignoring case, by lowering both sides.
        /// Table and column names are placed directly into the SQL text while only the value is
        /// parameterized, so they are screened first.
        /// </summary>
        public bool isRecordExists(string tableName, string columnName, string value)
        {
            try
            {
                bool sw = false;
                if (!IsSafeIdentifier(tableName) || !IsSafeIdentifier(columnName))
                {
                    // A table or column name that fails the character screen gives false, meaning
                    // "not found", and no query is run.
                    return false;
                }
                if (!string.IsNullOrEmpty(value))
                {
                    DBCommon.GetCommand(ref mCmd1);

                    sb = new StringBuilder();
                    sb.Append(" Select ");
                    sb.Append(columnName);
                    sb.Append(" From ");
                    sb.Append(tableName);
                    sb.Append(" Where lower(");
                    sb.Append(columnName);
                    sb.Append(") =? ");

                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Add("@ColumnValue", OleDbType.VarChar).Value = value.ToLower();

                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    if (dr!=null)
                    {
                        if (dr.HasRows)
                        {
                            sw = true;
                        }
                    }
                }
                else
                {
                    // Null or empty values count as already existing, which is how the Save
                    // methods skip blank names.
                    sw = true;
                }
                return sw;
            }
            catch (Exception ex)
            {
                // Any failure is reported as false, so callers cannot tell an error apart from a
                // name that does not exist.
                objDB.RollbackTrans(true);
                Type tp = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch record exists or not.", ex, tp,
                        SpineException.SpineExceptionType.DataBaseException);
                return false;
            }
            finally
            {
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

        /// <summary>
        /// Accepts only non-empty names made of letters, digits and underscores. For example,
        /// "EmpDegree" passes but "dbo.EmpDegree" fails on the dot. char.IsLetterOrDigit also
        /// accepts non-ASCII letters.
        /// </summary>
        private static bool IsSafeIdentifier(string name)
        {
            return !string.IsNullOrEmpty(name) && name.All(c => char.IsLetterOrDigit(c) || c == '_');
        }
    }
}
