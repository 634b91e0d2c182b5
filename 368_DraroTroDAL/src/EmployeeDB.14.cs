/*
 * Reads and checks employee master data for a payroll system, mostly by building SQL text for the
 * empinfo table and running it through the shared database helper objDB. Each query method uses
 * the same instance-level command mCmd1, StringBuilder sb and reader dr. Each one resets sb and
 * the command's parameters, reads at most one row, and closes dr again in its finally block.
 * Identifier arguments that must be spliced into SQL are screened by IsSafeSqlIdentifier first.
 * Failures are logged through SpineException and turned into a neutral return value such as -1, 0,
 * false or an empty string. ApproveEmployee is the only writer here, and it runs both of its
 * update passes inside one objDB transaction.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using SpineCommonLib.Interface;
using DraroTro.BO;
using SpineDBCommon;
using SpineDBCommon.Interface;
using SpineCommonLib;
using Microsoft.VisualBasic;
using SoldaFen.BO;
using SoldaFen.DAL;
using SpineDBHelper;

namespace DraroTro.DAL
{
    /// <summary>
    /// To manage data at employee level
    /// </summary>
    public partial class EmployeeDB : IMaster<Employee, int>
    {
        /// <summary>
        /// Get a particular detail in the view of the entity from the underlying datastore
        /// </summary>
        /// <param name="emp_code">Unique Employee Code</param>
        /// <returns></returns>
        public Employee GetItem(int emp_code)
        {
            // Delegates to the three-key GetItem overload, passing an empty temp code and a zero
            // ticket number so only the numeric employee code is set.
            return GetItem(emp_code, string.Empty, 0);
        }

        /// <summary>
        /// Get a particular detail in the view of the entity from the underlying datastore using temp code of employee.
        /// </summary>
        /// <param name="emp_t_code">Employee Temp Code</param>
        /// <returns></returns>
        public Employee GetItem(string emp_t_code)
        {
            // Only the temp code is set; the numeric code and ticket number go in as 0, the same
            // neutral values the other overloads use for keys they leave unset.
            return GetItem(0, emp_t_code, 0);
        }

        /// <summary>
        /// Get a particular detail in the view of the entity from the underlying datastore
        /// </summary>
        /// <param name="ticketNo">Employee Ticket Number</param>
        /// <returns></returns>
        public Employee GetItemByTicketNo(int ticketNo)
        {
            // Zero employee code and empty temp code leave the ticket number as the only key
            // passed to the three-key overload.
            return GetItem(0, string.Empty, ticketNo);
        }


        /// <summary>
        /// GetEmpInfoColumns functoin used to get Employee columns which is needs to used in diffrent diffrent places.
        /// NOTE : THIS FUNCTION ADD COLUMNS IN SELECT QUERY AND YOU NEED TO MANUALLY ADD FROM TABLES.
        /// </summary>
        /// <returns>EMPINFO Columns</returns>
        private string GetEmpInfoColumns()
        {

            // Builds one comma-separated select list with no leading SELECT and no trailing comma,
            // so a caller can append it straight after SELECT and follow it directly with a FROM
            // clause.
            StringBuilder SbEmpInfo = new StringBuilder();

            // Each fragment ends with a comma except the last, so adding a column in the middle
            // means keeping the trailing comma on every fragment before it.
            SbEmpInfo.Append(" emp_code, emp_name,loc_add1,loc_add2, ");
            SbEmpInfo.Append(" loc_add3,do_birth,do_join,qly, ");
            SbEmpInfo.Append(" ref_person,do_left,sex,marital_status, ");
            SbEmpInfo.Append(" age,pt_no, ");
            SbEmpInfo.Append(" empinfo.pf_no,pan_no, empinfo.esic_no,ticket_no, ");
            SbEmpInfo.Append(" pf_flag, empinfo.esic_flag,lab_flag,father_name, ");
            SbEmpInfo.Append(" bank_acno,desig,tel_no,date_cm, ");
            SbEmpInfo.Append(" child,emp_t_code,eps,comp_adn, ");
            SbEmpInfo.Append(" loc_add4,fpf_no,per_tel,dt_promot, ");
            SbEmpInfo.Append(" pfgt,photo,mode, ");
            SbEmpInfo.Append(" stayingin,cost_of_fur,rent_per_a,vehicle1, ");
            SbEmpInfo.Append(" vehi1expby,vehicle2,vehi2expby,vehicle3, ");
            SbEmpInfo.Append(" vehi3expby,other_ame,rem_paid,i_n, ");
            SbEmpInfo.Append(" rent_value,providedfor1,driver1,providedfor2, ");
            SbEmpInfo.Append(" driver2,providedfor3,driver3,hp1, ");
            SbEmpInfo.Append(" hp2,hp3,password,AccountCode, ");
            SbEmpInfo.Append(" Email,no_years,Vehicle2Value,Vehicle3Value, ");
            SbEmpInfo.Append(" empinfo.BankId,DesigId,Village,UnionId, ");
            SbEmpInfo.Append(" MukadamId,Remark1,Remark2,GroupId, ");
            SbEmpInfo.Append(" empinfo.WklyOff,Freeze,DivisionId,CardPunch, ");
            SbEmpInfo.Append(" PfSettleDate,ReasonOfLeave,Remarks,PfRemarks, ");
            SbEmpInfo.Append(" EsicRemarks,empinfo.MakerCode,empinfo.Checker,empinfo.CheckerCode, ");
            SbEmpInfo.Append(" NameTitle,do_resign,PFType,TDSRate, ");
            SbEmpInfo.Append(" off_tel,ext_no,mob_tel,VouBankID, ");
            SbEmpInfo.Append(" ESICIMPNo,ESICIMPName,FreezeDate,FreezeReason, ");
            SbEmpInfo.Append(" SplEmployee,Emp_Type,pf_empcode,esic_empcode, ");
            SbEmpInfo.Append(" vpf_percent,UnitID,CategoryID,SurchargeApp, ");
            SbEmpInfo.Append(" Add80D,Add80DD,pf_noncont,AltBankAccNo, ");
            SbEmpInfo.Append(" AltBankAccNo1,AltBankAccNo2,AltEmailID,EmpStatus, ");
            SbEmpInfo.Append(" ProbDate,LstPassDt,FirstLogFlag,PassExpFlag, ");
            SbEmpInfo.Append(" NRIFlag,Add80D1,GratuityCode,WebFlag, ");
            SbEmpInfo.Append(" IsLwfManager,IsProfessional,IsSupervisor,do_resignOffer, ");
            SbEmpInfo.Append(" esic_empcode_t,Group1,Group2,Group3, ");
            SbEmpInfo.Append(" Group4,Group5,Group6,Group7, ");
            SbEmpInfo.Append(" Group8,Group9,Group10,Group11, ");
            SbEmpInfo.Append(" Group12,Group13,Group14,Group15, ");
            SbEmpInfo.Append(" ESICDisCode,P_CITY,P_DIST,P_STATE, ");
            SbEmpInfo.Append(" P_PIN,IsDirector,PMSCategoryId,NickName, ");
            SbEmpInfo.Append(" EmpGreet,WebUserGroupIds,EmpCalendar,ResGroupId, ");
            SbEmpInfo.Append(" SysUserName,Husband_name,Compid,MarkWebAtten, ");
            SbEmpInfo.Append(" PassEncryptFlag,PF_joindt,pranno,groupjoindt, ");
            SbEmpInfo.Append(" AdharNo,Group16,Group17,Group18, ");
            SbEmpInfo.Append(" Group19,Group20,Group21,Group22, ");
            SbEmpInfo.Append(" Group23,Group24,Group25,Group26, ");
            SbEmpInfo.Append(" Group27,Group28,Group29,Group30, ");
            // Columns written as empinfo.x are table-qualified, which a caller joining other
            // tables can rely on to pick the empinfo copy of that column.
            SbEmpInfo.Append(" ENCR,WebPass,empinfo.GradeId,empinfo.BranchId, ");
            // The last three columns come from empgrade, empbranch and empdept, so any query using
            // this list must join those tables under exactly those names or the SELECT fails.
            SbEmpInfo.Append(" empinfo.DeptId, empgrade.grade, empbranch.branch, empdept.dept ");

            // Returns the same fixed string on every call; nothing in it depends on instance
            // state.
            return SbEmpInfo.ToString();
        }

        /// <summary>
        /// Checks that a table or column name holds only identifier characters before it is put into a query.
        /// </summary>
        private static bool IsSafeSqlIdentifier(string name)
        {
            // The first character must be a letter, underscore or opening bracket, and the rest
            // may only be letters, digits, underscores, dots and brackets. For example
            // "dbo.[empinfo]" passes, while "emp info" (space) and "1abc" (leading digit) fail, as
            // do null and whitespace-only names.
            return !string.IsNullOrWhiteSpace(name) && Regex.IsMatch(name, @"^[A-Za-z_\[][A-Za-z0-9_.\[\]]*$");
        }

        /// <summary>
        /// GetMaxSrNo function used to Get MaxSrNo employee wise from Passed Table.
        /// </summary>
        /// <param name="emp_code">Employee Number</param>
        /// <param name="tablename">Table Name</param>
        /// <param name="mCmd1">Sql Command Reference</param>
        /// <returns>maximum Serial number from passed table</returns>
        public int GetMaxSrNo(int emp_code, string tablename, ref OleDbCommand mCmd1)
        {
            try
            {
                // Starts at 0 so that an empty or NULL aggregate falls through to a returned value
                // of 1.
                int MaxSrNo = 0;

                // The table name cannot be sent as a parameter and is appended as raw text, so a
                // name failing the identifier check returns -1, the same value as the error path.
                if (!IsSafeSqlIdentifier(tablename))
                    return -1;

                sb = new StringBuilder();

                // The column alias is quoted as 'SrNo' so the reader can fetch it by that name
                // below.
                sb.Append(" SELECT max(SrNo) as 'SrNo' FROM ");
                sb.Append(tablename);
                sb.Append(" WHERE emp_code=? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;

                // Runs through TransReader rather than ExecReader, and the caller's command is
                // passed by ref and overwritten, so the caller's CommandText and parameters no
                // longer hold what they held before the call.
                dr = objDB.TransReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        // MAX over no matching rows gives NULL, which Convert.ToString turns into
                        // an empty string and Conversion.Val into 0. For example, an employee with
                        // SrNo values 1, 2 and 5 yields 5 here and 6 is returned, while an
                        // employee with no rows yields 0 and 1 is returned.
                        MaxSrNo = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["SrNo"])));
                    }

                    dr.Close();
                }

                // The result is the next serial number to use, not the current maximum.
                return MaxSrNo = MaxSrNo + 1;
            }
            catch (Exception ex)
            {
                // MYNAMESPACE names the type handed to the logger; the caller only sees -1.
                Type currentType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not fetch Max serial number", ex, currentType, SpineException.SpineExceptionType.Error);
                return -1;
            }
            finally
            {
                // Covers the paths where an exception is thrown after the reader opened, so dr is
                // not left open for the next method that reuses it.
                if (dr != null)
                {
                    if (!dr.IsClosed)
                        dr.Close();
                }
            }
        }

        /// <summary>
        /// Get password for employee based on password pattern from app setup under FilePassSetting Masters section.
        /// </summary>
        /// <param name="objFilePassDetails"></param>
        /// <returns></returns>
        public string GetEmpPasswordFromPasswordPattern(FilePassDetails objFilePassDetails)
        {
            try
            {
                // EmpPassPatt stays null when the pattern is empty, which skips password assembly
                // below.
                string[] EmpPassPatt = null;
                string temp = string.Empty;
                string query = string.Empty;
                string EmpPassword = string.Empty;

                if (objFilePassDetails != null)
                {
                    //first check password required.
                    AppSetUpDB objAppSetUpDB = new AppSetUpDB(mCompanyCode);
                    // The template master is looked up by the module name of the file being
                    // protected; a missing setup leaves the password empty.
                    var objAppSetup = objAppSetUpDB.GetItemTemplateMaster(objFilePassDetails.ModuleName);
                    //if password required then follow existing logic.

                    //if password not required then return string.empty.
                    if (objAppSetup != null)
                    {
                        // A password is built only when the setup both requires one and has a
                        // non-blank pattern; otherwise the empty string is returned, meaning no
                        // password.
                        if (objAppSetup.IsPassReq == true && Convert.ToString(objAppSetup.PassPatt ?? "").Trim() != string.Empty)
                        {
                            // The exclusion check lower-cases both sides and uses Contains, so a
                            // template counts as excluded when its name appears anywhere inside
                            // the ExcludeTemplates text.
                            char[] c = { ',' };

                            //if ExcludeTemplates has the file template name then return empty string.
                            if (!string.IsNullOrWhiteSpace(objFilePassDetails.templateName) && !string.IsNullOrWhiteSpace(objAppSetup.ExcludeTemplates) && objAppSetup.ExcludeTemplates.ToLower().Contains(objFilePassDetails.templateName.ToLower()))
                                return EmpPassword;

                            // Stores the trimmed pattern back on the caller's object, so the same
                            // value is what SaveFilePassDetails later persists.
                            objFilePassDetails.PassPatt = Convert.ToString(objAppSetup.PassPatt ?? "").Trim();
                            // GetPasswordFieldValues turns the pattern into the SELECT list, and
                            // the aliases it produces are the column names read from dr in the
                            // switch below.
                            var query1 = GetPasswordFieldValues(objFilePassDetails.PassPatt);
                            // An empty select list means no pattern token produced a column; in
                            // that case no query runs and no history is saved.
                            if (query1 != string.Empty)
                            {
                                //Start : Set Sql Command and Execute Sql.
                                DBCommon.GetCommand(ref mCmd1);
                                sb = new StringBuilder();

                                // The inner join to empuserlogin means an employee without a login
                                // row returns no rows, and the password then stays empty.
                                sb.Append(" SELECT ");
                                sb.Append(query1);
                                sb.Append(" FROM empinfo ");
                                sb.Append(" inner join empuserlogin on empinfo.emp_code = empuserlogin.emp_code ");
                                sb.Append(" WHERE empinfo.emp_code=? ");

                                mCmd1.CommandText = sb.ToString();
                                mCmd1.Parameters.Clear();

                                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = objFilePassDetails.EmpCode;
                                // Runs outside any transaction through ExecReader, unlike
                                // GetMaxSrNo, which uses TransReader.
                                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                                //Start : Get Query Result.

                                if (dr != null)
                                {
                                    if (dr.HasRows)
                                    {
                                        dr.Read();

                                        if (objFilePassDetails.PassPatt != string.Empty)
                                        {
                                            // The pattern is a pipe-separated list of token names,
                                            // and each token appends one piece in the order it is
                                            // listed. For example, "emp_name|do_birthyear" for an
                                            // employee named ABCDEF born in 1990 gives "ABC" +
                                            // "1990" = "ABC1990".
                                            EmpPassPatt = objFilePassDetails.PassPatt.Split('|');
                                        }

                                        if (EmpPassPatt != null)
                                        {
                                            //Start : Split Pattern array and create password.
                                            foreach (string Field in EmpPassPatt)
                                            {
                                                temp = string.Empty;
                                                // Tokens are matched case-insensitively, and a token
                                                // not listed here adds nothing to the password.
                                                switch (Field.ToLower())
                                                {
                                                    case "emp_t_code":
                                                        EmpPassword = EmpPassword + Convert.ToString(dr["emp_t_code"]);
                                                        break;
                                                    case "emp_name":
                                                        EmpPassword = EmpPassword + Convert.ToString(dr["emp_name"]);
                                                        break;
                                                    case "pan_no":
                                                        // The PAN and Aadhaar values are read from the
                                                        // stored *_new columns and passed through
                                                        // GlobalFunctions.dCodePwd with the same byte
                                                        // argument that chkDuplicateFieldValue passes to
                                                        // EnCodePwd before comparing against those columns.
                                                        EmpPassword = EmpPassword + GlobalFunctions.dCodePwd(Convert.ToString(dr["Pan_no_new"]), Convert.ToByte(27));
                                                        break;
                                                    case "do_birthyear":
                                                        EmpPassword = EmpPassword + Convert.ToString(dr["do_birthyear"]);
                                                        break;
                                                    case "do_birthmonth":
                                                        EmpPassword = EmpPassword + Convert.ToString(dr["do_birthmonth"]);
                                                        break;
                                                    case "do_birthday":
                                                        EmpPassword = EmpPassword + Convert.ToString(dr["do_birthday"]);
                                                        break;
                                                    case "pin":
                                                        EmpPassword = EmpPassword + Convert.ToString(dr["pin"]);
                                                        break;
                                                    case "do_birthdd_mm_yyyy":
                                                        EmpPassword = EmpPassword + Convert.ToString(dr["do_birthdd_mm_yyyy"]);
                                                        break;

                                                    case "do_join":
                                                        EmpPassword = EmpPassword + Convert.ToString(dr["do_join"]);
                                                        break;
                                                    case "pan_nolast5char":
                                                        var panNoLast5char = GlobalFunctions.dCodePwd(Convert.ToString(dr["Pan_no_new"]), Convert.ToByte(27));
                                                        // Uses the last five characters of the decoded PAN;
                                                        // an empty decoded value adds nothing.
                                                        EmpPassword = EmpPassword + ((panNoLast5char != "") ? panNoLast5char.Substring(panNoLast5char.Length - 5) : "");
                                                        break;
                                                    case "do_birthddmmyyyy":
                                                        EmpPassword = EmpPassword + Convert.ToString(dr["do_birthddmmyyyy"]);
                                                        break;
                                                    case "father_name":
                                                        EmpPassword = EmpPassword + Convert.ToString(dr["father_name"]);
                                                        break;
                                                    case "adharno":
                                                        EmpPassword = EmpPassword + GlobalFunctions.dCodePwd(Convert.ToString(dr["AadharNo_new"]), Convert.ToByte(27));
                                                        break;
                                                    default:
                                                        break;
                                                }
                                                //End : Split Pattern array and create password.
                                            }
                                        }
                                    }

                                    // The reader is closed before SaveFilePassDetails runs so that
                                    // call does not meet an open reader on the shared dr field.
                                    dr.Close();
                                }
                                //End : Get Query Result.
                                if (objFilePassDetails.MaintainHistory)
                                {
                                    // History is saved whether or not a row was found, so a saved
                                    // entry does not by itself mean a password was produced.
                                    objAppSetUpDB.SaveFilePassDetails(objFilePassDetails);
                                }
                            }
                        }
                    }
                }
                // Null details, a missing or non-requiring setup, an excluded template and no
                // matching row all reach here with an empty string.
                return EmpPassword;
            }
            catch (Exception ex)
            {
                Type currentType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not fetch Employee password from pattern", ex, currentType, SpineException.SpineExceptionType.Error);
                // A failure also returns the empty string, so a caller cannot tell an error apart
                // from "no password required".
                return string.Empty;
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
        /// GetPasswordFieldValues function used to get all field names compare and get column names that specified in file password pattern,if field name and password pattern
        /// actual valu are not match then return empty string.
        /// </summary>
        /// <param name="passwordPattern">password pattern</param>
        /// <returns>field names</returns>
        public string GetPasswordFieldValues(string passwordPattern)
        {
            string[] EmpPassPatt = null;
            string temp = string.Empty;
            string query = string.Empty;

            // Only an empty pattern is skipped here; a null pattern is not a valid input to this
            // method.
            if (passwordPattern != string.Empty)
            {
                //Split pattern and make array
                EmpPassPatt = passwordPattern.Split('|');
            }

            // Each case must use the same alias that GetEmpPasswordFromPasswordPattern reads from
            // dr, so renaming an alias here needs the matching change there.
            if (EmpPassPatt != null)
            {
                //Start : Split Pattern array and create password.
                foreach (string Field in EmpPassPatt)
                {
                    temp = string.Empty;
                    // Several tokens shorten their source column: three characters of the name,
                    // four of the father's name, and ten of the temp code and PIN. These SQL-side
                    // cuts decide the password length.
                    switch (Field.ToLower())
                    {
                        case "emp_t_code":
                            temp = "Left(empinfo.emp_t_code,10) AS emp_t_code";
                            break;
                        case "emp_name":
                            temp = "Left(empinfo.emp_name, 3) AS emp_name";
                            break;
                        case "pan_no":
                            temp = "empuserlogin.Pan_no_new";
                            break;
                        case "do_birthyear":
                            temp = "convert(nvarchar,Year(empinfo.do_birth)) AS do_birthyear";
                            break;
                        case "do_birthmonth":
                            // Right('00' + n, 2) left-pads single digits, so March becomes "03"
                            // and the 5th of a month becomes "05".
                            temp = "right('00' + convert(nvarchar,month(empinfo.do_birth)),2) AS do_birthmonth";
                            break;
                        case "do_birthday":
                            temp = "right('00' + convert(nvarchar,day(empinfo.do_birth)),2) AS do_birthday";
                            break;
                        case "pin":
                            temp = "Left(empinfo.P_Pin,10) AS pin";
                            break;
                        case "do_birthdd_mm_yyyy":
                            // Produces dd/mm/yyyy text, for example 5 March 1990 becomes
                            // "05/03/1990"; do_join below uses the same layout, and
                            // do_birthddmmyyyy gives the same date with no separators, "05031990".
                            temp = "right('00' + convert(nvarchar,day(empinfo.do_birth)),2) + '/' +right('00' + convert(nvarchar,Month(empinfo.do_birth)),2) + '/' + convert(nvarchar,Year(empinfo.do_birth)) AS do_birthdd_mm_yyyy";
                            break;
                        case "do_join":
                            temp = "right('00' + convert(nvarchar,day(empinfo.do_join)),2) + '/' +right('00' + convert(nvarchar,Month(empinfo.do_join)),2) + '/' + convert(nvarchar,Year(empinfo.do_join)) AS do_join";
                            break;
                        case "pan_nolast5char":
                            temp = "empuserlogin.Pan_no_new";
                            break;
                        case "do_birthddmmyyyy":
                            temp = "right('00' + convert(nvarchar,day(empinfo.do_birth)),2) + right('00' + convert(nvarchar,Month(empinfo.do_birth)),2) +  convert(nvarchar,Year(empinfo.do_birth)) AS do_birthddmmyyyy";
                            break;
                        case "father_name":
                            temp = "Left(empinfo.father_name, 4) AS father_name";
                            break;
                        case "adharno":
                            temp = "empuserlogin.AadharNo_new";
                            break;
                        default:
                            break;
                    }
                    // The first fragment starts the list and later ones are prefixed with " , ",
                    // so "emp_name|pin" becomes "Left(empinfo.emp_name, 3) AS emp_name ,
                    // Left(empinfo.P_Pin,10) AS pin".
                    if (query == string.Empty)
                    {
                        query = temp;
                    }
                    else
                    {
                        query = query + " , " + temp;
                    }
                    //End : Split Pattern array and create password.
                }
            }

            // Returns a bare column list with no SELECT keyword, which the caller wraps in its own
            // query.
            return query;
        }

        /// <summary>
        /// GetActiveEmployeeCount function used to get Active Employee Count.
        /// </summary>
        /// <returns>Active Employee Count</returns>
        public int GetActiveEmployeeCount()
        {
            try
            {
                int empCount = 0;
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" SELECT COUNT(emp_code) EmpCount ");
                // Counts employees whose leaving date is at or after the server's current date and
                // time. A NULL do_left fails the comparison, so employees with no leaving date
                // recorded are not counted.
                sb.Append(" FROM empinfo WHERE do_left >= GETDATE() ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);


                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();

                        // COUNT always returns one row, so this read always finds a value when the
                        // query succeeds.
                        empCount = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["EmpCount"])));
                    }

                    dr.Close();
                }

                return empCount;
            }
            catch (Exception ex)
            {
                Type currentType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not fetch Active Employee Count", ex, currentType, SpineException.SpineExceptionType.Error);
                // Errors report a count of 0, the same as an empty company.
                return 0;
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
        /// IsRecordExist Function used to Check record exist in the database or not.
        /// NOTE : THIS FUNCTION USED ONLY VARCHAR COLUMNS. 
        /// </summary>
        /// <returns>true if record exist otherwise false.</returns>
        public bool IsRecordExist(string TableName, string ColumnName, string ColumnValue, int emp_code)
        {

            try
            {
                // The column name is spliced into the SQL twice, so a name failing the check
                // returns false before any query runs; TableName is not used and the query always
                // targets empinfo.
                if (!IsSafeSqlIdentifier(ColumnName))
                    return false;

                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                bool ColumnExist = true;

                // A null or empty value returns false without touching the database.
                if (Convert.ToString(ColumnValue ?? "") != string.Empty)
                {
                    sb.Append(" Select ");
                    sb.Append(ColumnName);
                    sb.Append(" from empinfo ");
                    sb.Append(" Where ");
                    sb.Append(ColumnName);
                    sb.Append(" =? ");
                    // First pass: is the value already on this employee's own row? If so, the
                    // answer is false.
                    sb.Append(" and emp_code=? ");

                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@Column_Name", OleDbType.VarChar).Value = ColumnValue;
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;

                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);


                    if (dr != null)
                    {
                        if (dr.HasRows)
                        {
                            dr.Read();
                            // Finding the value on the employee's own record counts as "not
                            // existing elsewhere".
                            ColumnExist = false;

                        }

                        dr.Close();
                    }

                    // Second pass runs only when the employee's own row did not match, and it
                    // searches every row for the value. So the overall result is true only when
                    // some other row holds the value and this employee's row does not.
                    if (ColumnExist)
                    {
                        sb.Clear();
                        sb.Append(" Select ");
                        sb.Append(ColumnName);
                        sb.Append(" from empinfo ");
                        sb.Append(" Where ");
                        sb.Append(ColumnName);
                        // The same positional parameter is rebuilt because the Clear below removes
                        // the emp_code parameter that this query no longer has a placeholder for.
                        sb.Append(" =? ");

                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@Column_Name", OleDbType.VarChar).Value = ColumnValue;

                        dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                        if (dr != null)
                        {
                            if (dr.HasRows)
                            {
                                dr.Read();
                                ColumnExist = true;

                            }
                            else
                            {
                                // No row anywhere with this value means it does not exist.
                                ColumnExist = false;
                            }

                            dr.Close();
                        }
                    }
                }
                else
                {
                    // Empty input is reported as not existing.
                    ColumnExist = false;
                }

                return ColumnExist;
            }
            catch (Exception ex)
            {
                Type currentType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not get record exist or not", ex, currentType, SpineException.SpineExceptionType.Error);
                // Errors return false, the same answer as "no record found".
                return false;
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
        /// IsRecordExist overload function used if column is integer.
        /// </summary>
        public bool IsRecordExist(string TableName, string ColumnName, int? ColumnValue, int emp_code)
        {
            try
            {
                // Same identifier screening as the string overload, for the same reason; TableName
                // is again not used.
                if (!IsSafeSqlIdentifier(ColumnName))
                    return false;

                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                bool ColumnExist = false;

                // Null and zero are both treated as "no value" and return false without a query.
                if (ColumnValue != 0 && ColumnValue.HasValue)
                {
                    sb.Append(" Select ");
                    sb.Append(ColumnName);
                    sb.Append(" from empinfo ");
                    sb.Append(" Where ");
                    sb.Append(ColumnName);
                    sb.Append(" =? ");
                    // Unlike the string overload, the first pass excludes the current employee
                    // with !=, so a match here means another employee already holds the value.
                    sb.Append(" and emp_code!=? ");

                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@Column_Name", OleDbType.Integer).Value = ColumnValue;
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;

                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);


                    if (dr != null)
                    {
                        if (dr.HasRows)
                        {
                            dr.Read();
                            // A hit on another employee sets the result to true, and the second
                            // pass only re-checks that the value exists at all.
                            ColumnExist = true;

                        }
                        dr.Close();
                    }

                    // Because the first pass already found such a row among all employees, this
                    // unfiltered query also finds it, and the result stays true.
                    if (ColumnExist)
                    {
                        sb.Clear();
                        sb.Append(" Select ");
                        sb.Append(ColumnName);
                        sb.Append(" from empinfo ");
                        sb.Append(" Where ");
                        sb.Append(ColumnName);
                        sb.Append(" =? ");

                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@Column_Name", OleDbType.Integer).Value = ColumnValue;

                        dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);


                        if (dr != null)
                        {
                            if (dr.HasRows)
                            {
                                dr.Read();
                                ColumnExist = true;
                            }
                            else
                            {
                                ColumnExist = false;
                            }

                            dr.Close();
                        }
                    }
                }
                else
                {
                    ColumnExist = false;
                }

                // Returns true when at least one other employee shares the value.
                return ColumnExist;
            }
            catch (Exception ex)
            {
                Type currentType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not get record exist or not", ex, currentType, SpineException.SpineExceptionType.Error);
                return false;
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
        /// chkDuplicateFieldValue Function used to check whether the field value already exists for another record.
        /// </summary>
        /// <returns>true if duplicate value exist otherwise false.</returns>

        public bool chkDuplicateFieldValue(string TabName, string FieldName, string FieldValue, int emp_code, string Field = "emp_code", SpinePayFilters.EmpSettleType empSettleType = SpinePayFilters.EmpSettleType.None)
        {
            try
            {
                // Table, field and key column names are all spliced into the SQL, so all three
                // must pass the identifier check or the method reports no duplicate.
                if (!IsSafeSqlIdentifier(TabName) || !IsSafeSqlIdentifier(FieldName) || !IsSafeSqlIdentifier(Field))
                    return false;

                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                bool exist = false;
                // A null or whitespace-only value is never treated as a duplicate.
                if (Convert.ToString(FieldValue ?? "").Trim() != string.Empty)
                {
                    mCmd1.Parameters.Clear();
                    sb.Append(" select ");
                    sb.Append(FieldName);
                    sb.Append(" from ");
                    sb.Append(TabName);
                    sb.Append(" where ");
                    sb.Append(FieldName);
                    sb.Append(" = ? and ");
                    sb.Append(Field);
                    sb.Append(" != ? ");
                    // Aadhaar and PAN are stored in encoded form in these columns, so the plain
                    // input is encoded the same way before comparing. Otherwise an equal number
                    // would never match its stored form.
                    if (FieldName == "AadharNo_new" || FieldName == "Pan_no_new")
                    {
                        FieldValue = GlobalFunctions.EnCodePwd(FieldValue, Convert.ToByte(27));
                    }

                    mCmd1.Parameters.Add("@FieldValue", OleDbType.VarChar).Value = FieldValue;
                    // The emp_code value binds to the key column named by Field, which defaults to
                    // emp_code. This excludes the record being edited so it does not count as its
                    // own duplicate.
                    mCmd1.Parameters.Add("@Field", OleDbType.Integer).Value = emp_code;

                    // For empinfo, a settlement filter appends extra conditions and may add
                    // parameters of its own through the ref command. Those placeholders come after
                    // the two above, matching the order the parameters were added.
                    if (TabName == "empinfo" && empSettleType != SpinePayFilters.EmpSettleType.None)
                    {
                        sb.Append(SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, DateTime.Now, DateTime.Now, empSettleType, "", false, false));
                    }

                    // CommandText is set only after the optional filter is appended, so the filter
                    // becomes part of the executed SQL.
                    mCmd1.CommandText = sb.ToString();

                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                    if (dr != null)
                    {
                        if (dr.HasRows)
                        {
                            dr.Read();
                            exist = true;
                        }

                        dr.Close();
                    }
                }
                // true means at least one other row already holds the value.
                return exist;
            }
            catch (Exception ex)
            {
                Type currentType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Fail to check Duplicate Field Value.", ex, currentType, SpineException.SpineExceptionType.Error);
                return false;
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
        /// CheckEmpGrBrDeptEditable function ued to check whether Employee Grade, Branch and Departmnet is editable on Employee Registration form or not.
        /// </summary>
        /// <param name="pEmp_code"></param>
        /// <returns>true if it is editable otherwise return false.</returns>
        public bool CheckEmpGrBrDeptEditable(int pEmp_code)
        {
            try
            {
                // flag records whether any transaction table references the employee; finding one
                // makes grade, branch and department read-only.
                bool flag = false;

                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                //Check if Employee Present in Reimburement Master
                sb.Append(" select emp_code from reim_mas where emp_code = ? ");

                // The single @emp_code parameter added here is reused by the later queries, which
                // only replace CommandText.
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmp_code;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        flag = true;
                    }

                    dr.Close();
                }

                //Check if Employee Present in Advance transaction(emploan)
                if (!flag)
                {
                    sb.Clear();
                    sb.Append(" select emp_code from emploan where emp_code = ? ");

                    // Each later check runs only while no earlier table matched, so the queries
                    // stop at the first table that holds the employee.
                    mCmd1.CommandText = sb.ToString();

                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                    if (dr != null)
                    {
                        if (dr.HasRows)
                        {
                            flag = true;
                        }

                        dr.Close();
                    }
                }

                //Check if Employee Present in Overtime, Incentive, Arrears, Other Deduction table(suplimen)
                if (!flag)
                {
                    sb.Clear();
                    sb.Append(" select emp_code from suplimen where emp_code = ? ");

                    mCmd1.CommandText = sb.ToString();

                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                    if (dr != null)
                    {
                        if (dr.HasRows)
                        {
                            flag = true;
                        }

                        dr.Close();
                    }
                }

                //Check if Employee Present in Attendance Table
                if (!flag)
                {
                    sb.Clear();
                    sb.Append(" select emp_code from atten where emp_code = ? ");

                    mCmd1.CommandText = sb.ToString();

                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                    if (dr != null)
                    {
                        if (dr.HasRows)
                        {
                            flag = true;
                        }

                        dr.Close();
                    }
                }

                // The result is inverted: found anywhere means not editable (false), and found
                // nowhere means editable (true).
                if (flag)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Type currentType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Failed to check Employee Grade, Branch and Dept editable.", ex, currentType, SpineException.SpineExceptionType.Error);
                // A failure reports not editable, keeping the fields locked when the check cannot
                // be completed.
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
        /// Approving Employee details from here.
        /// </summary>
        /// <param name="selected">Selected Employee</param>
        /// <param name="type">type of Employee approval</param>
        /// <param name="objDalriTra">User Credentials</param>
        /// <returns>true if data approved otherwise false</returns>
        public bool ApproveEmployee(List<int> selected, string type, DalriTra objDalriTra)
        {
            try
            {
                UserSetupDB objUserSetupDB = null;
                List<UserSetup> userSetupList = null;
                var reviewerFlag = false;
                objUserSetupDB = new UserSetupDB(mCompanyCode);
                var objAppSetUpDB = new AppSetUpDB(mCompanyCode);
                // ReviewerReq is read as a number, so "1" enables the reviewer step and "0", empty
                // or a missing setup disables it.
                reviewerFlag = Convert.ToBoolean(Conversion.Val(objAppSetUpDB.GetItem("Masters", "ReviewerReq")?.SetupValue ?? ""));
                var empGroups = new List<string> { "Employee Default Settings", "PassSetting", "WebPassSetting", "WebSetting" };
                userSetupList = objUserSetupDB.GetList(null, empGroups);
                // AutoEnableWebLogin is read from the employee-related setup groups and later
                // becomes WebFlag for non-maker approvals.
                var autoEnableWebLogin = Convert.ToString(userSetupList?.Where(x => x.SetupType == "AutoEnableWebLogin").FirstOrDefault()?.SetupValue);

                //Update Information into Employee Info Table
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                // The parameter order must match the placeholders: Checker, CheckerCode, WebFlag,
                // then the employee code. OleDb binds by position, not by name.
                sb.Append(" UPDATE empinfo SET Checker = ? , CheckerCode = ?, WebFlag = ? ");

                sb.Append(" WHERE emp_code IN ( ? ) ");

                mCmd1.Parameters.Clear();

                // M sets Checker to N, C sets it to Y, and R sets it to N only when the reviewer
                // step is enabled.
                if (type == "M")
                {
                    mCmd1.Parameters.Add("@Checker", OleDbType.VarChar).Value = "N";
                }
                else if (type == "C")
                {
                    mCmd1.Parameters.Add("@Checker", OleDbType.VarChar).Value = "Y";
                }
                else if (type == "R" && reviewerFlag)
                {
                    mCmd1.Parameters.Add("@Checker", OleDbType.VarChar).Value = "N";
                }
                mCmd1.Parameters.Add("@CheckerCode", OleDbType.Integer).Value = Convert.ToInt32(objDalriTra.UserMapId);
                // Maker approval always clears WebFlag to 0; other types take the
                // AutoEnableWebLogin setting converted to a byte.
                mCmd1.Parameters.Add("@WebFlag2", OleDbType.TinyInt).Value = type == "M" ? Convert.ToByte(0) : Convert.ToByte(autoEnableWebLogin);
                // The employee-code parameter is added with no value and filled per iteration, so
                // one command text serves every selected employee.
                mCmd1.Parameters.Add("@EmpCodes", OleDbType.Integer);

                mCmd1.CommandText = sb.ToString();
                // The transaction begins before the first update, and both the empinfo and
                // EmpUserLogin passes run inside it.
                objDB.BeginTrans();

                // The IN clause holds one placeholder, so each selected employee is updated by its
                // own execution rather than by one batched statement.
                for (int i = 0; i < selected.Count; i++)
                {
                    mCmd1.Parameters["@EmpCodes"].Value = selected[i];

                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }

                //Update information into EmpUserLogin Table
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" UPDATE EmpUserLogin SET ");

                // The columns set depend on the type and reviewer flag: maker with reviewer sets
                // Reviewer, ReviewerCode and the maker date; maker without reviewer sets only the
                // maker date; reviewer sets the reviewer fields and date; checker sets only the
                // checker date.
                if (type == "M" && reviewerFlag)
                {
                    sb.Append("  Reviewer = ? , ReviewerCode = ? , EmpMakerDt = ? ");
                }
                else if (type == "M" && !reviewerFlag)
                {
                    sb.Append("  EmpMakerDt = ? ");
                }
                else if (type == "R" && reviewerFlag)
                {
                    sb.Append(" Reviewer = ? , ReviewerCode = ? , EmpReviewerDt = ? ");
                }
                else if (type == "C")
                {
                    sb.Append(" EmpCheckerDt = ? ");
                }

                sb.Append(" WHERE emp_code IN ( ? ) ");



                // These branches must mirror the SET branches above exactly, since each
                // placeholder there is filled positionally by the parameter added here.
                mCmd1.Parameters.Clear();
                if (type == "M" && reviewerFlag)
                {
                    mCmd1.Parameters.Add("@Reviewer", OleDbType.VarChar).Value = "N";
                    mCmd1.Parameters.Add("@ReviewerCode", OleDbType.Integer).Value = Convert.ToInt32(objDalriTra.UserMapId);
                    mCmd1.Parameters.Add("@EmpMakerDt", OleDbType.Date).Value = DateTime.Today;
                }
                else if (type == "M" && !reviewerFlag)
                {
                    mCmd1.Parameters.Add("@EmpMakerDt", OleDbType.Date).Value = DateTime.Today;
                }
                else if (type == "R" && reviewerFlag)
                {
                    mCmd1.Parameters.Add("@Reviewer", OleDbType.VarChar).Value = "Y";
                    mCmd1.Parameters.Add("@ReviewerCode", OleDbType.Integer).Value = Convert.ToInt32(objDalriTra.UserMapId);
                    mCmd1.Parameters.Add("@EmpReviewerDt", OleDbType.Date).Value = DateTime.Today;
                }
                else if (type == "C")
                {
                    mCmd1.Parameters.Add("@EmpCheckerDt", OleDbType.Date).Value = DateTime.Today;
                }

                // Added last so it binds to the trailing emp_code placeholder in the WHERE clause.
                mCmd1.Parameters.Add("@EmpCodes", OleDbType.Integer);

                mCmd1.CommandText = sb.ToString();

                for (int i = 0; i < selected.Count; i++)
                {
                    mCmd1.Parameters["@EmpCodes"].Value = selected[i];

                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }

                // Both tables are committed together, so an employee never ends up approved in
                // empinfo without the matching EmpUserLogin dates.
                objDB.CommitTrans(true);

                return true;
            }
            catch (Exception ex)
            {
                // Any failure in either pass rolls back every update made so far and returns
                // false.
                objDB.RollbackTrans(true);
                Type currentType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Approve Selected Employee.", ex, currentType, SpineException.SpineExceptionType.Error);
                return false;
            }
        }
    }
}
