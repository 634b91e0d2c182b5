/*
 * Generates the next employee code, reads the milestone rows linked to an employee, and looks up
 * one column value by an integer key. GetMaxEmpTCode reads the "Masters" setup values to pick a
 * prefix mode: the first letter of the name, an alias read from a configured table, or a fixed
 * prefix. It then queries empinfo for the highest suffix under that prefix, pads it to the
 * configured length and hands it to MaxVouchNo. The query methods share the instance fields mCmd1,
 * sb and dr rather than locals, get the command through DBCommon.GetCommand, and close the reader
 * in their finally blocks. GetFieldValue builds its SQL from table and column names that
 * QuoteSqlIdentifier wraps in brackets.
 */
using System;
using System.Data.OleDb;
using System.Text;
using Microsoft.VisualBasic;
using LanteVo;
using PelriZa;
using SylaTec;
using SoldaFen.BO;
using SoldaFen.DAL;
using DraroTro.BO;
using QuameTia = SpineCommonLib.SpineStdFunctions;

namespace DraroTro.DAL
{
    public partial class EmployeeDB : SylaTec.Interface.IMaster<DraroTro.BO.Employee, int>
    {
        #region GetMaxTempCode
        /// <summary>
        /// Returns an empty string on any exception, when the final length guard trips, and when
        /// EmpCodePrefixSett is none of "1", "2" or "0". obj is read only in mode "2" when
        /// PrefixAliasField names the grade, branch, department, division, unit, group or category
        /// table, so it must be supplied in those cases. compId is used only for the user_info
        /// alias.
        /// </summary>
        public string GetMaxEmpTCode(string emp_name, int compId, Employee obj = null)
        {
            try
            {
                string NewCode = string.Empty;

                string MaxPadding = string.Empty;
                AppSetUpDB objAppDb = new AppSetUpDB(mCompanyCode);
                System.Collections.Generic.List<AppSetUp> objCol;
                // All settings come from the "Masters" list and may be missing, which is why they
                // are read through "?? """ or Conversion.Val below.
                objCol = objAppDb.GetList("Masters");
                string CodeLength = AppSetUpDB.GetSetupValue(objCol, "EmpCodeLength");
                string _EmpCodePrefixSett = AppSetUpDB.GetSetupValue(objCol, "EmpCodePrefixSett");
                string _EmpCodePrefix = AppSetUpDB.GetSetupValue(objCol, "EmpCodePrefix");
                string _PrefixAliasField = AppSetUpDB.GetSetupValue(objCol, "PrefixAliasField");
                string _TempField = string.Empty;

                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                // Mode "1": the prefix is the upper-cased first character of emp_name. An empty
                // name makes Substring throw, and the catch then returns "".
                if (Convert.ToString(_EmpCodePrefixSett ?? "").ToLower() == "1")
                {
                    string FirstLetter = emp_name.Substring(0, 1).ToUpper();

                    sb.Append(" SELECT cast( ");
                    // REPLACE strips the prefix from each code, leaving the suffix. The CASE then
                    // yields either the integer maximum or the string maximum of that suffix, and
                    // casts the result to varchar as new_code. The string form can keep leading
                    // zeros.
                    sb.Append(" CASE WHEN max(cast(REPLACE(emp_t_code,?,'') as int)) > max(cast(REPLACE(emp_t_code, ?, '') as nvarchar)) ");
                    sb.Append(" THEN max(cast(REPLACE(emp_t_code,?,'') as int)) ");
                    sb.Append(" ELSE max(cast(REPLACE(emp_t_code,?,'') as nvarchar)) ");
                    sb.Append(" End as varchar) as new_code ");
                    sb.Append(" FROM empinfo ");
                    sb.Append(" where  1=1 ");
                    // Only codes that start with the prefix count. In this mode the employee's
                    // name must also start with the same letter.
                    sb.Append(" and emp_t_code like ? + '%' "); 
                    sb.Append(" and emp_name like ? + '%' ");
                    // The prefix is spliced into a character class, so this excludes any code that
                    // contains a character other than the prefix characters and digits.
                    sb.Append(" and emp_t_code NOT LIKE '%[^' + ? + '0-9]%' ");

                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    // OLE DB binds the ? markers by position, and this query has seven: four in
                    // the CASE and three in the WHERE. Every marker gets the same letter, so the
                    // count must match the markers.
                    for (int i = 0; i < 7; i++)
                    {
                        mCmd1.Parameters.Add("@code" + i, OleDbType.VarChar).Value = FirstLetter;
                    }
                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    if (dr != null)
                    {
                        if (dr.HasRows)
                        {
                            while (dr.Read())
                            {
                                // Conversion.Val reads the leading number of CodeLength, and a
                                // blank or non-numeric setting gives 0. In that case the suffix is
                                // appended without padding.
                                if (Convert.ToInt32(Conversion.Val(CodeLength ?? "")) > 0)
                                {
                                    // The width is CodeLength minus the prefix length, so the
                                    // whole code comes to CodeLength characters. For example,
                                    // length "6", letter "A" and new_code "41" give "A00041". A
                                    // suffix already wider than that width is left as it is.
                                    NewCode = FirstLetter.ToUpper() + Convert.ToString(dr["new_code"]).PadLeft(Convert.ToInt32(Conversion.Val(CodeLength ?? "")) - FirstLetter.Length, '0');
                                }
                                else
                                {
                                    NewCode = FirstLetter.ToUpper() + Convert.ToString(dr["new_code"]);
                                }
                            }
                        }
                        dr.Close();
                    }
                    // With no matching rows NewCode is still empty, so numbering starts at 1. For
                    // example, CodeLength "5" and letter "B" give "B0001". Here Convert.ToInt32
                    // parses strictly, so a non-numeric CodeLength throws and the catch returns
                    // "".
                    if (NewCode.Trim() == string.Empty)
                    {
                        if (!string.IsNullOrEmpty(CodeLength))
                        {
                            NewCode = FirstLetter + "1".PadLeft(Convert.ToInt32(CodeLength) - 1, '0');
                        }
                        else
                        {
                            NewCode = FirstLetter + "00001";
                        }
                    }
                    else
                    {
                        // If the padded result has already outgrown CodeLength, numbering restarts
                        // at 1. Otherwise the queried maximum is passed to QuameTia.MaxVouchNo,
                        // which also receives MaxPadding by reference.
                        if (!string.IsNullOrEmpty(CodeLength) && NewCode.Length > Convert.ToInt32(CodeLength))
                        {
                            NewCode = FirstLetter + "1".PadLeft(Convert.ToInt32(CodeLength) - 1, '0');
                        }
                        else { NewCode = QuameTia.MaxVouchNo(NewCode, ref MaxPadding); }
                    }
                }

                else if (Convert.ToString(_EmpCodePrefixSett ?? "").ToLower() == "2")
                {
                    // Mode "2": the prefix is an alias column, read from the table that
                    // PrefixAliasField names. The match ignores case.
                    string EmpAlias = string.Empty;
                    string EmpCode = string.Empty;                    

                    if (!string.IsNullOrWhiteSpace(_PrefixAliasField))
                    {
                        if (_PrefixAliasField.ToLower() == "user_info")
                        {
                            mCmd1.CommandText = " SELECT compalias FROM USER_INFO WHERE compid = ? ";
                            mCmd1.Parameters.Clear();
                            mCmd1.Parameters.Add("@compid", OleDbType.Integer).Value = compId;
                            // _TempField records which column the reader must read back, because
                            // each table names its alias column differently.
                            _TempField = "compalias";
                        }
                        else if (_PrefixAliasField.ToLower() == "empgrade")
                        {
                            mCmd1.CommandText = " SELECT GrAlias FROM empgrade WHERE GradeId = ? ";
                            mCmd1.Parameters.Clear();
                            mCmd1.Parameters.Add("@GradeId", OleDbType.Integer).Value = obj.GradeId;
                            _TempField = "GrAlias";
                        }
                        else if (_PrefixAliasField.ToLower() == "empbranch")
                        {
                            mCmd1.CommandText = " SELECT BrAlias FROM empbranch WHERE BranchId = ? ";
                            mCmd1.Parameters.Clear();
                            mCmd1.Parameters.Add("@BranchId", OleDbType.Integer).Value = obj.BranchId;
                            _TempField = "BrAlias";
                        }
                        else if (_PrefixAliasField.ToLower() == "empdept")
                        {
                            mCmd1.CommandText = " SELECT DeptAlias FROM empdept WHERE DeptId = ? ";
                            mCmd1.Parameters.Clear();
                            mCmd1.Parameters.Add("@DeptId", OleDbType.Integer).Value = obj.DeptId;
                            _TempField = "DeptAlias";
                        }
                        else if (_PrefixAliasField.ToLower() == "divisionmaster")
                        {
                            mCmd1.CommandText = " SELECT DivisionAlias FROM DivisionMaster WHERE DivisionId = ? ";
                            mCmd1.Parameters.Clear();
                            mCmd1.Parameters.Add("@DivisionId", OleDbType.Integer).Value = obj.DivisionId;
                            _TempField = "DivisionAlias";
                        }
                        else if (_PrefixAliasField.ToLower() == "empunit")
                        {
                            mCmd1.CommandText = " SELECT UnitAlias FROM EmpUnit WHERE UnitID = ? ";
                            mCmd1.Parameters.Clear();
                            mCmd1.Parameters.Add("@UnitID", OleDbType.Integer).Value = obj.UnitID;
                            _TempField = "UnitAlias";
                        }
                        else if (_PrefixAliasField.ToLower() == "empgroup")
                        {
                            mCmd1.CommandText = " SELECT GroupAlias FROM EmpGroup WHERE GroupID = ? ";
                            mCmd1.Parameters.Clear();
                            mCmd1.Parameters.Add("@GroupID", OleDbType.Integer).Value = obj.GroupId;
                            _TempField = "GroupAlias";
                        }
                        else if (_PrefixAliasField.ToLower() == "empcategory")
                        {
                            mCmd1.CommandText = " SELECT CategoryAlias FROM EmpCategory WHERE CategoryID = ? ";
                            mCmd1.Parameters.Clear();
                            mCmd1.Parameters.Add("@CategoryID", OleDbType.Integer).Value = obj.CategoryID;
                            _TempField = "CategoryAlias";
                        }
                    }

                    // If several rows come back, the last one's alias wins. With no row EmpAlias
                    // stays empty.
                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    if (dr != null)
                    {
                        if (dr.HasRows)
                        {
                            while (dr.Read())
                            {
                                EmpAlias = Convert.ToString(dr[_TempField]);
                            }
                        }
                        dr.Close();
                    }

                    // An empty alias makes the LIKE below match every emp_t_code, and REPLACE then
                    // has nothing to strip.
                    EmpCode = EmpAlias;

                    // sb was created before the mode branch and may still hold text, so it is
                    // cleared before this query is built.
                    sb.Clear();
                    sb.Append(" SELECT cast( ");
                    sb.Append(" CASE WHEN max(cast(REPLACE(emp_t_code,?,'') as int)) > max(cast(REPLACE(emp_t_code, ?, '') as nvarchar)) ");
                    sb.Append(" THEN max(cast(REPLACE(emp_t_code,?,'') as int)) ");
                    sb.Append(" ELSE max(cast(REPLACE(emp_t_code,?,'') as nvarchar)) ");
                    sb.Append(" End as varchar) as new_code ");
                    sb.Append(" FROM empinfo ");
                    sb.Append(" where  1=1 ");
                    sb.Append(" and emp_t_code like ? + '%' ");
                    sb.Append(" and emp_t_code NOT LIKE '%[^' + ? + '0-9]%' ");


                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    // This query has six ? markers because it lacks the name filter used in mode
                    // "1".
                    for (int i = 0; i < 6; i++)
                    {
                        mCmd1.Parameters.Add("@code" + i, OleDbType.VarChar).Value = EmpCode ?? "";
                    }
                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    if (dr != null)
                    {
                        if (dr.HasRows)
                        {
                            while (dr.Read())
                            {
                                if (Convert.ToInt32(Conversion.Val(CodeLength ?? "")) > 0)
                                {
                                    // The alias length is subtracted from the width. For example,
                                    // alias "HO", CodeLength "6" and new_code "7" give "HO0007".
                                    NewCode = EmpCode.ToUpper() + Convert.ToString(dr["new_code"]).PadLeft(Convert.ToInt32(Conversion.Val(CodeLength ?? "")) - EmpCode.Length, '0');
                                }
                                else
                                {
                                    NewCode = EmpCode.ToUpper() + Convert.ToString(dr["new_code"]);
                                }
                            }
                        }
                        dr.Close();
                    }

                    if (NewCode.Trim() == string.Empty)
                    {
                        if (!string.IsNullOrEmpty(CodeLength))
                        {
                            // Alias "HO" with CodeLength "6" starts at "HO0001". An alias as long
                            // as or longer than CodeLength makes the pad width zero or negative. A
                            // negative width throws in PadLeft, which ends in the catch.
                            NewCode = EmpCode.ToUpper() + "1".PadLeft(Convert.ToInt32(CodeLength) - EmpCode.Length, '0');
                        }
                        else
                        {
                            NewCode = EmpCode.ToUpper() + "00001";
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(CodeLength) && NewCode.Length > Convert.ToInt32(CodeLength))
                        {
                            // A code that outgrew CodeLength restarts at 1 under the same alias,
                            // as in mode "1".
                            NewCode = EmpCode.ToUpper() + "1".PadLeft(Convert.ToInt32(CodeLength) - EmpCode.Length, '0');
                        }
                        else { NewCode = QuameTia.MaxVouchNo(NewCode, ref MaxPadding); }
                    }
                }
                else if (Convert.ToString(_EmpCodePrefixSett ?? "").ToLower() == "0")
                {
                    // Mode "0": the prefix is the fixed EmpCodePrefix setting. The query and
                    // padding follow mode "2" exactly.
                    string EmpCode = string.Empty;
                    EmpCode = _EmpCodePrefix;

                    sb.Clear();
                    sb.Append(" SELECT cast( ");
                    sb.Append(" CASE WHEN max(cast(REPLACE(emp_t_code,?,'') as int)) > max(cast(REPLACE(emp_t_code, ?, '') as nvarchar)) ");
                    sb.Append(" THEN max(cast(REPLACE(emp_t_code,?,'') as int)) ");
                    sb.Append(" ELSE max(cast(REPLACE(emp_t_code,?,'') as nvarchar)) ");
                    sb.Append(" End as varchar) as new_code ");
                    sb.Append(" FROM empinfo ");
                    sb.Append(" where  1=1 ");
                    sb.Append(" and emp_t_code like ? + '%' ");
                    sb.Append(" and emp_t_code NOT LIKE '%[^' + ? + '0-9]%' ");


                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    // Six positional markers, all bound to the fixed prefix. A null prefix is
                    // bound as "".
                    for (int i = 0; i < 6; i++)
                    {
                        mCmd1.Parameters.Add("@code" + i, OleDbType.VarChar).Value = EmpCode ?? "";
                    }
                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    if (dr != null)
                    {
                        if (dr.HasRows)
                        {
                            while (dr.Read())
                            {
                                if (Convert.ToInt32(Conversion.Val(CodeLength ?? "")) > 0)
                                {
                                    // The padding matches mode "2": the prefix length is taken
                                    // from the width so the total is CodeLength.
                                    NewCode = EmpCode.ToUpper() + Convert.ToString(dr["new_code"]).PadLeft(Convert.ToInt32(Conversion.Val(CodeLength ?? "")) - EmpCode.Length, '0');
                                }
                                else
                                {
                                    NewCode = EmpCode.ToUpper() + Convert.ToString(dr["new_code"]);
                                }
                            }
                        }
                        dr.Close();
                    }

                    if (NewCode.Trim() == string.Empty)
                    {
                        if (!string.IsNullOrEmpty(CodeLength))
                        {
                            // Starting code for an empty table or a prefix with no matches. For
                            // example, prefix "EMP" and CodeLength "7" give "EMP0001".
                            NewCode = EmpCode.ToUpper() + "1".PadLeft(Convert.ToInt32(CodeLength) - EmpCode.Length, '0');
                        }
                        else
                        {
                            NewCode = EmpCode.ToUpper() + "00001";
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(CodeLength) && NewCode.Length > Convert.ToInt32(CodeLength))
                        {
                            NewCode = EmpCode.ToUpper() + "1".PadLeft(Convert.ToInt32(CodeLength) - EmpCode.Length, '0');
                        }
                        else { NewCode = QuameTia.MaxVouchNo(NewCode, ref MaxPadding); }
                    }
                }
                // Whatever the mode, if the generated code is already in empinfo.emp_t_code, it is
                // passed once more through MaxVouchNo. This check runs once and is not repeated.
                if (DBCommon.IsRecordExist<string>("empinfo", "emp_t_code", mProvider, NewCode, OleDbType.VarChar))
                {
                    NewCode = QuameTia.MaxVouchNo(NewCode, ref MaxPadding);
                }
                // Final guard: any code longer than CodeLength is replaced by "". Callers must
                // treat "" as "no code available".
                if (!string.IsNullOrEmpty(CodeLength) && NewCode.Length > Convert.ToInt32(CodeLength))
                {
                    NewCode = "";
                }

                return NewCode;
            }
            catch (Exception ex)
            {
                // The failure is logged through BelvaVik against the type resolved from
                // MYNAMESPACE, and then an empty code is returned.
                Type objType = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot genrate New Employee TCode.", ex, objType, BelvaVik.BelvaVikType.LOG);
                return string.Empty;
            }
            finally
            {
                // The reader is a shared field, so an exception thrown between ExecReader and
                // Close would otherwise leave it open for the next call.
                if (dr != null)
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }
        #endregion



        #region GetCustomFieldByEmpCategory
        /// <summary>
        /// Joins MILESTONEMAST to empmilestone and empinfo for one employee and returns the rows
        /// ordered by milestone name. The result is null, not an empty list, when no rows match or
        /// any error occurs.
        /// </summary>
        public System.Collections.Generic.List<DraroTro.BO.EmployeeInfo.MilestoneInfo> GetCustomFieldByDocFlag(int emp_code)
        {
            try
            {
                System.Collections.Generic.List<DraroTro.BO.EmployeeInfo.MilestoneInfo> objCol = null;
                DraroTro.BO.EmployeeInfo.MilestoneInfo obj = null;

                DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" Select ");
                // These columns are unqualified, so each name must be unique across the three
                // joined tables.
                sb.Append(" tblmilestonemast.MM_ID, MM_NAME, MM_DOCFLAG, MM_TYPE, MM_WGTPER, MM_DESC, ");
                sb.Append(" ForOnboardMand,ValueType,ME_DOCNAME,ME_COMPLETED, ME_FLAG ");
                sb.Append(" From MILESTONEMAST tblmilestonemast  ");
                sb.Append(" Inner Join empmilestone tblempmilestone ");
                sb.Append(" on tblmilestonemast.MM_ID=tblempmilestone.MM_ID ");
                sb.Append(" Inner Join empinfo tblempinfo ");
                sb.Append(" ON tblempinfo.emp_code=tblempmilestone.emp_code   ");
                sb.Append(" WHERE 1=1 ");
                sb.Append(" AND tblempinfo.emp_code=? ");
                sb.Append(" ORDER BY MM_NAME ");

                mCmd1.Parameters.Clear();
                // The single ? marker is bound to the employee's integer code.
                mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer).Value = emp_code;
                mCmd1.CommandText = sb.ToString();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // The list is created only once rows are known to exist, which is why a
                        // result with no rows comes back as null.
                        objCol = new System.Collections.Generic.List<DraroTro.BO.EmployeeInfo.MilestoneInfo>();
                        while (dr.Read())
                        {
                            obj = new DraroTro.BO.EmployeeInfo.MilestoneInfo();
                            // string.Concat turns DBNull into "", and Conversion.Val turns "" into
                            // 0. Null numeric columns therefore become 0 rather than throwing.
                            obj.objMileStone.MM_ID = Convert.ToInt32(Conversion.Val(string.Concat(dr["MM_ID"])));
                            obj.objMileStone.MM_NAME = Convert.ToString(string.Concat(dr["MM_NAME"]));
                            obj.objMileStone.MM_DOCFLAG = Convert.ToString(string.Concat(dr["MM_DOCFLAG"]));
                            obj.objMileStone.MM_TYPE = Convert.ToString(string.Concat(dr["MM_TYPE"]));
                            obj.objMileStone.MM_WGTPER = Convert.ToDouble(Conversion.Val(string.Concat(dr["MM_WGTPER"])));
                            obj.objMileStone.MM_DESC = Convert.ToString(string.Concat(dr["MM_DESC"]));
                            obj.objMileStone.ForOnboardMand = Convert.ToByte(Conversion.Val(string.Concat(dr["ForOnboardMand"])));
                            // A null ValueType defaults to 1, unlike the other byte columns, which
                            // default to 0. A value above 255 makes Convert.ToByte throw, and the
                            // catch then returns null.
                            obj.objMileStone.ValueType = Convert.ToByte(dr["ValueType"] == DBNull.Value ? 1d : Conversion.Val(string.Concat(dr["ValueType"])));
                            obj.ME_DOCNAME = Convert.ToString(string.Concat(dr["ME_DOCNAME"]));
                            obj.ME_COMPLETED = Convert.ToString(string.Concat(dr["ME_COMPLETED"]));
                            // ME_FLAG follows the usual rule, so null becomes 0.
                            obj.ME_FLAG = Convert.ToByte(Conversion.Val(string.Concat(dr["ME_FLAG"])));
                            objCol.Add(obj);
                        }
                    }
                    dr.Close();
                }
                return objCol;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot fetch miles stone.", ex, objType, BelvaVik.BelvaVikType.LOG);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }

        #endregion



        /// <summary>
        /// Returns the pFieldToDisplay value from the first row where pFieldName equals
        /// pFieldValue. It returns "" when there is no row, the value is null, or any error occurs,
        /// and failures are not logged.
        /// </summary>
        public string GetFieldValue(string pTableName, string pFieldName, int pFieldValue, string pFieldToDisplay)
        {
            try
            {
                string returnValue = "";

                DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();

                sb.Append(" SELECT ");
                // Table and column names cannot be bound as OLE DB parameters, so they are
                // bracket-quoted into the text. Only the key value goes in as a parameter.
                sb.Append(QuoteSqlIdentifier(pFieldToDisplay));
                sb.Append(" AS Value ");
                sb.Append(" FROM ");
                sb.Append(QuoteSqlIdentifier(pTableName));
                sb.Append(" WHERE ");
                sb.Append(QuoteSqlIdentifier(pFieldName));
                sb.Append(" = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // The key is always bound as an integer, so pFieldName must be a column comparable
                // to an int.
                mCmd1.Parameters.Add("@field", OleDbType.Integer).Value = pFieldValue;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Only the first row is read, and any further matches are ignored.
                        if (dr.Read())
                        {
                            returnValue = Convert.ToString(dr["Value"]);
                        }
                    }
                    dr.Close();
                }

                return returnValue;
            }
            catch (Exception)
            {
                return "";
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
        /// Each dot-separated part is trimmed and wrapped in brackets, with any "]" doubled. For
        /// example, "dbo.[my]]tbl]" becomes "[dbo].[my]]tbl]". A null name throws.
        /// </summary>
        private static string QuoteSqlIdentifier(string name)
        {
            string[] parts = name.Split('.');
            for (int i = 0; i < parts.Length; i++)
            {
                string part = parts[i].Trim();
                // The length check stops a lone "[" from being treated as already wrapped.
                if (part.Length > 1 && part.StartsWith("[") && part.EndsWith("]"))
                {
                    // A part that arrives already bracketed is unwrapped, and its doubled "]]" is
                    // undone. Re-quoting on the next line then escapes it exactly once instead of
                    // nesting the brackets.
                    part = part.Substring(1, part.Length - 2).Replace("]]", "]");
                }
                parts[i] = "[" + part.Replace("]", "]]") + "]";
            }
            // The quoted parts are joined back with dots, so schema-qualified names keep their
            // structure.
            return string.Join(".", parts);
        }
    }
}
