/*
 * Stores, updates, deletes and reads nominee records in the PFNominee table for employees, through
 * the IDatabase object that the constructor either builds from the company's connection string or
 * takes from a caller. Each write builds its SQL with positional ? placeholders and fills the
 * shared OleDbCommand in the same order. The overloads that take a ref command do the work inside
 * whatever transaction is already open, while Save(NomineeInfo) and Delete(NomineeInfo) open their
 * own, call those overloads and commit or roll back on the returned count. Reads join empinfo for
 * employee details and turn stored codes into display text using entity constant lists. Every
 * method logs failures and returns -1 or null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using SpineCommonLib;
using SpineDBHelper;
using SpineCommonLib.Interface;
using SoldaFen.DAL;
using SpineDBCommon;
using SpineDBCommon.Interface;
using System.Data.OleDb;
using System.Data.Common;
using DraroTro.BO.EmployeeInfo;
using DraroTro.BO;
using SpineDBCommon.Factory;
using Microsoft.VisualBasic;

namespace DraroTro.DAL.EmployeeInfo
{
    /// <summary>
    /// Data access for nominee rows keyed by the pair SrNo and emp_code; all SQL in this class
    /// targets PFNominee, joined to empinfo only when listing.
    /// </summary>
    public class NomineeInfoDB : IMaster<NomineeInfo, int>
    {

        #region Global Declaration
        /// <summary>
        /// Passed to Type.GetType so the exception log can record the type that raised the error.
        /// </summary>
        const string MYNAMESPACE = "DraroTro.DAL.NomineeInfoDB";
        /// <summary>
        /// Working fields shared by every method; each method reassigns the builder, command,
        /// reader and result objects at its start, so they carry no meaning between calls.
        /// </summary>
        StringBuilder sb = null;
        IDatabase objDB = null;
        OleDbCommand mCmd1 = null;
        DbDataReader dr = null;
        NomineeInfo obj = null;
        List<NomineeInfo> objList = null;
        string mCompanyCode = "";
        string mProvider = "";
        int mGDatabaseType = 0;
        int Result = 0;

        /// <summary>
        /// Created only when an insert needs a new serial number, and built on this class's objDB
        /// so it works inside the same transaction.
        /// </summary>
        EmployeeDB objEmployeeDB = null;

        #endregion

        #region Constructors
        /// <summary>
        /// Looks up the connection string and provider name by company code, turns the provider
        /// name into a database type number, passes the connection string through
        /// GlobalFunctions.EncodeData and asks the factory for a new database object of that type.
        /// </summary>
        public NomineeInfoDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        /// <summary>Works on the caller's database object (and its open transaction), as the company transfer does.</summary>
        public NomineeInfoDB(string mCompanyCode, IDatabase objDB)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = GlobalFunctions.EncodeData(mProvider);
            // Keeps the caller's database object instead of creating one, so all work shares its
            // connection and transaction; the connection string fields are still filled from
            // configuration.
            this.objDB = objDB;
        }
        #endregion

        #region Save Methods
        /// <summary>
        /// Writes one nominee on the caller's command and open transaction; returns the ExecTrans
        /// result, or -1 after logging if anything throws.
        /// </summary>
        public int Save(NomineeInfo obj, ref OleDbCommand mCmd1)
        {
            try
            {
                this.sb = new StringBuilder();
                // A SrNo of 0 marks a new nominee and selects the INSERT; any other value updates
                // the row with that SrNo for this employee.
                if (obj.SrNo == 0)
                {
                    objEmployeeDB = new EmployeeDB(mCompanyCode, objDB);
                    // The new serial number comes from EmployeeDB.GetMaxSrNo for this employee and
                    // the PFNominee table, using the same command, and is written back into obj so
                    // the caller sees it after the insert.
                    obj.SrNo = objEmployeeDB.GetMaxSrNo(obj.objEmployee.emp_code, "PFNominee", ref mCmd1);

                    this.sb.Clear();
                    this.sb.Append(" Insert into PFNominee( ");
                    this.sb.Append("  NomineeName, NomineeRel, NomineeDate ");
                    this.sb.Append(", NomineePer, NomineeBirthDate, NomineeAddress, NomineeGuardian ");
                    this.sb.Append(", NomineeGuardianAddress, NomineeStayingWith, NomineeType, NomSubType ");
                    this.sb.Append(", IsMinor, UploadID, NomineeAadhaarNo, SrNo, emp_code ) ");
                    this.sb.Append(" values ( ");
                    this.sb.Append(" ? , ? , ?  ");
                    this.sb.Append(" , ? , ? , ? , ? ");
                    this.sb.Append(" , ? , ? , ? , ?  ");
                    this.sb.Append(" , ? , ? , ? , ? , ?  ) ");
                }
                else
                {
                    this.sb.Clear();
                    this.sb.Append(" UPDATE PFNominee SET ");
                    this.sb.Append(" NomineeName = ?, NomineeRel = ?, NomineeDate = ?, ");
                    this.sb.Append(" NomineePer = ?, NomineeBirthDate = ?, NomineeAddress = ?, NomineeGuardian = ?, ");
                    this.sb.Append(" NomineeGuardianAddress = ?, NomineeStayingWith = ?, NomineeType = ?, NomSubType = ?, ");
                    this.sb.Append(" IsMinor = ?, UploadID = ?, NomineeAadhaarNo = ? ");
                    this.sb.Append(" WHERE SrNo = ? AND emp_code= ? ");
                }

                // The INSERT column list and the UPDATE SET list follow the same order and both
                // end with SrNo then emp_code, so the single parameter sequence below serves both
                // statements.
                mCmd1.CommandText = sb.ToString();
                // OleDb binds ? placeholders by position rather than by name, so parameters must
                // be added in the exact column order above; the names are only labels used to
                // reach each parameter below.
                mCmd1.Parameters.Clear();

                // The name is always sent as trimmed text, an empty string when null, whereas the
                // other text fields become DBNull when blank.
                mCmd1.Parameters.Add("@NomineeName", OleDbType.VarChar).Value = Convert.ToString(obj.NomineeName ?? "").Trim();
                mCmd1.Parameters.Add("@NomineeRel", OleDbType.VarChar);
                mCmd1.Parameters["@NomineeRel"].IsNullable = true;
                // Null, empty and whitespace-only values are all stored as NULL; for example "  "
                // trims to an empty string and writes DBNull.
                if (Convert.ToString(obj.NomineeRel ?? "").Trim() == string.Empty)
                {
                    mCmd1.Parameters["@NomineeRel"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@NomineeRel"].Value = Convert.ToString(obj.NomineeRel ?? "").Trim();
                }

                mCmd1.Parameters.Add("@NomineeDate", OleDbType.DBDate);
                mCmd1.Parameters["@NomineeDate"].IsNullable = true;
                // A null date is stored as NULL rather than as a default date.
                if (obj.NomineeDate == null)
                {
                    mCmd1.Parameters["@NomineeDate"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@NomineeDate"].Value = obj.NomineeDate;
                }

                mCmd1.Parameters.Add("@NomineePer", OleDbType.Double).Value = obj.NomineePer;
                mCmd1.Parameters.Add("@NomineeBirthDate", OleDbType.DBDate);
                mCmd1.Parameters["@NomineeBirthDate"].IsNullable = true;
                if (obj.NomineeBirthDate == null)
                {
                    mCmd1.Parameters["@NomineeBirthDate"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@NomineeBirthDate"].Value = obj.NomineeBirthDate;
                }

                mCmd1.Parameters.Add("@NomineeAddress", OleDbType.VarChar);
                mCmd1.Parameters["@NomineeAddress"].IsNullable = true;
                if (Convert.ToString(obj.NomineeAddress ?? "").Trim() == string.Empty)
                {
                    mCmd1.Parameters["@NomineeAddress"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@NomineeAddress"].Value = Convert.ToString(obj.NomineeAddress ?? "").Trim();
                }

                mCmd1.Parameters.Add("@NomineeGuardian", OleDbType.VarChar);
                mCmd1.Parameters["@NomineeGuardian"].IsNullable = true;
                if (Convert.ToString(obj.NomineeGuardian ?? "").Trim() == string.Empty)
                {
                    mCmd1.Parameters["@NomineeGuardian"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@NomineeGuardian"].Value = Convert.ToString(obj.NomineeGuardian ?? "").Trim();
                }
                
                mCmd1.Parameters.Add("@NomineeGuardianAddress", OleDbType.VarChar);
                mCmd1.Parameters["@NomineeGuardianAddress"].IsNullable = true;
                if (Convert.ToString(obj.NomineeGuardianAddress ?? "").Trim() == string.Empty)
                {
                    mCmd1.Parameters["@NomineeGuardianAddress"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@NomineeGuardianAddress"].Value = Convert.ToString(obj.NomineeGuardianAddress ?? "").Trim();
                }

                // A value of "0" is stored as "N"; every other value, null included, is passed
                // through unchanged.
                mCmd1.Parameters.Add("@NomineeStayingWith", OleDbType.VarChar).Value = obj.NomineeStayingWith == "0" ? "N" : obj.NomineeStayingWith;
                mCmd1.Parameters.Add("@NomineeType", OleDbType.VarChar);
                mCmd1.Parameters["@NomineeType"].IsNullable = true;
                if (Convert.ToString(obj.NomineeType ?? "").Trim() == string.Empty)
                {
                    mCmd1.Parameters["@NomineeType"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@NomineeType"].Value = Convert.ToString(obj.NomineeType ?? "").Trim();
                }

                mCmd1.Parameters.Add("@NomSubType", OleDbType.VarChar);
                mCmd1.Parameters["@NomSubType"].IsNullable = true;
                if (Convert.ToString(obj.NomSubType ?? "").Trim() == string.Empty)
                {
                    mCmd1.Parameters["@NomSubType"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@NomSubType"].Value = Convert.ToString(obj.NomSubType ?? "").Trim();
                }

                // Same mapping as NomineeStayingWith: "0" becomes "N", anything else is stored as
                // given.
                mCmd1.Parameters.Add("@IsMinor", OleDbType.VarChar).Value = obj.IsMinor == "0" ? "N" : obj.IsMinor;
                mCmd1.Parameters.Add("@UploadID", OleDbType.Integer).Value = obj.UploadID;
                mCmd1.Parameters.Add("@NomineeAadhaarNo", OleDbType.VarChar);
                mCmd1.Parameters["@NomineeAadhaarNo"].IsNullable = true;
                if (Convert.ToString(obj.NomineeAadhaarNo ?? "").Trim() == string.Empty)
                {
                    mCmd1.Parameters["@NomineeAadhaarNo"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@NomineeAadhaarNo"].Value = Convert.ToString(obj.NomineeAadhaarNo ?? "").Trim();
                }

                // Used as a column value by the INSERT and as the WHERE key by the UPDATE.
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer).Value = obj.SrNo;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = obj.objEmployee.emp_code;

                // ExecTrans runs on the transaction already opened on objDB; the wrapper Save
                // treats a result below 1 as failure.
                return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

            }
            catch (Exception e)
            {
                System.Type t = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save employee nominee information.", e, t, SpineException.SpineExceptionType.Error);
                return -1;
            }
        }
        #endregion

        #region Delete Methods
        /// <summary>
        /// Deletes the single row identified by SrNo and emp_code on the caller's open transaction,
        /// returning the ExecTrans result or -1 after logging an error.
        /// </summary>
        public int Delete(NomineeInfo obj, ref OleDbCommand mCmd1)
        {
            try
            {
                this.sb = new StringBuilder();
                this.sb.Append(" DELETE FROM PFNominee");
                this.sb.Append(" WHERE SrNo = ? AND emp_code = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                // SrNo is added before emp_code to match the positional order of the WHERE clause.
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);
                mCmd1.Parameters["@SrNo"].Value = obj.SrNo;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters["@emp_code"].Value = obj.objEmployee.emp_code;

                return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

            }
            catch (Exception e)
            {
                System.Type t = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete employee nominee information.", e, t, SpineException.SpineExceptionType.Error);
                return -1;
            }
        }
        /// <summary>
        /// Runs the record-level delete in its own transaction; a result of 0, meaning no row
        /// matched, is rolled back like an error and returned as 0.
        /// </summary>
        public int Delete(NomineeInfo obj)
        {
            try
            {
                // Prepares the shared command before the transaction starts so the ref overload
                // can fill it.
                DBCommon.GetCommand(ref mCmd1);


                objDB.BeginTrans();

                int Result = this.Delete(obj, ref mCmd1);

                // Only a count of at least 1 commits; both 0 and the -1 error value cause a
                // rollback.
                if (Result < 1)
                {
                    objDB.RollbackTrans(true);
                }
                else
                {
                    objDB.CommitTrans(true);
                }

                return Result;

            }
            catch (Exception e)
            {
                // Rolls back on any exception raised outside the inner call, which already catches
                // its own errors and returns -1.
                objDB.RollbackTrans(true);

                System.Type t = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete employee nominee information.", e, t, SpineException.SpineExceptionType.Error);
                return -1;
            }
        }
        /// <summary>
        /// Removes every nominee row of one employee; it opens no transaction here and runs through
        /// ExecNonQuery, returning its result, or -1 after logging if anything throws.
        /// </summary>
        public int Delete(int emp_code)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Delete From PFNominee where emp_code=? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

            }
            catch (Exception e)
            {
                System.Type t = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete employee nominee information.", e, t, SpineException.SpineExceptionType.Error);
                return -1;
            }
        }
        #endregion

        #region Save 2
        /// <summary>
        /// Wraps the ref Save in its own transaction: begins it, saves, then commits when at least
        /// one row was written and rolls back otherwise; exceptions also roll back and give -1.
        /// </summary>
        public int Save(NomineeInfo obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                objDB.BeginTrans();

                // Stores into the Result field, not a local, so the value stays on the instance
                // after the call.
                Result = this.Save(obj, ref mCmd1);

                if (Result < 1)
                {
                    objDB.RollbackTrans(true);

                }
                else
                {
                    objDB.CommitTrans(true);
                }

                return Result;
            }
            catch (Exception e)
            {
                objDB.RollbackTrans(true);

                System.Type t = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Save employee nominee information.", e, t, SpineException.SpineExceptionType.Error);
                return -1;
            }
        }
        #endregion

        #region MasterInterface Members Methods
        /// <summary>
        /// Lists nominees with employee code, name and company from empinfo, sorted by nominee name
        /// then SrNo; returns an empty list when nothing matches and null after logging if anything
        /// throws.
        /// </summary>
        public List<NomineeInfo> GetList(int emp_code, StandardFilters objStandardFilters, SoldaFen.BO.DalriTra objDalriTra)
        {
            try
            {
                EntityConstantDB objEntityConstantDB = new EntityConstantDB(mCompanyCode);
                // Three constant lists are loaded once per call and searched in memory for each
                // row to turn sub type, type and relation codes into display text.
                List<SoldaFen.BO.EntityConstant> objSpinePayNomSubCasCerKids = objEntityConstantDB.GetList("PFNOMINEE", "NOMSUBTYPE");
                List<SoldaFen.BO.EntityConstant> objSpinePayNomType = objEntityConstantDB.GetList("PFNOMINEE", "NOMINEETYPE");
                List<SoldaFen.BO.EntityConstant> objSpinePayNomRelation = objEntityConstantDB.GetList("PFNOMINEE", "NOMINEEREL");

                objList = new List<NomineeInfo>();
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                mCmd1.Parameters.Clear();
                sb.Append(" SELECT ");
                sb.Append(" PFNominee.emp_code, empinfo.emp_t_code, empinfo.emp_name, empinfo.CompId, NomineeName, NomineeRel, ");
                sb.Append(" NomineeDate, NomineePer, NomineeBirthDate, NomineeAddress, ");
                sb.Append(" NomineeGuardian, NomineeGuardianAddress, NomineeStayingWith, NomineeType, ");
                sb.Append(" NomSubType, IsMinor, UploadID, NomineeAadhaarNo, SrNo ");
                sb.Append(" FROM PFNominee ");
                sb.Append(" inner join empinfo ");
                sb.Append(" ON empinfo.emp_code=PFNominee.emp_code ");
                // The always-true condition lets every optional filter below be appended with a
                // leading AND.
                sb.Append(" Where 1=1 ");
                // An emp_code of 0 or less means no employee filter, listing all nominees that
                // pass the other conditions.
                if (emp_code > 0)
                {
                    sb.Append(" AND PFNominee.emp_code=? ");
                }

                // Standard and current-employee filters are added only when objDalriTra is given;
                // BuildCurrentEmpCond receives the command by ref, and both status and dates use
                // the current time.
                if (objDalriTra != null)
                {
                    sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                    sb.Append(SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, DateTime.Now,
                            DateTime.Now, SpinePayFilters.GetEmpSettleType(objStandardFilters.EmployeeStatus),
                            "", false, false));
                }

                sb.Append(" ORDER BY NomineeName, SrNo ");

                mCmd1.CommandText = sb.ToString();
                if (emp_code > 0)
                {
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                }

                // A null reader is treated as no rows, so the empty list created above is
                // returned.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new NomineeInfo();
                            obj.objEmployee = new Employee();
                            // Appending "" turns DBNull into an empty string, which Conversion.Val
                            // reads as 0, so a missing number becomes 0 instead of throwing; for
                            // example a null UploadID yields 0.
                            obj.objEmployee.emp_code = Convert.ToInt32(Conversion.Val(dr["emp_code"] + ""));
                            obj.objEmployee.emp_t_code = Convert.ToString(dr["emp_t_code"]);
                            obj.objEmployee.emp_name = Convert.ToString(dr["emp_name"]);
                            obj.objEmployee.Compid = Convert.ToInt32(Conversion.Val(dr["CompId"] + ""));
                            obj.NomineeName = Convert.ToString(dr["NomineeName"]);
                            obj.NomineeRel = Convert.ToString(dr["NomineeRel"]);
                            // Finds the first relation constant whose ItemVal equals the stored
                            // code and takes its ItemText, or an empty string if none matches.
                            obj.NomineeRelName = Convert.ToString(objSpinePayNomRelation
                                                .Where(x => x.ItemVal == Convert.ToString(obj.NomineeRel))
                                                .Select(z=>z.ItemText).FirstOrDefault() ?? "");
                            // When no constant matches, the raw code is shown instead; a code "X"
                            // with no entry gives a NomineeRelName of "X". Type and sub type names
                            // are left empty in the same case.
                            if (string.IsNullOrEmpty(obj.NomineeRelName))
                            {
                                obj.NomineeRelName = obj.NomineeRel;
                            }
                            // A NULL date is passed to Convert.ToDateTime as null, which returns
                            // DateTime.MinValue, so a missing NomineeDate reads back as that
                            // value.
                            obj.NomineeDate = Convert.ToDateTime(dr["NomineeDate"] == DBNull.Value ? null : dr["NomineeDate"]);
                            obj.NomineePer = Convert.ToDouble(Conversion.Val(dr["NomineePer"] + ""));
                            // Birth date keeps NULL as null instead of being converted to a
                            // default date.
                            if (dr["NomineeBirthDate"] == DBNull.Value)
                            {
                                obj.NomineeBirthDate = null;
                            }
                            else
                            {
                                obj.NomineeBirthDate = Convert.ToDateTime(dr["NomineeBirthDate"]);
                            }
                            obj.NomineeAddress = Convert.ToString(dr["NomineeAddress"]);
                            obj.NomineeGuardian = Convert.ToString(dr["NomineeGuardian"]);
                            obj.NomineeGuardianAddress = Convert.ToString(dr["NomineeGuardianAddress"]);
                            obj.NomineeStayingWith = Convert.ToString(dr["NomineeStayingWith"]);
                            obj.NomineeType = Convert.ToString(dr["NomineeType"]);
                            obj.NomineeTypeName = Convert.ToString(objSpinePayNomType
                                                .Where(x => x.ItemVal == Convert.ToString(obj.NomineeType))
                                                .Select(z => z.ItemText).FirstOrDefault() ?? "");
                            obj.NomSubType = Convert.ToString(dr["NomSubType"]);
                            obj.NomSubTypeName = Convert.ToString(objSpinePayNomSubCasCerKids
                                                .Where(x => x.ItemVal == Convert.ToString(obj.NomSubType))
                                                .Select(z => z.ItemText).FirstOrDefault() ?? "");
                            obj.IsMinor= Convert.ToString(dr["IsMinor"]);
                            obj.UploadID = Convert.ToInt32(Conversion.Val(dr["UploadID"] + ""));
                            obj.NomineeAadhaarNo = Convert.ToString(dr["NomineeAadhaarNo"]);
                            obj.SrNo = Convert.ToInt32(Conversion.Val(dr["SrNo"] + ""));
                            objList.Add(obj);
                        }

                    }

                    dr.Close();

                }

                // The list is also kept in the objList field.
                return objList;

            }
            catch (Exception x)
            {

                System.Type t = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch employee nominee information.", x, t, SpineException.SpineExceptionType.Error);
                return null;
            }
            finally
            {
                // Closes the reader if an exception left it open; on the normal path it was
                // already closed above.
                if (dr != null)
                    if (!dr.IsClosed) dr.Close();
            }
        }
        /// <summary>
        /// Reads one nominee row matched on SrNo and emp_code, taking both values from the
        /// NomineeInfo instance it creates, and maps the columns without the name lookups that
        /// GetList does; returns null after logging if anything throws.
        /// </summary>
        public NomineeInfo GetItem(int id)
        {
            try
            {
                obj = new NomineeInfo();
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb = new StringBuilder();

                sb.Append(" SELECT ");
                sb.Append(" emp_code, NomineeName, NomineeRel, ");
                sb.Append(" NomineeDate, NomineePer, NomineeBirthDate, NomineeAddress, ");
                sb.Append(" NomineeGuardian, NomineeGuardianAddress, NomineeStayingWith, NomineeType, ");
                sb.Append(" NomSubType, IsMinor, UploadID, NomineeAadhaarNo, SrNo ");
                sb.Append(" FROM PFNominee ");
                sb.Append(" WHERE SrNo = ? AND emp_code= ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer).Value = obj.SrNo;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = obj.objEmployee.emp_code;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Only the first row is read; SrNo and emp_code together select at most
                        // one nominee.
                        dr.Read();
                        obj.objEmployee.emp_code = Convert.ToInt32(Conversion.Val(dr["emp_code"] + ""));
                        obj.NomineeName = Convert.ToString(dr["NomineeName"]);
                        obj.NomineeRel = Convert.ToString(dr["NomineeRel"]);
                        // Unlike GetList, a NULL NomineeDate is not mapped here;
                        // Convert.ToDateTime throws on DBNull and the catch then returns null.
                        obj.NomineeDate = Convert.ToDateTime(dr["NomineeDate"]);
                        obj.NomineePer = Convert.ToDouble(Conversion.Val(dr["NomineePer"] + ""));
                        if (dr["NomineeBirthDate"] == DBNull.Value)
                        {
                            obj.NomineeBirthDate = null;
                        }
                        else
                        {
                            obj.NomineeBirthDate = Convert.ToDateTime(dr["NomineeBirthDate"]);
                        }
                        obj.NomineeAddress = Convert.ToString(dr["NomineeAddress"]);
                        obj.NomineeGuardian = Convert.ToString(dr["NomineeGuardian"]);
                        obj.NomineeGuardianAddress = Convert.ToString(dr["NomineeGuardianAddress"]);
                        obj.NomineeStayingWith = Convert.ToString(dr["NomineeStayingWith"]);
                        obj.NomineeType = Convert.ToString(dr["NomineeType"]);
                        obj.NomSubType = Convert.ToString(dr["NomSubType"]);
                        obj.IsMinor = Convert.ToString(dr["IsMinor"]);
                        obj.UploadID = Convert.ToInt32(Conversion.Val(dr["UploadID"] + ""));
                        obj.NomineeAadhaarNo = Convert.ToString(dr["NomineeAadhaarNo"]);


                        obj.SrNo = Convert.ToInt32(Conversion.Val(dr["SrNo"] + ""));

                    }
                    dr.Close();

                }


                // With no matching row the fresh instance is returned with its default values.
                return obj;

            }
            catch (Exception x)
            {
                System.Type t = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch employee nominee information.", x, t, SpineException.SpineExceptionType.Error);
                return null;

            }
            finally
            {
                if (dr != null)
                    if (!dr.IsClosed) dr.Close();
            }
        }
        #endregion MasterInterface Members

        #region User Defined Function
        /// <summary>
        /// Reports whether a row with the given SrNo and emp_code exists, reading through
        /// TransReader so the check runs on the caller's transaction and command.
        /// </summary>
        private bool IsRecordExist(int mSrNo, int mEmp_Code, ref OleDbCommand mCmd1)
        {
            try
            {
                bool Result = false;
                sb = new StringBuilder();
                sb.Append(" SELECT SrNo, emp_code FROM PFNominee ");
                sb.Append(" WHERE SrNo= ? AND emp_code= ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer).Value = mSrNo;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = mEmp_Code;

                dr = objDB.TransReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    // Presence of any row is enough; the selected columns are not read.
                    if (dr.HasRows)
                        Result = true;

                    dr.Close();
                }
                return Result;
            }
            catch (Exception e)
            {
                System.Type t = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch employee nominee information.", e, t, SpineException.SpineExceptionType.Error);
                // On an error the method logs and answers true, so a caller treats a failed check
                // as if the record already exists.
                return true;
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
        #endregion User Defined Function

        #region IMaster<NominInfo,int> Members


        /// <summary>
        /// The parameterless list from IMaster is not supported; callers must use GetList with an
        /// employee code and filters.
        /// </summary>
        public List<NomineeInfo> GetList()
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
