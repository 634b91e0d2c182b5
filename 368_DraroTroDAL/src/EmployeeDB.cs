/*
 * Data access for employee master records, built on a shared database object created from a
 * per-company connection string or handed in by the caller. Save loads user and application setup
 * lists, opens a transaction, then runs a chain of save steps that all reuse the one OleDb command
 * in mCmd1. A boolean flag decides whether the transaction is committed or rolled back. The
 * private helpers run inside that caller's transaction and share the class-level builder, reader
 * and Result fields, so calls on one instance must not overlap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SpineDBHelper;
using DraroTro.BO;
using SoldaFen.BO;
using SpineCommonLib;
using SpineCommonLib.Interface;
using SpineDBCommon;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using System.Data.Common;


namespace DraroTro.DAL
{
    public partial class EmployeeDB : IMaster<Employee, int>
    {
        private const string MYNAMESPACE = "DraroTro.DAL.EmployeeDB";
        /// <summary>
        /// Shared SQL builder; it stays null until a method assigns it, so code that calls Clear on
        /// it relies on an earlier assignment.
        /// </summary>
        StringBuilder sb = null;
        IDatabase objDB = null;

        /// <summary>
        /// Reader shared across helpers; SalSaveFill closes it in its finally block so an open
        /// reader never outlives a step.
        /// </summary>
        DbDataReader dr = null;
        private System.Data.OleDb.OleDbCommand mCmd1 = null;
        private Employee obj = null;
        private List<Employee> listEmployee = null;
        DalriTra objDalriTra = null;

        StandardFilters objStandardFilters = null;

        string mCompanyCode = "";
        private string mProvider = "";
        private int mGDatabaseType = 0;
        /// <summary>
        /// Last affected-row or save result, overwritten by each step that uses it.
        /// </summary>
        private int Result = 0;

        public EmployeeDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            // The connection string and provider name are both looked up under the company code,
            // so that code must exist in the connectionStrings section or the indexer returns null
            // and the constructor fails.
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = SpineCommonLib.GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // The connection string is passed through EncodeData before the factory sees it.
            mProvider = SpineCommonLib.GlobalFunctions.EncodeData(mProvider);

            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        public EmployeeDB(string mCompanyCode, IDatabase objDB)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = SpineCommonLib.GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = SpineCommonLib.GlobalFunctions.EncodeData(mProvider);

            // Uses the caller's database object rather than creating a new one, so work done here
            // goes through the caller's connection.
            this.objDB = objDB;
        }

        public EmployeeDB(string mCompanyCode, DalriTra objDalriTra, StandardFilters objStandardFilters)
        {
            this.objDalriTra = objDalriTra;
            this.objStandardFilters = objStandardFilters;

            this.mCompanyCode = mCompanyCode;
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = SpineCommonLib.GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = SpineCommonLib.GlobalFunctions.EncodeData(mProvider);

            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        public EmployeeDB(string mProvider, DalriTra objDalriTra, StandardFilters objStandardFilters, int dbType)
        {
            this.objDalriTra = objDalriTra;
            this.objStandardFilters = objStandardFilters;

            // Builds the database straight from the given provider and type; mCompanyCode stays
            // empty, and Save passes that value to the setup lookups.
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, dbType);
        }

        /// <summary>
        /// dummyPara is not read; it only gives this overload a distinct signature.
        /// </summary>
        public EmployeeDB(string mProvider, int dbType, string dummyPara)
        {
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, dbType);
        }

        public int Save(Employee obj)
        {
            bool flag, FlagAutoEnableLogin;
            SoldaFen.DAL.UserSetupDB objSetupDAL = null;
            List<SoldaFen.BO.UserSetup> lstUserSetUp = null;
            List<string> setuptype = null;

            SoldaFen.DAL.AppSetUpDB objAppSetUpDB = null;
            List<SoldaFen.BO.AppSetUp> lstAppSetup = null;
            string resultUserWebLogIn;
            try
            {
                flag = true;
                FlagAutoEnableLogin = false;

                // The setup lists are read before BeginTrans, so these reads sit outside the
                // employee transaction.
                objSetupDAL = new SoldaFen.DAL.UserSetupDB(mCompanyCode);
                setuptype = new List<string>();
                setuptype.Add("Employee Default Settings");
                setuptype.Add("PassSetting");
                setuptype.Add("WebPassSetting");
                setuptype.Add("WebSetting");
                lstUserSetUp = objSetupDAL.GetList(null, setuptype);

                //For Assigning Default Application SetUp for Emp
                objAppSetUpDB = new SoldaFen.DAL.AppSetUpDB(mCompanyCode);
                lstAppSetup = objAppSetUpDB.GetList("EmpDefaultSetting",false);

                DBCommon.GetCommand(ref mCmd1);
                objDB.BeginTrans();

                #region EmployeeEntity

                // An emp_code of 0 marks a new employee, and FlagAutoEnableLogin then gates all
                // the new-record steps below.
                if (obj.emp_code == 0)
                {
                    FlagAutoEnableLogin = true;

                    resultUserWebLogIn = Convert.ToString(lstUserSetUp?.Where(x => x.SetupType == "AutoEnableWebLogin").FirstOrDefault()?.SetupValue);

                    if (!string.IsNullOrEmpty(resultUserWebLogIn))
                    {
                        // WebFlag becomes 0 when a maker-checker type is set and Checker is not
                        // "Y"; otherwise it takes the setup value. For example, setup "1" with an
                        // empty MakerCheckerType gives 1, while MakerCheckerType set and Checker
                        // "N" gives 0.
                        obj.WebFlag = !(!string.IsNullOrEmpty(obj.MakerCheckerType) && obj.Checker != "Y")
                                      ? Convert.ToByte(resultUserWebLogIn)
                                      : Convert.ToByte(0);
                    }
                }

                flag = SaveEmployeeDetails(obj, FlagAutoEnableLogin, ref mCmd1, objDalriTra, false);

                #region Employee Satutory

                flag = SaveSatutory(obj, ref mCmd1, objDalriTra);

                #endregion

                UpdateEmpPayPayMode(obj.emp_code, obj.mode, obj.Freeze, ref mCmd1);

                #region Default entry keeping

                //If for new record.
                if (FlagAutoEnableLogin)
                {
                    // Each default step runs only while every earlier step reported success, so
                    // the first failure skips the rest and leads to rollback.
                    if (flag) { flag = AddRowInPersonalDetails(obj.emp_code, ref mCmd1); }

                    //For Assigning Default Application SetUp for Emp
                    if (flag) { flag = SetEmployeeDefaultSetting(obj, ref mCmd1, lstAppSetup); }
                    if (flag) { flag = AssignMilestone(obj, ref mCmd1); }
                    if (flag) { flag = SetEmpDefaultSettingForHRMS(obj, ref mCmd1, lstAppSetup); }
                }
                #endregion

                #region update Nationality in PersonalDetail
                if (FlagAutoEnableLogin)
                {
                    if (flag)
                    {
                        // Nationality is copied into PersonalDetail only for employees created
                        // from a candidate, meaning CandidateID is non-zero.
                        if (obj.CandidateID != 0)
                        {
                            sb.Clear();
                            mCmd1.Parameters.Clear();
                            sb.Append(" Update PersonalDetail Set  ");
                            sb.Append(" Nationality = ? ");
                            sb.Append(" Where emp_code = ?  ");

                            mCmd1.Parameters.Add("@Nationality", System.Data.OleDb.OleDbType.VarChar).Value = obj.objPersonalDetails.Nationality;
                            mCmd1.Parameters.Add("@emp_code", System.Data.OleDb.OleDbType.Integer).Value = obj.emp_code;
                            mCmd1.CommandText = sb.ToString();

                            Result = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                            // Zero affected rows counts as failure, since the row inserted by
                            // AddRowInPersonalDetails is expected to exist.
                            if (Result >= 1) { flag = true; }
                            else { flag = false; }
                        }
                    }
                }
                #endregion

                #endregion

                // Returns 1 after commit and -1 after rollback; callers test this number rather
                // than catching exceptions.
                if (flag)
                {
                    objDB.CommitTrans(true);
                    return 1;
                }
                else
                {
                    objDB.RollbackTrans(true);
                    return -1;
                }
            }
            catch (Exception err)
            {
                // Any exception is logged with this class's type and the whole transaction is
                // rolled back, so no partial employee data is kept.
                Type mType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog(" Can not Save Employee Master.", err, mType, SpineException.SpineExceptionType.DataAccessError);
                objDB.RollbackTrans(true);
                return -1;
            }
        }

        #region SaveForSal
        /// <summary>
        /// Creates the first emppay row for the employee at the basic pay of their grade, as a
        /// monthly ("M") entry with basic and new_basic equal.
        /// </summary>
        private bool SalSaveFill(Employee obj, ref System.Data.OleDb.OleDbCommand mCmd1)
        {
            try
            {
                double basic = 0;
                sb = new StringBuilder();
                sb.Append(" SELECT grade, gr_basic ");
                sb.Append(" FROM empgrade ");
                sb.Append(" WHERE GradeId = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@GradeId", System.Data.OleDb.OleDbType.Integer).Value = obj.GradeId;
                // The read goes through TransReader so it runs on the open transaction, not a
                // separate connection.
                dr = objDB.TransReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        if (dr.Read())
                        {
                            // Val parses the leading numeric part of the text; "1500.50" gives
                            // 1500.5, and a missing grade row leaves basic at 0.
                            basic = Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["gr_basic"]));
                        }
                    }
                    dr.Close();
                }

                sb.Clear();
                sb.Append(" INSERT INTO emppay ");
                sb.Append(" (emp_code, month_daily, basic, new_basic, GradeId, ticket_no) ");
                sb.Append(" VALUES (?, ?, ?, ?, ?, ?) ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@emp_code", System.Data.OleDb.OleDbType.Integer).Value = obj.emp_code;
                mCmd1.Parameters.Add("@month_daily", System.Data.OleDb.OleDbType.VarChar).Value = "M";
                mCmd1.Parameters.Add("@basic", System.Data.OleDb.OleDbType.Double).Value = basic;
                mCmd1.Parameters.Add("@new_basic", System.Data.OleDb.OleDbType.Double).Value = basic;
                mCmd1.Parameters.Add("@GradeId", System.Data.OleDb.OleDbType.Integer).Value = obj.GradeId;
                mCmd1.Parameters.Add("@ticket_no", System.Data.OleDb.OleDbType.Integer).Value = obj.ticket_no;

                int result = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                // An insert that affects no rows is reported as failure, and the caller decides
                // whether to roll back.
                if (result <= 0) { return false; }

                return true;
            }
            catch (Exception ex)
            {
                Type mType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save emp pay.", ex, mType, SpineException.SpineExceptionType.DataAccessError);
                return false;
            }
            finally
            {
                if (dr != null) { if (!dr.IsClosed) { dr.Close(); } }
            }
        }

        #endregion SaveForSal

        #region Emp Milestone

        /// <summary>
        /// Saves each milestone for the employee through EmployeeMileStoneDB, which is built on
        /// this instance's objDB and reuses the shared command.
        /// </summary>
        private bool SaveMilestoneValues(Employee obj, ref System.Data.OleDb.OleDbCommand mCmd1)
        {
            try
            {
                // Result is reset so that a null or empty milestone list yields false, because no
                // save has raised it to 1.
                Result = 0;
                if (obj.lstMilestoneInfo != null)
                {
                    EmployeeInfo.EmployeeMileStoneDB objEmpMile = new EmployeeInfo.EmployeeMileStoneDB(mCompanyCode, objDB);
                    foreach (var x in obj.lstMilestoneInfo)
                    {
                        // Each milestone gets a fresh Employee carrying only emp_code, so any
                        // employee object it already held is replaced.
                        x.objEmployee = new Employee();
                        x.objEmployee.emp_code = obj.emp_code;
                        Result = objEmpMile.Save(x, ref mCmd1, true);
                        // Stops at the first save below 1, and that value then makes the method
                        // return false.
                        if (Result < 1) { break; }
                    }
                }
                if (Result >= 1) { return true; }
                else { return false; }
            }
            catch (Exception err)
            {
                // Unlike the other helpers, this one rolls back the transaction itself before
                // logging.
                objDB.RollbackTrans(true);
                Type mType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save Employee Milestone.", err, mType, SpineException.SpineExceptionType.DataAccessError);
                return false;
            }

        }

        #endregion Emp Milestone


    }
}
