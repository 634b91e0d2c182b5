/*
 * Reads and writes one row per employee in the EmpInfo_Int table, which holds UAE, Iqama, AramcoId
 * and AramcoCar columns keyed by emp_code. Save first calls IsRecordExist to learn whether the
 * emp_code already has a row, then builds either an INSERT or an UPDATE and binds the same 26
 * positional parameters to it. GetItem selects that row back into an EmpInfo_Int. All methods
 * share the instance's StringBuilder, OleDb command and data reader fields, so each call
 * overwrites what the previous call left in them. Failures are logged through SpineException and
 * reported as -1, null or false instead of being thrown.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using DraroTro.BO.EmployeeInfo;
using SpineCommonLib;
using SpineDBCommon;

namespace DraroTro.DAL.EmployeeInfo
{
    public class EmpInfo_IntDB
	{
        /// <summary>
        /// Full name of this class, resolved with Type.GetType so that Save and GetItem log their
        /// exceptions under this type.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.DAL.EmployeeInfo.EmpInfo_IntDB";
        
		StringBuilder sb = null;
        /// <summary>
        /// Database object through which every query runs; the first constructor builds it and the
        /// second receives it from the caller.
        /// </summary>
        SpineDBCommon.Interface.IDatabase objDB = null;
        /// <summary>
        /// Stays null until IsRecordExist or GetItem passes it to GetCommand by ref. It only
        /// carries SQL text and parameters, which are handed to objDB separately.
        /// </summary>
        OleDbCommand mCmd1 = null;
		/// <summary>
		/// Reader shared by GetItem and IsRecordExist; each method closes it in its own finally
		/// block.
		/// </summary>
		System.Data.Common.DbDataReader dr = null;
		EmpInfo_Int objEmpInfo_Int = null;
        string mProvider = "";
		string mCompanyCode = "";
        int mGDatabaseType = 0;
        int Result = 0;
		
        /// <summary>
        /// mCompanyCode must name an entry in the configuration's connection strings. If there is
        /// no such entry, the indexer returns null and reading ConnectionString throws, so
        /// construction fails.
        /// </summary>
        public EmpInfo_IntDB(string mCompanyCode)
		{
            this.mCompanyCode = mCompanyCode;
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            // Maps the entry's provider name to the integer database type that CreateFactory needs
            // alongside the connection string.
            mGDatabaseType = SpineCommonLib.GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // The connection string passes through EncodeData before it reaches the factory, so
            // the factory receives the encoded form.
            mProvider = SpineCommonLib.GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        /// <summary>
        /// Uses a database object supplied by the caller instead of creating one. The configuration
        /// entry is still read, so it must exist here as well.
        /// </summary>
        public EmpInfo_IntDB(string mCompanyCode, SpineDBCommon.Interface.IDatabase objDB)
		{
            this.mCompanyCode = mCompanyCode;
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = SpineCommonLib.GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = SpineCommonLib.GlobalFunctions.EncodeData(mProvider);
            this.objDB = objDB;
        }

        /// <summary>
        /// Returns whatever ExecNonQuery returns, or -1 after logging if anything in the build or
        /// the execution throws.
        /// </summary>
        public int Save(EmpInfo_Int obj)
        {
            try
            {
                sb = new StringBuilder();

                // IsRecordExist is what calls GetCommand on mCmd1, so it must run before mCmd1 is
                // used below. If its query fails, it returns false and Save takes the INSERT path.
                if (!IsRecordExist(obj.emp_code))
                {
                    sb.Clear();
                    sb.Append(" Insert into EmpInfo_Int( ");
                    sb.Append("SponsorId_UAE, EmiratesId_UAE, PayMode_UAE, CardNumber_UAE");
                    sb.Append(", IssueDate_UAE, ExpiryDate_UAE, MotherName_UAE, ExitType_UAE");
                    sb.Append(", ContractType_UAE, CountryId, ");
                    sb.Append(" Iqama_No,Iqama_IssueDate,Iqama_ExpDate,Iqama_IssuePlace,Iqama_Status, ");
                    sb.Append(" AramcoId_No,AramcoId_IssueDate,AramcoId_ExpDate,AramcoId_IssuePlace,AramcoId_Status, ");
                    sb.Append(" AramcoCar_No,AramcoCar_IssueDate,AramcoCar_ExpDate,AramcoCar_IssuePlace,AramcoCar_Status, ");
                    // The INSERT names 26 columns with emp_code last. The UPDATE below also ends
                    // with emp_code, in its WHERE clause, so one parameter list fits both
                    // statements.
                    sb.Append(" emp_code ) ");
                    sb.Append(" values ( ");
                    sb.Append("?, ?, ?, ?");
                    sb.Append(", ?, ?, ?, ?");
                    sb.Append(" , ? , ?, ?, ?, ?");
                    sb.Append(" , ? , ?, ?, ?, ?");
                    sb.Append(" , ? , ?, ?, ?, ?");
                    // Four plus four plus five plus five plus five plus three gives 26
                    // placeholders, one for each column listed above.
                    sb.Append(", ?, ?, ? ) ");
                }
                else
                {
                    sb.Clear();
                    sb.Append(" Update EmpInfo_Int Set  ");
                    sb.Append("SponsorId_UAE = ?, EmiratesId_UAE = ?, PayMode_UAE = ?, CardNumber_UAE = ?");
                    sb.Append(", IssueDate_UAE = ?, ExpiryDate_UAE = ?, MotherName_UAE = ?, ExitType_UAE = ?");
                    sb.Append(", ContractType_UAE = ?, CountryId = ?, ");
                    sb.Append(" Iqama_No = ?,Iqama_IssueDate = ?,Iqama_ExpDate = ?,Iqama_IssuePlace = ?,Iqama_Status = ?, ");
                    sb.Append(" AramcoId_No = ?,AramcoId_IssueDate = ?,AramcoId_ExpDate = ?,AramcoId_IssuePlace = ?,AramcoId_Status = ?, ");
                    sb.Append(" AramcoCar_No = ?,AramcoCar_IssueDate = ?,AramcoCar_ExpDate = ?,AramcoCar_IssuePlace = ?,AramcoCar_Status = ? ");
                    sb.Append(" Where emp_code = ?  ");
                }

                // Reuses the command prepared by IsRecordExist and keeps its CommandType.
                mCmd1.CommandText = sb.ToString();
                // Removes the emp_code parameter left by IsRecordExist. Without this, that
                // parameter would sit first and shift every value below one position.
                mCmd1.Parameters.Clear();

                // OleDb binds "?" placeholders by position, not by name, so the order of these Add
                // calls must match the column order in the SQL. The names only serve to look the
                // parameters up in this method.
                mCmd1.Parameters.Add("@SponsorId_UAE", OleDbType.Integer);
                // Zero is written as NULL. GetItem reads NULL back as 0 through Val, so a value of
                // 0 round-trips. PayMode_UAE, ExitType_UAE and ContractType_UAE follow the same
                // rule.
                if (obj.SponsorId_UAE == 0)
                {
                    mCmd1.Parameters["@SponsorId_UAE"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@SponsorId_UAE"].Value = obj.SponsorId_UAE;
                }

                // A null string is stored as empty text rather than NULL. The same applies to
                // every VarChar parameter here.
                mCmd1.Parameters.Add("@EmiratesId_UAE", OleDbType.VarChar).Value = obj.EmiratesId_UAE ?? "";

                mCmd1.Parameters.Add("@PayMode_UAE", OleDbType.TinyInt);
                if (obj.PayMode_UAE == 0)
                {
                    mCmd1.Parameters["@PayMode_UAE"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@PayMode_UAE"].Value = obj.PayMode_UAE;
                }

                mCmd1.Parameters.Add("@CardNumber_UAE", OleDbType.VarChar).Value = obj.CardNumber_UAE ?? "";

                mCmd1.Parameters.Add("@IssueDate_UAE", OleDbType.DBDate);
                // Unset dates are null and are written as NULL. GetItem turns NULL dates back into
                // null.
                if (obj.IssueDate_UAE == null)
                {
                    mCmd1.Parameters["@IssueDate_UAE"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@IssueDate_UAE"].Value = obj.IssueDate_UAE;
                }

                mCmd1.Parameters.Add("@ExpiryDate_UAE", OleDbType.DBDate);
                if (obj.ExpiryDate_UAE == null)
                {
                    mCmd1.Parameters["@ExpiryDate_UAE"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@ExpiryDate_UAE"].Value = obj.ExpiryDate_UAE;
                }

                mCmd1.Parameters.Add("@MotherName_UAE", OleDbType.VarChar).Value = obj.MotherName_UAE ?? "";

                mCmd1.Parameters.Add("@ExitType_UAE", OleDbType.TinyInt);
                if (obj.ExitType_UAE == 0)
                {
                    mCmd1.Parameters["@ExitType_UAE"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@ExitType_UAE"].Value = obj.ExitType_UAE;
                }

                mCmd1.Parameters.Add("@ContractType_UAE", OleDbType.TinyInt);
                if (obj.ContractType_UAE == 0)
                {
                    mCmd1.Parameters["@ContractType_UAE"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@ContractType_UAE"].Value = obj.ContractType_UAE;
                }

                // CountryId is sent as it is, so 0 is stored as 0 rather than NULL, unlike the
                // four numeric fields above.
                mCmd1.Parameters.Add("@CountryId", OleDbType.Integer).Value = obj.CountryId;

                mCmd1.Parameters.Add("@Iqama_No", OleDbType.VarChar).Value = obj.Iqama_No ?? "";

                mCmd1.Parameters.Add("@Iqama_IssueDate", OleDbType.DBDate);
                if (obj.Iqama_IssueDate == null)
                {
                    mCmd1.Parameters["@Iqama_IssueDate"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@Iqama_IssueDate"].Value = obj.Iqama_IssueDate;
                }

                mCmd1.Parameters.Add("@Iqama_ExpDate", OleDbType.DBDate);
                if (obj.Iqama_ExpDate == null)
                {
                    mCmd1.Parameters["@Iqama_ExpDate"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@Iqama_ExpDate"].Value = obj.Iqama_ExpDate;
                }

                mCmd1.Parameters.Add("@Iqama_IssuePlace", OleDbType.VarChar).Value = obj.Iqama_IssuePlace ?? "";
                mCmd1.Parameters.Add("@Iqama_Status", OleDbType.VarChar).Value = obj.Iqama_Status ?? "";

                mCmd1.Parameters.Add("@AramcoId_No", OleDbType.VarChar).Value = obj.AramcoId_No ?? "";

                mCmd1.Parameters.Add("@AramcoId_IssueDate", OleDbType.DBDate);
                if (obj.AramcoId_IssueDate == null)
                {
                    mCmd1.Parameters["@AramcoId_IssueDate"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@AramcoId_IssueDate"].Value = obj.AramcoId_IssueDate;
                }

                mCmd1.Parameters.Add("@AramcoId_ExpDate", OleDbType.DBDate);
                if (obj.AramcoId_ExpDate == null)
                {
                    mCmd1.Parameters["@AramcoId_ExpDate"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@AramcoId_ExpDate"].Value = obj.AramcoId_ExpDate;
                }

                mCmd1.Parameters.Add("@AramcoId_IssuePlace", OleDbType.VarChar).Value = obj.AramcoId_IssuePlace ?? "";
                mCmd1.Parameters.Add("@AramcoId_Status", OleDbType.VarChar).Value = obj.AramcoId_Status ?? "";

                mCmd1.Parameters.Add("@AramcoCar_No", OleDbType.VarChar).Value = obj.AramcoCar_No ?? "";

                mCmd1.Parameters.Add("@AramcoCar_IssueDate", OleDbType.DBDate);
                if (obj.AramcoCar_IssueDate == null)
                {
                    mCmd1.Parameters["@AramcoCar_IssueDate"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@AramcoCar_IssueDate"].Value = obj.AramcoCar_IssueDate;
                }

                mCmd1.Parameters.Add("@AramcoCar_ExpDate", OleDbType.DBDate);
                if (obj.AramcoCar_ExpDate == null)
                {
                    mCmd1.Parameters["@AramcoCar_ExpDate"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@AramcoCar_ExpDate"].Value = obj.AramcoCar_ExpDate;
                }

                mCmd1.Parameters.Add("@AramcoCar_IssuePlace", OleDbType.VarChar).Value = obj.AramcoCar_IssuePlace ?? "";
                mCmd1.Parameters.Add("@AramcoCar_Status", OleDbType.VarChar).Value = obj.AramcoCar_Status ?? "";
                // emp_code is added last, matching the last column of the INSERT and the WHERE
                // clause of the UPDATE.
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = obj.emp_code;

                // Only the text and the parameter collection go to objDB; mCmd1 itself is never
                // executed.
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception er)
            {
                Type mType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Save EmpInfo_Int Details.", er, mType, SpineException.SpineExceptionType.Alert);
                return -1;
            }
        }

        /// <summary>
        /// Returns an EmpInfo_Int with default field values when no row matches, and null if the
        /// query or any conversion throws.
        /// </summary>
        public EmpInfo_Int GetItem(int emp_code)
		{
			try
			{
				objEmpInfo_Int = new EmpInfo_Int();
				// GetItem fetches its own command, so it does not depend on Save or IsRecordExist
				// having run first.
				SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
				sb = new StringBuilder();

				sb.Append(" SELECT  ");
				sb.Append(" SponsorId_UAE,EmiratesId_UAE,PayMode_UAE, ");
                sb.Append(" CardNumber_UAE,IssueDate_UAE,ExpiryDate_UAE,MotherName_UAE, ");
                sb.Append(" ExitType_UAE,ContractType_UAE,CountryId,emp_code, ");
                sb.Append(" Iqama_No,Iqama_IssueDate,Iqama_ExpDate,Iqama_IssuePlace,Iqama_Status, ");
                sb.Append(" AramcoId_No,AramcoId_IssueDate,AramcoId_ExpDate,AramcoId_IssuePlace,AramcoId_Status, ");
                sb.Append(" AramcoCar_No,AramcoCar_IssueDate,AramcoCar_ExpDate,AramcoCar_IssuePlace,AramcoCar_Status ");
                sb.Append(" FROM EmpInfo_Int ");
				sb.Append(" WHERE emp_code = ? ");
				
				mCmd1.CommandType = CommandType.Text;
				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;

				// A null reader skips all mapping, and the empty object is returned.
				dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
		
				if( dr != null)
				{
					if( dr.HasRows)
					{
						// Every row read overwrites the same object, so if several rows shared an
						// emp_code, the last one read would win.
						while(dr.Read())
						{
							// Converted straight from text without Val, so a non-numeric value
							// throws, and GetItem then returns null.
							objEmpInfo_Int.emp_code = Convert.ToInt32(dr["emp_code"] + "");
                            // NULL concatenated with "" gives "", and Val of "" is 0. Val reads
                            // the leading number, so "12abc" becomes 12.
                            objEmpInfo_Int.SponsorId_UAE = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["SponsorId_UAE"] + ""));
                            // Appending "" turns a NULL text column into an empty string, the same
                            // value Save writes for null strings.
                            objEmpInfo_Int.EmiratesId_UAE = Convert.ToString(dr["EmiratesId_UAE"] + "");
                            // Val returns a double, and ToByte rounds it. A value above 255 throws
                            // OverflowException, which is caught, and GetItem returns null.
                            objEmpInfo_Int.PayMode_UAE = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(dr["PayMode_UAE"] + ""));
                            objEmpInfo_Int.CardNumber_UAE = Convert.ToString(dr["CardNumber_UAE"] + "");

                            // Dates are checked against DBNull before conversion, because
                            // Convert.ToDateTime cannot take DBNull.
                            if (dr["IssueDate_UAE"] == System.DBNull.Value)
							{
                                objEmpInfo_Int.IssueDate_UAE = null;
							}
							else
							{
                                objEmpInfo_Int.IssueDate_UAE = Convert.ToDateTime(dr["IssueDate_UAE"]);
							}

							if( dr["ExpiryDate_UAE"] == System.DBNull.Value)
							{
                                objEmpInfo_Int.ExpiryDate_UAE = null;
							}
							else
							{
                                objEmpInfo_Int.ExpiryDate_UAE = Convert.ToDateTime(dr["ExpiryDate_UAE"]);
							}

                            objEmpInfo_Int.MotherName_UAE = Convert.ToString(dr["MotherName_UAE"] + "");
                            objEmpInfo_Int.ExitType_UAE = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(dr["ExitType_UAE"] + ""));
                            objEmpInfo_Int.ContractType_UAE = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(dr["ContractType_UAE"] + ""));
                            // CountryId goes through Val like the other numeric fields, so a NULL
                            // column reads back as 0.
                            objEmpInfo_Int.CountryId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["CountryId"] + ""));
                            objEmpInfo_Int.Iqama_No = Convert.ToString(dr["Iqama_No"] + "");
                       
							if( dr["Iqama_IssueDate"] == System.DBNull.Value)
							{
                                objEmpInfo_Int.Iqama_IssueDate = null;
							}
							else
							{
                                objEmpInfo_Int.Iqama_IssueDate = Convert.ToDateTime(dr["Iqama_IssueDate"]);
							}

							if( dr["Iqama_ExpDate"] == System.DBNull.Value)
							{
                                objEmpInfo_Int.Iqama_ExpDate = null;
							}
							else
							{
                                objEmpInfo_Int.Iqama_ExpDate = Convert.ToDateTime(dr["Iqama_ExpDate"]);
							}

                            objEmpInfo_Int.Iqama_IssuePlace = Convert.ToString(dr["Iqama_IssuePlace"] + "");

                            objEmpInfo_Int.Iqama_Status = Convert.ToString(dr["Iqama_Status"] + "");
                            objEmpInfo_Int.AramcoId_No = Convert.ToString(dr["AramcoId_No"] + "");
                            
							if( dr["AramcoId_IssueDate"] == System.DBNull.Value)
							{
                                objEmpInfo_Int.AramcoId_IssueDate = null;
							}
							else
							{
                                objEmpInfo_Int.AramcoId_IssueDate = Convert.ToDateTime(dr["AramcoId_IssueDate"]);
							}

							if( dr["AramcoId_ExpDate"] == System.DBNull.Value)
							{
                                objEmpInfo_Int.AramcoId_ExpDate = null;
							}
							else
							{
                                objEmpInfo_Int.AramcoId_ExpDate = Convert.ToDateTime(dr["AramcoId_ExpDate"]);
							}

                            objEmpInfo_Int.AramcoId_IssuePlace = Convert.ToString(dr["AramcoId_IssuePlace"] + "");
                            objEmpInfo_Int.AramcoId_Status = Convert.ToString(dr["AramcoId_Status"] + "");
                            objEmpInfo_Int.AramcoCar_No = Convert.ToString(dr["AramcoCar_No"] + "");
                            
							if( dr["AramcoCar_IssueDate"] == System.DBNull.Value)
							{
                                objEmpInfo_Int.AramcoCar_IssueDate = null;
							}
							else
							{
                                objEmpInfo_Int.AramcoCar_IssueDate = Convert.ToDateTime(dr["AramcoCar_IssueDate"]);
							}

							if( dr["AramcoCar_ExpDate"] == System.DBNull.Value)
							{
                                objEmpInfo_Int.AramcoCar_ExpDate = null;
							}
							else
							{
                                objEmpInfo_Int.AramcoCar_ExpDate = Convert.ToDateTime(dr["AramcoCar_ExpDate"]);
							}

                            objEmpInfo_Int.AramcoCar_IssuePlace = Convert.ToString(dr["AramcoCar_IssuePlace"] + "");
                            objEmpInfo_Int.AramcoCar_Status = Convert.ToString(dr["AramcoCar_Status"] + "");
						}
					}
					// Closed here on the normal path; the finally block closes it only if an
					// exception skipped this line.
					dr.Close();
				}
				return objEmpInfo_Int;
			}
			catch(Exception er)
			{
                Type mType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot get EmpInfo_Int Details.", er, mType, SpineException.SpineExceptionType.Alert);
				// The exception is logged but not rethrown, so callers must check for null.
				return null;
			}
			finally
			{
                // Runs on both the success path and the failure path, so an open reader is always
                // closed before GetItem returns.
                if (dr != null)
                {
                    if (!dr.IsClosed) dr.Close();
                }
			}
		}
        
        /// <summary>
        /// Returns true only when a row with this emp_code exists. Any failure yields false, which
        /// sends Save to the INSERT path.
        /// </summary>
        private bool IsRecordExist(int emp_code)
		{
			bool IsExist;
			IsExist = false;
			try
			{
                // Fills mCmd1 for this query, and Save keeps using the same command object
                // afterwards.
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
				sb = new StringBuilder();

				sb.Append(" SELECT emp_code FROM EmpInfo_Int  ");
				sb.Append(" WHERE emp_code = ? ");


				mCmd1.CommandType = CommandType.Text;
				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;

				// Only HasRows is checked, so no row is actually read or converted.
				dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

				if (dr != null)
				{
					if (dr.HasRows == true)
					{
						IsExist = true;
					}
					else
					{
						IsExist = false;
					}
					dr.Close();
				}

				return IsExist;
			}
			catch (Exception er)
			{
                // Logs under the SpineDBCommon.DBCommon type name instead of MYNAMESPACE.
                Type mType = Type.GetType("SpineDBCommon.DBCommon");
                SpineException.ExceptionLog("Can not fatch record.", er, mType, SpineException.SpineExceptionType.Alert);
				// IsExist is still false here unless the exception came after it was set.
				return IsExist;
			}
			finally
			{
                if (dr != null)
                {
                    // Closes a reader left open when an exception interrupted the try block; on
                    // the normal path it was already closed above.
                    if (dr.IsClosed == false)
                    {
                        dr.Close();
                    }
                }
			}
		}
	}
}
