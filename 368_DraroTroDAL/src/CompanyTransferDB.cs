/*
 * Moves an employee from one company to another inside a single database transaction.
 * CompanyTransfer first closes the existing empinfo row with leave and resign dates one day before
 * the transfer. It then saves the employee object as a new record through EmployeeDB and copies
 * login, personal, bank, qualification, allowance, CTC, alternate scheme and nominee data from the
 * old emp_code to the new one. The objDB, mCmd1 and sb fields carry the connection, command and
 * query text through these steps, so each step clears them before reuse. A step that reports
 * failure sets result to 0, and the final check then rolls back instead of committing.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.Common;
using SpineDBCommon;
using SpineDBCommon.Factory;
using SpineCommonLib;
using System.Configuration;
using System.Text;
using System.Text.RegularExpressions;
using SoldaFen.DAL;
using DraroTro.BO;
using DraroTro.DAL.EmployeeInfo;
using SoldaFen.BO;

namespace DraroTro.DAL
{
    /// <summary>
    /// Holds one database object per instance, built from the connection string named by the
    /// company code, so every step of a transfer shares the same connection and transaction.
    /// </summary>
    public class CompanyTransferDB
    {
        #region Varisble Declaration

        private const string MYNAMESPACE = "DraroTro.DAL.CompanyTransferDB";
        /// <summary>
        /// Query text and command are instance state shared with DropTempTable, which clears both,
        /// so CompanyTransfer rebuilds them after every drop.
        /// </summary>
        StringBuilder sb = null;
        SpineDBCommon.Interface.IDatabase objDB = null;
        OleDbCommand mCmd1 = null;
        private DbDataReader dr = null;

        SoldaFen.BO.DalriTra objDalriTra = null;

        private string mCompanyCode = "";
        private string mProvider = "";
        private int mGDatabaseType = 0;

        #endregion

        #region Constructors

        public CompanyTransferDB(string mCompanyCode, SoldaFen.BO.DalriTra objDalriTra)
        {
            this.mCompanyCode = mCompanyCode;
            this.objDalriTra = objDalriTra;
            // The connection string is looked up by company code; an unknown code gives a null
            // entry, and reading ConnectionString from it throws here.
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            //Decode connection string
            mProvider = GlobalFunctions.EncodeData(mProvider);

            // Created once and reused by every call, including the transaction that
            // CompanyTransfer opens and the helper DB classes it passes objDB to.
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        #endregion
        #region METHODS

        /// <summary>
        /// Returns 1 when every step succeeds and the transaction commits, 0 when the empinfo
        /// update or any later step fails and the transaction is rolled back, and -1 when an
        /// exception is caught. objEmployee is changed in place and ends up describing the new
        /// record.
        /// </summary>
        public int CompanyTransfer(Employee objEmployee, PromotionAndTransfer objTransfer, int companyId, bool KeepEmpCode, int appSetupAddDays, int appSetupAddMonths)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();
                int result = 0;

                int mTicketSeq = objEmployee.ticket_no;

                // The transaction starts before the first write, so every ExecTrans call and every
                // helper built on objDB below runs inside it.
                objDB.BeginTrans();

                EmployeeDB objEmployeeDB = new EmployeeDB(mCompanyCode, objDB);

                // OleDb binds ? placeholders by position, so parameters are added in the order the
                // placeholders appear: do_left, do_resign, optionally emp_t_code and ticket_No,
                // then emp_code.
                sb.Append(" UPDATE empinfo SET  do_left = ?, do_resign = ? ");
                // A transfer dated today or earlier marks the old record with status E at once; a
                // future date leaves its status unchanged.
                if (objTransfer.TransferDate <= DateTime.Now.Date)
                {
                    sb.Append(" , EmpStatus = 'E' ");
                }
                // The old record ends the day before the transfer: a transfer on 1 April sets
                // do_left and do_resign to 31 March.
                mCmd1.Parameters.Add("@do_left", OleDbType.Date).Value = objTransfer.TransferDate.AddDays(-1);
                mCmd1.Parameters.Add("@do_resign", OleDbType.Date).Value = objTransfer.TransferDate.AddDays(-1);

                // With KeepEmpCode the old row takes the new code values and objEmployee keeps its
                // original codes for the new record; without it the new record takes them and the
                // old row keeps its codes.
                if (KeepEmpCode)
                {
                    sb.Append(", emp_t_code = ?, ticket_No = ? ");
                    mCmd1.Parameters.Add("@emp_t_code", OleDbType.VarChar).Value = objTransfer.New;
                    mCmd1.Parameters.Add("@ticket_No", OleDbType.Integer).Value = Convert.ToInt32(objTransfer.EmployeeCode);
                }
                else
                {
                    //CHANGE NEW EMPLOYEE CODE
                    objEmployee.ticket_no = Convert.ToInt32(objTransfer.EmployeeCode);
                    objEmployee.emp_t_code = objTransfer.New;
                }
                sb.Append(" WHERE emp_code = ?");
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = objTransfer.emp_code;

                mCmd1.CommandText = sb.ToString();
                // A non-positive result skips every later step and falls through to the rollback
                // at the end.
                result = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                //Change new employee code and IN CASE OF KEEP COMPANY CHANGE CODE OF OLD EMPLOYEE
                if (result > 0)
                {
                    sb = new StringBuilder();
                    mCmd1.Parameters.Clear();
                    // emp_code is cleared before SaveEmployeeDetails; after the save, all later
                    // steps use objEmployee.emp_code as the key of the new record.
                    objEmployee.emp_code = 0;
                    objEmployee.EmpStatus = "A";
                    // Join date, date_cm and ProcessStartDt start at the transfer date; date_cm is
                    // then shifted by the setup offsets, days first and months second, so 0 days
                    // and 3 months turns 1 April into 1 July.
                    objEmployee.date_cm = objEmployee.do_join = objTransfer.TransferDate;
                    objEmployee.ProcessStartDt = objEmployee.do_join;

                    //CHANGE 25.11.2022
                    //check setup
                    if (appSetupAddDays != 0)
                        objEmployee.date_cm = objEmployee.date_cm.Value.AddDays(appSetupAddDays);

                    if (appSetupAddMonths != 0)
                        objEmployee.date_cm = objEmployee.date_cm.Value.AddMonths(appSetupAddMonths);
                    //end

                    objEmployee.Compid = companyId;

                    // DateTime.MinValue in these optional dates is treated as unset and turned
                    // into null before the save.
                    if (objEmployee.PfSettleDate != null && objEmployee.PfSettleDate.Value == DateTime.MinValue)
                        objEmployee.PfSettleDate = null;

                    if (objEmployee.FreezeDate != null && objEmployee.FreezeDate.Value == DateTime.MinValue)
                        objEmployee.FreezeDate = null;

                    if (objEmployee.ProbDate != null && objEmployee.ProbDate.Value == DateTime.MinValue)
                        objEmployee.ProbDate = null;

                    if (objEmployee.do_resignOffer != null && objEmployee.do_resignOffer.Value == DateTime.MinValue)
                        objEmployee.do_resignOffer = null;

                    if (objEmployee.PF_joindt != null && objEmployee.PF_joindt.Value == DateTime.MinValue)
                        objEmployee.PF_joindt = null;

                    if (objEmployee.groupjoindt != null && objEmployee.groupjoindt.Value == DateTime.MinValue)
                        objEmployee.groupjoindt = null;

                    if (objEmployee.dt_promot != null && objEmployee.dt_promot.Value == DateTime.MinValue)
                        objEmployee.dt_promot = null;

                    if (objEmployee.LstPassDt != null && objEmployee.LstPassDt.Value == DateTime.MinValue)
                        objEmployee.LstPassDt = null;

                    // Probation and promotion dates on or before the transfer are moved up to the
                    // transfer date, so neither falls before the new record's join date.
                    if (objEmployee.ProbDate != null && objEmployee.ProbDate <= objTransfer.TransferDate)
                        objEmployee.ProbDate = objTransfer.TransferDate;

                    if (objEmployee.dt_promot != null && objEmployee.dt_promot <= objTransfer.TransferDate)
                        objEmployee.dt_promot = objTransfer.TransferDate;

                    // A future-dated transfer creates the new record with status N; otherwise it
                    // keeps the A set above.
                    if (objTransfer.TransferDate > DateTime.Now.Date)
                    {
                        objEmployee.EmpStatus = "N";
                    }

                    // mCmd1 is passed by reference, so the command used by the steps below is
                    // whatever the save leaves in it.
                    if (objEmployeeDB.SaveEmployeeDetails(objEmployee, true, ref mCmd1, objDalriTra, true))
                    {
                        result = 1;
                    }
                    else
                    {
                        result = 0;
                        objDB.RollbackTrans(true);
                    }
                }

                if (result > 0)
                {
                    // Characters other than letters, digits and underscore are removed before the
                    // new code goes into temp table names, so a code of AB-12 gives the suffix
                    // AB12.
                    string tableSuffixNew = Regex.Replace(objTransfer.New, "[^A-Za-z0-9_]", "");

                    sb.Clear();
                    mCmd1.Parameters.Clear();
                    // Global ## temp tables are dropped first in case an earlier run left one
                    // behind; DropTempTable swallows the error when the table does not exist.
                    DropTempTable("##tempUserInfo" + tableSuffixNew);

                    sb.Clear();
                    mCmd1.Parameters.Clear();
                    // Each table is copied the same way: SELECT INTO a temp table, set emp_code to
                    // the new key, INSERT the rows back into the source table, then drop the temp
                    // table. PersonalDetail and BankDetail repeat this below.
                    sb.Append(" SELECT * INTO ##tempUserInfo" + tableSuffixNew + " FROM empuserlogin WHERE emp_code = ? ");
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = objTransfer.emp_code;
                    objDB.ExecTrans(sb.ToString(), mCmd1.Parameters);

                    sb.Clear();
                    sb.Append(" UPDATE ##tempUserInfo" + tableSuffixNew + " SET emp_code = ? , ServiceFlag = 0 ");
                    // Reuses the @emp_code parameter added for the SELECT and only changes its
                    // value to the new key; copied logins also get ServiceFlag 0.
                    mCmd1.Parameters["@emp_code"].Value = objEmployee.emp_code;
                    objDB.ExecTrans(sb.ToString(), mCmd1.Parameters);

                    sb.Clear();
                    sb.Append(" INSERT INTO empuserlogin SELECT * FROM ##tempUserInfo" + tableSuffixNew + " ");
                    // The INSERT has no placeholders, so the parameter list is cleared before the
                    // call.
                    mCmd1.Parameters.Clear();
                    objDB.ExecTrans(sb.ToString(), mCmd1.Parameters);

                    DropTempTable("##tempUserInfo" + tableSuffixNew);

                    sb.Clear();
                    mCmd1.Parameters.Clear();
                    DropTempTable("##tempPersonalDetail" + tableSuffixNew);

                    sb.Clear();
                    mCmd1.Parameters.Clear();
                    sb.Append(" SELECT * INTO ##tempPersonalDetail" + tableSuffixNew + " FROM PersonalDetail WHERE emp_code = ? ");
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = objTransfer.emp_code;
                    objDB.ExecTrans(sb.ToString(), mCmd1.Parameters);

                    sb.Clear();
                    sb.Append(" UPDATE ##tempPersonalDetail" + tableSuffixNew + " SET emp_code = ? ");
                    mCmd1.Parameters["@emp_code"].Value = objEmployee.emp_code;
                    objDB.ExecTrans(sb.ToString(), mCmd1.Parameters);

                    sb.Clear();
                    sb.Append(" INSERT INTO PersonalDetail SELECT * FROM ##tempPersonalDetail" + tableSuffixNew + " ");
                    mCmd1.Parameters.Clear();
                    objDB.ExecTrans(sb.ToString(), mCmd1.Parameters);

                    DropTempTable("##tempPersonalDetail" + tableSuffixNew);

                    sb.Clear();
                    mCmd1.Parameters.Clear();
                    DropTempTable("##tempBankDetail" + tableSuffixNew);

                    sb.Clear();
                    mCmd1.Parameters.Clear();
                    sb.Append(" SELECT * INTO ##tempBankDetail" + tableSuffixNew + " FROM BankDetail WHERE emp_code = ? ");
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = objTransfer.emp_code;
                    objDB.ExecTrans(sb.ToString(), mCmd1.Parameters);

                    sb.Clear();
                    sb.Append(" UPDATE ##tempBankDetail" + tableSuffixNew + " SET emp_code = ? ");
                    mCmd1.Parameters["@emp_code"].Value = objEmployee.emp_code;
                    objDB.ExecTrans(sb.ToString(), mCmd1.Parameters);

                    sb.Clear();
                    sb.Append(" INSERT INTO BankDetail SELECT * FROM ##tempBankDetail" + tableSuffixNew + " ");
                    mCmd1.Parameters.Clear();
                    objDB.ExecTrans(sb.ToString(), mCmd1.Parameters);

                    DropTempTable("##tempBankDetail" + tableSuffixNew);

                    sb.Clear();
                    mCmd1.Parameters.Clear();

                    //CHANGE 29.11.2022
                    //update qualification
                    QualificationDB objQualificationDB = new QualificationDB(mCompanyCode, objDB);
                    // Qualifications are read under the old emp_code and saved again, each with a
                    // fresh Employee that holds only the new emp_code.
                    List<DraroTro.BO.EmployeeInfo.Qualification> objQualificationList = objQualificationDB.GetItem(objTransfer.emp_code);
                    if (objQualificationList != null && objQualificationList.Count > 0)
                    {
                        foreach (DraroTro.BO.EmployeeInfo.Qualification objQualification in objQualificationList)
                        {
                            objQualification.objEmployee = new Employee();
                            objQualification.objEmployee.emp_code = objEmployee.emp_code;
                            //AUTO NO.
                            objQualification.Srno = 0;
                            int saveResult = objQualificationDB.Save(objQualification, ref mCmd1);
                            // A failed save only zeroes result; the loop and the later steps still
                            // run, and the final check rolls everything back.
                            if (saveResult <= 0)
                            {
                                result = 0;
                            }
                        }
                    }
                    //CHANGE 31.12.2022
                    //move current based allowances
                    EmpCurrentBasedAllowanceDB objEmpCurrentBasedAllowanceDB = new EmpCurrentBasedAllowanceDB(mCompanyCode, objDB);
                    // The allowance, CTC and alternate scheme moves all run on the shared objDB
                    // transaction and mCmd1, and a false return from any of them zeroes result.
                    bool uBasedResult = objEmpCurrentBasedAllowanceDB.MoveCurrentBasedAllowance(ref mCmd1, objTransfer.emp_code, objEmployee.emp_code);
                    if (uBasedResult == false)
                    {
                        result = 0;
                    }

                    //CHANGE 31.12.2022
                    //MOVE CONSOLIDATE
                    EmpCTCDB objEmpCTCDB = new EmpCTCDB(mCompanyCode, objDB);
                    bool consolidateResult = objEmpCTCDB.MoveCTCToConsolidate(ref mCmd1, objTransfer.emp_code, objEmployee);
                    if (consolidateResult == false)
                    {
                        result = 0;
                    }

                    //CHANGE 05.11.2023
                    //MOVE EMP ALTERNATE SCHEME
                    EmpAlterSchemeDB objEmpAlterSchemeDB = new EmpAlterSchemeDB(mCompanyCode, objDB);
                    bool result1 =objEmpAlterSchemeDB.MoveAlternateEmployee(ref mCmd1, objTransfer.emp_code, objEmployee);
                    if (result1 == false)
                    {
                        result = 0;
                    }

                    //change 30.11.2023
                    //update nominee
                    NomineeInfoDB objNomineeDB = new NomineeInfoDB(mCompanyCode, objDB);
                    // Nominees follow the same pattern as qualifications: read under the old code,
                    // then saved under the new code with SrNo reset to 0.
                    List<DraroTro.BO.EmployeeInfo.NomineeInfo> objNomineeList = objNomineeDB.GetList(objTransfer.emp_code, null, null);
                    if (objNomineeList != null && objNomineeList.Count > 0)
                    {
                        foreach (DraroTro.BO.EmployeeInfo.NomineeInfo bo in objNomineeList)
                        {
                            bo.objEmployee = new Employee();
                            bo.objEmployee.emp_code = objEmployee.emp_code;
                            bo.SrNo = 0;
                            int saveResult = objNomineeDB.Save(bo, ref mCmd1);
                            if (saveResult <= 0)
                            {
                                result = 0;
                            }
                        }
                    }
                }

                // Commit or rollback happens once here, so a failure in any earlier step undoes
                // the empinfo update and every copy together.
                if (result > 0)
                {
                    objDB.CommitTrans(true);
                }
                else
                {
                    objDB.RollbackTrans(true);
                }

                return result;
            }
            catch (Exception ex)
            {
                // Any exception rolls back the whole transfer and returns -1, which callers can
                // tell apart from the 0 of a reported failure.
                objDB.RollbackTrans(true);
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Failed to company transfer.", ex, t, SpineException.SpineExceptionType.ApplicationError);
                return -1;
            }
        }

        /// <summary>
        /// Runs DROP TABLE inside the open transaction and swallows any exception, so a missing
        /// table does not stop the transfer. It clears sb and mCmd1.Parameters, so callers must
        /// rebuild both afterwards.
        /// </summary>
        private void DropTempTable(string tempTableName)
        {
            try
            {
                sb.Clear();
                mCmd1.Parameters.Clear();
                sb.Append(" DROP TABLE " + tempTableName + " ");
                objDB.ExecTrans(sb.ToString(), mCmd1.Parameters);
            }
            catch (Exception)
            { }
        }
        #endregion


    }
}
