/*
 * Reads and writes loan transaction rows in the LoanTrans table and builds loan reports from them
 * through an IDatabase created in the constructor. Save and Delete open a transaction on objDB,
 * change the LoanTrans row through SaveTrans or a DELETE, then call LoanMasterDB.UpdateLoanMast on
 * the same objDB and commit or roll back depending on its result. SaveTrans can also run inside a
 * caller's transaction, where checkLoanTransExists lets it turn an insert into an update of a
 * matching row. Every query is built in the shared sb and mCmd1 fields with positional ? markers,
 * so parameters must be added in marker order and one instance serves one call at a time. Errors
 * are logged and reported as -1 or null rather than thrown.
 */
using SpineDBCommon.Factory;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Data.OleDb;
using System.Configuration;
using SpineDBCommon.Interface;
using System.Data.Common;

namespace DraroTro.DAL.Loan
{
    public class LoanTransactionDB
    {
        /// <summary>
        /// Type name handed to Type.GetType in each catch block; the resulting Type, or null when
        /// no loaded type has that name, goes to ExceptionLog with the message.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.DAL.LoanTransactionManager";
        /// <summary>
        /// Working fields shared by all methods: each method rebuilds sb, reuses mCmd1 through
        /// GetCommand and clears its parameters, and overwrites dr, obj and objList, so nothing
        /// from an earlier call survives the next one.
        /// </summary>
        private StringBuilder sb = null;
        private IDatabase objDB = null;
        private OleDbCommand mCmd1 = null;
        private DbDataReader dr = null;
        /// <summary>
        /// GetItem and GetList leave their last built object here; Save, SaveTrans,
        /// checkLoanTransExists and Delete take a parameter named obj, which hides this field
        /// inside them.
        /// </summary>
        private DraroTro.BO.Loan.LoanTransaction obj = null;
        private List<DraroTro.BO.Loan.LoanTransaction> objList = null;
        /// <summary>
        /// Created anew inside Delete on each call and used only there.
        /// </summary>
        private LoanProcessDB objLoanProcessDB = null;
        private EmpRequestDB objEmpRequestDB = null;
        /// <summary>
        /// Passed on to LoanMasterDB and LoanProcessDB and to the standard filter builder in
        /// GetLoanSummeryReportNew; the other two summary and detail report methods take their own
        /// objDalriTra parameter instead.
        /// </summary>
        private SoldaFen.BO.DalriTra objDalriTra = null;
        /// <summary>
        /// Key into the configured connection strings; Save and Delete pass it on to LoanMasterDB,
        /// LoanProcessDB and EmpRequestDB whichever constructor was used, and the provider
        /// constructor leaves it empty.
        /// </summary>
        private string mCompanyCode = "";
        /// <summary>
        /// Connection text given to the database factory: the encoded configured string in the
        /// first constructor, the caller's string in the second; SaveTrans also passes it to
        /// GetMaxID, and GetList passes it to EntityConstantDB in the provider-constructor mode.
        /// </summary>
        private string mProvider = "";
        /// <summary>
        /// Database type derived from the configured provider name; only the company-code
        /// constructor sets it.
        /// </summary>
        private int mGDatabaseType = 0;
        /// <summary>
        /// True only when the instance is built through the provider constructor; GetList checks it
        /// to build EntityConstantDB from mProvider and dbType instead of mCompanyCode.
        /// </summary>
        private bool genrateTaxforHRMS { get; set; } = false;
        /// <summary>
        /// Database type given to the provider constructor; it stays 0 in the company-code path.
        /// </summary>
        private int dbType = 0;

        /// <summary>
        /// Looks up the connection string entry named by mCompanyCode; when no such entry exists
        /// the indexer returns null and reading ConnectionString throws out of the constructor.
        /// </summary>
        public LoanTransactionDB(string mCompanyCode, SoldaFen.BO.DalriTra objDalriTra)
        {
            this.mCompanyCode = mCompanyCode;
            this.objDalriTra = objDalriTra;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            // SetDatabaseType maps the entry's ProviderName to the numeric type the factory needs;
            // it reads the configuration entry again rather than mProvider.
            mGDatabaseType = SpineCommonLib.GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // mProvider is replaced by the EncodeData result, and that value, not the raw
            // configuration text, is what the factory and GetMaxID receive.
            mProvider = SpineCommonLib.GlobalFunctions.EncodeData(mProvider);
            this.objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        /// <summary>
        /// Builds the instance straight from a provider string and database type without reading
        /// configuration; mCompanyCode stays empty and mGDatabaseType stays 0.
        /// </summary>
        public LoanTransactionDB(string mProvider, SoldaFen.BO.DalriTra objDalriTra, int dbType)
        {
            this.genrateTaxforHRMS = true;
            this.mProvider = mProvider;
            this.dbType = dbType;
            this.objDalriTra = objDalriTra;
            this.objDB = SpineDatabaseFactory.CreateFactory(mProvider, dbType);
        }

        /// <summary>
        /// Inserts or updates one transaction and keeps the loan master in step inside one
        /// transaction on objDB. For an existing row it first calls UpdateLoanMast with the stored
        /// amount, stored entry type and code "S", then writes the new values through SaveTrans,
        /// then calls UpdateLoanMast with the new amount, entry type and code "A". Returns the last
        /// SaveTrans or UpdateLoanMast result, a negative value on failure, or -1 after an
        /// exception.
        /// </summary>
        public int Save(DraroTro.BO.Loan.LoanTransaction obj)
        {
            try
            {
                int retval = 0;
                DraroTro.BO.Loan.LoanTransaction objLTOLD = null;
                // LoanMasterDB works through the objDB handed to UpdateLoanMast, so its changes
                // join this transaction and are undone by the rollbacks below.
                LoanMasterDB objLoanMasterDB = new LoanMasterDB(mCompanyCode, objDalriTra);

                // The stored row is read before BeginTrans through objDB's ExecReader; when no row
                // has that SrNo, as for a new transaction with SrNo 0, it is null.
                objLTOLD = GetItem(obj.SrNo);

                objDB.BeginTrans();

                // The back-out step runs only when the caller passes an existing SrNo and the
                // stored row was found; a new transaction skips it.
                if (obj.SrNo > 0)
                {
                    if (objLTOLD != null)
                    {
                        // Passes the old amount and old entry type with code "S", so the stored
                        // values are applied to the master before the new ones; a negative result
                        // rolls back and returns at once.
                        retval = objLoanMasterDB.UpdateLoanMast(obj.Loan_No, obj.objLoanMaster.emp_code, objLTOLD.Amt, "S", objLTOLD.EntryType, objDB);
                        if (retval < 0)
                        {
                            objDB.RollbackTrans(true);
                            return retval;
                        }
                    }
                }

                // SaveTrans receives objDB as objDBTrans, so its statement runs through ExecTrans
                // inside this transaction; it returns -1 when Loan_No or the resulting SrNo is not
                // positive.
                retval = SaveTrans(obj, objDB);

                // Only a positive row count from SaveTrans leads to the second master update; 0 or
                // a negative value rolls back and is returned as it is.
                if (retval > 0)
                {
                    retval = objLoanMasterDB.UpdateLoanMast(obj.Loan_No, obj.objLoanMaster.emp_code, obj.Amt, "A", obj.EntryType, objDB);
                    // Here any result of 0 or more commits, while Delete commits only on a result
                    // above 0. Example: SaveTrans returns 1 and UpdateLoanMast returns 1, so the
                    // transaction commits and Save returns 1.
                    if (retval < 0)
                    {
                        objDB.RollbackTrans(true);
                    }
                    else
                    {
                        objDB.CommitTrans(true);
                    }
                }
                else
                {
                    objDB.RollbackTrans(true);
                }

                return retval;
            }
            catch (Exception ex)
            {
                // An exception after BeginTrans is logged and the transaction rolled back; the
                // caller sees -1.
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save Loan Transaction master", ex, objType);
                objDB.RollbackTrans(true);
                return -1;
            }
        }

        /// <summary>
        /// Writes one LoanTrans row, choosing INSERT when obj.SrNo is 0 and UPDATE otherwise, and
        /// returns the affected count from the database or -1. With objDBTrans the statement runs
        /// through its ExecTrans and so joins the caller's transaction; with null it runs on objDB
        /// through ExecNonQuery. obj.SrNo is changed in place, so a newly allocated or looked-up
        /// key stays on the caller's object.
        /// </summary>
        public int SaveTrans(DraroTro.BO.Loan.LoanTransaction obj, IDatabase objDBTrans, bool isSalProcess = false)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                if (isSalProcess && ( obj.EntryType.ToUpper() == "S" || obj.EntryType.ToUpper() == "C" || obj.EntryType.ToUpper() == "I"))
                {
                    obj.SrNo = checkLoanTransExists(obj, objDBTrans);
                }
                sb = new StringBuilder();

                // INSERT and UPDATE both end with Loan_No and SrNo, so one parameter list serves
                // both: thirteen data columns, then Loan_No, then SrNo, which in the UPDATE fill
                // the WHERE clause.
                if (obj.SrNo == 0)
                {
                    sb.Append(" Insert into LoanTrans( ");
                    sb.Append(" Dt, EntryType, Amt ");
                    sb.Append(", Narration, ItIntRate, ItIntAmt, ItPerkAmt");
                    sb.Append(", SalInt, SetNo, DataSrNo, BankId");
                    sb.Append(", subtype, loan_mnth_year, Loan_No, SrNo ) ");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ?  ) ");

                    // The key comes from GetMaxID on LoanTrans.SrNo with mProvider and is written
                    // back to obj.SrNo, so both the SrNo parameter below and the caller see it.
                    obj.SrNo = Convert.ToInt32(SpineDBCommon.DBCommon.GetMaxID("LoanTrans", "SrNo", mProvider));
                }
                else
                {
                    sb.Append(" Update LoanTrans Set  ");
                    sb.Append(" Dt = ?, EntryType = ?, Amt = ? ");
                    sb.Append(", Narration = ?, ItIntRate = ?, ItIntAmt = ?, ItPerkAmt = ?");
                    sb.Append(", SalInt = ?, SetNo = ?, DataSrNo = ?, BankId = ?");
                    sb.Append(", subtype = ?, loan_mnth_year = ? ");
                    sb.Append(" Where Loan_No = ? and SrNo = ?  ");
                }

                mCmd1.CommandText = sb.ToString();
                // Parameters must be added in the column order of the statement, because OleDb
                // binds ? markers by position and ignores the @ names.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Dt", OleDbType.DBDate).Value = obj.Dt;
                mCmd1.Parameters.Add("@EntryType", OleDbType.VarChar);
                mCmd1.Parameters["@EntryType"].IsNullable = true;
                // A null or empty EntryType is stored as database NULL rather than an empty
                // string.
                if (Convert.ToString(obj.EntryType ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@EntryType"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@EntryType"].Value = Convert.ToString(obj.EntryType ?? "").ToString();
                }
                mCmd1.Parameters.Add("@Amt", OleDbType.Double).Value = obj.Amt;
                // Narration is trimmed, and a null becomes an empty string, never NULL.
                mCmd1.Parameters.Add("@Narration", OleDbType.VarChar).Value = Convert.ToString(obj.Narration ?? "").Trim();
                mCmd1.Parameters.Add("@ItIntRate", OleDbType.Double).Value = obj.ItIntRate;
                mCmd1.Parameters.Add("@ItIntAmt", OleDbType.Double).Value = obj.ItIntAmt;
                mCmd1.Parameters.Add("@ItPerkAmt", OleDbType.Double).Value = obj.ItPerkAmt;
                mCmd1.Parameters.Add("@SalInt", OleDbType.Double).Value = obj.SalInt;
                mCmd1.Parameters.Add("@SetNo", OleDbType.Integer).Value = obj.SetNo;
                mCmd1.Parameters.Add("@DataSrNo", OleDbType.Integer).Value = obj.DataSrNo;
                mCmd1.Parameters.Add("@BankId", OleDbType.Integer).Value = obj.BankId;

                // A null subtype is stored as an empty string.
                if (obj.subtype != null)
                {
                    mCmd1.Parameters.Add("@subtype", OleDbType.VarChar).Value = obj.subtype;
                }
                else
                {
                    mCmd1.Parameters.Add("@subtype", OleDbType.VarChar).Value = "";
                }

                mCmd1.Parameters.Add("@loan_mnth_year", OleDbType.Integer);
                mCmd1.Parameters["@loan_mnth_year"].IsNullable = true;
                // A loan_mnth_year of 0 is stored as NULL; Delete's filter accepts both NULL and 0
                // for such rows.
                if (obj.loan_mnth_year == 0)
                {
                    mCmd1.Parameters["@loan_mnth_year"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@loan_mnth_year"].Value = obj.loan_mnth_year;
                }

                mCmd1.Parameters.Add("@Loan_No", OleDbType.Integer).Value = obj.Loan_No;
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer).Value = obj.SrNo;

                // Nothing is written unless both keys are positive; for example Loan_No 0, or SrNo
                // -1 from checkLoanTransExists, returns -1 without touching the table.
                if (obj.Loan_No > 0 && obj.SrNo > 0)
                {
                    if (objDBTrans != null)
                    {
                        return objDBTrans.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    else
                    {
                        return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                }

                return -1;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save Loan Transaction master", ex, objType);
                return -1;
            }
        }

        /// <summary>
        /// Finds the SrNo of a LoanTrans row matching obj's Loan_No, loan_mnth_year and EntryType,
        /// reading through the caller's objDBTrans. Returns that SrNo, 0 when no row matches, or -1
        /// after an exception, including one from a null objDBTrans.
        /// </summary>
        public int checkLoanTransExists(DraroTro.BO.Loan.LoanTransaction obj, SpineDBCommon.Interface.IDatabase objDBTrans)
        {
            try
            {
                int retval = 0;
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" Select SrNo from LoanTrans ");
                // WHERE 1=1 lets each optional filter start with AND; a filter is left out when
                // its value is 0 or blank, so the fewer values obj carries, the wider the match.
                sb.Append(" WHERE 1=1 ");

                mCmd1.Parameters.Clear();

                if (obj.Loan_No > 0)
                {
                    sb.Append(" AND Loan_No = ? ");
                    mCmd1.Parameters.Add("@Loan_No", OleDbType.Integer).Value = obj.Loan_No;
                }
                if (obj.loan_mnth_year > 0)
                {
                    sb.Append(" AND loan_mnth_year = ? ");
                    mCmd1.Parameters.Add("@loan_mnth_year", OleDbType.Integer).Value = obj.loan_mnth_year;
                }
                if (!string.IsNullOrWhiteSpace(obj.EntryType))
                {
                    sb.Append(" AND EntryType = ? ");
                    mCmd1.Parameters.Add("@EntryType", OleDbType.VarChar).Value = obj.EntryType;
                }

                mCmd1.CommandText = sb.ToString();
                // Parameters were added in the same order as their markers were appended above,
                // which the positional binding requires.
                dr = objDBTrans.TransReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Only the first matching row is read; if several match, the SrNo returned
                        // depends on the order in which the database returns them.
                        dr.Read();
                        // Appending "" turns DBNull into an empty string and Val of an empty
                        // string is 0, so a NULL SrNo yields 0, while a value of 17 yields 17.
                        retval = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["SrNo"] + ""));
                    }
                    dr.Close();
                }
                return retval;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Failed to checked in loan transaction.", ex, objType);
                return -1;
            }
        }

        /// <summary>
        /// Removes one LoanTrans row and applies its amount to the loan master with code "S" in one
        /// transaction on objDB. Only obj.SrNo is taken from the caller; the row is re-read through
        /// GetItem so the loan number, month-year, amount and entry type come from the database.
        /// Returns the UpdateLoanMast result when the delete removed a row, otherwise the delete
        /// count, or -1 after an exception.
        /// </summary>
        public int Delete(DraroTro.BO.Loan.LoanTransaction obj, int givenLastLoan)
        {
            try
            {
                objLoanProcessDB = new LoanProcessDB(mCompanyCode, objDalriTra);
                objEmpRequestDB = new EmpRequestDB(mCompanyCode);
                LoanMasterDB objLoanMasterDB = new LoanMasterDB(mCompanyCode, objDalriTra);

                // GetItem returns null when no row has that SrNo; the next access to obj.SrNo then
                // throws and the catch returns -1.
                obj = GetItem(obj.SrNo);

                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                mCmd1.Parameters.Clear();

                objDB.BeginTrans();

                sb.Append(" Delete from  LoanTrans Where SrNo = ?  ");
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer).Value = obj.SrNo;
                // The month-year condition repeats the stored value; since GetItem turns a NULL
                // month-year into 0 through Val, a 0 here matches rows holding either NULL or 0.
                if (obj.loan_mnth_year > 0) {
                    sb.Append(" AND loan_mnth_year = ? ");
                    mCmd1.Parameters.Add("@loan_mnth_year", OleDbType.Integer).Value = obj.loan_mnth_year;
                } else
                {
                    sb.Append(" AND(loan_mnth_year IS NULL or loan_mnth_year = 0) ");
                }

                mCmd1.CommandText = sb.ToString();
                // Runs on objDB after BeginTrans, so a later rollback also undoes the delete.
                int retval = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                // When givenLastLoan is 1, the loan basket and employee request for this Loan_No
                // are also removed through LoanProcessDB and EmpRequestDB; these calls are made
                // before the delete count is checked and are not given objDB.
                if (givenLastLoan == 1)
                {
                    objLoanProcessDB.DeleteLoanBasket(obj.Loan_No, 0, "");
                    objEmpRequestDB.Delete(0, obj.Loan_No);
                }

                if (retval > 0)
                {
                    // Uses the amount and entry type read from the database with code "S"; only a
                    // result above 0 commits, so a 0 rolls back the delete as well.
                    retval = objLoanMasterDB.UpdateLoanMast(obj.Loan_No, obj.objLoanMaster.emp_code, obj.Amt, "S", obj.EntryType, objDB);
                    if (retval > 0)
                    {
                        objDB.CommitTrans(true);
                    }
                    else
                    {
                        objDB.RollbackTrans(true);
                    }
                }
                else
                {
                    objDB.RollbackTrans(true);
                }


                return retval;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete Loan Transaction master", ex, objType);
                return -1;
            }
        }

        /// <summary>
        /// Returns the LoanTrans rows of loans present in EmpLoan, filtered by any of Loan_No,
        /// emp_code, loan_mnth_year and an exact date, with EntryTypeName and subtypename filled
        /// from the LOANTRANS entity constants. A filter is skipped when its number is 0 or less,
        /// or when the date is null or DateTime.MinValue. The result is null, not an empty list,
        /// when no row matches or on error.
        /// </summary>
        public List<DraroTro.BO.Loan.LoanTransaction> GetList(int Loan_No, int emp_code, int loan_mnth_year, DateTime? dt, DateTime? dtTo)
        {
            try
            {
                objList = null;
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();

                sb.Append(" SELECT  ");
                sb.Append(" LoanTrans.SrNo, LoanTrans.Dt, EntryType, LoanTrans.Amt, ");
                sb.Append(" LoanTrans.Loan_No, LoanTrans.Narration, LoanTrans.ItIntRate, LoanTrans.ItIntAmt, ");
                sb.Append(" LoanTrans.ItPerkAmt, LoanTrans.SalInt, LoanTrans.SetNo, LoanTrans.DataSrNo, ");
                sb.Append(" LoanTrans.BankId, LoanTrans.subtype, LoanTrans.loan_mnth_year ");
                sb.Append(" FROM LoanTrans ");
                // The inner join drops transactions whose Loan_No has no EmpLoan row and provides
                // emp_code for the employee filter.
                sb.Append(" INNER JOIN EmpLoan on LoanTrans.Loan_No = EmpLoan.Loan_No ");
                sb.Append(" WHERE 1=1 ");

                if (Loan_No > 0)
                {
                    sb.Append(" AND LoanTrans.Loan_No = ? ");
                    mCmd1.Parameters.Add("@Loan_No", OleDbType.Integer).Value = Loan_No;
                }

                if (emp_code > 0)
                {
                    sb.Append(" AND empLoan.emp_code = ? ");
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                }

                if (loan_mnth_year > 0)
                {
                    sb.Append(" AND LoanTrans.loan_mnth_year = ? ");
                    mCmd1.Parameters.Add("@loan_mnth_year", OleDbType.Integer).Value = loan_mnth_year;
                }

                // Compares LoanTrans.dt for equality, so only rows holding exactly that date and
                // time match.
                if (dt.HasValue && (dt != null && dt.Value != DateTime.MinValue))
                {
                    sb.Append(" AND LoanTrans.dt = ? ");
                    mCmd1.Parameters.Add("@dt", OleDbType.Date).Value = dt;

                }

                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // The list is created only once a row exists, which is why an empty result
                        // comes back as null.
                        objList = new List<DraroTro.BO.Loan.LoanTransaction>();
                        // Entity constants are fetched once per call, before the loop, and split
                        // into the ENTRYTYPE and SUBTYPE sets used to look up display text for
                        // each row.
                        SoldaFen.DAL.EntityConstantDB db = null;
                        if (genrateTaxforHRMS)
                        {
                            db = new SoldaFen.DAL.EntityConstantDB(mProvider, this.dbType);
                        }
                        else
                        {
                            db = new SoldaFen.DAL.EntityConstantDB(mCompanyCode);
                        }
                        var entityConstant = db.GetList("LOANTRANS", string.Empty);
                        // If the constant list is null, the ?. chains leave item1 and item2 null,
                        // the first item1.Where in the loop throws, and the catch returns null.
                        var item1 = entityConstant?.Where(a => a.FieldName == "ENTRYTYPE")?.ToList();
                        var item2 = entityConstant?.Where(a => a.FieldName == "SUBTYPE")?.ToList();

                        while (dr.Read())
                        {
                            obj = new DraroTro.BO.Loan.LoanTransaction();

                            obj.SrNo = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["SrNo"] + ""));
                            // A NULL Dt passes null to Convert.ToDateTime, which gives
                            // DateTime.MinValue.
                            obj.Dt = Convert.ToDateTime(((dr["Dt"] == DBNull.Value) ? null : dr["Dt"]));
                            obj.EntryType = Convert.ToString(dr["EntryType"] + "");
                            // Takes the ItemText of the first constant whose ItemVal equals the
                            // stored code; a code with no matching constant leaves EntryTypeName
                            // null.
                            obj.EntryTypeName = item1.Where(x => x.ItemVal == Convert.ToString(obj.EntryType)).Select(z => z.ItemText).FirstOrDefault();
                            // Numeric columns go through Val on their text form, so a NULL becomes
                            // 0 rather than an exception.
                            obj.Amt = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["Amt"] + ""));
                            obj.Loan_No = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Loan_No"] + ""));
                            obj.Narration = Convert.ToString(dr["Narration"] + "");
                            obj.ItIntRate = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["ItIntRate"] + ""));
                            obj.ItIntAmt = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["ItIntAmt"] + ""));
                            obj.ItPerkAmt = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["ItPerkAmt"] + ""));
                            obj.SalInt = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["SalInt"] + ""));
                            obj.SetNo = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["SetNo"] + ""));
                            obj.DataSrNo = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["DataSrNo"] + ""));
                            obj.BankId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["BankId"] + ""));
                            obj.subtype = Convert.ToString(dr["subtype"] + "");
                            obj.subtypename = item2.Where(x => x.ItemVal == Convert.ToString(obj.subtype)).Select(z => z.ItemText).FirstOrDefault();
                            obj.loan_mnth_year = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["loan_mnth_year"] + ""));
                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }

                return objList;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Can not fetch Loan Transaction master list", ex, objType);
                return null;
            }
        }
        /// <summary>
        /// Filters by loan and employee only; passing 0 for either drops that filter.
        /// </summary>
        public List<DraroTro.BO.Loan.LoanTransaction> GetList(int Loan_No, int emp_code)
        {
            return GetList(Loan_No, emp_code, 0, null, null);
        }
        /// <summary>
        /// Filters by loan_mnth_year only; 0 returns the rows of every loan that has an EmpLoan
        /// row.
        /// </summary>
        public List<DraroTro.BO.Loan.LoanTransaction> GetList(int mnth_year)
        {
            return GetList(0, 0, mnth_year, null, null);
        }
        /// <summary>
        /// Filters by exact transaction date; DateTime.MinValue turns the filter off and returns
        /// all joined rows.
        /// </summary>
        public List<DraroTro.BO.Loan.LoanTransaction> GetList(DateTime dt)
        {
            return GetList(0, 0, 0, dt, null);
        }

        /// <summary>
        /// Reads one LoanTrans row by SrNo without joins or constant lookups, so EntryTypeName and
        /// subtypename stay unset. Returns null when no row matches or on error; Save and Delete
        /// take the amount and entry type they pass to UpdateLoanMast from this row.
        /// </summary>
        public DraroTro.BO.Loan.LoanTransaction GetItem(int SrNo)
        {
            try
            {
                // Clearing the shared obj first makes a missing row return null instead of the
                // object from an earlier call.
                obj = null;
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT  ");
                sb.Append(" SrNo,Dt,EntryType,Amt, ");
                sb.Append(" Loan_No,Narration,ItIntRate,ItIntAmt, ");
                sb.Append(" ItPerkAmt,SalInt,SetNo,DataSrNo, ");
                sb.Append(" BankId,subtype,loan_mnth_year ");
                sb.Append(" FROM LoanTrans ");
                sb.Append(" WHERE SrNo = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer).Value = SrNo;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        obj = new DraroTro.BO.Loan.LoanTransaction();
                        dr.Read();

                        obj.SrNo = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["SrNo"] + ""));
                        // A NULL Dt becomes DateTime.MinValue and numeric NULLs become 0 through
                        // Val, as in GetList.
                        obj.Dt = Convert.ToDateTime(((dr["Dt"] == DBNull.Value) ? null : dr["Dt"]));
                        obj.EntryType = Convert.ToString(dr["EntryType"] + "");
                        obj.Amt = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["Amt"] + ""));
                        obj.Loan_No = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Loan_No"] + ""));
                        obj.Narration = Convert.ToString(dr["Narration"] + "");
                        obj.ItIntRate = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["ItIntRate"] + ""));
                        obj.ItIntAmt = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["ItIntAmt"] + ""));
                        obj.ItPerkAmt = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["ItPerkAmt"] + ""));
                        obj.SalInt = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["SalInt"] + ""));
                        obj.SetNo = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["SetNo"] + ""));
                        obj.DataSrNo = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["DataSrNo"] + ""));
                        obj.BankId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["BankId"] + ""));
                        obj.subtype = Convert.ToString(dr["subtype"] + "");
                        obj.loan_mnth_year = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["loan_mnth_year"] + ""));
                    }
                    dr.Close();
                }

                return obj;

            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch record of Loan Transaction master ", ex, objType);
                return null;
            }
        }

        /// <summary>
        /// Builds one row per loan with opening balance, amounts given, repaid and interest for the
        /// period, plus the balance, using six CTEs that each sum LoanTrans.Amt per loan for chosen
        /// entry types. The date column for every range is dtType: basedOn true uses loantrans.Dt,
        /// while basedOn false or reportType "G" uses emploan.date_taken. Returns the first table
        /// from ExecDataSet, or null after an exception.
        /// </summary>
        public DataTable GetLoanSummeryReport(DraroTro.BO.StandardFilters objStandardFilters, DateTime fromDate, DateTime toDate, string entryType, bool onNewPage, bool currentLoan, bool interestProvision, SoldaFen.BO.DalriTra objDalriTra, string loanType, string reportType , string loanDist, bool basedOn)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // dtType only ever holds one of two fixed column names; it is concatenated into
                // the SQL, not bound as a parameter.
                string dtType = "loantrans.Dt";
                if (!basedOn)
                {
                    dtType = "emploan.date_taken";
                }
                if(reportType == "G")
                {
                    dtType = "emploan.date_taken";
                }
                // The period sums (GivenCTE, Adjustment, Repaid, Interest) take dtType between
                // fromDate and toDate inclusive, while the two opening sums take only dtType
                // before fromDate and so need one date parameter each.
                sb.Append(" WITH GivenCTE(Given,Loan_No) ");
                sb.Append(" AS (SELECT DISTINCT SUM(Amt) Given,emploan.Loan_No ");
                sb.Append(" FROM loantrans ");
                sb.Append(" inner join emploan on emploan.loan_no = loantrans.loan_no ");
                sb.Append(" WHERE EntryType IN ('G','I') AND  " + dtType + " > = ? AND " + dtType + " < = ? GRoup By emploan.Loan_No), ");               
                sb.Append(" Adjustment (Adjustment,Loan_no) ");
                sb.Append(" AS (SELECT DISTINCT SUM(Amt) Adjustment, emploan.Loan_No  FROM loantrans   inner join emploan on emploan.loan_no = loantrans.loan_no ");
                sb.Append(" WHERE EntryType IN ('E') AND " + dtType + " > = ? AND "+ dtType + " < = ?  GRoup By emploan.Loan_No),  ");
                sb.Append(" Repaid (Repaid,Loan_no) ");
                sb.Append(" AS (SELECT DISTINCT SUM(Amt) Repaid, emploan.Loan_No ");
                sb.Append(" FROM loantrans  ");
                sb.Append(" inner join emploan on emploan.loan_no = loantrans.loan_no ");                
                sb.Append(" WHERE EntryType IN ('R','S') AND " + dtType + " > = ? AND " + dtType + " < = ?  GRoup By emploan.Loan_No), ");
                sb.Append(" OpeningG(Opening,Loan_No) ");
                sb.Append(" AS (SELECT DISTINCT SUM(AMT) Opening, emploan.Loan_No ");
                sb.Append(" FROM loantrans  ");
                sb.Append(" inner join emploan on emploan.loan_no = loantrans.loan_no ");                
                sb.Append(" WHERE EntryType IN ('G','C') AND " + dtType + " < ? GRoup By emploan.Loan_No), ");                         
                sb.Append(" OpeningR(Opening,Loan_No) ");
                sb.Append(" AS (SELECT Distinct SUM(AMT) Opening, emploan.Loan_No  ");
                sb.Append(" FROM loantrans ");
                sb.Append(" inner join emploan on emploan.loan_no = loantrans.loan_no ");                
                sb.Append(" WHERE EntryType IN ('R','S','I','E') AND " + dtType + " < ? GRoup By emploan.Loan_No), ");
                sb.Append(" Interest(Interest,Loan_No) ");
                sb.Append(" AS (SELECT SUM(Amt) Interest,emploan.Loan_No  ");
                sb.Append(" FROM LoanTrans ");
                sb.Append(" inner join emploan on emploan.loan_no = loantrans.loan_no ");                
                sb.Append(" WHERE  " + dtType + " > = ? AND " + dtType + " < = ?  AND EntryType IN ('I') GRoup By emploan.Loan_No) ");
                sb.Append(" SELECT DISTINCT empinfo.Emp_T_code,empinfo.emp_Name, col_mast.col_name,(ISNULL(OpeningG.Opening,0) - ISNULL(OpeningR.Opening,0)) Opening, ");
                // Repaid is Repaid minus Adjustment times -1, that is Repaid plus Adjustment, and
                // Balance is loan_amt minus Adjustment minus Repaid. Example: loan_amt 10000,
                // Repaid 3000 and Adjustment 500 give a Repaid column of 3500 and a Balance of
                // 10000 - 500 - 3000 = 6500.
                sb.Append(" ISNULL(GivenCTE.Given,0) Given, ISNULL(Repaid.Repaid,0) - (ISNULL(Adjustment.Adjustment,0)*-1)Repaid, ");
                sb.Append(" (ISNULL(emploan.loan_amt,0) + (ISNULL(Adjustment.Adjustment,0)*-1) - ISNULL(Repaid.Repaid,0)) Balance, ISNULL(Interest.Interest,0) Interest, loantrans.Loan_No, ");
                sb.Append(" emploan.date_taken, ");
                sb.Append(" loantype.LoanDesc, emploan.loan_amt ");
                sb.Append(" ,emploan.ins_loan,emploan.TaxIntRate,emploan.Narration");
                sb.Append(",LoanDist.Name as Code");
                // The query runs over every LoanTrans row, so each loan repeats once per
                // transaction; the selected columns are per-loan values, so DISTINCT folds those
                // repeats into one row per loan.
                sb.Append(" FROM loantrans ");
                sb.Append(" LEFT JOIN emploan ON emploan.Loan_No = loantrans.Loan_No ");
                sb.Append(" LEFT JOIN loantype on loantype.loanTypeId=emploan.loanTypeId ");
                sb.Append(" LEFT JOIN empinfo ON emploan.Emp_code = empinfo.Emp_code ");
                sb.Append(" LEFT JOIN col_mast ON col_mast.Col_code = emploan.loan_code AND empinfo.GradeId = col_mast.GradeId");
                sb.Append(" LEFT JOIN GivenCTE ON GivenCTE.Loan_No = loantrans.Loan_No ");
                sb.Append(" LEFT JOIN Repaid ON Repaid.Loan_no = loantrans.Loan_No ");
                sb.Append(" LEFT JOIN OpeningG ON OpeningG.Loan_no = loantrans.Loan_No ");
                sb.Append(" LEFT JOIN OpeningR ON OpeningR.Loan_no = loantrans.Loan_No ");
                sb.Append(" LEFT JOIN Interest ON Interest.Loan_no = loantrans.Loan_No ");
                sb.Append(" LEFT JOIN LoanDist on LoanDist.Code = emploan.Code ");
                sb.Append(" left join Adjustment on Adjustment.Loan_no = LoanTrans.Loan_No ");
                sb.Append(" WHERE 1 = 1 ");
                if(loanType != "") { sb.Append(" AND emploan.loan_code = ? "); }
                // This outer range applies on top of the CTE ranges: with loantrans.Dt a loan
                // appears only if it has a transaction in the period, and with emploan.date_taken
                // only if it was taken in the period.
                sb.Append(" AND  "+ dtType + " > = ? AND " + dtType + " < = ? ");
                // The standard-filter text is appended as SQL; no parameter is added for it here.
                if (objStandardFilters != null) { sb.Append(SpineDBHelper.SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo")); }
                if (!string.IsNullOrWhiteSpace(loanDist))
                {
                    sb.Append(" AND LoanDist.Code = ? ");
                }
                sb.Append(" ORDER BY empinfo.Emp_T_code ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // The ten CTE dates come first, in marker order: Given, Adjustment and Repaid each
                // from and to, OpeningG and OpeningR one fromDate each, then Interest from and to;
                // after them come the optional loan code, the main range and the optional
                // loanDist, matching the WHERE clause.
                mCmd1.Parameters.Add("@GivenFromData", OleDbType.Date).Value = fromDate;
                mCmd1.Parameters.Add("@GivenToData", OleDbType.Date).Value = toDate;
                mCmd1.Parameters.Add("@AdjustmentFromData", OleDbType.Date).Value = fromDate;
                mCmd1.Parameters.Add("@AdjustmentToData", OleDbType.Date).Value = toDate;
                mCmd1.Parameters.Add("@RepaidFromData", OleDbType.Date).Value = fromDate;
                mCmd1.Parameters.Add("@RepaidToData", OleDbType.Date).Value = toDate;
                mCmd1.Parameters.Add("@OpeningGFrom", OleDbType.Date).Value = fromDate;
                mCmd1.Parameters.Add("@OpeningRFrom", OleDbType.Date).Value = fromDate;
                mCmd1.Parameters.Add("@InterestFromData", OleDbType.Date).Value = fromDate;
                mCmd1.Parameters.Add("@InterestToData", OleDbType.Date).Value = toDate;
                if (loanType != "") { mCmd1.Parameters.Add("@LoanType", OleDbType.VarChar).Value = loanType; }
                mCmd1.Parameters.Add("@MainFromDate", OleDbType.Date).Value = fromDate;
                mCmd1.Parameters.Add("@MainToDate", OleDbType.Date).Value = toDate;
                if (!string.IsNullOrWhiteSpace(loanDist))
                {
                    // loanDist must be whole-number text; anything else makes Convert.ToInt32
                    // throw and the method returns null.
                    mCmd1.Parameters.Add("@LoanDist", OleDbType.Integer).Value = Convert.ToInt32(loanDist);
                }
                return objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters).Tables[0];
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Can not fetch Loan Summery Report", ex, objType);
                return null;
            }
        }

        /// <summary>
        /// Lists each LoanTrans row dated between fromDate and toDate, except entry type A, with
        /// employee, loan and loan-type details, and for each loan the period total of all entries
        /// other than G, C and P as paid. DisplayOrder ranks entry types so that rows of one
        /// employee, loan and date sort in a fixed order, with codes not listed ranked 8. Returns
        /// the first table of the result, or null after an exception.
        /// </summary>
        public DataTable GetLoanDetailReport(DraroTro.BO.StandardFilters objStandardFilters, DateTime fromDate, DateTime toDate, string entryType, bool onNewPage, bool currentLoan, bool interestProvision, SoldaFen.BO.DalriTra objDalriTra, string loanType, string loanDist, string LoanTypeId)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" WITH Repaid(paid,Loan_no) ");
                // The Repaid CTE has its own copy of the range, so the dates are bound twice:
                // first for the CTE, then for the main WHERE.
                sb.Append(" AS (SELECT DISTINCT sum(amt) paid, Loan_no from loantrans WHERE EntryType NOT IN ('G','C','P') AND loantrans.dt >= ? AND loantrans.dt <= ?  GRoup By Loan_No) ");
                sb.Append(" SELECT Distinct EMPINFO.emp_t_code, EMPINFO.emp_name, col_mast.col_name, loantrans.dt, loantrans.narration, ISNULL(loantrans.Amt,0) Amt,  ");
                sb.Append(" loantrans.EntryType,emploan.loan_amt, ISNULL(repaid.paid,0) paid, ISNULL(loantrans.SalInt,0) SalInt, loantrans.srno, loantrans.Loan_no LoanNo,");
                sb.Append(" CASE WHEN loantrans.EntryType = 'G' THEN 1  "); //GIVEN
                sb.Append(" WHEN loantrans.EntryType = 'C' THEN 2  "); //OPEING BALANCE
                sb.Append(" WHEN loantrans.EntryType = 'R' THEN 3  "); //REPAID
                sb.Append(" WHEN loantrans.EntryType = 'A' THEN 4  "); //PO0 Adjustment
                sb.Append(" WHEN loantrans.EntryType = 'S' THEN 5  "); //SALARY INTEREST
                sb.Append(" WHEN loantrans.EntryType = 'I' THEN 6  "); //LOAN PROCESS INTEREST
                sb.Append("  WHEN loantrans.EntryType = 'I' THEN 6  "); //INTEREST PROVISION
                sb.Append(" WHEN loantrans.EntryType = 'P' THEN 7 ELSE 8 END DisplayOrder,LoanType.LoanDesc ");
                sb.Append(" FROM loantrans ");
                sb.Append(" LEFT JOIN emploan ON emploan.Loan_no = loantrans.loan_No ");
                sb.Append(" LEFT JOIN EMPINFO ON EMPINFO.emp_code = emploan.emp_code ");
                sb.Append(" LEFT JOIN col_mast on col_mast.col_code = emploan.loan_code AND col_mast.GradeId = empinfo.GradeId");
                sb.Append(" LEFT JOIN Repaid ON Repaid.loan_no = loantrans.loan_no ");
                sb.Append(" LEFT JOIN LoanType ON LoanType.LoanTypeId = emploan.LoanTypeId ");
                sb.Append(" WHERE loantrans.dt >= ? AND loantrans.dt <= ?  ");
                sb.Append(" AND EntryType NOT IN ('A')"); 
                // Optional filters follow in a fixed order: standard condition text, loan code,
                // loanDist against emploan.Code, then LoanTypeId; the parameters below are added
                // in that same order.
                if (objStandardFilters != null) { sb.Append(SpineDBHelper.SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo")); }
                if (loanType != "") { sb.Append(" AND emploan.loan_code = ? "); }
                if (!string.IsNullOrWhiteSpace(loanDist))
                {
                    sb.Append(" AND emploan.Code = ? ");
                }
                if (!string.IsNullOrWhiteSpace(LoanTypeId))
                {
                    sb.Append(" AND LoanType.LoanTypeId = ? ");
                }
                // Sorting by employee code, loan, date and DisplayOrder keeps each employee's
                // loans together with their entries in date order.
                sb.Append(" ORDER BY EMPINFO.emp_t_code,loantrans.loan_no, loantrans.dt, DisplayOrder ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@FromDate1", OleDbType.Date).Value = fromDate;
                mCmd1.Parameters.Add("@ToDate1", OleDbType.Date).Value = toDate;
                mCmd1.Parameters.Add("@FromDate2", OleDbType.Date).Value = fromDate;
                mCmd1.Parameters.Add("@ToDate2", OleDbType.Date).Value = toDate;
                if (loanType != "") { mCmd1.Parameters.Add("@LoanType", OleDbType.VarChar).Value = loanType; }
                if (!string.IsNullOrWhiteSpace(loanDist))
                {
                    // loanDist and LoanTypeId are parsed with Convert.ToInt32, so non-numeric text
                    // throws and the method returns null.
                    mCmd1.Parameters.Add("@LoanDist", OleDbType.Integer).Value = Convert.ToInt32(loanDist);
                }
                if (!string.IsNullOrWhiteSpace(LoanTypeId))
                {
                    mCmd1.Parameters.Add("@LoanTypeId", OleDbType.Integer).Value = Convert.ToInt32(LoanTypeId);
                }

                return objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters).Tables[0];
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Can not fetch Loan Detail Report", ex, objType);
                return null;
            }
        }
        public DataTable GetLoanBalanceDetails(int emp_code, DateTime DtFrom, DateTime DtTo)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" WITH CTE (loan_no,bal_loan,loan_code,emp_code,date_taken) ");
                // The emp_code marker sits in the CTE, so it is bound first, ahead of the two
                // dates used in the final WHERE.
                sb.Append(" AS (SELECT loan_no,bal_loan,loan_code, emploan.emp_code,date_taken  FROM empLoan WHERE emp_code = ? ) ");
                sb.Append(" SELECT DISTINCT CTE.loan_no,CTE.bal_loan, col_mast.col_name LoanName, ");
                sb.Append(" ISNULL((SELECT SUM(AMT) FROM loantrans WHERE EntryType = 'I' AND Loan_No = CTE.Loan_No),0) IntPaid, ");
                sb.Append(" CTE.date_taken  ");
                sb.Append(" FROM CTE ");
                // Because of the inner join, a loan with no LoanTrans rows never appears, even
                // with a positive bal_loan; DISTINCT folds the one-row-per-transaction repeats
                // back to one row per loan.
                sb.Append(" INNER JOIN loantrans ON loantrans.loan_no = CTE.loan_no ");
                sb.Append(" INNER JOIN empinfo ON empinfo.emp_code = CTE.emp_code ");
                sb.Append(" LEFT JOIN col_mast on col_mast.col_code = CTE.loan_code AND col_mast.GradeId = empinfo.GradeId ");
                // The OR makes either condition enough. Example: a loan with bal_loan 0 but a
                // repayment dated inside the range is still listed.
                sb.Append(" Where CTE.bal_loan > 0  OR ");
                sb.Append(" (loantrans.Dt >= ? AND loantrans.Dt <= ? ) ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                mCmd1.Parameters.Add("@DtFrom", OleDbType.Date).Value = DtFrom;
                mCmd1.Parameters.Add("@DtTo", OleDbType.Date).Value = DtTo;

                return objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters).Tables[0];
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Can not fetch Loan Balance details", ex, objType);
                return null;
            }
        }

        /// <summary>
        /// Reads loan summary rows from the table-valued function dbo.GetLoanSummaryData for
        /// fromDate and toDate and narrows them with optional filters joined through empinfo. With
        /// reportType "G" it adds the bank account columns, joins emploan and keeps only loans
        /// whose date_taken lies in the same range. Returns the first table of the result, or null
        /// after an exception.
        /// </summary>
        public DataTable GetLoanSummeryReportNew(DraroTro.BO.StandardFilters objStandardFilters, DateTime? fromDate, DateTime toDate, string loanType, string reportType, string loanDist, string LoanTypeId)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                #region Command Text
                sb.Append(" SELECT DISTINCT fnData.emp_code , fnData.Emp_T_code , fnData.emp_Name , fnData.LoanName ,  ");
                sb.Append(" fnData.col_code , fnData.Loan_No , fnData.LoanDesc , fnData.ins_loan, fnData.TaxIntRate , ");
                sb.Append(" fnData.Narration , fnData.DistCode , fnData.DistName , fnData.date_taken, fnData.LoanGiven , ");
                sb.Append(" fnData.EmpRequestAdjustment_given , fnData.RepayAmt , fnData.EmpRequestAdjustment_repay , ");
                sb.Append(" fnData.Salary_Deduction , fnData.Int_Charged , fnData.Int_Provision , fnData.Repaid_INT , ");
                sb.Append(" fnData.Adjustment_INT_process");
                if (reportType == "G")
                {
                    sb.Append(",fnData.bank_acno,fnData.AltBankAccNo,fnData.AltBankAccNo1,fnData.AltBankAccNo2 ");
                }
                // The two function arguments are the first markers, so FromDate and ToDate are
                // bound before any filter value.
                sb.Append(" from dbo.GetLoanSummaryData( ?, ? ) as fnData " );
                sb.Append(" inner join empinfo on empinfo.emp_code=fnData.emp_code ");
                // The emploan join is added only for "G", where the date_taken condition further
                // down needs it.
                if (reportType == "G")
                {
                    sb.Append(" inner join emploan on emploan.emp_code = empinfo.emp_code and emploan.loan_no = fnData.Loan_No ");
                }
                sb.Append(" WHERE 1 = 1 "); 
                if (loanType != "") { sb.Append(" AND fnData.col_code = ? "); }
                // Uses the objDalriTra field, since this method has no parameter of that name.
                if (objStandardFilters != null) { sb.Append(SpineDBHelper.SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo")); }
                if (!string.IsNullOrWhiteSpace(loanDist))
                {
                    sb.Append(" AND fnData.DistCode = ? ");
                }
                if (reportType == "G")
                {
                    sb.Append(" AND emploan.date_taken >= ? and emploan.date_taken <= ? ");
                }
                if (!string.IsNullOrWhiteSpace(LoanTypeId))
                {
                    sb.Append(" AND fnData.LoanTypeId = ? ");
                }
                sb.Append(" ORDER BY fnData.Emp_T_code ");
                #endregion

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@FromDate", OleDbType.Date);
                mCmd1.Parameters["@FromDate"].IsNullable = true;
                // A missing fromDate is passed to the function as database NULL.
                if (fromDate.HasValue)
                {
                    mCmd1.Parameters["@FromDate"].Value = fromDate;
                }
                else
                {
                    mCmd1.Parameters["@FromDate"].Value = DBNull.Value;
                }
                // After the two function dates, the parameter order follows the WHERE clause: loan
                // code, loanDist, the "G" date range, then LoanTypeId.
                mCmd1.Parameters.Add("@ToDate", OleDbType.Date).Value = toDate;
                if (loanType != "") { mCmd1.Parameters.Add("@LoanType", OleDbType.VarChar).Value = loanType; }
                if (!string.IsNullOrWhiteSpace(loanDist))
                {
                    mCmd1.Parameters.Add("@LoanDist", OleDbType.Integer).Value = Convert.ToInt32(loanDist);
                }
                if (reportType == "G")
                {
                    // The "G" range binds fromDate again, or NULL when it is absent, and then
                    // toDate, for the date_taken condition.
                    mCmd1.Parameters.Add("@loanFromDate", OleDbType.Date);
                    mCmd1.Parameters["@loanFromDate"].IsNullable = true;
                    if (fromDate.HasValue)
                    {
                        mCmd1.Parameters["@loanFromDate"].Value = fromDate;
                    }
                    else
                    {
                        mCmd1.Parameters["@loanFromDate"].Value = DBNull.Value;
                    } 
                    mCmd1.Parameters.Add("@loanToDate", OleDbType.Date).Value = toDate;                    
                }
                if (!string.IsNullOrWhiteSpace(LoanTypeId))
                {
                    mCmd1.Parameters.Add("@LoanTypeId", OleDbType.Integer).Value = Convert.ToInt32(LoanTypeId);
                }

                return objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters).Tables[0];
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Can not fetch Loan Summery Report New", ex, objType);
                return null;
            }
        }

    }
}
