/*
 * Reads and writes employee insurance-policy rows in the Policies table through a SpineDBCommon
 * IDatabase that is either opened from a company code's connection string or handed in by the
 * caller. The Save and Delete overloads that take a command by ref only build positional OleDb SQL
 * and run it with ExecTrans. The one-argument Save and Delete call them between BeginTrans and a
 * commit on a result of 1 or more, or a rollback otherwise. The read methods map reader rows into
 * Policies and InsurancePolicyType objects, and two premium methods total or group PremiumAmt for
 * policies that overlap a period and are flagged "Y" for a month. Command, reader, builder and
 * working objects are instance fields reused by each call. Every method apart from the
 * constructors and GetItem(int) catches its failures, logs them and reports -1, 0, false or null
 * instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Configuration;
using Spine = SpineDBCommon;
using SpineCmn = SpineCommonLib;
using System.Data.OleDb;
using SpineDBCommon;
using SpineDBHelper;

namespace DraroTro.DAL.EmployeeInfo
{
    /// <summary>
    /// Implements the IMaster contract for Policies with an Int32 key, but rows are addressed here
    /// by SrNo together with emp_code. The keyed reads and deletes all bind both values, and the
    /// one-key GetItem throws.
    /// </summary>
    public class PoliciesDB : SpineCommonLib.Interface.IMaster<DraroTro.BO.EmployeeInfo.Policies, Int32>
    {
        #region --Constructor--

        /// <summary>
        /// Fully qualified name passed to Type.GetType in every catch block, so each logged
        /// exception carries the Type that name resolves to as its source.
        /// </summary>
        const string MYNAMESPACE = "DraroTro.DAL.PoliciesDB";

        /// <summary>
        /// These working objects are reused across methods rather than declared per call. The
        /// methods that use sb, dr, obj and objList reassign them at their start, so the reader
        /// held in dr belongs to whichever call ran last.
        /// </summary>
        StringBuilder sb = null;
        SpineDBCommon.Interface.IDatabase objDB = null;
        /// <summary>
        /// Filled by DBCommon.GetCommand in each self-contained method. Only its CommandText and
        /// Parameters are used, because every statement runs by passing those two to objDB rather
        /// than by executing the command itself. The ref-taking Save and Delete get their command
        /// from their caller instead.
        /// </summary>
        OleDbCommand mCmd1 = null;
        /// <summary>
        /// Opened by the query methods and closed after the read loop and again in each finally
        /// block, so an exception thrown mid-loop still leaves it closed.
        /// </summary>
        System.Data.Common.DbDataReader dr = null;
        DraroTro.BO.EmployeeInfo.Policies obj = null;
        List<DraroTro.BO.EmployeeInfo.Policies> objList = null;
        /// <summary>
        /// Public field read only by GetPremiumAmount, which passes it to
        /// SpinePayFilters.BuildStdCondition when no batch is given. Nothing in this class assigns
        /// it, so it is used as it stands when that call is made.
        /// </summary>
        public SoldaFen.BO.DalriTra objDalriTra = null;

        /// <summary>
        /// mCompanyCode is the connectionStrings key. mProvider ends up as the encoded connection
        /// string given to the database factory and to DBCommon.GetMaxID when Save inserts.
        /// mGDatabaseType is derived from that entry's provider name.
        /// </summary>
        string mCompanyCode = "";
        string mProvider = "";
        int mGDatabaseType = 0;

        /// <summary>
        /// Holds the outcome of the inner Save; the one-argument Save uses it to decide between
        /// commit and rollback.
        /// </summary>
        int Result = 0;

        /// <summary>
        /// Builds its own IDatabase from configuration, looking up both the connection string and
        /// the provider name under the company code. A code with no connectionStrings entry makes
        /// the indexer return null, and the constructor then throws.
        /// </summary>
        public PoliciesDB(String mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = SpineCmn.GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // The raw string is read first and then replaced by its encoded form. It is this
            // encoded value that reaches CreateFactory and later GetMaxID.
            mProvider = SpineCmn.GlobalFunctions.EncodeData(mProvider);
            objDB = Spine.Factory.SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        /// <summary>
        /// Takes an existing IDatabase instead of creating one, so statements run on that object
        /// and take part in any transaction already begun on it. Configuration is still read so
        /// that mProvider is set for Save's key lookup.
        /// </summary>
        public PoliciesDB(String mCompanyCode, Spine.Interface.IDatabase objDB)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = SpineCmn.GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = SpineCmn.GlobalFunctions.EncodeData(mProvider);
            this.objDB = objDB;
        }

        /// <summary>
        /// Creates the database object straight from a provider string and database type without
        /// reading configuration. The third argument is never read, and mCompanyCode, mProvider and
        /// mGDatabaseType are left untouched.
        /// </summary>
        public PoliciesDB(string mProvider, int dbType, string dummyPara)
        {
            objDB = Spine.Factory.SpineDatabaseFactory.CreateFactory(mProvider, dbType);
        }
        #endregion

        /// <summary>
        /// Inserts or updates one policy row on the caller's command. It returns what
        /// objDB.ExecTrans reports, or -1 after logging if anything throws. It neither begins nor
        /// ends a transaction; the one-argument Save wraps it in one.
        /// </summary>
        public int Save(DraroTro.BO.EmployeeInfo.Policies obj, ref OleDbCommand mCmd1)
        {
            try
            {
                sb = new StringBuilder();
                // An SrNo of 0 marks a new row and selects the INSERT. Any other value selects an
                // UPDATE matched on emp_code and SrNo, so a nonzero SrNo with no matching row
                // changes nothing.
                if (obj.SrNo == 0)
                {
                    sb.Clear();
                    sb.Append(" Insert into Policies( ");
                    sb.Append("  CoName, PolicyNo, PolicyName");
                    sb.Append(", PlanName, PlanNo, Amount, PremiumAmt");
                    sb.Append(", StDate, LastDate, PolicyType, PrMnth1");
                    sb.Append(", PrMnth2, PrMnth3, PrMnth4, PrMnth5");
                    sb.Append(", PrMnth6, PrMnth7, PrMnth8, PrMnth9");
                    sb.Append(", PrMnth10, PrMnth11, PrMnth12, UploadId");
                    sb.Append(", PolicyTypeId, Col_code ");
                    sb.Append(", ForParents ");
                    sb.Append(", emp_code, SrNo )");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? ");
                    sb.Append(", ? ");
                    sb.Append(", ?, ?  ) ");

                    // The key is fetched after the INSERT text is built but before the parameters
                    // are bound. The value GetMaxID returns over Policies.SrNo is therefore the
                    // one written to @SrNo and left in obj.SrNo.
                    obj.SrNo = SpineDBCommon.DBCommon.GetMaxID("Policies", "SrNo", mProvider);
                }
                else
                {
                    sb.Clear();
                    sb.Append(" Update Policies Set  ");
                    sb.Append(" CoName = ?, PolicyNo = ?, PolicyName = ?");
                    sb.Append(", PlanName = ?, PlanNo = ?, Amount = ?, PremiumAmt = ?");
                    sb.Append(", StDate = ?, LastDate = ?, PolicyType = ?, PrMnth1 = ?");
                    sb.Append(", PrMnth2 = ?, PrMnth3 = ?, PrMnth4 = ?, PrMnth5 = ?");
                    sb.Append(", PrMnth6 = ?, PrMnth7 = ?, PrMnth8 = ?, PrMnth9 = ?");
                    sb.Append(", PrMnth10 = ?, PrMnth11 = ?, PrMnth12 = ?, UploadId = ?");
                    sb.Append(", PolicyTypeId = ?, Col_code = ? ");
                    sb.Append(", ForParents = ? ");
                    // emp_code and SrNo sit last in the WHERE clause, just as they are the final
                    // two columns of the INSERT. This lets both statements share the single
                    // parameter list built below.
                    sb.Append(" Where emp_code = ? And SrNo = ?  ");
                }
                // OleDb binds '?' placeholders by position and ignores parameter names, so the Add
                // calls below must stay in the same order as the placeholders in both SQL strings.
                // The names only serve the indexed value assignments that follow, and those may
                // run in any order.
                mCmd1.CommandText = sb.ToString();
                // The command can arrive from a caller that has already used it, and leftover
                // parameters would shift every positional binding; clearing first prevents that.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@CoName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@PolicyNo", OleDbType.VarChar);
                mCmd1.Parameters.Add("@PolicyName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@PlanName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@PlanNo", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Amount", OleDbType.Double);
                mCmd1.Parameters.Add("@PremiumAmt", OleDbType.Double);
                mCmd1.Parameters.Add("@StDate", OleDbType.DBDate);
                mCmd1.Parameters.Add("@LastDate", OleDbType.DBDate);
                mCmd1.Parameters.Add("@PolicyType", OleDbType.VarChar);
                mCmd1.Parameters.Add("@PrMnth1", OleDbType.VarChar);
                mCmd1.Parameters.Add("@PrMnth2", OleDbType.VarChar);
                mCmd1.Parameters.Add("@PrMnth3", OleDbType.VarChar);
                mCmd1.Parameters.Add("@PrMnth4", OleDbType.VarChar);
                mCmd1.Parameters.Add("@PrMnth5", OleDbType.VarChar);
                mCmd1.Parameters.Add("@PrMnth6", OleDbType.VarChar);
                mCmd1.Parameters.Add("@PrMnth7", OleDbType.VarChar);
                mCmd1.Parameters.Add("@PrMnth8", OleDbType.VarChar);
                mCmd1.Parameters.Add("@PrMnth9", OleDbType.VarChar);
                mCmd1.Parameters.Add("@PrMnth10", OleDbType.VarChar);
                mCmd1.Parameters.Add("@PrMnth11", OleDbType.VarChar);
                mCmd1.Parameters.Add("@PrMnth12", OleDbType.VarChar);
                mCmd1.Parameters.Add("@UploadId", OleDbType.Integer);
                mCmd1.Parameters.Add("@PolicyTypeId", OleDbType.Integer);
                mCmd1.Parameters.Add("@Col_code", OleDbType.VarChar);
                mCmd1.Parameters.Add("@ForParents", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);

                // Concatenating with "" turns a null property into an empty string, so both null
                // and "" are stored as DBNull. A string holding only spaces is stored as given.
                // The same test is repeated for each text column below.
                if (Convert.ToString(obj.CoName + "") == string.Empty)
                {
                    mCmd1.Parameters["@CoName"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@CoName"].Value = obj.CoName;
                }

                if (Convert.ToString(obj.PolicyName + "") == string.Empty)
                {
                    mCmd1.Parameters["@PolicyName"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@PolicyName"].Value = obj.PolicyName;
                }

                if (Convert.ToString(obj.PolicyNo + "") == string.Empty)
                {
                    mCmd1.Parameters["@PolicyNo"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@PolicyNo"].Value = obj.PolicyNo;
                }

                if (Convert.ToString(obj.PlanName + "") == string.Empty)
                {
                    mCmd1.Parameters["@PlanName"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@PlanName"].Value = obj.PlanName;
                }

                if (Convert.ToString(obj.PlanNo + "") == string.Empty)
                {
                    mCmd1.Parameters["@PlanNo"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@PlanNo"].Value = obj.PlanNo;
                }

                // Numeric amounts are bound as they are, so a zero is stored as 0 rather than
                // NULL.
                mCmd1.Parameters["@Amount"].Value = obj.Amount;
                mCmd1.Parameters["@PremiumAmt"].Value = obj.PremiumAmt;

                // The dates are nullable, and a missing value is written as DBNull instead of a
                // default date.
                if (!obj.StDate.HasValue)
                {
                    mCmd1.Parameters["@StDate"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@StDate"].Value = obj.StDate;
                }


                if (!obj.LastDate.HasValue)
                {
                    mCmd1.Parameters["@LastDate"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@LastDate"].Value = obj.LastDate;
                }
                if (Convert.ToString(obj.PolicyType + "") == string.Empty)
                {
                    mCmd1.Parameters["@PolicyType"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@PolicyType"].Value = obj.PolicyType;
                }

                // The twelve PrMnth flags follow the same empty-to-DBNull rule. The premium
                // methods later count a month only when its flag is exactly "Y".
                if (Convert.ToString(obj.PrMnth1 + "") == string.Empty)
                {
                    mCmd1.Parameters["@PrMnth1"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@PrMnth1"].Value = obj.PrMnth1;
                }

                if (Convert.ToString(obj.PrMnth2 + "") == string.Empty)
                {
                    mCmd1.Parameters["@PrMnth2"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@PrMnth2"].Value = obj.PrMnth2;
                }

                if (Convert.ToString(obj.PrMnth3 + "") == string.Empty)
                {
                    mCmd1.Parameters["@PrMnth3"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@PrMnth3"].Value = obj.PrMnth3;
                }

                if (Convert.ToString(obj.PrMnth4 + "") == string.Empty)
                {
                    mCmd1.Parameters["@PrMnth4"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@PrMnth4"].Value = obj.PrMnth4;
                }

                if (Convert.ToString(obj.PrMnth5 + "") == string.Empty)
                {
                    mCmd1.Parameters["@PrMnth5"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@PrMnth5"].Value = obj.PrMnth5;
                }

                if (Convert.ToString(obj.PrMnth6 + "") == string.Empty)
                {
                    mCmd1.Parameters["@PrMnth6"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@PrMnth6"].Value = obj.PrMnth6;
                }

                if (Convert.ToString(obj.PrMnth7 + "") == string.Empty)
                {
                    mCmd1.Parameters["@PrMnth7"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@PrMnth7"].Value = obj.PrMnth7;
                }

                if (Convert.ToString(obj.PrMnth8 + "") == string.Empty)
                {
                    mCmd1.Parameters["@PrMnth8"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@PrMnth8"].Value = obj.PrMnth8;
                }

                if (Convert.ToString(obj.PrMnth9 + "") == string.Empty)
                {
                    mCmd1.Parameters["@PrMnth9"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@PrMnth9"].Value = obj.PrMnth9;
                }

                if (Convert.ToString(obj.PrMnth10 + "") == string.Empty)
                {
                    mCmd1.Parameters["@PrMnth10"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@PrMnth10"].Value = obj.PrMnth10;
                }

                if (Convert.ToString(obj.PrMnth11 + "") == string.Empty)
                {
                    mCmd1.Parameters["@PrMnth11"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@PrMnth11"].Value = obj.PrMnth11;
                }

                if (Convert.ToString(obj.PrMnth12 + "") == string.Empty)
                {
                    mCmd1.Parameters["@PrMnth12"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@PrMnth12"].Value = obj.PrMnth12;
                }

                // UploadId and ForParents are written directly. ForParents goes out as a TinyInt,
                // and GetProjPremiumAmount later compares it with 0 and 1.
                mCmd1.Parameters["@UploadId"].Value = obj.UploadId;
                // The type id comes from obj.objInsurancePolicyType, not from obj.PolicyTypeId, so
                // that nested object must be present and populated before saving.
                mCmd1.Parameters["@PolicyTypeId"].Value = obj.objInsurancePolicyType.PolicyTypeId;
                if (Convert.ToString(obj.Col_code + "") == string.Empty)
                {
                    mCmd1.Parameters["@Col_code"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@Col_code"].Value = obj.Col_code;
                }
                mCmd1.Parameters["@ForParents"].Value = obj.ForParents;

                // The employee key comes from obj.objEmployee, which must therefore be set. For an
                // insert, SrNo already holds the value from GetMaxID.
                mCmd1.Parameters["@emp_code"].Value = obj.objEmployee.emp_code;
                mCmd1.Parameters["@SrNo"].Value = obj.SrNo;

                // The command text and parameter collection go to ExecTrans. The one-argument Save
                // commits only when this result is 1 or more.
                return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                // Any failure, including a missing nested object, is logged under this class's
                // Type and mapped to -1, which makes the wrapping Save roll back.
                Type mType = Type.GetType(MYNAMESPACE);
                SpineCmn.SpineException.ExceptionLog("Cannot save employee policies details.", ex, mType, SpineCmn.SpineException.SpineExceptionType.System_Exception);
                return -1;
            }

        }

        /// <summary>
        /// Removes one policy identified by SrNo and emp_code on the caller's command. It returns
        /// ExecTrans's result, or -1 on failure, and like the ref Save it leaves transaction
        /// control to its caller.
        /// </summary>
        public int Delete(DraroTro.BO.EmployeeInfo.Policies obj, ref OleDbCommand mCmd1)
        {
            try
            {
                sb = new StringBuilder();
                sb.Clear();
                sb.Append(" Delete from  Policies Where SrNo = ? And emp_code=?  ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                // Adding and assigning in one step keeps the parameter order SrNo then emp_code,
                // which must match the order of the two placeholders in the WHERE clause.
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer).Value = obj.SrNo;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = obj.objEmployee.emp_code;

                return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type mType = Type.GetType(MYNAMESPACE);
                SpineCmn.SpineException.ExceptionLog("Cannot delete employee policies details.", ex, mType, SpineCmn.SpineException.SpineExceptionType.System_Exception);
                return -1;
            }
        }

        /// <summary>
        /// Removes every policy row of one employee in a single statement. Unlike the other deletes
        /// it fetches its own command and calls ExecNonQuery, so no transaction is begun here. It
        /// returns that call's result, or -1 after logging a failure.
        /// </summary>
        public int Delete(Int32 emp_code)
        {
            try
            {
                Spine.DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Clear();
                sb.Append(" Delete from  Policies Where emp_code=?  ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type mType = Type.GetType(MYNAMESPACE);
                SpineCmn.SpineException.ExceptionLog("Cannot delete employee policies details.", ex, mType, SpineCmn.SpineException.SpineExceptionType.System_Exception);
                return -1;
            }
        }

        /// <summary>
        /// Lists one employee's policies, with display names resolved by joins. No matching rows
        /// yields an empty list, while a failure yields null, so callers can tell the two cases
        /// apart.
        /// </summary>
        public List<DraroTro.BO.EmployeeInfo.Policies> GetList(Int32 emp_code)
        {
            try
            {
                Spine.DBCommon.GetCommand(ref mCmd1);
                objList = new List<DraroTro.BO.EmployeeInfo.Policies>();
                sb = new StringBuilder();
                sb.Clear();
                sb.Append(" SELECT ");
                sb.Append(" p.emp_code, col_mast.Col_Name as CoName, ");
                sb.Append(" p.PolicyNo, ");
                sb.Append(" p.PolicyName, p.PlanName, p.PlanNo, p.Amount, ");
                sb.Append(" p.PremiumAmt, p.StDate, p.LastDate, p.PolicyType, pt.PolicyTypeName, ");
                sb.Append(" p.PrMnth1, p.PrMnth2, p.PrMnth3, p.PrMnth4, ");
                sb.Append(" p.PrMnth5, p.PrMnth6, p.PrMnth7, p.PrMnth8, ");
                sb.Append(" p.PrMnth9, p.PrMnth10, p.PrMnth11, p.PrMnth12, ");
                sb.Append(" p.UploadId, p.PolicyTypeId, p.Col_code, p.SrNo, ");
                sb.Append(" p.ForParents ");
                // The inner joins drop any policy whose type is missing from PolicyTypeMast or
                // whose Col_code has no col_mast entry under the employee's current grade. CoName
                // in the result is col_mast.Col_Name, not the CoName column that Save stores.
                sb.Append(" FROM Policies p inner join PolicyTypeMast pt on p.PolicyTypeId=pt.PolicyTypeId ");
                sb.Append(" inner join empinfo on empinfo.emp_code = p.emp_code ");
                sb.Append(" INNER join col_mast on col_mast.gradeid = empinfo.gradeid and col_mast.col_code = p.col_code ");
                sb.Append(" WHERE p.emp_code = ? ");
                // Sorting by PolicyName and then SrNo keeps policies with the same name in key
                // order.
                sb.Append(" Order by p.PolicyName, p.SrNo");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@emp_code1", OleDbType.Integer).Value = emp_code;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                // When ExecReader gives back null, the reading is skipped and the empty list
                // created above is returned.
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            // A fresh objEmployee is created for each row before its emp_code is
                            // assigned.
                            obj = new DraroTro.BO.EmployeeInfo.Policies();
                            obj.objEmployee = new BO.Employee();
                            // Val parses the leading number of the text and yields 0 for an empty
                            // string. A DBNull column becomes "" after concatenation, so a null
                            // UploadId, for example, reads as 0 instead of throwing. Val returns a
                            // double, which Convert.ToInt32 then rounds to an integer.
                            obj.objEmployee.emp_code = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["emp_code"] + ""));
                            obj.PolicyTypeId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["PolicyTypeId"] + ""));
                            obj.CoName = Convert.ToString(dr["CoName"]);
                            obj.PolicyNo = Convert.ToString(dr["PolicyNo"]);
                            obj.PolicyName = Convert.ToString(dr["PolicyName"]);
                            obj.PlanName = Convert.ToString(dr["PlanName"]);
                            obj.PlanNo = Convert.ToString(dr["PlanNo"]);
                            obj.Amount = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["Amount"] + ""));
                            obj.PremiumAmt = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["PremiumAmt"] + ""));
                            // Null dates become null on the nullable properties, the reverse of
                            // how Save writes them.
                            if (dr["StDate"] == System.DBNull.Value)
                            {
                                obj.StDate = null;
                            }
                            else
                            {
                                obj.StDate = Convert.ToDateTime(dr["StDate"]);
                            }
                            if (dr["LastDate"] == System.DBNull.Value)
                            {
                                obj.LastDate = null;
                            }
                            else
                            {
                                obj.LastDate = Convert.ToDateTime(dr["LastDate"]);
                            }
                            // The joined PolicyTypeName is stored on the nested
                            // objInsurancePolicyType. PolicyTypeId is kept both there and on
                            // obj.PolicyTypeId.
                            obj.objInsurancePolicyType.PolicyTypeName = Convert.ToString(dr["PolicyTypeName"]);
                            obj.PolicyType = Convert.ToString(dr["PolicyType"]);
                            obj.PrMnth1 = Convert.ToString(dr["PrMnth1"]);
                            obj.PrMnth2 = Convert.ToString(dr["PrMnth2"]);
                            obj.PrMnth3 = Convert.ToString(dr["PrMnth3"]);
                            obj.PrMnth4 = Convert.ToString(dr["PrMnth4"]);
                            obj.PrMnth5 = Convert.ToString(dr["PrMnth5"]);
                            obj.PrMnth6 = Convert.ToString(dr["PrMnth6"]);
                            obj.PrMnth7 = Convert.ToString(dr["PrMnth7"]);
                            obj.PrMnth8 = Convert.ToString(dr["PrMnth8"]);
                            obj.PrMnth9 = Convert.ToString(dr["PrMnth9"]);
                            obj.PrMnth10 = Convert.ToString(dr["PrMnth10"]);
                            obj.PrMnth11 = Convert.ToString(dr["PrMnth11"]);
                            obj.PrMnth12 = Convert.ToString(dr["PrMnth12"]);
                            obj.UploadId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["UploadId"] + ""));
                            obj.objInsurancePolicyType.PolicyTypeId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["PolicyTypeId"] + ""));
                            // ForParents is read through Val and narrowed to a byte, so a stored 0
                            // or 1 round-trips. A value outside 0 to 255 makes Convert.ToByte
                            // throw, and the catch turns that into a null result.
                            obj.ForParents = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(dr["ForParents"] + ""));
                            obj.Col_code = Convert.ToString(dr["Col_code"]);

                            obj.SrNo = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["SrNo"] + ""));

                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type mType = Type.GetType(MYNAMESPACE);
                SpineCmn.SpineException.ExceptionLog("Cannot fetch employee policies details.", ex, mType, SpineCmn.SpineException.SpineExceptionType.System_Exception);
                // Null tells the caller the read failed; any partly filled list is discarded.
                return null;
            }
            finally
            {
                // Runs on both the normal and the failure path. The IsClosed check avoids a second
                // Close when the read loop has already closed the reader.
                if (dr != null)
                {
                    if (!dr.IsClosed)
                        dr.Close();
                }
            }
        }

        /// <summary>
        /// Returns every row of PolicyTypeMast in database order, with no filter or sort. An empty
        /// table gives an empty list, and a failure gives null.
        /// </summary>
        public List<DraroTro.BO.InsurancePolicyType> GetPolicyTypeList()
        {
            try
            {
                Spine.DBCommon.GetCommand(ref mCmd1);
                // Declared locally, so the shared objList field keeps whatever list an earlier
                // call stored there.
                List<DraroTro.BO.InsurancePolicyType> objList = new List<DraroTro.BO.InsurancePolicyType>();
                sb = new StringBuilder();
                sb.Clear();
                sb.Append(" SELECT ");
                sb.Append(" PolicyTypeId, PolicyTypeName, col_code, IsRetire ");
                sb.Append(" FROM PolicyTypeMast ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();


                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            DraroTro.BO.InsurancePolicyType obj = new DraroTro.BO.InsurancePolicyType();
                            obj.PolicyTypeId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["PolicyTypeId"] + ""));
                            obj.PolicyTypeName = Convert.ToString(dr["PolicyTypeName"]);
                            obj.col_code = Convert.ToString(dr["col_code"]);
                            // IsRetire goes through Val, so a null column becomes 0.
                            obj.IsRetire = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(dr["IsRetire"] + ""));
                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type mType = Type.GetType(MYNAMESPACE);
                SpineCmn.SpineException.ExceptionLog("Cannot fetch employee policies details.", ex, mType, SpineCmn.SpineException.SpineExceptionType.System_Exception);
                return null;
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
        /// Lists every policy of every employee, ordered by PolicyName. CoName is read straight
        /// from the Policies table rather than through col_mast.
        /// </summary>
        public List<DraroTro.BO.EmployeeInfo.Policies> GetList()
        {
            try
            {
                Spine.DBCommon.GetCommand(ref mCmd1);
                objList = new List<DraroTro.BO.EmployeeInfo.Policies>();
                sb = new StringBuilder();
                sb.Clear();
                sb.Append(" SELECT ");
                sb.Append(" emp_code, CoName, PolicyNo, ");
                sb.Append(" PolicyName, PlanName, PlanNo, Amount, ");
                sb.Append(" PremiumAmt, StDate, LastDate, PolicyType, ");
                sb.Append(" PrMnth1, PrMnth2, PrMnth3, PrMnth4, ");
                sb.Append(" PrMnth5, PrMnth6, PrMnth7, PrMnth8, ");
                sb.Append(" PrMnth9, PrMnth10, PrMnth11, PrMnth12, ");
                sb.Append(" UploadId, PolicyTypeId, Col_code, SrNo, ");
                sb.Append(" ForParents ");
                sb.Append(" FROM Policies ");
                sb.Append(" Order by PolicyName ");

                mCmd1.CommandText = sb.ToString();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new DraroTro.BO.EmployeeInfo.Policies();
                            obj.objEmployee.emp_code = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["emp_code"] + ""));
                            obj.CoName = Convert.ToString(dr["CoName"]);
                            obj.PolicyNo = Convert.ToString(dr["PolicyNo"]);
                            obj.PolicyName = Convert.ToString(dr["PolicyName"]);
                            obj.PlanName = Convert.ToString(dr["PlanName"]);
                            obj.PlanNo = Convert.ToString(dr["PlanNo"]);
                            obj.Amount = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["Amount"] + ""));
                            obj.PremiumAmt = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["PremiumAmt"] + ""));
                            obj.StDate = Convert.ToDateTime(dr["StDate"]);
                            obj.LastDate = Convert.ToDateTime(dr["LastDate"]);
                            obj.PolicyType = Convert.ToString(dr["PolicyType"]);
                            obj.PrMnth1 = Convert.ToString(dr["PrMnth1"]);
                            obj.PrMnth2 = Convert.ToString(dr["PrMnth2"]);
                            obj.PrMnth3 = Convert.ToString(dr["PrMnth3"]);
                            obj.PrMnth4 = Convert.ToString(dr["PrMnth4"]);
                            obj.PrMnth5 = Convert.ToString(dr["PrMnth5"]);
                            obj.PrMnth6 = Convert.ToString(dr["PrMnth6"]);
                            obj.PrMnth7 = Convert.ToString(dr["PrMnth7"]);
                            obj.PrMnth8 = Convert.ToString(dr["PrMnth8"]);
                            obj.PrMnth9 = Convert.ToString(dr["PrMnth9"]);
                            obj.PrMnth10 = Convert.ToString(dr["PrMnth10"]);
                            obj.PrMnth11 = Convert.ToString(dr["PrMnth11"]);
                            obj.PrMnth12 = Convert.ToString(dr["PrMnth12"]);
                            obj.UploadId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["UploadId"] + ""));
                            obj.objInsurancePolicyType.PolicyTypeId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["PolicyTypeId"] + ""));
                            obj.ForParents = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(dr["ForParents"] + ""));
                            obj.Col_code = Convert.ToString(dr["Col_code"]);

                            obj.SrNo = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["SrNo"] + ""));

                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                // Returns the filled list; as with the other list readers, zero rows give an empty
                // list.
                return objList;
            }
            catch (Exception ex)
            {
                Type mType = Type.GetType(MYNAMESPACE);
                SpineCmn.SpineException.ExceptionLog("Cannot fetch employee policies details.", ex, mType, SpineCmn.SpineException.SpineExceptionType.System_Exception);
                return null;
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
        /// Part of IMaster; it always throws NotSupportedException. The overload below takes the
        /// SrNo and emp_code pair that the other keyed methods use.
        /// </summary>
        public DraroTro.BO.EmployeeInfo.Policies GetItem(int id)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Loads one policy by SrNo and emp_code. The result object is created before the query, so
        /// a missing row returns an empty Policies rather than null. Null comes back only after a
        /// logged failure.
        /// </summary>
        public DraroTro.BO.EmployeeInfo.Policies GetItem(Int32 SrNo, Int32 emp_code)
        {
            try
            {
                Spine.DBCommon.GetCommand(ref mCmd1);
                obj = new DraroTro.BO.EmployeeInfo.Policies();

                sb = new StringBuilder();
                sb.Clear();
                sb.Append(" SELECT  ");
                sb.Append(" emp_code, CoName, PolicyNo, ");
                sb.Append(" PolicyName, PlanName, PlanNo, Amount, ");
                sb.Append(" PremiumAmt, StDate, LastDate, PolicyType, ");
                sb.Append(" PrMnth1, PrMnth2, PrMnth3, PrMnth4, ");
                sb.Append(" PrMnth5, PrMnth6, PrMnth7, PrMnth8, ");
                sb.Append(" PrMnth9, PrMnth10, PrMnth11, PrMnth12, ");
                sb.Append(" UploadId, PolicyTypeId, Col_code, ");
                sb.Append(" ForParents ");
                sb.Append(" FROM Policies ");
                sb.Append(" WHERE SrNo = ? and emp_code=? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                // Parameters are added in placeholder order, SrNo before emp_code, as in the WHERE
                // clause.
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer).Value = SrNo;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Only the first row is read; any further rows are ignored.
                        dr.Read();
                        obj.objEmployee.emp_code = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["emp_code"] + ""));
                        obj.CoName = Convert.ToString(dr["CoName"]);
                        obj.PolicyNo = Convert.ToString(dr["PolicyNo"]);
                        obj.PolicyName = Convert.ToString(dr["PolicyName"]);
                        obj.PlanName = Convert.ToString(dr["PlanName"]);
                        obj.PlanNo = Convert.ToString(dr["PlanNo"]);
                        obj.Amount = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["Amount"] + ""));
                        obj.PremiumAmt = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["PremiumAmt"] + ""));
                        obj.StDate = Convert.ToDateTime(dr["StDate"]);
                        obj.LastDate = Convert.ToDateTime(dr["LastDate"]);
                        obj.PolicyType = Convert.ToString(dr["PolicyType"]);
                        obj.PrMnth1 = Convert.ToString(dr["PrMnth1"]);
                        obj.PrMnth2 = Convert.ToString(dr["PrMnth2"]);
                        obj.PrMnth3 = Convert.ToString(dr["PrMnth3"]);
                        obj.PrMnth4 = Convert.ToString(dr["PrMnth4"]);
                        obj.PrMnth5 = Convert.ToString(dr["PrMnth5"]);
                        obj.PrMnth6 = Convert.ToString(dr["PrMnth6"]);
                        obj.PrMnth7 = Convert.ToString(dr["PrMnth7"]);
                        obj.PrMnth8 = Convert.ToString(dr["PrMnth8"]);
                        obj.PrMnth9 = Convert.ToString(dr["PrMnth9"]);
                        obj.PrMnth10 = Convert.ToString(dr["PrMnth10"]);
                        obj.PrMnth11 = Convert.ToString(dr["PrMnth11"]);
                        obj.PrMnth12 = Convert.ToString(dr["PrMnth12"]);
                        obj.UploadId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["UploadId"] + ""));
                        obj.objInsurancePolicyType.PolicyTypeId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["PolicyTypeId"] + ""));
                        obj.ForParents = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(dr["ForParents"] + ""));
                        obj.Col_code = Convert.ToString(dr["Col_code"]);

                    }
                    dr.Close();
                }
                return obj;
            }
            catch (Exception ex)
            {
                Type mType = Type.GetType(MYNAMESPACE);
                SpineCmn.SpineException.ExceptionLog("Cannot fetch employee policies details.", ex, mType, SpineCmn.SpineException.SpineExceptionType.System_Exception);
                return null;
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
        /// Private check for a row with the given emp_code and SrNo, run through TransReader on the
        /// caller's command and looking only at HasRows. A failure is logged and also reported as
        /// false, so false covers both "absent" and "could not check".
        /// </summary>
        private bool IsRecordExist(Int32 Empcode, Int32 srno, ref OleDbCommand mCmd1)
        {
            try
            {

                bool IsRecord = false;

                sb = new StringBuilder();
                sb.Clear();
                sb.Append(" Select");
                sb.Append(" emp_code ");
                sb.Append(" From policies");
                // "1=1" is always true, which lets every real condition start with " And".
                sb.Append(" Where 1=1");
                sb.Append(" And emp_code=?");
                sb.Append(" And srno=?");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@srno", OleDbType.Integer);

                mCmd1.Parameters["@emp_code"].Value = Empcode;
                mCmd1.Parameters["@srno"].Value = srno;

                dr = objDB.TransReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        IsRecord = true;
                    }
                    else
                    {
                        IsRecord = false;
                    }
                    dr.Close();
                }
                return IsRecord;
            }
            catch (Exception ex)
            {
                Type mType = Type.GetType(MYNAMESPACE);
                SpineCmn.SpineException.ExceptionLog("Can not fatch record.", ex, mType, SpineCmn.SpineException.SpineExceptionType.System_Exception);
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
        /// Runs the ref Save inside its own transaction: fetch a command, BeginTrans, save, then
        /// commit on a result of 1 or more and roll back otherwise. A result of 0, or the -1 from a
        /// logged failure, therefore leaves nothing committed.
        /// </summary>
        public int Save(DraroTro.BO.EmployeeInfo.Policies obj)
        {
            try
            {
                Spine.DBCommon.GetCommand(ref mCmd1);
                objDB.BeginTrans();
                Result = this.Save(obj, ref mCmd1);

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
                // If something throws outside the inner Save's own catch, the transaction is
                // rolled back here before logging, and -1 is returned.
                objDB.RollbackTrans(true);
                Type mType = Type.GetType(MYNAMESPACE);
                SpineCmn.SpineException.ExceptionLog("Cannot Save Policy Details.", ex, mType, SpineCmn.SpineException.SpineExceptionType.System_Exception);
                return -1;
            }
        }

        /// <summary>
        /// Same transaction pattern for a single-row delete. Here the count is kept in a local
        /// variable instead of the Result field.
        /// </summary>
        public int Delete(DraroTro.BO.EmployeeInfo.Policies obj)
        {
            try
            {
                Spine.DBCommon.GetCommand(ref mCmd1);
                objDB.BeginTrans();
                int Result = this.Delete(obj, ref mCmd1);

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
                Type mType = Type.GetType(MYNAMESPACE);
                SpineCmn.SpineException.ExceptionLog("Cannot Delete Policy Details.", ex, mType, SpineCmn.SpineException.SpineExceptionType.System_Exception);
                return -1;
            }
        }

        /// <summary>
        /// Projects the premium an employee will pay on policies attached as loan_part under
        /// gradeId that overlap FromPeriod to ToPeriod. For each policy it counts the months in
        /// projectedMonth that fall within the policy's own start and end months and are flagged
        /// "Y", then adds PremiumAmt times that count. With no projectedMonth list every count
        /// stays 0, so the result is 0. A failure is logged and also returns 0.
        /// </summary>
        public double GetProjPremiumAmount(int gradeId,
                               int emp_code,
                               DraroTro.BO.Salary.SalaryColumn.AttachAs loan_part,
                                       int LastProcessedIn, Int32 FromPeriod, Int32 ToPeriod
                                       , List<int> projectedMonth = null
                                       , Boolean ForParent = false
)
        {
            try
            {
                DataSet recordSetAssignedMonth = null;
                double totalPremiumAmount = 0;

                Spine.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Select PremiumAmt,PrMnth1,PrMnth2,PrMnth3,PrMnth4,PrMnth5,PrMnth6,PrMnth7,");
                sb.Append(" PrMnth8,PrMnth9,PrMnth10,PrMnth11,PrMnth12,  ");
                sb.Append(" StDate, LastDate, ");
                sb.Append(" ForParents ");
                sb.Append(" from Policies ");
                // Limits the rows to policies whose Col_code is a salary column marked with the
                // given loan_part for this grade.
                sb.Append(" where Col_code in ( select col_code from col_mast where loan_part= ? ");
                sb.Append(" and gradeid = ?) and emp_code = ? ");

                // This is an overlap test: a policy qualifies when it starts on or before the
                // first day of the ToPeriod month and ends on or after the last day of the
                // FromPeriod month. The @StDate and @LastDate parameters below are fed from
                // ToPeriod and FromPeriod respectively to build this window.
                sb.Append(" and StDate <= ? and LastDate >= ? ");
                // ForParents is filtered only for Insurance: false keeps policies with ForParents
                // = 0, and true keeps those with 1. Any other loan_part value counts both kinds.
                if (loan_part == DraroTro.BO.Salary.SalaryColumn.AttachAs.Insurance)
                {
                    if (!ForParent)
                    {
                        sb.Append(" and ForParents = 0 ");
                    }
                    else
                    {
                        sb.Append(" and ForParents = 1 ");
                    }
                }

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                // Bound in placeholder order: loan_part, grade, emp_code, then the two window
                // dates.
                mCmd1.Parameters.Add("@loan_part", OleDbType.Integer).Value = (Int32)loan_part;
                mCmd1.Parameters.Add("@gr_code", OleDbType.Integer).Value = gradeId;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                mCmd1.Parameters.Add("@StDate", OleDbType.Date).Value = SpineCmn.SpineStdFunctions.GetStartDateOfMonth(ToPeriod);
                mCmd1.Parameters.Add("@LastDate", OleDbType.Date).Value = SpineCmn.SpineStdFunctions.GetLastDateOfMonth(FromPeriod);

                recordSetAssignedMonth = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                // moncount is reset for each policy row, so months are counted per policy and
                // never across policies.
                int moncount = 0;
                for (int i = 0; i < recordSetAssignedMonth.Tables[0].Rows.Count; i++)
                {
                    moncount = 0;
                    if (projectedMonth != null && projectedMonth.Count > 0)
                    {
                        foreach (var item in projectedMonth)
                        {
                            // Months before the policy's start month or after its end month, as
                            // given by SpineStdFunctions.MonthYear, are skipped. A month inside
                            // the query window but outside this particular policy is therefore not
                            // charged.
                            if (recordSetAssignedMonth.Tables[0].Rows[i]["StDate"] != null
                                && (item < SpineCmn.SpineStdFunctions.MonthYear(Convert.ToDateTime(recordSetAssignedMonth.Tables[0].Rows[i]["StDate"].ToString())) ||
                                item > SpineCmn.SpineStdFunctions.MonthYear(Convert.ToDateTime(recordSetAssignedMonth.Tables[0].Rows[i]["LastDate"].ToString()))))
                                continue;

                            // Characters 4 and 5 of the six-digit value are the month: 202407
                            // gives "07", Val turns that into 7, and the flag read is PrMnth7.
                            Int32 month = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(item.ToString().Substring(4, 2)));
                            if (recordSetAssignedMonth.Tables[0].Rows[i][string.Format("PrMnth{0}", month)].ToString() == "Y")
                            {
                                moncount++;
                            }
                        }
                    }
                    // Worked case: take PremiumAmt 1500, with projectedMonth holding 202404,
                    // 202405 and 202406, all inside the policy's dates. If only PrMnth4 and
                    // PrMnth6 are "Y", this adds 1500 × 2 = 3000 to the total.
                    totalPremiumAmount = totalPremiumAmount + (Microsoft.VisualBasic.Conversion.Val(recordSetAssignedMonth.Tables[0].Rows[i]["PremiumAmt"] + "") * moncount);
                }

                return (totalPremiumAmount);
            }
            catch (Exception ex)
            {
                Type mType = Type.GetType(MYNAMESPACE);
                SpineCmn.SpineException.ExceptionLog("Cannot GetLicAmount.", ex, mType, SpineCmn.SpineException.SpineExceptionType.System_Exception);
                return 0;
            }
        }

        /// <summary>
        /// Lists the summed PremiumAmt per employee and salary column for policies due in
        /// mnth_year. A policy must overlap that month's dates from the month table and carry "Y"
        /// in that month's PrMnth flag. Employees listed in Atten_basket for that mnth_year are
        /// left out. A BatchId above 0 limits rows to that batch; otherwise the standard filters
        /// select the employees.
        /// </summary>
        public List<DraroTro.BO.EmployeeInfo.Policies> GetPremiumAmount(Int32 mnth_year, DraroTro.BO.StandardFilters objStandardFilters, int BatchId)
        {
            try
            {
                Spine.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                List<DraroTro.BO.EmployeeInfo.Policies> objList = new List<DraroTro.BO.EmployeeInfo.Policies>();
                sb.Append(" SELECT policies.emp_code,SUM(PremiumAmt) PremiumAmt,Col_code FROM policies ");
                // The join chosen here must agree with the condition added further down:
                // BatchTrans for a batch, or empinfo for the standard filter, whose text is built
                // against the "empinfo" alias.
                if (BatchId > 0)
                {
                    sb.Append(" INNER JOIN BatchTrans ON BatchTrans.emp_code = policies.emp_code ");
                }
                else
                {
                    sb.Append(" INNER JOIN empinfo ON empinfo.emp_code=policies.emp_code ");
                }
                // The window comes from the month table row for the given year and month. Policies
                // that start by its DtTo1 and end on or after its DtFrom1 are included.
                sb.Append(" Where StDate <= (SELECT DtTo1 FROM month WHERE year = ? AND mnth = ?) ");
                sb.Append(" and  LastDate >= (SELECT DtFrom1 FROM month WHERE year = ? AND mnth = ?) ");
                // The month is written into the SQL text rather than bound: for 202407,
                // Substring(4) gives "07", ToInt32 gives 7, and the test becomes Prmnth7 = 'Y'.
                sb.Append(" AND Prmnth" + Convert.ToInt32(mnth_year.ToString().Substring(4)).ToString() + " = 'Y' ");
                // Placeholder order in the SQL is year, month, year, month, mnth_year and, for a
                // batch, BatchId. The parameters below are added in that same order.
                sb.Append(" AND policies.emp_code NOT IN ( SELECT emp_code FROM Atten_basket WHERE mnth_year = ?) ");
                if (BatchId > 0)
                {
                    sb.Append(" AND BatchTrans.BatchId = ? ");
                }
                else
                {
                    // The filter object passed in is changed here, so the caller sees
                    // BasedOnMasterActual set to false after the call.
                    objStandardFilters.BasedOnMasterActual = false;
                    sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                }

                // Grouping by employee and column yields one row per pair, with PremiumAmt summed
                // over that employee's qualifying policies in that column.
                sb.Append(" GROUP BY policies.emp_code,Col_code ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@year", OleDbType.Integer).Value = SpineCmn.SpineStdFunctions.GetYearFromMnthYear(mnth_year);
                mCmd1.Parameters.Add("@month", OleDbType.Integer).Value = SpineCmn.SpineStdFunctions.GetMnthFromMnthYear(mnth_year);
                mCmd1.Parameters.Add("@year2", OleDbType.Integer).Value = SpineCmn.SpineStdFunctions.GetYearFromMnthYear(mnth_year);
                mCmd1.Parameters.Add("@month2", OleDbType.Integer).Value = SpineCmn.SpineStdFunctions.GetMnthFromMnthYear(mnth_year);
                mCmd1.Parameters.Add("@mnth_year", OleDbType.Integer).Value = mnth_year;
                if (BatchId > 0)
                {
                    mCmd1.Parameters.Add("@BatchId", OleDbType.Integer).Value = BatchId;
                }

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new DraroTro.BO.EmployeeInfo.Policies();
                            // Only the Policies object's own emp_code, the summed premium and
                            // Col_code are filled; the other fields keep their defaults.
                            obj.emp_code = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["emp_code"] + ""));
                            obj.PremiumAmt = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["PremiumAmt"] + ""));
                            obj.Col_code = Convert.ToString(dr["Col_code"]);
                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type mType = Type.GetType(MYNAMESPACE);
                SpineCmn.SpineException.ExceptionLog("Cannot GetPremiumAmount.", ex, mType, SpineCmn.SpineException.SpineExceptionType.System_Exception);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                        dr.Close();
                }
            }
        }

        /// <summary>
        /// Lists one employee's policies attached as loan_part under gradeId, using the same joins
        /// and field mapping as GetList(emp_code). The date window is applied only when both
        /// FromPeriod and ToPeriod are above 0.
        /// </summary>
        public List<DraroTro.BO.EmployeeInfo.Policies> GetList(int gradeId,
                               int emp_code,
                                DraroTro.BO.Salary.SalaryColumn.AttachAs loan_part, Int32 FromPeriod, Int32 ToPeriod)
        {
            try
            {
                Spine.DBCommon.GetCommand(ref mCmd1);
                objList = new List<DraroTro.BO.EmployeeInfo.Policies>();
                sb = new StringBuilder();
                sb.Clear();
                sb.Append(" SELECT ");
                sb.Append(" p.emp_code, col_mast.Col_Name as CoName, ");
                sb.Append(" p.PolicyNo, ");
                sb.Append(" p.PolicyName, p.PlanName, p.PlanNo, p.Amount, ");
                sb.Append(" p.PremiumAmt, p.StDate, p.LastDate, p.PolicyType, pt.PolicyTypeName, ");
                sb.Append(" p.PrMnth1, p.PrMnth2, p.PrMnth3, p.PrMnth4, ");
                sb.Append(" p.PrMnth5, p.PrMnth6, p.PrMnth7, p.PrMnth8, ");
                sb.Append(" p.PrMnth9, p.PrMnth10, p.PrMnth11, p.PrMnth12, ");
                sb.Append(" p.UploadId, p.PolicyTypeId, p.Col_code, p.SrNo, ");
                sb.Append(" p.ForParents ");
                sb.Append(" FROM Policies p inner join PolicyTypeMast pt on p.PolicyTypeId=pt.PolicyTypeId ");
                sb.Append(" inner join empinfo on empinfo.emp_code = p.emp_code ");
                sb.Append(" INNER join col_mast on col_mast.gradeid = empinfo.gradeid and col_mast.col_code = p.col_code ");
                // The grade is tested on empinfo itself as well as through the col_mast join, so a
                // gradeId other than the employee's current grade returns no rows.
                sb.Append(" WHERE col_mast.loan_part= ? ");
                sb.Append(" and empinfo.gradeid = ? and p.emp_code = ? ");
                // The SQL fragment and its two parameters depend on the same condition, which
                // keeps the placeholders and parameters equal in number. The window works the same
                // way as in GetProjPremiumAmount.
                if (FromPeriod > 0 && ToPeriod > 0)
                {
                    sb.Append(" and StDate <= ? and LastDate >= ? ");
                }
                sb.Append(" Order by p.PolicyName, p.SrNo");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@loan_part", OleDbType.Integer).Value = (Int32)loan_part;
                mCmd1.Parameters.Add("@gr_code", OleDbType.Integer).Value = gradeId;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                if (FromPeriod > 0 && ToPeriod > 0)
                {
                    mCmd1.Parameters.Add("@StDate", OleDbType.Date).Value = SpineCmn.SpineStdFunctions.GetStartDateOfMonth(ToPeriod);
                    mCmd1.Parameters.Add("@LastDate", OleDbType.Date).Value = SpineCmn.SpineStdFunctions.GetLastDateOfMonth(FromPeriod);
                }

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new DraroTro.BO.EmployeeInfo.Policies();
                            obj.objEmployee = new BO.Employee();
                            // emp_code is stored both on obj and on the new objEmployee, so
                            // callers reading either field get the same value.
                            obj.emp_code = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["emp_code"] + ""));
                            obj.objEmployee.emp_code = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["emp_code"] + ""));
                            obj.PolicyTypeId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["PolicyTypeId"] + ""));
                            obj.CoName = Convert.ToString(dr["CoName"]);
                            obj.PolicyNo = Convert.ToString(dr["PolicyNo"]);
                            obj.PolicyName = Convert.ToString(dr["PolicyName"]);
                            obj.PlanName = Convert.ToString(dr["PlanName"]);
                            obj.PlanNo = Convert.ToString(dr["PlanNo"]);
                            obj.Amount = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["Amount"] + ""));
                            obj.PremiumAmt = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["PremiumAmt"] + ""));

                            if (dr["StDate"] == System.DBNull.Value)
                            {
                                obj.StDate = null;
                            }
                            else
                            {
                                obj.StDate = Convert.ToDateTime(dr["StDate"]);
                            }
                            if (dr["LastDate"] == System.DBNull.Value)
                            {
                                obj.LastDate = null;
                            }
                            else
                            {
                                obj.LastDate = Convert.ToDateTime(dr["LastDate"]);
                            }
                            obj.objInsurancePolicyType.PolicyTypeName = Convert.ToString(dr["PolicyTypeName"]);
                            obj.PolicyType = Convert.ToString(dr["PolicyType"]);
                            obj.PrMnth1 = Convert.ToString(dr["PrMnth1"]);
                            obj.PrMnth2 = Convert.ToString(dr["PrMnth2"]);
                            obj.PrMnth3 = Convert.ToString(dr["PrMnth3"]);
                            obj.PrMnth4 = Convert.ToString(dr["PrMnth4"]);
                            obj.PrMnth5 = Convert.ToString(dr["PrMnth5"]);
                            obj.PrMnth6 = Convert.ToString(dr["PrMnth6"]);
                            obj.PrMnth7 = Convert.ToString(dr["PrMnth7"]);
                            obj.PrMnth8 = Convert.ToString(dr["PrMnth8"]);
                            obj.PrMnth9 = Convert.ToString(dr["PrMnth9"]);
                            obj.PrMnth10 = Convert.ToString(dr["PrMnth10"]);
                            obj.PrMnth11 = Convert.ToString(dr["PrMnth11"]);
                            obj.PrMnth12 = Convert.ToString(dr["PrMnth12"]);
                            obj.UploadId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["UploadId"] + ""));
                            obj.objInsurancePolicyType.PolicyTypeId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["PolicyTypeId"] + ""));
                            obj.ForParents = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(dr["ForParents"] + ""));
                            obj.Col_code = Convert.ToString(dr["Col_code"]);

                            obj.SrNo = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["SrNo"] + ""));

                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                // Zero rows give an empty list; null is returned only from the catch.
                return objList;
            }
            catch (Exception ex)
            {
                Type mType = Type.GetType(MYNAMESPACE);
                SpineCmn.SpineException.ExceptionLog("Cannot fetch employee policies details.", ex, mType, SpineCmn.SpineException.SpineExceptionType.System_Exception);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                        dr.Close();
                }
            }
        }
    }
}
