/*
 * Loads the web password policy stored in the UserSetup table into an instance of this class, and
 * runs password operations against the empinfo table. GetSetupValue fills the policy fields and
 * the employee's last password date; the reset and expiry methods call it first, so flags such as
 * FirstLogChangePass and SetPassPolicies match the stored setup. A bulk reset builds an UPDATE
 * from a caller-supplied SQL expression and filter, then encodes each affected WebPass and
 * rewrites the prefix, suffix and setting rows, all in one transaction on objDB. Other methods
 * send passwords or one-time codes by email and SMS, count or list matching employees, and read a
 * column's length. Most failures are caught and returned as false, null or a default value.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Runtime.CompilerServices;
using System.Text;

namespace HRLeave
{
	/// <summary>
	/// Each instance holds one set of policy values, and the read-only properties return
	/// constructor defaults until GetSetupValue has run.
	/// </summary>
	public class Passwordpolicies
	{
		private bool mSetPassPolicies;
		/// <summary>
		/// Stored as a float but always filled by an integer conversion, so it holds whole numbers
		/// of days.
		/// </summary>
		private float mPassExpiryDays;
		private bool mSetPassLegth;
		/// <summary>
		/// The range is 6 to 15 unless the setup rows override either end.
		/// </summary>
		private float mPassLengthFrom;
		private float mPassLengthTo;
		private bool mFirstLogChangePass;
		/// <summary>
		/// Filled only by GetSetupValue, from the LstPassDt column of the employee named by
		/// mEmpCode.
		/// </summary>
		private DateTime mLastPasswordDate;
		private string mCompanyCode;
		/// <summary>
		/// GetSetupValue puts this value straight into its LstPassDt query, so it must be set
		/// before that call.
		/// </summary>
		private long mEmpCode;
		private string mProvider;
		private int mAlertBeforeDays;
		/// <summary>
		/// Copied as-is from the setup row, so it can become an empty string, unlike the fields
		/// that keep their value when the setup value is blank.
		/// </summary>
		private string mLockpassAttempts;
		private int mLockpassAttemptsLen;
		private byte mMenuVisibleOff;
		private string mPasswordHistory;
		private int mPasswordHistoryLen;
		private byte mSpecialChr;
		private string mSendNumericPwdToUser;
		private string mResetPwdOnOTPBased;
		/// <summary>
		/// Has no constructor default, so it stays null until it is loaded or set through the
		/// property.
		/// </summary>
		private string mChkPassExpiryDays;
		/// <summary>
		/// Created once in the constructor from the provider string; every query and every
		/// transaction in this class goes through it, so BeginTrans, ExecTrans, CommitTrans and
		/// RollbackTrans calls on it belong to one open transaction.
		/// </summary>
		private SpineDBCommon.Interface.IDatabase objDB;

		public string ChkPassExpiryDays
		{
			get
			{
				return this.mChkPassExpiryDays;
			}
			set
			{
				this.mChkPassExpiryDays = value;
			}
		}

		/// <summary>
		/// Read by GetSetupValue to find the employee whose last password date is loaded.
		/// </summary>
		public long EmpCode
		{
			get
			{
				return this.mEmpCode;
			}
			set
			{
				this.mEmpCode = value;
			}
		}

		public string CompanyCode
		{
			get
			{
				return this.mCompanyCode;
			}
			set
			{
				this.mCompanyCode = value;
			}
		}

		/// <summary>
		/// DateTime.MinValue both before GetSetupValue runs and when LstPassDt is null, so callers
		/// cannot tell those two cases apart.
		/// </summary>
		public DateTime LastPasswordDate
		{
			get
			{
				return this.mLastPasswordDate;
			}
		}

		public bool SetPassPolicies
		{
			get
			{
				return this.mSetPassPolicies;
			}
		}

		public string SendNumericPwdToUser
		{
			get
			{
				return this.mSendNumericPwdToUser;
			}
		}

		public string ResetPwdOnOTPBased
		{
			get
			{
				return this.mResetPwdOnOTPBased;
			}
		}

		/// <summary>
		/// Number of days after LstPassDt before the password expires; GetPasswordExpiry adds it to
		/// that date.
		/// </summary>
		public float PassExpiryDays
		{
			get
			{
				return this.mPassExpiryDays;
			}
		}

		public bool SetPassLegth
		{
			get
			{
				return this.mSetPassLegth;
			}
		}

		public float PassLengthFrom
		{
			get
			{
				return this.mPassLengthFrom;
			}
		}

		public float PassLengthTo
		{
			get
			{
				return this.mPassLengthTo;
			}
		}

		public bool FirstLogChangePass
		{
			get
			{
				return this.mFirstLogChangePass;
			}
		}

		public int AlertBeforeDays
		{
			get
			{
				return this.mAlertBeforeDays;
			}
		}

		/// <summary>
		/// Raw setup text; the parsed count is in LockpassAttemptsLen, which is loaded from its own
		/// setup row.
		/// </summary>
		public string LockpassAttempts
		{
			get
			{
				return this.mLockpassAttempts;
			}
		}

		public int LockpassAttemptsLen
		{
			get
			{
				return this.mLockpassAttemptsLen;
			}
		}

		/// <summary>
		/// Parsed with a byte conversion, so a stored value outside 0 to 255 makes loading stop in
		/// GetSetupValue's catch.
		/// </summary>
		public byte MenuVisibleOff
		{
			get
			{
				return this.mMenuVisibleOff;
			}
		}

		public string PasswordHistory
		{
			get
			{
				return this.mPasswordHistory;
			}
		}

		public int PasswordHistoryLen
		{
			get
			{
				return this.mPasswordHistoryLen;
			}
		}

		public byte SpecialChr
		{
			get
			{
				return this.mSpecialChr;
			}
		}

		/// <summary>
		/// Sets the defaults that apply until GetSetupValue overwrites them: every flag off, length
		/// 6 to 15, and "N" for both Y/N strings. The parameter has the same name as the field, so
		/// this.mProvider is the field. The provider string is also passed to every EmpLogin and
		/// PayslipUserSetUp this class creates.
		/// </summary>
		public Passwordpolicies(string mProvider)
		{
			this.mSetPassPolicies = false;
			this.mPassExpiryDays = 0f;
			this.mSetPassLegth = false;
			this.mPassLengthFrom = 6f;
			this.mPassLengthTo = 15f;
			this.mFirstLogChangePass = false;
			this.mProvider = "";
			this.mAlertBeforeDays = 0;
			this.mLockpassAttempts = "";
			this.mLockpassAttemptsLen = 0;
			this.mMenuVisibleOff = 0;
			this.mPasswordHistory = "";
			this.mPasswordHistoryLen = 0;
			this.mSpecialChr = 0;
			this.mSendNumericPwdToUser = "N";
			this.mResetPwdOnOTPBased = "N";
			this.mProvider = mProvider;
			this.objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
		}

		/// <summary>
		/// Reads every UserSetup row whose DisplayValue is 'WebPassPolicy' and maps each SetupType
		/// onto one field. Rows with an unknown SetupType are ignored. The method then loads
		/// LstPassDt for mEmpCode. Any exception is swallowed, so rows after a failing conversion,
		/// and the date query, are skipped with no sign to the caller.
		/// </summary>
		public void GetSetupValue()
		{
			OleDbCommand dbCommand = default;
			DbDataReader dbDataReader = null;
			StringBuilder stringBuilder = new StringBuilder();
			WebConnection.SpineGlobal.GetCommand(ref dbCommand);
			try
			{
				stringBuilder.Remove(0, stringBuilder.Length);
				stringBuilder.Append("Select SetupType, SetupValue, DisplayValue from UserSetup ");
				stringBuilder.Append(" Where DisplayValue = 'WebPassPolicy'");
				WebConnection.SpineGlobal.GetCommand(ref dbCommand);
				dbCommand.CommandTimeout = 300;
				dbCommand.CommandText = stringBuilder.ToString();
				dbCommand.Parameters.Clear();
				// The parameter collection was just cleared, because this query has no
				// placeholders.
				dbDataReader = this.objDB.ExecReader(dbCommand.CommandText, dbCommand.Parameters);
				if (dbDataReader.HasRows)
				{
					while (dbDataReader.Read())
					{
						// Concatenating with an empty string turns a DBNull column into "", so the
						// switch and the blank test never see null.
						string text = System.Convert.ToString(Operators.ConcatenateObject(dbDataReader["SetupType"], ""));
						string setupValue = System.Convert.ToString(Operators.ConcatenateObject(dbDataReader["SetupValue"], ""));
						// Binary, case-sensitive comparison. A blank value leaves the matching
						// field at its current value, except for LockpassAttempts and
						// PasswordHistory, which take the blank as-is.
						bool hasValue = Operators.CompareString(setupValue, "", false) != 0;
						switch (text)
						{
						case "SetPassPolicies":
							if (hasValue)
							{
								// Only the exact text "1" turns the flag on; "0", "Y" or "true"
								// all give false.
								this.mSetPassPolicies = Operators.CompareString(setupValue, "1", false) == 0;
							}
							break;
						case "PassExpiryDays":
							if (hasValue)
							{
								// For example "90" becomes 90; text that is not a number throws,
								// and the catch ends the whole load.
								this.mPassExpiryDays = Conversions.ToInteger(setupValue);
							}
							break;
						case "SetPassLegth":
							if (hasValue)
							{
								this.mSetPassLegth = Operators.CompareString(setupValue, "1", false) == 0;
							}
							break;
						case "PassLengthFrom":
							if (hasValue)
							{
								this.mPassLengthFrom = Conversions.ToInteger(setupValue);
							}
							break;
						case "PassLengthTo":
							if (hasValue)
							{
								this.mPassLengthTo = Conversions.ToInteger(setupValue);
							}
							break;
						case "FirstLogChangePass":
							if (hasValue)
							{
								this.mFirstLogChangePass = Operators.CompareString(setupValue, "1", false) == 0;
							}
							break;
						case "AlertBeforeDays":
							if (hasValue)
							{
								this.mAlertBeforeDays = Conversions.ToInteger(setupValue);
							}
							break;
						case "LockpassAttempts":
							this.mLockpassAttempts = setupValue;
							break;
						case "LockpassAttemptsLen":
							if (hasValue)
							{
								this.mLockpassAttemptsLen = Conversions.ToInteger(setupValue);
							}
							break;
						case "MenuVisibleOff":
							if (hasValue)
							{
								// Values above 255 overflow the byte conversion and throw.
								this.mMenuVisibleOff = Conversions.ToByte(setupValue);
							}
							break;
						case "PasswordHistory":
							this.mPasswordHistory = setupValue;
							break;
						case "PasswordHistoryLen":
							if (hasValue)
							{
								this.mPasswordHistoryLen = Conversions.ToInteger(setupValue);
							}
							break;
						case "SpecialChr":
							if (hasValue)
							{
								this.mSpecialChr = Conversions.ToByte(setupValue);
							}
							break;
						case "ChkPassExpiryDays":
							if (hasValue)
							{
								// Parsed and turned back into text, so "030" is stored as "30" and
								// non-numeric text throws.
								this.mChkPassExpiryDays = Conversions.ToString(Conversions.ToInteger(setupValue));
							}
							break;
						case "SendNumericPwdToUser":
							if (hasValue)
							{
								this.mSendNumericPwdToUser = setupValue;
							}
							break;
						case "ResetPwdOnOTPBased":
							if (hasValue)
							{
								this.mResetPwdOnOTPBased = setupValue;
							}
							break;
						}
					}
				}
				// The reader is closed before the command is reused for the second query on the
				// same database object.
				dbDataReader.Close();
				stringBuilder.Remove(0, stringBuilder.Length);
				stringBuilder.Append(" Select LstPassDt from Empinfo where ");
				// mEmpCode is concatenated into the text, so with the default 0 the query asks for
				// emp_code=0. The parameter collection is still empty from the earlier Clear.
				stringBuilder.Append(" emp_code=" + Conversions.ToString(this.mEmpCode));
				dbCommand.CommandText = stringBuilder.ToString();
				dbDataReader = this.objDB.ExecReader(dbCommand.CommandText, dbCommand.Parameters);
				// When no employee row exists, mLastPasswordDate keeps whatever value it had
				// before.
				if (dbDataReader.HasRows)
				{
					dbDataReader.Read();
					if (!Information.IsDBNull(RuntimeHelpers.GetObjectValue(dbDataReader["LstPassDt"])))
					{
						// The value goes through its string form and a Visual Basic date
						// conversion, so it is parsed with the current culture's date format.
						this.mLastPasswordDate = Conversions.ToDate(dbDataReader["LstPassDt"].ToString());
					}
					else
					{
						this.mLastPasswordDate = DateTime.MinValue;
					}
				}
				dbDataReader.Close();
			}
			catch (Exception ex)
			{
				// The Visual Basic error state is set and cleared at once, and the exception is
				// dropped.
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
			finally
			{
				// Closes a reader that an exception left open; the normal path has already closed
				// it.
				if (dbDataReader != null && !dbDataReader.IsClosed)
				{
					dbDataReader.Close();
				}
			}
		}

		/// <summary>
		/// Looks up the employee by emp_t_code, decodes the stored webpass, and sends it by email
		/// when an address exists and by SMS when a mobile number exists and the flag is "Y".
		/// Returns true once either message has been sent without an exception; SendEMail's own
		/// return value is not checked. Returns false when no row matches or anything throws.
		/// </summary>
		public bool RetriveEmpPassword(string mEmpCode, string mSMSForForgotPassword)
		{
			bool result = false;
			DbDataReader dbDataReader = null;
			OleDbCommand command = default;
			StringBuilder stringBuilder = new StringBuilder();
			string text = "";
			string text2 = "";
			try
			{
				stringBuilder.Remove(0, stringBuilder.Length);
				stringBuilder.Append(" Select webpass,Email,mob_tel from empinfo where emp_t_code= ? ");
				WebConnection.SpineGlobal.GetCommand(ref command);
				command.CommandText = stringBuilder.ToString();
				command.Parameters.Clear();
				// OleDb binds '?' placeholders by position, so the parameter name is only a label.
				command.Parameters.Add("@emptcode", OleDbType.VarChar);
				command.Parameters["@emptcode"].Value = mEmpCode;
				dbDataReader = this.objDB.ExecReader(command.CommandText, command.Parameters);
				if (dbDataReader.HasRows)
				{
					dbDataReader.Read();
					// The setup object supplies the sender address and the SMS gateway settings
					// used below, and both setup loaders are called before those are read.
					HRUserSetup.PayslipUserSetUp payslipUserSetUp = new HRUserSetup.PayslipUserSetUp(this.mProvider);
					payslipUserSetUp.GetOtherWebUserSetup();
					payslipUserSetUp.WebUserSetup();
					EmpLogin empLogin = new EmpLogin(this.mProvider);
					text = empLogin.dCodePwd(dbDataReader["webpass"].ToString(), 27);
					// The second candidate is decoded from the stored value with a trailing space
					// appended, and the message offers both results as "X OR Y".
					text2 = empLogin.dCodePwd(dbDataReader["webpass"].ToString() + " ", 27);
					if (Operators.CompareString(dbDataReader["Email"].ToString(), "", false) != 0)
					{
						string eMailTemplate = SpineCommon.GlobalFunctions.GetEmailTemplate("Password Retrieval Message", "", "Your password for login is " + text + " OR " + text2, "", "", "", "", "FinalApp_Status");
						SpineCommon.GlobalFunctions.SendEMail(payslipUserSetUp.AdminEmailAdd, dbDataReader["Email"].ToString(), "Password Retrieval Msg from Staff Portal", eMailTemplate, true);
						result = true;
					}
					// The non-short-circuit '&' evaluates both tests. The SMS flag must be exactly
					// "Y", in upper case.
					if (Operators.CompareString(System.Convert.ToString(Operators.ConcatenateObject(dbDataReader["mob_tel"], "")), "", false) != 0 & Operators.CompareString(mSMSForForgotPassword, "Y", false) == 0)
					{
						string text3 = " Password Retrieval Msg from Staff Portal. Your password for login is " + text + " OR " + text2;
						// A null MailUrl is treated as empty and the value is trimmed before it is
						// passed to the SMS template.
						text3 = SpineCommon.GlobalFunctions.GetSMSTemplate(System.Convert.ToString(payslipUserSetUp.MailUrl ?? "").Trim(), text3);
						SpineCommon.GlobalFunctions.SendSMS(payslipUserSetUp.SMSUrl, payslipUserSetUp.SMSSender, payslipUserSetUp.SMSUserId, payslipUserSetUp.SMSPassword, System.Convert.ToString(Operators.ConcatenateObject(dbDataReader["mob_tel"], "")), text3);
						result = true;
					}
					text = "";
					dbDataReader.Close();
				}
				else
				{
					result = false;
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				result = false;
				ProjectData.ClearProjectError();
			}
			finally
			{
				if (dbDataReader != null && !dbDataReader.IsClosed)
				{
					dbDataReader.Close();
				}
			}
			return result;
		}

		/// <summary>
		/// Bulk-resets WebPass for employees matching mFilterCondition and mEmpStatus, using
		/// mStrPassword as an SQL expression. After the update it re-reads the matching rows inside
		/// the transaction with one query and stores the encoded form of each value. It then
		/// rewrites the WebPassSetting rows. Everything commits together or is rolled back; returns
		/// false on any failure or when the per-employee path finds no rows.
		/// </summary>
		public bool EmpResetPassword_Old(string mStrPassword, string mStrSett, string mStrPrefix, string mStrSuffix, string mFilterCondition, string mEmpStatus, ref int mRecCount, string mFromDT, string mToDt)
		{
			OleDbCommand dbCommand = default;
			bool result;
			StringBuilder stringBuilder = new StringBuilder();
			EmpLogin empLogin = new EmpLogin(this.mProvider);
			try
			{
				// Loads the policy first, because FirstLogChangePass decides whether the update
				// also sets FirstLogFlag = 'Y'.
				this.GetSetupValue();
				WebConnection.SpineGlobal.GetCommand(ref dbCommand);
				string passwordExpression = "";
				// The Contains tests lower-case the expression, but the later Replace calls are
				// case-sensitive, so a column name is only substituted when it appears in exactly
				// the casing used there.
				if (mStrPassword.ToLower().Contains("aadharno_new") || mStrPassword.ToLower().Contains("pan_no_new"))
				{
					stringBuilder.Remove(0, stringBuilder.Length);
					stringBuilder.Append(" Select  ");
					if (mStrPassword.ToLower().Contains("aadharno_new"))
					{
						stringBuilder.Append(" aadharno_new ");
					}
					if (mStrPassword.ToLower().Contains("pan_no_new"))
					{
						if (mStrPassword.ToLower().Contains("aadharno_new"))
						{
							stringBuilder.Append(" , ");
						}
						stringBuilder.Append(" pan_no_new ");
					}
					// Emp_code is selected as well, so each employee's update can be limited to
					// that one row.
					stringBuilder.Append(" , Empinfo.Emp_code From EmpUserLogin Inner Join Empinfo ON EmpUserLogin.Emp_code = Empinfo.Emp_code ");
					// Appends " Where 1=1 ", the caller's filter and the status date clauses, and
					// resets the command's parameters to match those placeholders.
					this.getWhereCondiPassword(ref mFilterCondition, mEmpStatus, ref dbCommand, stringBuilder, false);
					dbCommand.CommandText = stringBuilder.ToString();
					DataTable dataTable = new DataTable();
					dataTable = SpineCommon.GlobalFunctions.getDataTable(this.objDB.ExecDataSet(dbCommand.CommandText, dbCommand.Parameters));
					string text = "";
					string text2 = "";
					if (dataTable != null && dataTable.Rows.Count > 0)
					{
						int num = 0;
						// The transaction only begins when there are rows; the empty case returns
						// false before anything is written, and nothing has to be rolled back.
						this.objDB.BeginTrans();
						while (num < dataTable.Rows.Count)
						{
							if (mStrPassword.ToLower().Contains("aadharno_new"))
							{
								text2 = Conversions.ToString(dataTable.Rows[num]["aadharno_new"]);
								text2 = SpineCommonLib.GlobalFunctions.dCodePwd(text2, 27);
								// Replaces the column name with the decoded value as a quoted SQL
								// literal and doubles any single quote. For example, a decoded
								// value of 1234 turns the expression "aadharno_new" into "'1234'
								// ".
								passwordExpression = mStrPassword.Replace("aadharno_new", "'" + text2.Replace("'", "''") + "' ");
							}
							// Matches only the literal "Right(pan_no_new, 5)" with one space, and
							// substitutes the last five characters of the decoded value; for
							// example "ABCDE1234F" gives '1234F'. A decoded value shorter than
							// five characters makes Substring throw, which rolls back the whole
							// reset.
							if (mStrPassword.ToLower().Contains("right(pan_no_new, 5)"))
							{
								text = Conversions.ToString(dataTable.Rows[num]["pan_no_new"]);
								text = SpineCommonLib.GlobalFunctions.dCodePwd(text, 27);
								passwordExpression = mStrPassword.Replace("Right(pan_no_new, 5)", "'" + text.Substring(text.Length - 5).Replace("'", "''") + "'");
							}
							else if (mStrPassword.ToLower().Contains("pan_no_new"))
							{
								text = Conversions.ToString(dataTable.Rows[num]["pan_no_new"]);
								text = SpineCommonLib.GlobalFunctions.dCodePwd(text, 27);
								passwordExpression = mStrPassword.Replace("pan_no_new", "'" + text.Replace("'", "''") + "'");
							}
							stringBuilder.Remove(0, stringBuilder.Length);
							stringBuilder.Append("Update empinfo set WebPass = ");
							stringBuilder.Append(passwordExpression);
							string mFilterCondition2 = "";
							// An empty filter is passed so the caller's filter is not applied
							// again. true lets FirstLogFlag = 'Y' join the SET list before the
							// Where, and the status date parameters are added again for this
							// statement.
							this.getWhereCondiPassword(ref mFilterCondition2, mEmpStatus, ref dbCommand, stringBuilder, true);
							stringBuilder.Append(" AND Empinfo.Emp_code = ");
							// The Emp_code value is appended as text, which limits this UPDATE to
							// the one employee.
							stringBuilder.Append(dataTable.Rows[num]["Emp_code"]);
							dbCommand.CommandText = stringBuilder.ToString();
							this.objDB.ExecTrans(dbCommand.CommandText, dbCommand.Parameters);
							num++;
						}
					}
					else
					{
						result = false;
						return result;
					}
				}
				else
				{
					// Oracle gets an IN subquery, because it has no UPDATE ... FROM join. The
					// other branch uses that join form.
					if (WebConnection.SpineGlobal.GDatabaseType == (int)WebConnection.SpineGlobal.DatabaseType.DBTypeOracle)
					{
						stringBuilder.Remove(0, stringBuilder.Length);
						stringBuilder.Append("Update empinfo set WebPass = ");
						stringBuilder.Append(mStrPassword);
						if (this.FirstLogChangePass)
						{
							stringBuilder.Append(" , FirstLogFlag = 'Y' ");
						}
						stringBuilder.Append(" Where emp_code In ( Select\tempinfo.emp_code ");
						stringBuilder.Append(" From empinfo Inner Join EmpUserLogin ON EmpUserLogin.Emp_code = Empinfo.Emp_code ");
						this.getWhereCondiPassword(ref mFilterCondition, mEmpStatus, ref dbCommand, stringBuilder, false);
						// The join-date range is applied only when both ends are non-empty. Its
						// two placeholders come after the status placeholders, so the parameters
						// are added in that same order.
						if (Operators.CompareString(mFromDT, "", false) != 0 & Operators.CompareString(mToDt, "", false) != 0)
						{
							stringBuilder.Append(" and empinfo.do_join >= ? and empinfo.do_join <= ? ");
							dbCommand.Parameters.Add("@do_join1", OleDbType.Date);
							dbCommand.Parameters.Add("@do_join2", OleDbType.Date);
							dbCommand.Parameters["@do_join1"].Value = mFromDT;
							dbCommand.Parameters["@do_join2"].Value = mToDt;
						}
						stringBuilder.Append(" ) ");
					}
					else
					{
						stringBuilder.Remove(0, stringBuilder.Length);
						stringBuilder.Append("Update empinfo set WebPass = ");
						stringBuilder.Append(mStrPassword);
						if (this.FirstLogChangePass)
						{
							stringBuilder.Append(" , FirstLogFlag = 'Y' ");
						}
						stringBuilder.Append(" From empinfo Inner Join EmpUserLogin ON EmpUserLogin.Emp_code = Empinfo.Emp_code ");
						this.getWhereCondiPassword(ref mFilterCondition, mEmpStatus, ref dbCommand, stringBuilder, false);
						if (Operators.CompareString(mFromDT, "", false) != 0 & Operators.CompareString(mToDt, "", false) != 0)
						{
							stringBuilder.Append(" and empinfo.do_join >= ? and empinfo.do_join <= ? ");
							dbCommand.Parameters.Add("@do_join1", OleDbType.Date);
							dbCommand.Parameters.Add("@do_join2", OleDbType.Date);
							dbCommand.Parameters["@do_join1"].Value = mFromDT;
							dbCommand.Parameters["@do_join2"].Value = mToDt;
						}
					}
					dbCommand.CommandText = stringBuilder.ToString();
					// The transaction for the single-statement path starts here, just before the
					// update.
					this.objDB.BeginTrans();
					this.objDB.ExecTrans(dbCommand.CommandText, dbCommand.Parameters);
				}
				// Re-reads the updated rows inside the transaction, so the plain values that the
				// UPDATE just wrote can be encoded one by one.
				DataTable dataTable2 = new DataTable();
				stringBuilder.Remove(0, stringBuilder.Length);
				stringBuilder.Append("select empinfo.emp_code, WebPass ");
				stringBuilder.Append(" From empinfo Inner Join EmpUserLogin ON EmpUserLogin.Emp_code = Empinfo.Emp_code ");
				stringBuilder.Append(" where 1=1 ");
				// Uses the same filter, status and date rules as the update, plus the employee
				// checker filter, so the set re-read can be narrower than the set updated.
				stringBuilder.Append(mFilterCondition);
				dbCommand.Parameters.Clear();
				if (Operators.CompareString(mEmpStatus, "current", false) == 0)
				{
					stringBuilder.Append(" and empinfo.Do_resign >= ? and empinfo.do_join <= ? ");
					dbCommand.Parameters.Add("@Do_resign", OleDbType.Date);
					dbCommand.Parameters.Add("@do_join", OleDbType.Date);
					dbCommand.Parameters["@Do_resign"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
					dbCommand.Parameters["@do_join"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
				}
				else if (Operators.CompareString(mEmpStatus, "left", false) == 0)
				{
					stringBuilder.Append(" and empinfo.Do_resign <= ? ");
					dbCommand.Parameters.Add("@Do_resign", OleDbType.Date);
					dbCommand.Parameters["@Do_resign"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
				}
				else if (Operators.CompareString(mEmpStatus, "web active", false) == 0)
				{
					// 'web active' adds EmpStatus='A'; any status other than the three named adds
					// no clause.
					stringBuilder.Append(" and empinfo.EmpStatus='A' ");
				}
				if (Operators.CompareString(mFromDT, "", false) != 0 & Operators.CompareString(mToDt, "", false) != 0)
				{
					stringBuilder.Append(" and empinfo.do_join >= ? and empinfo.do_join <= ? ");
					dbCommand.Parameters.Add("@do_join1", OleDbType.Date);
					dbCommand.Parameters.Add("@do_join2", OleDbType.Date);
					dbCommand.Parameters["@do_join1"].Value = mFromDT;
					dbCommand.Parameters["@do_join2"].Value = mToDt;
				}
				stringBuilder.Append(SpineCommon.GlobalFunctions.SetEmpCheckerFilter("empinfo"));
				dbCommand.CommandText = stringBuilder.ToString();
				DataSet dataSet = this.objDB.TransDataSet(dbCommand.CommandText, dbCommand.Parameters);
				if (!Information.IsNothing(dataSet) && dataSet.Tables.Count > 0)
				{
					dataTable2 = dataSet.Tables[0];
				}
				if (dataTable2 != null)
				{
					// mRecCount reports how many rows were re-read and encoded, not how many the
					// UPDATE changed.
					mRecCount = dataTable2.Rows.Count;
					int num2 = dataTable2.Rows.Count - 1;
					for (int i = 0; i <= num2; i++)
					{
						stringBuilder.Remove(0, stringBuilder.Length);
						stringBuilder.Append("Update empinfo set WebPass = ? Where emp_code = ? ");
						dbCommand.CommandText = stringBuilder.ToString();
						dbCommand.Parameters.Clear();
						dbCommand.Parameters.Add("@WebPass", OleDbType.VarWChar);
						dbCommand.Parameters.Add("@emp_code", OleDbType.Integer);
						// Encodes the value the UPDATE wrote, so mStrPassword must produce plain
						// text; a null WebPass is encoded as an empty string.
						dbCommand.Parameters["@WebPass"].Value = empLogin.EnCodePwd(System.Convert.ToString(Operators.ConcatenateObject(dataTable2.Rows[i]["WebPass"], "")), 27);
						dbCommand.Parameters["@emp_code"].Value = System.Convert.ToInt32(System.Convert.ToString(Operators.ConcatenateObject(dataTable2.Rows[i]["emp_code"], "")));
						this.objDB.ExecTrans(dbCommand.CommandText, dbCommand.Parameters);
					}
				}
				// Replaces the WebPassSetting group with three rows: prefix, suffix and setting.
				// The insert statement and its parameters are reused, and only the values change
				// between executions.
				stringBuilder.Remove(0, stringBuilder.Length);
				stringBuilder.Append("Delete From UserSetUp where displayvalue = ? ");
				dbCommand.CommandText = stringBuilder.ToString();
				dbCommand.Parameters.Clear();
				dbCommand.Parameters.Add("@displayvalue", OleDbType.VarChar);
				dbCommand.Parameters["@displayvalue"].Value = "WebPassSetting";
				this.objDB.ExecTrans(dbCommand.CommandText, dbCommand.Parameters);
				stringBuilder.Remove(0, stringBuilder.Length);
				stringBuilder.Append("Insert into usersetup(Setuptype, setupvalue, displayvalue) values (?, ?, ?) ");
				dbCommand.CommandText = stringBuilder.ToString();
				dbCommand.Parameters.Clear();
				dbCommand.Parameters.Add("@Setuptype", OleDbType.VarChar);
				dbCommand.Parameters.Add("@setupvalue", OleDbType.VarChar);
				dbCommand.Parameters.Add("@displayvalue", OleDbType.VarChar);
				dbCommand.Parameters["@Setuptype"].Value = "WebPassPrefix";
				dbCommand.Parameters["@setupvalue"].Value = mStrPrefix;
				dbCommand.Parameters["@displayvalue"].Value = "WebPassSetting";
				this.objDB.ExecTrans(dbCommand.CommandText, dbCommand.Parameters);
				dbCommand.Parameters["@Setuptype"].Value = "WebPassSuffix";
				dbCommand.Parameters["@setupvalue"].Value = mStrSuffix;
				this.objDB.ExecTrans(dbCommand.CommandText, dbCommand.Parameters);
				dbCommand.Parameters["@Setuptype"].Value = "WebPassSetting";
				dbCommand.Parameters["@setupvalue"].Value = mStrSett;
				this.objDB.ExecTrans(dbCommand.CommandText, dbCommand.Parameters);
				this.objDB.CommitTrans(true);
				result = true;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				// Any failure undoes every statement run since BeginTrans, including the password
				// updates.
				this.objDB.RollbackTrans(true);
				result = false;
				ProjectData.ClearProjectError();
			}
			return result;
		}

		/// <summary>
		/// Same inputs and result as EmpResetPassword_Old, but it selects the target employees
		/// before the update, outside the transaction. After the update it reads back and encodes
		/// each of those employees one at a time, inside the transaction. mRecCount is the size of
		/// that earlier selection.
		/// </summary>
		public bool EmpResetPassword(string mStrPassword, string mStrSett, string mStrPrefix, string mStrSuffix, string mFilterCondition, string mEmpStatus, ref int mRecCount, string mFromDT, string mToDt)
		{
			OleDbCommand dbCommand = default;
			bool result;
			StringBuilder stringBuilder = new StringBuilder();
			EmpLogin empLogin = new EmpLogin(this.mProvider);
			try
			{
				this.GetSetupValue();
				WebConnection.SpineGlobal.GetCommand(ref dbCommand);
				DataTable dataTable = new DataTable();
				stringBuilder.Remove(0, stringBuilder.Length);
				stringBuilder.Append("select empinfo.emp_code, WebPass ");
				stringBuilder.Append(" From empinfo Inner Join EmpUserLogin ON EmpUserLogin.Emp_code = Empinfo.Emp_code ");
				stringBuilder.Append(" where 1=1 ");
				stringBuilder.Append(mFilterCondition);
				// Clears any parameters left on the shared command, so the placeholders added
				// below start at the first position.
				dbCommand.Parameters.Clear();
				if (Operators.CompareString(mEmpStatus, "current", false) == 0)
				{
					stringBuilder.Append(" and empinfo.Do_resign >= ? and empinfo.do_join <= ? ");
					dbCommand.Parameters.Add("@Do_resign", OleDbType.Date);
					dbCommand.Parameters.Add("@do_join", OleDbType.Date);
					dbCommand.Parameters["@Do_resign"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
					dbCommand.Parameters["@do_join"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
				}
				else if (Operators.CompareString(mEmpStatus, "left", false) == 0)
				{
					stringBuilder.Append(" and empinfo.Do_resign <= ? ");
					dbCommand.Parameters.Add("@Do_resign", OleDbType.Date);
					dbCommand.Parameters["@Do_resign"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
				}
				else if (Operators.CompareString(mEmpStatus, "web active", false) == 0)
				{
					stringBuilder.Append(" and empinfo.EmpStatus='A' ");
				}
				if (Operators.CompareString(mFromDT, "", false) != 0 & Operators.CompareString(mToDt, "", false) != 0)
				{
					stringBuilder.Append(" and empinfo.do_join >= ? and empinfo.do_join <= ? ");
					dbCommand.Parameters.Add("@do_join1", OleDbType.Date);
					dbCommand.Parameters.Add("@do_join2", OleDbType.Date);
					dbCommand.Parameters["@do_join1"].Value = mFromDT;
					dbCommand.Parameters["@do_join2"].Value = mToDt;
				}
				stringBuilder.Append(SpineCommon.GlobalFunctions.SetEmpCheckerFilter("empinfo"));
				dbCommand.CommandText = stringBuilder.ToString();
				// This selection runs before the transaction starts and is not locked against
				// later changes.
				DataSet dataSet = this.objDB.ExecDataSet(dbCommand.CommandText, dbCommand.Parameters);
				if (!Information.IsNothing(dataSet) && dataSet.Tables.Count > 0)
				{
					dataTable = dataSet.Tables[0];
				}
				string text = "";
				if (mStrPassword.ToLower().Contains("aadharno_new") || mStrPassword.ToLower().Contains("pan_no_new"))
				{
					stringBuilder.Remove(0, stringBuilder.Length);
					stringBuilder.Append(" Select  ");
					if (mStrPassword.ToLower().Contains("aadharno_new"))
					{
						stringBuilder.Append(" aadharno_new ");
					}
					if (mStrPassword.ToLower().Contains("pan_no_new"))
					{
						if (mStrPassword.ToLower().Contains("aadharno_new"))
						{
							stringBuilder.Append(" , ");
						}
						stringBuilder.Append(" pan_no_new ");
					}
					stringBuilder.Append(" , Empinfo.Emp_code From EmpUserLogin Inner Join Empinfo ON EmpUserLogin.Emp_code = Empinfo.Emp_code ");
					this.getWhereCondiPassword(ref mFilterCondition, mEmpStatus, ref dbCommand, stringBuilder, false);
					// Unlike the single-statement branch, the per-employee query itself also
					// applies the join-date range.
					if (Operators.CompareString(mFromDT, "", false) != 0 & Operators.CompareString(mToDt, "", false) != 0)
					{
						stringBuilder.Append(" and empinfo.do_join >= ? and empinfo.do_join <= ? ");
						dbCommand.Parameters.Add("@do_join1", OleDbType.Date);
						dbCommand.Parameters.Add("@do_join2", OleDbType.Date);
						dbCommand.Parameters["@do_join1"].Value = mFromDT;
						dbCommand.Parameters["@do_join2"].Value = mToDt;
					}
					dbCommand.CommandText = stringBuilder.ToString();
					DataTable dataTable2 = new DataTable();
					dataTable2 = SpineCommon.GlobalFunctions.getDataTable(this.objDB.ExecDataSet(dbCommand.CommandText, dbCommand.Parameters));
					string text2 = "";
					string text3 = "";
					if (dataTable2 != null && dataTable2.Rows.Count > 0)
					{
						int num = 0;
						// The transaction begins only after the per-employee rows are known; with
						// no rows the method returns false before anything is written.
						this.objDB.BeginTrans();
						while (num < dataTable2.Rows.Count)
						{
							if (mStrPassword.ToLower().Contains("aadharno_new"))
							{
								text3 = Conversions.ToString(dataTable2.Rows[num]["aadharno_new"]);
								text3 = SpineCommonLib.GlobalFunctions.dCodePwd(text3, 27);
								text = mStrPassword.Replace("aadharno_new", "'" + text3.Replace("'", "''") + "' ");
							}
							if (mStrPassword.ToLower().Contains("right(pan_no_new, 5)"))
							{
								text2 = Conversions.ToString(dataTable2.Rows[num]["pan_no_new"]);
								text2 = SpineCommonLib.GlobalFunctions.dCodePwd(text2, 27);
								text = mStrPassword.Replace("Right(pan_no_new, 5)", "'" + text2.Substring(text2.Length - 5).Replace("'", "''") + "'");
							}
							else if (mStrPassword.ToLower().Contains("pan_no_new"))
							{
								text2 = Conversions.ToString(dataTable2.Rows[num]["pan_no_new"]);
								text2 = SpineCommonLib.GlobalFunctions.dCodePwd(text2, 27);
								text = mStrPassword.Replace("pan_no_new", "'" + text2.Replace("'", "''") + "'");
							}
							stringBuilder.Remove(0, stringBuilder.Length);
							stringBuilder.Append("Update empinfo set WebPass = ");
							stringBuilder.Append(text);
							string mFilterCondition3 = "";
							// Passes a fresh empty filter, so each UPDATE is bounded by the status
							// clauses and the Emp_code appended below.
							this.getWhereCondiPassword(ref mFilterCondition3, mEmpStatus, ref dbCommand, stringBuilder, true);
							stringBuilder.Append(" AND Empinfo.Emp_code = ");
							stringBuilder.Append(dataTable2.Rows[num]["Emp_code"]);
							dbCommand.CommandText = stringBuilder.ToString();
							this.objDB.ExecTrans(dbCommand.CommandText, dbCommand.Parameters);
							num++;
						}
					}
					else
					{
						result = false;
						return result;
					}
				}
				else
				{
					if (WebConnection.SpineGlobal.GDatabaseType == (int)WebConnection.SpineGlobal.DatabaseType.DBTypeOracle)
					{
						stringBuilder.Remove(0, stringBuilder.Length);
						stringBuilder.Append("Update empinfo set WebPass = ");
						stringBuilder.Append(mStrPassword);
						if (this.FirstLogChangePass)
						{
							stringBuilder.Append(" , FirstLogFlag = 'Y' ");
						}
						stringBuilder.Append(" Where emp_code In ( Select\tempinfo.emp_code ");
						stringBuilder.Append(" From empinfo Inner Join EmpUserLogin ON EmpUserLogin.Emp_code = Empinfo.Emp_code ");
						this.getWhereCondiPassword(ref mFilterCondition, mEmpStatus, ref dbCommand, stringBuilder, false);
						if (Operators.CompareString(mFromDT, "", false) != 0 & Operators.CompareString(mToDt, "", false) != 0)
						{
							stringBuilder.Append(" and empinfo.do_join >= ? and empinfo.do_join <= ? ");
							dbCommand.Parameters.Add("@do_join1", OleDbType.Date);
							dbCommand.Parameters.Add("@do_join2", OleDbType.Date);
							dbCommand.Parameters["@do_join1"].Value = mFromDT;
							dbCommand.Parameters["@do_join2"].Value = mToDt;
						}
						stringBuilder.Append(" ) ");
					}
					else
					{
						stringBuilder.Remove(0, stringBuilder.Length);
						stringBuilder.Append("Update empinfo set WebPass = ");
						stringBuilder.Append(mStrPassword);
						if (this.FirstLogChangePass)
						{
							stringBuilder.Append(" , FirstLogFlag = 'Y' ");
						}
						stringBuilder.Append(" From empinfo Inner Join EmpUserLogin ON EmpUserLogin.Emp_code = Empinfo.Emp_code ");
						this.getWhereCondiPassword(ref mFilterCondition, mEmpStatus, ref dbCommand, stringBuilder, false);
						if (Operators.CompareString(mFromDT, "", false) != 0 & Operators.CompareString(mToDt, "", false) != 0)
						{
							stringBuilder.Append(" and empinfo.do_join >= ? and empinfo.do_join <= ? ");
							dbCommand.Parameters.Add("@do_join1", OleDbType.Date);
							dbCommand.Parameters.Add("@do_join2", OleDbType.Date);
							dbCommand.Parameters["@do_join1"].Value = mFromDT;
							dbCommand.Parameters["@do_join2"].Value = mToDt;
						}
					}
					dbCommand.CommandText = stringBuilder.ToString();
					this.objDB.BeginTrans();
					// The whole-set update runs as the first statement of the transaction, and the
					// per-employee encoding below joins it.
					this.objDB.ExecTrans(dbCommand.CommandText, dbCommand.Parameters);
				}
				if (dataTable != null)
				{
					mRecCount = dataTable.Rows.Count;
					int num2 = dataTable.Rows.Count - 1;
					// Each selected employee is read again inside the transaction, so the value
					// encoded is the one the UPDATE just wrote.
					for (int i = 0; i <= num2; i++)
					{
						DataTable dataTable3 = new DataTable();
						stringBuilder.Remove(0, stringBuilder.Length);
						stringBuilder.Append("select emp_code, WebPass from empinfo where emp_code = ?");
						dbCommand.CommandText = stringBuilder.ToString();
						dbCommand.Parameters.Clear();
						dbCommand.Parameters.Add("@emp_code", OleDbType.Integer);
						dbCommand.Parameters["@emp_code"].Value = System.Convert.ToInt32(System.Convert.ToString(Operators.ConcatenateObject(dataTable.Rows[i]["emp_code"], "")));
						DataSet dataSet2 = this.objDB.TransDataSet(dbCommand.CommandText, dbCommand.Parameters);
						if (!Information.IsNothing(dataSet2) && dataSet2.Tables.Count > 0)
						{
							dataTable3 = dataSet2.Tables[0];
						}
						// A DataTable is always present at this point, so an emp_code that now
						// returns no row makes Rows[0] throw, and the whole reset is rolled back.
						if (dataTable3 != null)
						{
							stringBuilder.Remove(0, stringBuilder.Length);
							stringBuilder.Append("Update empinfo set WebPass = ? Where emp_code = ? ");
							dbCommand.CommandText = stringBuilder.ToString();
							dbCommand.Parameters.Clear();
							dbCommand.Parameters.Add("@WebPass", OleDbType.VarWChar);
							dbCommand.Parameters.Add("@emp_code", OleDbType.Integer);
							dbCommand.Parameters["@WebPass"].Value = empLogin.EnCodePwd(System.Convert.ToString(Operators.ConcatenateObject(dataTable3.Rows[0]["WebPass"], "")), 27);
							dbCommand.Parameters["@emp_code"].Value = System.Convert.ToInt32(System.Convert.ToString(Operators.ConcatenateObject(dataTable3.Rows[0]["emp_code"], "")));
							this.objDB.ExecTrans(dbCommand.CommandText, dbCommand.Parameters);
						}
					}
				}
				stringBuilder.Remove(0, stringBuilder.Length);
				stringBuilder.Append("Delete From UserSetUp where displayvalue = ? ");
				dbCommand.CommandText = stringBuilder.ToString();
				dbCommand.Parameters.Clear();
				dbCommand.Parameters.Add("@displayvalue", OleDbType.VarChar);
				dbCommand.Parameters["@displayvalue"].Value = "WebPassSetting";
				this.objDB.ExecTrans(dbCommand.CommandText, dbCommand.Parameters);
				stringBuilder.Remove(0, stringBuilder.Length);
				stringBuilder.Append("Insert into usersetup(Setuptype, setupvalue, displayvalue) values (?, ?, ?) ");
				dbCommand.CommandText = stringBuilder.ToString();
				dbCommand.Parameters.Clear();
				dbCommand.Parameters.Add("@Setuptype", OleDbType.VarChar);
				dbCommand.Parameters.Add("@setupvalue", OleDbType.VarChar);
				dbCommand.Parameters.Add("@displayvalue", OleDbType.VarChar);
				dbCommand.Parameters["@Setuptype"].Value = "WebPassPrefix";
				dbCommand.Parameters["@setupvalue"].Value = mStrPrefix;
				dbCommand.Parameters["@displayvalue"].Value = "WebPassSetting";
				this.objDB.ExecTrans(dbCommand.CommandText, dbCommand.Parameters);
				dbCommand.Parameters["@Setuptype"].Value = "WebPassSuffix";
				dbCommand.Parameters["@setupvalue"].Value = mStrSuffix;
				this.objDB.ExecTrans(dbCommand.CommandText, dbCommand.Parameters);
				dbCommand.Parameters["@Setuptype"].Value = "WebPassSetting";
				dbCommand.Parameters["@setupvalue"].Value = mStrSett;
				this.objDB.ExecTrans(dbCommand.CommandText, dbCommand.Parameters);
				// Commits the password updates and the new WebPassSetting rows together.
				this.objDB.CommitTrans(true);
				result = true;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				this.objDB.RollbackTrans(true);
				result = false;
				ProjectData.ClearProjectError();
			}
			return result;
		}

		/// <summary>
		/// Counts the employees a reset with the same filter, status and join dates would select,
		/// without changing anything. Returns true even when the query returns no table, and
		/// mRecCount is then left unchanged. Returns false only when an exception occurs.
		/// </summary>
		public bool EmpResetPasswordGetNoOfRowAffected(string mFilterCondition, string mEmpStatus, ref int mRecCount, string mFromDt, string mToDt)
		{
			OleDbCommand dbCommand = default;
			bool result;
			StringBuilder stringBuilder = new StringBuilder();
			EmpLogin empLogin = new EmpLogin(this.mProvider);
			try
			{
				WebConnection.SpineGlobal.GetCommand(ref dbCommand);
				DataTable dataTable = new DataTable();
				stringBuilder.Remove(0, stringBuilder.Length);
				stringBuilder.Append(" select empinfo.emp_code, WebPass from empinfo ");
				stringBuilder.Append(" INNER JOIN EmpUserLogin ON EmpUserLogin.emp_code=empinfo.emp_code ");
				stringBuilder.Append(" where 1=1 ");
				stringBuilder.Append(mFilterCondition);
				dbCommand.Parameters.Clear();
				if (Operators.CompareString(mEmpStatus, "current", false) == 0)
				{
					stringBuilder.Append(" and empinfo.Do_resign >= ? and empinfo.do_join <= ? ");
					dbCommand.Parameters.Add("@Do_resign", OleDbType.Date);
					dbCommand.Parameters.Add("@do_join", OleDbType.Date);
					dbCommand.Parameters["@Do_resign"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
					dbCommand.Parameters["@do_join"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
				}
				else if (Operators.CompareString(mEmpStatus, "left", false) == 0)
				{
					stringBuilder.Append(" and empinfo.Do_resign <= ? ");
					dbCommand.Parameters.Add("@Do_resign", OleDbType.Date);
					dbCommand.Parameters["@Do_resign"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
				}
				else if (Operators.CompareString(mEmpStatus, "web active", false) == 0)
				{
					stringBuilder.Append(" and empinfo.EmpStatus='A' ");
				}
				if (Operators.CompareString(mFromDt, "", false) != 0 & Operators.CompareString(mToDt, "", false) != 0)
				{
					stringBuilder.Append(" and empinfo.do_join >= ? and empinfo.do_join <= ? ");
					dbCommand.Parameters.Add("@do_join1", OleDbType.Date);
					dbCommand.Parameters.Add("@do_join2", OleDbType.Date);
					dbCommand.Parameters["@do_join1"].Value = mFromDt;
					dbCommand.Parameters["@do_join2"].Value = mToDt;
				}
				stringBuilder.Append(SpineCommon.GlobalFunctions.SetEmpCheckerFilter("empinfo"));
				dbCommand.CommandText = stringBuilder.ToString();
				// Runs outside any transaction, because nothing is written.
				DataSet dataSet = this.objDB.ExecDataSet(dbCommand.CommandText, dbCommand.Parameters);
				if (!Information.IsNothing(dataSet) && dataSet.Tables.Count > 0)
				{
					dataTable = dataSet.Tables[0];
					mRecCount = dataTable.Rows.Count;
				}
				result = true;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				result = false;
				ProjectData.ClearProjectError();
			}
			return result;
		}

		/// <summary>
		/// Appends " Where 1=1 " and the caller's filter to sb, then the status clauses. sb is
		/// called by late binding, so any object with an Append(string) method works, and callers
		/// pass a StringBuilder. The filter is raw SQL and must begin with a connector such as "
		/// and ".
		/// </summary>
		private void getWhereCondiPassword(ref string mFilterCondition, string mEmpStatus, ref OleDbCommand mCmd1, object sb, bool AttachFirstLogChangePass = true)
		{
			// With the flag set, FirstLogFlag = 'Y' is added before the Where, so sb must end in
			// an UPDATE's SET list at that point.
			if (AttachFirstLogChangePass && this.FirstLogChangePass)
			{
				NewLateBinding.LateCall(sb, null, "Append", new object[]
				{
					" , FirstLogFlag = 'Y' "
				}, null, null, null, true);
			}
			NewLateBinding.LateCall(sb, null, "Append", new object[]
			{
				" Where 1=1 "
			}, null, null, null, true);
			NewLateBinding.LateCall(sb, null, "Append", new object[]
			{
				mFilterCondition
			}, null, null, null, true);
			// Clears every parameter already on the command, so callers add their own
			// placeholders, such as the join-date range, only after this call.
			mCmd1.Parameters.Clear();
			// 'current' keeps employees whose resign date is today or later and whose join date is
			// today or earlier, and returns at once.
			if (Operators.CompareString(mEmpStatus, "current", false) == 0)
			{
				NewLateBinding.LateCall(sb, null, "Append", new object[]
				{
					" and empinfo.Do_resign >= ? and empinfo.do_join <= ? "
				}, null, null, null, true);
				mCmd1.Parameters.Add("@Do_resign", OleDbType.Date);
				mCmd1.Parameters.Add("@do_join", OleDbType.Date);
				mCmd1.Parameters["@Do_resign"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
				mCmd1.Parameters["@do_join"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
				return;
			}
			// 'left' keeps resign dates up to now; any other status adds no clause.
			if (Operators.CompareString(mEmpStatus, "left", false) == 0)
			{
				NewLateBinding.LateCall(sb, null, "Append", new object[]
				{
					" and empinfo.Do_resign <= ? "
				}, null, null, null, true);
				mCmd1.Parameters.Add("@Do_resign", OleDbType.Date);
				mCmd1.Parameters["@Do_resign"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
			}
		}

		/// <summary>
		/// Replaces the UserSetup rows for mDisplayValue with the rows in dt, inside one
		/// transaction. dt must have SetupType, SetupValue and DisplayValue columns, and its first
		/// column is used as the lookup key. An empty dt only deletes the old rows. Returns false
		/// and rolls back on any failure.
		/// </summary>
		public bool SaveUserSetup(DataTable dt, string mDisplayValue)
		{
			OleDbCommand dbCommand = null;
			bool result;
			try
			{
				WebConnection.SpineGlobal.GetCommand(ref dbCommand);
				this.objDB.BeginTrans();
				dbCommand.CommandText = "DELETE FROM UserSetup Where DisplayValue= ? ";
				dbCommand.Parameters.Clear();
				dbCommand.Parameters.Add("@DisplayValue", OleDbType.VarChar);
				dbCommand.Parameters["@DisplayValue"].Value = mDisplayValue;
				// Runs first, so the existence check below can only find a SetupType stored under
				// another DisplayValue.
				this.objDB.ExecTrans(dbCommand.CommandText, dbCommand.Parameters);
				// The checked block makes integer overflow throw; here it only covers Rows.Count -
				// 1.
				checked
				{
					int num = dt.Rows.Count - 1;
					for (int i = 0; i <= num; i++)
					{
						// The lookup ignores DisplayValue, so a SetupType found under another
						// DisplayValue is updated in place, and every row with that SetupType
						// takes the new DisplayValue and value.
						dbCommand.CommandText = "Select SetupType from UserSetup Where SetupType = ?";
						dbCommand.Parameters.Clear();
						dbCommand.Parameters.Add("@SetupType", OleDbType.VarChar);
						dbCommand.Parameters["@SetupType"].Value = System.Convert.ToString(RuntimeHelpers.GetObjectValue(dt.Rows[i][0]));
						DbDataReader dbDataReader = this.objDB.TransReader(dbCommand.CommandText, dbCommand.Parameters);
						if (dbDataReader.HasRows)
						{
							dbCommand.CommandText = "Update UserSetup Set DisplayValue = ?, SetupValue = ? Where SetupType = ?";
						}
						else
						{
							dbCommand.CommandText = "Insert into UserSetup(DisplayValue, SetupValue, SetupType) Values (?, ?, ?)";
						}
						// The reader is closed before the next statement runs on the same
						// transaction.
						dbDataReader.Close();
						dbCommand.Parameters.Clear();
						dbCommand.Parameters.Add("@DisplayValue", OleDbType.VarChar);
						dbCommand.Parameters.Add("@SetupValue", OleDbType.VarChar);
						dbCommand.Parameters.Add("@SetupType", OleDbType.VarChar);
						dbCommand.Parameters["@DisplayValue"].Value = System.Convert.ToString(RuntimeHelpers.GetObjectValue(dt.Rows[i]["DisplayValue"]));
						dbCommand.Parameters["@SetupValue"].Value = System.Convert.ToString(RuntimeHelpers.GetObjectValue(dt.Rows[i]["SetupValue"]));
						dbCommand.Parameters["@SetupType"].Value = System.Convert.ToString(RuntimeHelpers.GetObjectValue(dt.Rows[i]["SetupType"]));
						this.objDB.ExecTrans(dbCommand.CommandText, dbCommand.Parameters);
					}
					this.objDB.CommitTrans(true);
					result = true;
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				this.objDB.RollbackTrans(true);
				result = false;
				ProjectData.ClearProjectError();
			}
			return result;
		}

		/// <summary>
		/// Deletes every row of WebPassLog, with no filter, outside any transaction. Returns true
		/// when no exception occurs, even if there was nothing to delete.
		/// </summary>
		public bool DeleteExistingPassHistory()
		{
			bool result;
			OleDbCommand dbCommand = null;
			try
			{
				StringBuilder stringBuilder = new StringBuilder();
				WebConnection.SpineGlobal.GetCommand(ref dbCommand);
				stringBuilder.Append("DELETE FROM WebPassLog");
				dbCommand.CommandText = stringBuilder.ToString();
				dbCommand.Parameters.Clear();
				this.objDB.ExecNonQuery(dbCommand.CommandText, dbCommand.Parameters);
				result = true;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				result = false;
				ProjectData.ClearProjectError();
			}
			return result;
		}

		/// <summary>
		/// Returns a Hashtable with a "password" message when the password of pEmp_code expires
		/// within AlertBeforeDays. The table is empty when policies are off, the employee has no
		/// row or no LstPassDt, or expiry is further away. Returns null on an exception.
		/// </summary>
		public Hashtable GetPasswordExpiry(int pEmp_code)
		{
			OleDbCommand dbCommand = default;
			// Runs outside the try, but GetSetupValue catches its own errors, so a failed load
			// leaves SetPassPolicies false and the result empty.
			this.GetSetupValue();
			Hashtable hashtable = new Hashtable();
			DbDataReader dbDataReader = null;
			StringBuilder stringBuilder = new StringBuilder();
			int num = 0;
			Hashtable result;
			try
			{
				if (this.mSetPassPolicies)
				{
					WebConnection.SpineGlobal.GetCommand(ref dbCommand);
					stringBuilder.Append(" SELECT FirstLogFlag, PassExpFlag, LstPassDt ");
					stringBuilder.Append(" FROM empinfo WHERE emp_code = ? ");
					dbCommand.CommandText = stringBuilder.ToString();
					dbCommand.Parameters.Clear();
					dbCommand.Parameters.Add("@emp_code", OleDbType.Integer);
					dbCommand.Parameters["@emp_code"].Value = pEmp_code;
					dbDataReader = this.objDB.ExecReader(dbCommand.CommandText, dbCommand.Parameters);
					// Converts LstPassDt to text and skips the calculation when that text is
					// blank.
					if (dbDataReader.HasRows && dbDataReader.Read() && Operators.CompareString(System.Convert.ToString(Operators.AddObject(dbDataReader["LstPassDt"], "")).Trim(), string.Empty, false) != 0)
					{
						// Days left = LstPassDt + PassExpiryDays - today, rounded. For example, a
						// date ten days before today with a 30-day expiry gives 20, which produces
						// the message when AlertBeforeDays is 25. Math.Round rounds halves to the
						// even number, and an already-expired password gives a negative count,
						// which also passes the test below.
						num = checked((int)Math.Round((System.Convert.ToDateTime(RuntimeHelpers.GetObjectValue(dbDataReader["LstPassDt"])).AddDays(this.mPassExpiryDays) - DateTime.Now.Date).TotalDays));
						if (num <= this.mAlertBeforeDays)
						{
							hashtable.Add("password", "Your Password will expire after <b>" + Conversions.ToString(num) + " day(s)</b>");
						}
					}
					dbDataReader.Close();
				}
				result = hashtable;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				result = null;
				ProjectData.ClearProjectError();
			}
			finally
			{
				if (dbDataReader != null && !dbDataReader.IsClosed)
				{
					dbDataReader.Close();
				}
			}
			return result;
		}

		/// <summary>
		/// Returns the employees whose mColumnName column is null or empty, optionally limited by
		/// status and by a raw SQL filter appended last. mColumnName is placed into the text as a
		/// column name. A failure in ExecDataSet returns the empty DataSet created just before; a
		/// failure earlier returns null.
		/// </summary>
		public DataSet CheckPasswordBlankField(string mColumnName, string mEmpStatus, string mFilterCondition)
		{
			DataSet dataSet = null;
			OleDbCommand command = default;
			// Runs outside the try, so an exception from GetCommand reaches the caller.
			WebConnection.SpineGlobal.GetCommand(ref command);
			DataSet result;
			try
			{
				StringBuilder stringBuilder = new StringBuilder();
				stringBuilder.Append(" SELECT " + mColumnName + " from EmpInfo ");
				stringBuilder.Append(" INNER JOIN EmpUserLogin ON EmpUserLogin.Emp_code = EmpInfo.Emp_code ");
				stringBuilder.Append(" WHERE (" + mColumnName + " is null or " + mColumnName + " = '') ");
				if (Operators.CompareString(mEmpStatus, "current", false) == 0)
				{
					// Status here filters on do_left; 'web active' and other statuses add no
					// clause.
					stringBuilder.Append(" and empinfo.do_left >= ? and empinfo.do_join <= ? ");
					command.Parameters.Add("@do_left", OleDbType.Date);
					command.Parameters.Add("@do_join", OleDbType.Date);
					command.Parameters["@do_left"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
					command.Parameters["@do_join"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
				}
				else if (Operators.CompareString(mEmpStatus, "left", false) == 0)
				{
					stringBuilder.Append(" and empinfo.do_left <= ? ");
					command.Parameters.Add("@do_left", OleDbType.Date);
					command.Parameters["@do_left"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
				}
				if (Operators.CompareString(mFilterCondition, "", false) != 0)
				{
					stringBuilder.Append(mFilterCondition);
				}
				command.CommandText = stringBuilder.ToString();
				dataSet = new DataSet();
				dataSet = this.objDB.ExecDataSet(command.CommandText, command.Parameters);
				result = dataSet;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				result = dataSet;
				ProjectData.ClearProjectError();
			}
			return result;
		}

		/// <summary>
		/// Sends mEmpRandomPwd to an active employee, found by emp_t_code, and stores its encoded
		/// form as the new WebPass only after SendEMail reports success. With no email address
		/// nothing is sent or stored and the result is false. The SMS is sent after the update, and
		/// only when a mobile number exists and SMSForForgotPassword is exactly "Y".
		/// </summary>
		public bool SendRandomPwdToEmployee(string mEmpCode, string mEmpRandomPwd, ref string SMSForForgotPassword)
		{
			bool result;
			DbDataReader dbDataReader = null;
			OleDbCommand dbCommand = default;
			try
			{
				bool sent = false;
				StringBuilder stringBuilder = new StringBuilder();
				stringBuilder.Remove(0, stringBuilder.Length);
				stringBuilder.Append(" Select\tempinfo.webpass,empinfo.Email,empinfo.mob_tel, com_name from empinfo ");
				// The join to User_info supplies com_name, which is added to the end of the SMS
				// text.
				stringBuilder.Append(" INNER JOIN User_info ON User_info.CompId = empinfo.CompId ");
				stringBuilder.Append(" where empstatus ='A' and emp_t_code= ? ");
				WebConnection.SpineGlobal.GetCommand(ref dbCommand);
				dbCommand.CommandText = stringBuilder.ToString();
				dbCommand.Parameters.Clear();
				dbCommand.Parameters.Add("@emptcode", OleDbType.VarChar);
				dbCommand.Parameters["@emptcode"].Value = mEmpCode;
				dbDataReader = this.objDB.ExecReader(dbCommand.CommandText, dbCommand.Parameters);
				string mResetEmail = string.Empty;
				string mResetMobile = string.Empty;
				string companyName = string.Empty;
				if (dbDataReader != null && dbDataReader.HasRows)
				{
					dbDataReader.Read();
					mResetEmail = System.Convert.ToString(Operators.ConcatenateObject(dbDataReader["Email"], "")).Trim();
					mResetMobile = System.Convert.ToString(Operators.ConcatenateObject(dbDataReader["mob_tel"], "")).Trim();
					companyName = System.Convert.ToString(Operators.ConcatenateObject(dbDataReader["com_name"], "")).Trim();
					dbDataReader.Close();
				}
				if (Operators.CompareString(mResetEmail, string.Empty, false) != 0)
				{
					HRUserSetup.PayslipUserSetUp payslipUserSetUp = new HRUserSetup.PayslipUserSetUp(this.mProvider);
					payslipUserSetUp.GetOtherWebUserSetup();
					payslipUserSetUp.WebUserSetup();
					string eMailTemplate = SpineCommon.GlobalFunctions.GetEmailTemplate("Password Retrieval Message", "", "Your password for login is " + mEmpRandomPwd, "", "", "", "", "FinalApp_Status");
					if (SpineCommon.GlobalFunctions.SendEMail(payslipUserSetUp.AdminEmailAdd, mResetEmail, "Password Retrieval Msg from Staff Portal", eMailTemplate, true))
					{
						EmpLogin empLogin = new EmpLogin(this.mProvider);
						stringBuilder.Remove(0, stringBuilder.Length);
						stringBuilder.Append("Update empinfo set WebPass = ? Where emp_t_code = ? ");
						dbCommand.CommandText = stringBuilder.ToString();
						dbCommand.Parameters.Clear();
						dbCommand.Parameters.Add("@WebPass", OleDbType.VarWChar);
						// The name says emp_code but the value is emp_t_code; OleDb binds by
						// position, so only the order of the two parameters matters.
						dbCommand.Parameters.Add("@emp_code", OleDbType.VarWChar);
						dbCommand.Parameters["@WebPass"].Value = empLogin.EnCodePwd(mEmpRandomPwd, 27);
						dbCommand.Parameters["@emp_code"].Value = mEmpCode;
						// Runs outside any transaction. An exception from the SMS step after this
						// returns false, but the new password stays stored.
						this.objDB.ExecNonQuery(dbCommand.CommandText, dbCommand.Parameters);
						sent = true;
						if (Operators.CompareString(mResetMobile, string.Empty, false) != 0 & Operators.CompareString(SMSForForgotPassword, "Y", false) == 0)
						{
							SpineCommon.GlobalFunctions.SendSMS(payslipUserSetUp.SMSUrl, payslipUserSetUp.SMSSender, payslipUserSetUp.SMSUserId, payslipUserSetUp.SMSPassword, mResetMobile, "Password Retrieval Msg from Staff Portal. Your password for login is " + mEmpRandomPwd + " -" + companyName);
						}
					}
				}
				result = sent;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				result = false;
				ProjectData.ClearProjectError();
			}
			finally
			{
				if (dbDataReader != null && !dbDataReader.IsClosed)
				{
					dbDataReader.Close();
				}
			}
			return result;
		}

		/// <summary>
		/// Sends a one-time code for a password change by email and, when a mobile number exists,
		/// by SMS. Nothing is written to the database. Returns true once an active employee has an
		/// email or a mobile number; send results are not checked. Returns false when there is no
		/// contact or an exception occurs.
		/// </summary>
		public bool SendOTPforChangPassword(string mEmpCode, string mEmpRandomPwd)
		{
			bool result;
			DbDataReader dbDataReader = null;
			OleDbCommand dbCommand = default;
			try
			{
				bool sent = false;
				StringBuilder stringBuilder = new StringBuilder();
				stringBuilder.Remove(0, stringBuilder.Length);
				stringBuilder.Append(" Select empinfo.webpass,empinfo.Email,empinfo.mob_tel, User_info.com_name from empinfo  ");
				stringBuilder.Append(" INNER JOIN User_info ON User_info.CompId = empinfo.CompId  ");
				stringBuilder.Append(" where empinfo.empstatus ='A' and empinfo.emp_t_code= ? ");
				WebConnection.SpineGlobal.GetCommand(ref dbCommand);
				dbCommand.CommandText = stringBuilder.ToString();
				dbCommand.Parameters.Clear();
				dbCommand.Parameters.Add("@emptcode", OleDbType.VarChar);
				dbCommand.Parameters["@emptcode"].Value = mEmpCode;
				dbDataReader = this.objDB.ExecReader(dbCommand.CommandText, dbCommand.Parameters);
				string mResetEmail = string.Empty;
				string mResetMobile = string.Empty;
				string companyName = string.Empty;
				if (dbDataReader != null && dbDataReader.HasRows)
				{
					dbDataReader.Read();
					mResetEmail = System.Convert.ToString(Operators.ConcatenateObject(dbDataReader["Email"], "")).Trim();
					mResetMobile = System.Convert.ToString(Operators.ConcatenateObject(dbDataReader["mob_tel"], "")).Trim();
					companyName = System.Convert.ToString(Operators.ConcatenateObject(dbDataReader["com_name"], "")).Trim();
					dbDataReader.Close();
				}
				// The setup is loaded even when no employee row was found.
				HRUserSetup.PayslipUserSetUp payslipUserSetUp = new HRUserSetup.PayslipUserSetUp(this.mProvider);
				payslipUserSetUp.GetOtherWebUserSetup();
				payslipUserSetUp.WebUserSetup();
				// The non-short-circuit '|' evaluates both tests. SendEMail below runs whenever
				// either contact exists, with the recipient possibly empty.
				if (Operators.CompareString(mResetEmail, string.Empty, false) != 0 | Operators.CompareString(mResetMobile, string.Empty, false) != 0)
				{
					sent = true;
					string eMailTemplate = SpineCommon.GlobalFunctions.GetEmailTemplate("OTP for Forgot Password", "", "Your OTP for forgot password is <b>" + mEmpRandomPwd + "</b>", "", "", "", "", "FinalApp_Status");
					SpineCommon.GlobalFunctions.SendEMail(payslipUserSetUp.AdminEmailAdd, mResetEmail, "OTP for Forgot Password", eMailTemplate, true);
					if (Operators.CompareString(mResetMobile, string.Empty, false) != 0)
					{
						// A null company name is treated as empty, so the SMS can then begin with
						// " - ".
						string text = System.Convert.ToString(companyName ?? "").Trim() + " - OTP for Forgot Password. Your OTP for forgot password is " + mEmpRandomPwd;
						SpineCommon.GlobalFunctions.SendSMS(payslipUserSetUp.SMSUrl, payslipUserSetUp.SMSSender, payslipUserSetUp.SMSUserId, payslipUserSetUp.SMSPassword, mResetMobile, text);
					}
				}
				result = sent;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				result = false;
				ProjectData.ClearProjectError();
			}
			finally
			{
				if (dbDataReader != null && !dbDataReader.IsClosed)
				{
					dbDataReader.Close();
				}
			}
			return result;
		}

		/// <summary>
		/// Returns the declared maximum character length of Columnname in Tablename from the schema
		/// views of the current database type. It falls back to 10 when no row is found or on any
		/// exception. A NULL length becomes 0 through Val, and SQL Server reports -1 for max-length
		/// types.
		/// </summary>
		public int GetCharacterLen(string Tablename, string Columnname)
		{
			OleDbCommand dbCommand = default;
			int result;
			DbDataReader dbDataReader = null;
			int num = 10;
			try
			{
				StringBuilder stringBuilder = new StringBuilder();
				WebConnection.SpineGlobal.GetCommand(ref dbCommand);
				// Any database type other than SQL Server or Oracle leaves the command text empty,
				// so the result is 10 unless that empty command returns a row.
				switch (WebConnection.SpineGlobal.GDatabaseType)
				{
				case (int)WebConnection.SpineGlobal.DatabaseType.DBTypeSQLServer:
					stringBuilder.Append(" SELECT CHARACTER_MAXIMUM_LENGTH FROM INFORMATION_SCHEMA.COLUMNS ");
					stringBuilder.Append(" WHERE TABLE_NAME = ? AND COLUMN_NAME = ?  ");
					break;
				case (int)WebConnection.SpineGlobal.DatabaseType.DBTypeOracle:
					stringBuilder.Append(" SELECT CHAR_LENGTH FROM USER_TAB_COLUMNS ");
					stringBuilder.Append(" WHERE TABLE_NAME =? AND COLUMN_NAME = ? ");
					break;
				}
				dbCommand.CommandText = stringBuilder.ToString();
				dbCommand.Parameters.Clear();
				dbCommand.Parameters.Add("@TABLE_NAME", OleDbType.VarChar).Value = Tablename;
				dbCommand.Parameters.Add("@COLUMN_NAME", OleDbType.VarChar).Value = Columnname;
				dbDataReader = this.objDB.ExecReader(dbCommand.CommandText, dbCommand.Parameters);
				if (dbDataReader != null)
				{
					if (dbDataReader.HasRows)
					{
						dbDataReader.Read();
						// Concatenating with "" and calling Val turns DBNull or any non-numeric
						// text into 0.
						num = System.Convert.ToInt32(Conversion.Val(Operators.ConcatenateObject(dbDataReader[0], "")));
					}
					dbDataReader.Close();
				}
				result = num;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				result = num;
				ProjectData.ClearProjectError();
			}
			finally
			{
				if (dbDataReader != null && !dbDataReader.IsClosed)
				{
					dbDataReader.Close();
				}
			}
			return result;
		}
	}
}
