/*
 * Reads and writes employee skill rows in the EmpSkill table through an IDatabase object built
 * from a connection string that is looked up by company code. The no-command Save and Delete
 * overloads each get a command, begin a transaction, call the overload that takes a command, and
 * then commit on a result of 1 or more or roll back otherwise. Save first checks whether the
 * employee/skill pair already exists and then issues either an INSERT or an UPDATE. The read
 * methods fill SkillInfo objects from a data reader, turning NULL or non-numeric values into 0 or
 * an empty string. The builder, command, reader and result objects are instance fields that every
 * method overwrites, so one instance should not run two calls at once.
 */
#region NameSpaces...
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.Data.OleDb;

using SpineDBCommon;

using SpineDBCommon.Interface;

using Microsoft.VisualBasic;

using SoldaFen.DAL;

using SoldaFen.BO;

#endregion

namespace DraroTro.DAL.EmployeeInfo
{
    /// <summary>
    /// This Class Is Used For Performing Database Related Operation For Employee Skill Entry.
    /// </summary>
    public class SkillInfoDB : SpineCommonLib.Interface.IMaster<DraroTro.BO.EmployeeInfo.SkillInfo, int>
    {

        #region Fields...
        
        /// <summary>
        /// Passed to Type.GetType in each catch block so the exception log gets a type to report
        /// against.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.DAL.SkillInfoDB";

        /// <summary>
        /// Scratch state that every method reuses: sb holds the SQL text, mCmd1 the command, dr the
        /// open reader, and obj/objList the objects being built. Any call replaces whatever an
        /// earlier call left in them.
        /// </summary>
        System.Text.StringBuilder sb = null;

        System.Data.OleDb.OleDbCommand mCmd1 = null;

        IDatabase objDB = null;

        System.Data.Common.DbDataReader dr = null;

        DraroTro.BO.EmployeeInfo.SkillInfo obj = null;
        List<DraroTro.BO.EmployeeInfo.SkillInfo> objList = null;

        /// <summary>
        /// Settings filled by the constructors from the configuration entry that has the company
        /// code as its name.
        /// </summary>
        private string mCompanyCode = "";
        private string mProvider = "";
        private int mGDatabaseType = 0;

        /// <summary>
        /// Holds the last result from the transactional Save wrapper; Delete uses its own local
        /// variable instead.
        /// </summary>
        private int Result = 0;

        #endregion Fields...


        #region Constructors


        /// <summary>
        /// Builds its own database object, so a configuration entry named mCompanyCode must exist
        /// or the indexer returns null and the property access throws.
        /// </summary>
        public SkillInfoDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;

            // The database type comes from the entry's ProviderName and is passed to the factory
            // together with the connection string.
            mGDatabaseType = SpineCommonLib.GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // The connection string is passed through EncodeData before the factory gets it, so
            // the factory receives the encoded form and not the raw text.
            mProvider = SpineCommonLib.GlobalFunctions.EncodeData(mProvider);

            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }


        /// <summary>
        /// Reads the same configuration as the other constructor but keeps the IDatabase it is
        /// given, which lets the caller share one connection or transaction across several DAL
        /// classes.
        /// </summary>
        public SkillInfoDB(string mCompanyCode, IDatabase objDB)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;

            mGDatabaseType = SpineCommonLib.GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = SpineCommonLib.GlobalFunctions.EncodeData(mProvider);

            this.objDB = objDB;
        }

        #endregion Constructors...


        #region Methods...

        /// <summary>
        /// This function is used for Save Update the Employee Skill Database Table.
        /// </summary>
        /// <param name="obj">Skill Master BO As Input Parameter.</param>
        /// <param name="mCmd1">OleDbCommand As Input & Output Parameter.</param>
        /// <param name="IsRecordExists">Boolean As Output Parameter.</param>
        /// <returns>Return 1[Integer] if Save/Update Successfull Otherwise Return -1[Integer].</returns>
        public int Save(DraroTro.BO.EmployeeInfo.SkillInfo obj, ref OleDbCommand mCmd1, ref bool IsRecordExists)
        {
            try
            {
                // Runs a lookup on the same command, which the caller must already have created
                // and tied to a transaction. On a lookup failure IsRecordExist returns false, so
                // Save falls back to an INSERT.
                IsRecordExists = IsRecordExist(obj.objEmployee.emp_code, obj.objSkills.SkillId, ref mCmd1);

                sb = new System.Text.StringBuilder();

                // Both statements use positional OleDb markers in the same order (ExpYear,
                // Competency, UploadID, SkillId, emp_code), so the single parameter block below
                // serves both the INSERT and the UPDATE.
                if (IsRecordExists == false)
                {
                    sb.Clear();
                    sb.Append(" Insert into EmpSkill( ");
                    sb.Append(" ExpYear, Competency, UploadID, SkillId, emp_code ) ");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ? , ?  ) ");
                }
                else
                {
                    sb.Clear();
                    sb.Append(" Update EmpSkill Set  ");
                    sb.Append(" ExpYear = ?, Competency = ?, UploadID = ? ");
                    sb.Append(" Where SkillId = ? AND emp_code = ?  ");
                }                
                
                mCmd1.CommandText = sb.ToString();
                // The lookup left its own two parameters on this command, so they must be cleared
                // before the five parameters for the write are added.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@ExpYear", OleDbType.Double).Value = obj.ExpYear;
                mCmd1.Parameters.Add("@Competency", OleDbType.VarChar);
                mCmd1.Parameters["@Competency"].IsNullable = true;
                // A null Competency is stored as database NULL; an empty string stays an empty
                // string.
                if (obj.Competency == null)
                {
                    mCmd1.Parameters["@Competency"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@Competency"].Value = obj.Competency;
                }
                mCmd1.Parameters.Add("@UploadID", OleDbType.Integer).Value = obj.UploadID;
                mCmd1.Parameters.Add("@SkillId", OleDbType.Integer).Value = obj.objSkills.SkillId;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = obj.objEmployee.emp_code;

                // The result of ExecTrans is passed back unchanged, and the wrapper overload
                // treats 1 or more as success.
                return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception objExp)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save employee skill information.", objExp, objType, SpineCommonLib.SpineException.SpineExceptionType.TechnicalError);
                // Any exception, including one thrown while the parameters are built, is logged
                // and reported as -1. This method does not roll back; that is left to the caller's
                // transaction.
                return -1;
            }
        }

        /// <summary>
        /// This function is used for Save Update Employee Skill Database Table.
        /// </summary>
        /// <param name="obj">Skill Master BO As Input Parameter.</param>
        /// <param name="IsRecordExists">Boolean As Output Parameter.</param>
        /// <returns>Return 1[Integer] if Save/Update Successfull Otherwise Return -1[Integer].</returns>
        public int Save(DraroTro.BO.EmployeeInfo.SkillInfo obj, ref bool IsRecordExists)
        {
            try
            {
                // GetCommand must give mCmd1 a command before BeginTrans, because the inner Save
                // both reads and writes through it.
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                objDB.BeginTrans();

                // IsRecordExists is passed by reference, so the caller learns whether an update or
                // an insert was attempted even when the save fails.
                Result = Save(obj, ref mCmd1, ref IsRecordExists);

                // Example: a result of 1 commits, while 0 or -1 rolls back the existence check and
                // the write together.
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
            catch (Exception objExp)
            {
                // Rolls back here as well, because an exception can happen after BeginTrans.
                objDB.RollbackTrans(true);
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot Save Skill Details.", objExp, objType, SpineCommonLib.SpineException.SpineExceptionType.TechnicalError);
                return -1;
            }
        }


        /// <summary>
        /// This function is used for Delete Employee Skill Edatabase Table.
        /// </summary>
        /// <returns>Return 1[Integer] if Delete Successfull Otherwise Return -1[Integer].</returns>
        public int Delete(DraroTro.BO.EmployeeInfo.SkillInfo obj, ref OleDbCommand mCmd1)
        {
            try
            {
                sb = new System.Text.StringBuilder();

                // The base condition removes every skill row of the employee in
                // obj.objEmployee.emp_code.
                sb.Append(" Delete from EmpSkill Where emp_code = ? ");

                // The skill filter is added only when obj.emp_code is 0, which is a different
                // field from the one bound below. When obj.emp_code is nonzero, every skill of
                // objEmployee.emp_code is deleted.
                if(obj.emp_code == 0)
                {
                    // This delation only for specific know from grid.

                    sb.Append(" AND SkillId =? ");
                }

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = obj.objEmployee.emp_code;

                // The same condition must be tested again here so that the count of positional
                // parameters matches the count of markers in the SQL.
                if (obj.emp_code == 0)
                {
                    // This delation only for specific know from grid.
                    mCmd1.Parameters.Add("@SkillId", OleDbType.Integer).Value = obj.objSkills.SkillId;
                }

                // The result of ExecNonQuery is returned as is; the transactional wrapper commits
                // only when it is 1 or more.
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception objExp)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete employee skill information.", objExp, objType, SpineCommonLib.SpineException.SpineExceptionType.TechnicalError);
                return -1;
            }
        }

        /// <summary>
        /// This function is used for Delete Employee Skill Database Table.
        /// </summary>
        /// <param name="obj">Skill Master BO As Input Parameter.</param>
        /// <returns>Return 1[Integer] if Save/Update Successfull Otherwise Return -1[Integer].</returns>
        public int Delete(DraroTro.BO.EmployeeInfo.SkillInfo obj)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                objDB.BeginTrans();

                // Delete declares a local Result that hides the Result field, so this call leaves
                // the field unchanged.
                int Result = Delete(obj, ref mCmd1);

                // A result below 1, such as 0 when nothing matched or -1 on an error, rolls back.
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
            catch (Exception objExp)
            {
                // Rolls back here as well, because an exception can happen after BeginTrans.
                objDB.RollbackTrans(true);
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot Delete Skills Details.", objExp, objType, SpineCommonLib.SpineException.SpineExceptionType.TechnicalError);
                return -1;
            }
        }

        /// <summary>
        /// This function is used for Get All Skill Information of an Employee from Database Table.
        /// </summary>
        /// <param name="emp_code">Integer As a Input Parameter.</param>
        /// <returns>It Will Return A SkillInfo BO List.</returns>
        public List<DraroTro.BO.EmployeeInfo.SkillInfo> GetList(int emp_code)
        {
            try
            {
                EntityConstantDB objConstant = new EntityConstantDB(this.mCompanyCode);
                // Loads the lookup list used below to turn each stored Competency code into
                // display text. This runs on its own EntityConstantDB before the skill query
                // starts.
                List<EntityConstant> lstConstant = objConstant.GetList("EMPLANG", "COMPETENCY");

                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);

                objList = new List<DraroTro.BO.EmployeeInfo.SkillInfo>();

                sb = new System.Text.StringBuilder();
                sb.Clear();

                sb.Append(" SELECT ");
                sb.Append(" EmpSkill.SkillId,SkillMast.SkillName, EmpSkill.ExpYear, EmpSkill.Competency, ");
                sb.Append(" EmpSkill.UploadID, EmpSkill.emp_code, SkillMast.IsRetire ");

                sb.Append(" FROM EmpSkill ");
                sb.Append(" INNER JOIN SkillMast ON SkillMast.SkillId=EmpSkill.SkillId ");

                // Only rows with a matching SkillMast entry come back, because the join is an
                // inner join.
                sb.Append(" WHERE emp_code=? ");

                sb.Append(" Order by emp_code, SkillId ");
                                
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;

                // If the reader is null, the method returns an empty list instead of null.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows == true)
                    {
                        while (dr.Read())
                        {
                            obj = new DraroTro.BO.EmployeeInfo.SkillInfo();
                            obj.objEmployee = new DraroTro.BO.Employee();

                            // string.Concat turns DBNull into an empty string, and Conversion.Val
                            // turns that into 0. For example, a NULL SkillId becomes 0, and "12"
                            // becomes 12.
                            obj.objSkills.SkillId = Convert.ToInt32(Conversion.Val(string.Concat(dr["SkillId"])));
                            obj.objSkills.SkillName = Convert.ToString(string.Concat(dr["SkillName"]));
                            obj.ExpYear = Convert.ToDouble(Conversion.Val(string.Concat(dr["ExpYear"])));
                            // A NULL Competency becomes "" here, not null.
                            obj.Competency = Convert.ToString(string.Concat(dr["Competency"]));

                            // Finds the first constant whose ItemVal equals the stored code. If
                            // none matches, for example code "9" with no constant "9",
                            // CompetencyName is set to "".
                            var tmpCompetency = lstConstant.Where(x => x.ItemVal == Convert.ToString(obj.Competency)).Select(z => z.ItemText).FirstOrDefault();
                            obj.CompetencyName = tmpCompetency == null ? "" : tmpCompetency;

                            obj.UploadID = Convert.ToInt32(Conversion.Val(string.Concat(dr["UploadID"])));
                            obj.objEmployee.emp_code = Convert.ToInt32(Conversion.Val(string.Concat(dr["emp_code"])));
                            // Convert.ToByte throws OverflowException for values outside 0 to 255;
                            // the catch block then makes the whole call return null.
                            obj.objSkills.IsRetire = Convert.ToByte(Conversion.Val(string.Concat(dr["IsRetire"])));

                            objList.Add(obj);

                        }
                    }
                    dr.Close();
                }

                // Returns an empty list when no rows match and null only when an exception is
                // caught, so callers can tell "no skills" apart from a failure.
                return objList;
            }
            catch (Exception objExp)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch employee skill information.", objExp, objType, SpineCommonLib.SpineException.SpineExceptionType.TechnicalError);
                return null;
            }
            finally
            {
                // Closes the reader if an exception left it open, so the connection is not left
                // with a live reader.
                if (dr != null)
                {
                    if (dr.IsClosed == false) dr.Close();
                }
            }
        }

        /// <summary>
        /// This function is used for Get All Employee Skill Information from Database Table.
        /// </summary>
        /// <returns>It Will Return A SkillInfo BO List.</returns>
        public List<DraroTro.BO.EmployeeInfo.SkillInfo> GetList()
        {
            try
            {
                // Reads every row of EmpSkill with no filter and no join, so SkillName,
                // CompetencyName and IsRetire stay unset on the returned objects.
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);

                objList = new List<DraroTro.BO.EmployeeInfo.SkillInfo>();

                sb = new System.Text.StringBuilder();
                sb.Clear();

                sb.Append(" SELECT ");
                sb.Append(" SkillId, ExpYear, Competency, ");
                sb.Append(" UploadID, emp_code ");
                sb.Append(" FROM EmpSkill ");
                sb.Append(" Order by emp_code, SkillId ");

                mCmd1.CommandText = sb.ToString();

                // Passes whatever parameters are on the command; the query has no markers, so none
                // are needed.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows == true)
                    {
                        while (dr.Read())
                        {
                            obj = new DraroTro.BO.EmployeeInfo.SkillInfo();
                            
                            obj.objSkills.SkillId = Convert.ToInt32(Conversion.Val(string.Concat(dr["SkillId"])));
                            obj.ExpYear = Convert.ToDouble(Conversion.Val(string.Concat(dr["ExpYear"])));
                            obj.Competency = Convert.ToString(string.Concat(dr["Competency"]));
                            obj.UploadID = Convert.ToInt32(Conversion.Val(string.Concat(dr["UploadID"])));
                            // Relies on SkillInfo to create objSkills and objEmployee, because
                            // this loop does not create them.
                            obj.objEmployee.emp_code = Convert.ToInt32(Conversion.Val(string.Concat(dr["emp_code"])));

                            objList.Add(obj);

                        }
                    }
                    dr.Close();
                }

                return objList;
            }
            catch (Exception objExp)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch employee skill information.", objExp, objType, SpineCommonLib.SpineException.SpineExceptionType.TechnicalError);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if(dr.IsClosed == false)
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Looks up one row by employee and skill. The result never includes emp_code, and only the
        /// first row is read if more than one matches.
        /// </summary>
        public DraroTro.BO.EmployeeInfo.SkillInfo GetItem(int EmpCode, int SkillId)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);

                // Created before the query, so when no row matches the caller gets a SkillInfo
                // with default values, not null. Null means an exception was caught.
                obj = new DraroTro.BO.EmployeeInfo.SkillInfo();

                sb = new System.Text.StringBuilder();
                sb.Clear();

                sb.Append(" SELECT ");
                sb.Append(" SkillId, ExpYear, Competency, ");
                sb.Append(" UploadID ");
                sb.Append(" FROM EmpSkill ");
                sb.Append(" WHERE emp_code = ? AND SkillId=? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = EmpCode;
                mCmd1.Parameters.Add("@SkillId", OleDbType.Integer).Value = SkillId;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows == true)
                    {
                        // The return value of Read is not checked; HasRows has already shown that
                        // a first row exists.
                        dr.Read();

                        obj.objSkills.SkillId = Convert.ToInt32(Conversion.Val(string.Concat(dr["SkillId"])));
                        obj.ExpYear = Convert.ToDouble(Conversion.Val(string.Concat(dr["ExpYear"])));
                        obj.Competency = Convert.ToString(string.Concat(dr["Competency"]));
                        obj.UploadID = Convert.ToInt32(Conversion.Val(string.Concat(dr["UploadID"])));

                    }
                    dr.Close();
                }

                return obj;
            }
            catch (Exception objExp)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch employee skill information.", objExp, objType, SpineCommonLib.SpineException.SpineExceptionType.TechnicalError);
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
        /// This function is used for fatch if PK is exists in Database.
        /// </summary>
        /// <param name="Empcode">Integer As Input Parameter</param>
        /// <param name="skillId">Integer As Input Parameter</param>
        /// <param name="mCmd1">OleDbCommand As Input & Output Parameter.</param>
        /// <returns>Return IsRecordExists[Boolean]</returns>
        private bool IsRecordExist(int Empcode, int skillId, ref OleDbCommand mCmd1)
        {
            try
            {
                // Returns true only when the reader reports rows; a null reader also gives false.
                bool IsRecordExists = false;

                sb = new System.Text.StringBuilder();
                sb.Clear();
                sb.Append(" Select");
                sb.Append(" emp_code ");
                sb.Append(" From empskill ");
                // The 1=1 condition lets each later condition start with And.
                sb.Append(" Where 1=1");
                sb.Append(" And emp_code=?");
                sb.Append(" And skillId=?");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();                
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@skillId", OleDbType.Integer);

                mCmd1.Parameters["@emp_code"].Value = Empcode;
                mCmd1.Parameters["@skillId"].Value = skillId;
                // Uses TransReader instead of ExecReader because this runs on the command that
                // Save prepared inside the caller's transaction.
                dr = objDB.TransReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    // Only whether rows exist matters; no column value is read.
                    if (dr.HasRows == true)
                    {
                        IsRecordExists = true;
                    }
                    else
                    {
                        IsRecordExists = false;
                    }
                    dr.Close();
                }

                return IsRecordExists;
            }
            catch (Exception objExp)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Can not fatch record.", objExp, objType, SpineCommonLib.SpineException.SpineExceptionType.TechnicalError);
                // On an error this returns false, which makes Save attempt an INSERT.
                return false;
            }
            finally
            {
                // Closes a reader that an exception left open before the method exits.
                if (dr != null)
                {
                    if (dr.IsClosed == false)
                    {
                        dr.Close();
                    }
                }
            }
        }
        
        #endregion Methods...
    }
}
