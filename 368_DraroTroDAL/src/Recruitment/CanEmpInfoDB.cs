/*
 * Reads and writes rows of the CanEmpInfo table through an IDatabase connection chosen by company
 * code, and maps each row to or from a DraroTro.BO.Recruitment.CanEmpInfo object. The constructor
 * builds the connection first, and every later method reuses the same shared fields: the command,
 * the string builder and the data reader. Each method builds its SQL into the builder, binds the
 * values into the shared command's parameters, and then hands the text and parameters to objDB. On
 * any exception a method logs through SpineException and returns a sentinel value instead of
 * throwing: -1 for writes and null for reads. A small group of static helpers cleans
 * comma-separated input before it is put into the IN lists of GetCandidateList and GetTableRecord.
 */
#region Using Directives
using System;
using System.Text;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Globalization;
using SpineCommonLib;
using SpineDBCommon;
using System.Configuration;
using SpineDBCommon.Interface;
using SpineDBCommon.Factory;
using Microsoft.VisualBasic;
using System.Data.Common;

#endregion

namespace DraroTro.DAL.Recruitment
{
	/// <summary>
	/// Data access for candidate employee records; one instance is bound to one company's
	/// connection string for its whole lifetime.
	/// </summary>
	public class CanEmpInfoDB
	{
		#region Constants
		/// <summary>
		/// Represents the namespace of current class for debug purpose.
		/// </summary>
		private const string MYNAMESPACE="DraroTro.DAL.CanEmpInfoDB";
        #endregion

        #region Declarations

        /// <summary>
        /// Scratch builder for SQL text; every method replaces it with a new instance before use,
        /// so no text carries over between calls.
        /// </summary>
        StringBuilder sb = null;
        /// <summary>
        /// Connection wrapper created once in the constructor; all queries and commands run through
        /// its ExecNonQuery and ExecReader methods.
        /// </summary>
        IDatabase objDB = null;
        /// <summary>
        /// Shared command used only as a holder for CommandText and Parameters; each method refills
        /// it through DBCommon.GetCommand and clears its parameters before binding new ones.
        /// </summary>
        OleDbCommand mCmd1 = null;
        /// <summary>
        /// Reader shared by the read methods; each of their finally blocks closes it if it is still
        /// open, so a reader left from an earlier call is not reused.
        /// </summary>
        DbDataReader dr = null;

        /// <summary>
        /// Key into the connectionStrings section of the configuration; it selects both the
        /// connection string and the provider name.
        /// </summary>
        String mCompanyCode = "";
        /// <summary>
        /// Holds the raw connection string until the constructor replaces it with the EncodeData
        /// result; Save later passes this encoded value to DBCommon.GetMaxID.
        /// </summary>
        String mProvider = "";
        /// <summary>
        /// Database type number derived from the configured provider name by
        /// GlobalFunctions.SetDatabaseType and passed to the database factory.
        /// </summary>
        int mGDatabaseType = 0;
        #endregion

        /// <summary>
        /// The connection string and the provider name are both looked up by the same company code;
        /// if the key is missing from configuration, the lookup fails here, before any database
        /// call is made.
        /// </summary>
        public CanEmpInfoDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // The string is encoded before objDB is created, so the factory and GetMaxID both
            // receive the encoded form rather than the raw connection string.
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

		#region CRUD Methods
		/// <summary>
		/// Saves the CanEmpInfo
		/// </summary>
		public int Save(DraroTro.BO.Recruitment.CanEmpInfo obj)
		{
			// Any failure in building or running the command is caught below, so a caller sees -1
			// rather than an exception.
			try
			{
				DBCommon.GetCommand(ref mCmd1);
				sb = new StringBuilder();

				sb = new StringBuilder();

				// A CandidateID of 0 marks a new record and selects INSERT; any other value
				// selects UPDATE of the row with that id.
				if (obj.CandidateID == 0) {
					// The insert lists 29 columns with CandidateID last, which matches the order
					// in which the parameters are added below.
					sb.Append(" Insert into CanEmpInfo( ");
					sb.Append(" Compid, Emp_t_code, gr_code, br_code" );
					sb.Append(", dept, desigid, do_join, date_cm" );
					sb.Append(", ProbDate, TrFlag, IsJoined, RecrCost" );
					sb.Append(", ConsultFee, JoinBonus, ShiftCharge, Remark" );
					sb.Append(", GradeId, BranchId, DeptId " );
					sb.Append(", DivisionId, UnitID, CategoryID, GroupId" );
					sb.Append(" ,pf_flag, esic_flag, lab_flag, PF_joindt, groupjoindt ");
					sb.Append(", CandidateID ) " );
					sb.Append(" values ( " );
					sb.Append(" ? , ? , ? , ? " );
					sb.Append(", ? , ? , ? , ? " );
					sb.Append(", ? , ? , ? , ? " );
					sb.Append(", ? , ? , ? , ? " );
					sb.Append(", ? , ? , ? " );
					sb.Append(", ? , ? , ? , ? " );
					sb.Append(", ? , ? , ? , ? , ? " );
					// The 29 placeholders here must stay equal in number and order to the column
					// list above.
					sb.Append(", ?  ) " );

					// The id is assigned to obj before the parameters are bound, so the insert
					// writes this value and the caller's object keeps it after the call.
					obj.CandidateID = DBCommon.GetMaxID("CanEmpInfo", "CandidateID", mProvider);
				} else {
					// The update sets the same 28 columns in the same order as the insert and ends
					// with the CandidateID filter, so one parameter list serves both statements.
					sb.Append(" Update CanEmpInfo Set  ");
					sb.Append(" Compid = ?, Emp_t_code = ?, gr_code = ?, br_code = ?" );
					sb.Append(", dept = ?, desigid = ?, do_join = ?, date_cm = ?" );
					sb.Append(", ProbDate = ?, TrFlag = ?, IsJoined = ?, RecrCost = ?" );
					sb.Append(", ConsultFee = ?, JoinBonus = ?, ShiftCharge = ?, Remark = ?" );
					sb.Append(", GradeId = ?, BranchId = ?, DeptId = ? " );
					sb.Append(", DivisionId = ?, UnitID = ?, CategoryID = ?, GroupId = ?" );
					sb.Append(" ,pf_flag = ?, esic_flag = ?, lab_flag = ?, PF_joindt = ?, groupjoindt = ?  ");
					sb.Append(" Where CandidateID = ?  ");
				}

				// OleDb binds "?" placeholders by position, not by name, so each Add below must
				// follow the column order of both SQL strings exactly; adding a parameter out of
				// sequence would write a value into the wrong column.
				mCmd1.CommandText=(sb.ToString());	
				// Clearing is required because mCmd1 is shared and may still hold parameters from
				// an earlier call.
				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@Compid", OleDbType.Integer).Value = obj.Compid;
				mCmd1.Parameters.Add("@Emp_t_code", OleDbType.VarChar).Value = obj.Emp_t_code;
				mCmd1.Parameters.Add("@gr_code", OleDbType.VarChar).Value = obj.gr_code;
				mCmd1.Parameters.Add("@br_code", OleDbType.VarChar).Value = obj.br_code;
				mCmd1.Parameters.Add("@dept", OleDbType.VarChar).Value = obj.dept;
				mCmd1.Parameters.Add("@desigid", OleDbType.Integer).Value = obj.desigid;
				mCmd1.Parameters.Add("@do_join", OleDbType.DBDate).Value = obj.do_join;
				mCmd1.Parameters.Add("@date_cm", OleDbType.DBDate).Value = obj.date_cm;
				mCmd1.Parameters.Add("@ProbDate", OleDbType.DBDate).Value = obj.ProbDate;
				mCmd1.Parameters.Add("@TrFlag", OleDbType.TinyInt).Value = obj.TrFlag;
				mCmd1.Parameters.Add("@IsJoined", OleDbType.TinyInt).Value = obj.IsJoined;
				mCmd1.Parameters.Add("@RecrCost", OleDbType.Decimal).Value = obj.RecrCost;
				mCmd1.Parameters.Add("@ConsultFee", OleDbType.Decimal).Value = obj.ConsultFee;
				mCmd1.Parameters.Add("@JoinBonus", OleDbType.Decimal).Value = obj.JoinBonus;
				mCmd1.Parameters.Add("@ShiftCharge", OleDbType.Decimal).Value = obj.ShiftCharge;
				mCmd1.Parameters.Add("@Remark", OleDbType.VarChar).Value = obj.Remark;
				mCmd1.Parameters.Add("@GradeId", OleDbType.Integer).Value = obj.GradeId;
				mCmd1.Parameters.Add("@BranchId", OleDbType.Integer).Value = obj.BranchId;
				mCmd1.Parameters.Add("@DeptId", OleDbType.Integer).Value = obj.DeptId;
				mCmd1.Parameters.Add("@DivisionId", OleDbType.Integer).Value = obj.DivisionId;
				mCmd1.Parameters.Add("@UnitID", OleDbType.Integer).Value = obj.UnitID;
				mCmd1.Parameters.Add("@CategoryID", OleDbType.Integer).Value = obj.CategoryID;
				mCmd1.Parameters.Add("@GroupId", OleDbType.Integer).Value = obj.GroupId;
                // The three flags are stored as 0 when the object's value is null, so these
                // columns never receive a database null from Save.
                mCmd1.Parameters.Add("@pf_flag", OleDbType.TinyInt);
                mCmd1.Parameters["@pf_flag"].IsNullable = true;
				if (obj.pf_flag == null) {
					mCmd1.Parameters["@pf_flag"].Value=0;
				} else {
					mCmd1.Parameters["@pf_flag"].Value=obj.pf_flag;
				}
                mCmd1.Parameters.Add("@esic_flag", OleDbType.TinyInt);
                mCmd1.Parameters["@esic_flag"].IsNullable = true;
				if (obj.esic_flag == null) {
					mCmd1.Parameters["@esic_flag"].Value=0;
				} else {
					mCmd1.Parameters["@esic_flag"].Value=obj.esic_flag;
				}
                mCmd1.Parameters.Add("@lab_flag", OleDbType.TinyInt);
                mCmd1.Parameters["@lab_flag"].IsNullable = true;
				if (obj.lab_flag == null) {
					mCmd1.Parameters["@lab_flag"].Value=0;
				} else {
					mCmd1.Parameters["@lab_flag"].Value=obj.lab_flag;
				}

                // The two dates behave differently from the flags: a null date is written as
                // DBNull.Value, so the column stays empty rather than receiving a default.
                mCmd1.Parameters.Add("@PF_joindt", OleDbType.DBDate);
                mCmd1.Parameters["@PF_joindt"].IsNullable = true;
                if (obj.PF_joindt == null) {
                    mCmd1.Parameters["@PF_joindt"].Value = DBNull.Value;
                } else {
                    mCmd1.Parameters["@PF_joindt"].Value = obj.PF_joindt;
                }

                mCmd1.Parameters.Add("@groupjoindt", OleDbType.DBDate);
                mCmd1.Parameters["@groupjoindt"].IsNullable = true;
                if (obj.groupjoindt == null) {
                    mCmd1.Parameters["@groupjoindt"].Value = DBNull.Value;
                } else {
                    mCmd1.Parameters["@groupjoindt"].Value = obj.groupjoindt;
                }
				// Added last to fill either the final inserted column or the WHERE CandidateID
				// placeholder of the update.
				mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer).Value = obj.CandidateID;
				// Returns whatever objDB.ExecNonQuery reports for the statement; -1 is returned
				// only from the catch block.
				return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
			}
			catch(Exception ex)
			{
				Type objtype=Type.GetType(MYNAMESPACE);
				SpineException.ExceptionLog("Cannot Create Candidate Employee Info.", ex, objtype, SpineException.SpineExceptionType.DAL_ERROR);
				// -1 tells the caller that the save failed and that the failure has already been
				// logged.
				return -1;
			}
		}
		/// <summary>
		/// Deletes the CanEmpInfo
		/// </summary>
		public int Delete(int CandidateID)
		{
			try
			{
				// Deletes by CandidateID alone; when no row has that id, the statement still runs
				// and its result comes straight from ExecNonQuery.
				DBCommon.GetCommand(ref mCmd1);
				sb = new StringBuilder();
				sb.Append(" Delete from  CanEmpInfo Where CandidateID = ?  ");
				
				mCmd1.CommandText=(sb.ToString());	
				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer).Value = CandidateID;

				return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
			}
			catch(Exception ex)
			{
				Type objtype=Type.GetType(MYNAMESPACE);
				SpineException.ExceptionLog("Cannot delete Candidate Employee Info.", ex, objtype, SpineException.SpineExceptionType.DAL_ERROR);
				// As in Save, -1 signals a logged failure.
				return -1;
			}
		}
		/// <summary>
		/// Gets the CanEmpInfo
		/// </summary>
		public DraroTro.BO.Recruitment.CanEmpInfo GetItem(int CandidateID)
		{
			try
			{
				DBCommon.GetCommand(ref mCmd1);
				sb = new StringBuilder();
				// Stays null unless a row is found, so a missing id and a failed query both give
				// the caller null.
				DraroTro.BO.Recruitment.CanEmpInfo Item=null;
				sb.Append(" SELECT  ");
				sb.Append(" Compid,Emp_t_code,gr_code, ");
				sb.Append(" br_code,dept,desigid,do_join, ");
				sb.Append(" date_cm,ProbDate,TrFlag,IsJoined, ");
				sb.Append(" RecrCost,ConsultFee,JoinBonus,ShiftCharge, ");
				sb.Append(" Remark,GradeId,BranchId,DeptId, ");
				sb.Append(" DivisionId,UnitID,CategoryID,GroupId, ");
				sb.Append(" pf_flag,esic_flag,lab_flag,GetDate() as PF_joindt,GetDate() as groupjoindt ");
				sb.Append(" FROM CanEmpInfo ");
				sb.Append(" WHERE CandidateID = ? ");

				mCmd1.CommandText=(sb.ToString());	
				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer).Value = CandidateID;

				// The single "?" is bound by position to the CandidateID parameter added just
				// above.
				dr=objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
				if (dr != null)
				{
					// Only the first row is read; a second row with the same CandidateID would be
					// ignored.
					if(dr.HasRows)
					{
						dr.Read();
						Item = new DraroTro.BO.Recruitment.CanEmpInfo();
						// Conversion.Val parses the leading numeric part of the text and returns 0
						// for an empty string, so a database null, whose ToString is empty,
						// becomes 0. For example, "12abc" gives 12; Val returns a double, and
						// Convert.ToInt32 rounds half to even, so "2.5" gives 2.
						Item.Compid = Convert.ToInt32(Conversion.Val(dr["Compid"].ToString()));
						Item.Emp_t_code = Convert.ToString(dr["Emp_t_code"].ToString());
						Item.gr_code = Convert.ToString(dr["gr_code"].ToString());
						Item.br_code = Convert.ToString(dr["br_code"].ToString());
						Item.dept = Convert.ToString(dr["dept"].ToString());
						Item.desigid = Convert.ToInt32(Conversion.Val(dr["desigid"].ToString()));
						// Convert.ToDateTime(null) returns DateTime.MinValue, so a null join,
						// confirmation or probation date comes back as MinValue rather than
						// failing.
						Item.do_join =Convert.ToDateTime( dr["do_join"]==DBNull.Value?null:dr["do_join"]);
						Item.date_cm =Convert.ToDateTime( dr["date_cm"]==DBNull.Value?null:dr["date_cm"]);
						Item.ProbDate = Convert.ToDateTime(dr["ProbDate"]==DBNull.Value?null:dr["ProbDate"]);
						Item.TrFlag = Convert.ToByte(Conversion.Val(dr["TrFlag"].ToString()));
						Item.IsJoined = Convert.ToByte(Conversion.Val(dr["IsJoined"].ToString()));
						// The four money columns keep the double that Val returns, without
						// rounding.
						Item.RecrCost = Conversion.Val(dr["RecrCost"].ToString());
						Item.ConsultFee = Conversion.Val(dr["ConsultFee"].ToString());
						Item.JoinBonus = Conversion.Val(dr["JoinBonus"].ToString());
						Item.ShiftCharge = Conversion.Val(dr["ShiftCharge"].ToString());
						Item.Remark = Convert.ToString(dr["Remark"].ToString());
						Item.GradeId = Convert.ToInt32(Conversion.Val(dr["GradeId"].ToString()));
						Item.BranchId = Convert.ToInt32(Conversion.Val(dr["BranchId"].ToString()));
						Item.DeptId = Convert.ToInt32(Conversion.Val(dr["DeptId"].ToString()));
						Item.DivisionId = Convert.ToInt32(Conversion.Val(dr["DivisionId"].ToString()));
						Item.UnitID = Convert.ToInt32(Conversion.Val(dr["UnitID"].ToString()));
						Item.CategoryID = Convert.ToInt32(Conversion.Val(dr["CategoryID"].ToString()));
						Item.GroupId = Convert.ToInt32(Conversion.Val(dr["GroupId"].ToString()));
						// A flag saved as 0 in place of null cannot be told apart from a real 0
						// when it is read back here.
						Item.pf_flag = Convert.ToByte(Conversion.Val(dr["pf_flag"].ToString()));
						Item.esic_flag = Convert.ToByte(Conversion.Val(dr["esic_flag"].ToString()));
						Item.lab_flag = Convert.ToByte(Conversion.Val(dr["lab_flag"].ToString()));
						if (dr["PF_joindt"] == DBNull.Value) {
							Item.PF_joindt = null;
						} else {
							Item.PF_joindt = Convert.ToDateTime(dr["PF_joindt"]);
						}
						if (dr["groupjoindt"] == DBNull.Value) {
							Item.groupjoindt = null;
						} else {
							Item.groupjoindt = Convert.ToDateTime(dr["groupjoindt"]);
						}
						
					}
					// Closed here on the normal path; the finally block covers the paths where an
					// exception occurs before this line.
					dr.Close();
				}
				return Item;
			}
			catch(Exception ex)
			{
				Type objtype=Type.GetType(MYNAMESPACE);
				SpineException.ExceptionLog("Cannot get Candidate Employee Info.", ex, objtype, SpineException.SpineExceptionType.DAL_ERROR);
				// Null here cannot be told apart from the "no such candidate" result.
				return null;
			}
			finally
			{
				// Checks IsClosed so that a reader already closed on the normal path is not closed
				// a second time.
				if (dr != null)
				{
					if(!dr.IsClosed)
					{
						dr.Close();
					}
				}
			}
		}
		/// <summary>
		/// Gets the list of CanEmpInfo
		/// </summary>
		public List<DraroTro.BO.Recruitment.CanEmpInfo> GetList()
		{
			try
			{
				DBCommon.GetCommand(ref mCmd1);
				sb = new StringBuilder();
				DraroTro.BO.Recruitment.CanEmpInfo Item = null;
				// The list is created only when rows exist, so an empty table returns null, not an
				// empty list; GetCandidateList differs here.
				List<DraroTro.BO.Recruitment.CanEmpInfo> List = null;
				sb.Append(" SELECT  ");
				sb.Append(" Compid,Emp_t_code,gr_code, ");
				sb.Append(" br_code,dept,desigid,do_join, ");
				sb.Append(" date_cm,ProbDate,TrFlag,IsJoined, ");
				sb.Append(" RecrCost,ConsultFee,JoinBonus,ShiftCharge, ");
				sb.Append(" Remark,GradeId,BranchId,DeptId, ");
				sb.Append(" DivisionId,UnitID,CategoryID,GroupId, ");
				sb.Append(" pf_flag, esic_flag, lab_flag, GetDate() as PF_joindt, GetDate() as groupjoindt ");
				sb.Append(" FROM CanEmpInfo ");

				mCmd1.CommandText=(sb.ToString());	
				// The statement has no placeholders, and parameters are cleared so that none left
				// from an earlier call are sent with it.
				mCmd1.Parameters.Clear();

				dr=objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
				if (dr != null)
				{
					if(dr.HasRows)
					{
						List= new List<DraroTro.BO.Recruitment.CanEmpInfo>();
						while(dr.Read())
						{
							Item = new DraroTro.BO.Recruitment.CanEmpInfo();
						// Field mapping repeats GetItem's rules: Val turns nulls into 0, and null
						// dates become DateTime.MinValue.
						Item.Compid = Convert.ToInt32(Conversion.Val(dr["Compid"].ToString()));
						Item.Emp_t_code = Convert.ToString(dr["Emp_t_code"].ToString());
						Item.gr_code = Convert.ToString(dr["gr_code"].ToString());
						Item.br_code = Convert.ToString(dr["br_code"].ToString());
						Item.dept = Convert.ToString(dr["dept"].ToString());
						Item.desigid = Convert.ToInt32(Conversion.Val(dr["desigid"].ToString()));
						Item.do_join =Convert.ToDateTime( dr["do_join"]==DBNull.Value?null:dr["do_join"]);
						Item.date_cm =Convert.ToDateTime( dr["date_cm"]==DBNull.Value?null:dr["date_cm"]);
						Item.ProbDate = Convert.ToDateTime(dr["ProbDate"]==DBNull.Value?null:dr["ProbDate"]);
						Item.TrFlag = Convert.ToByte(Conversion.Val(dr["TrFlag"].ToString()));
						Item.IsJoined = Convert.ToByte(Conversion.Val(dr["IsJoined"].ToString()));
						Item.RecrCost = Conversion.Val(dr["RecrCost"].ToString());
						Item.ConsultFee = Conversion.Val(dr["ConsultFee"].ToString());
						Item.JoinBonus = Conversion.Val(dr["JoinBonus"].ToString());
						Item.ShiftCharge = Conversion.Val(dr["ShiftCharge"].ToString());
						Item.Remark = Convert.ToString(dr["Remark"].ToString());
						Item.GradeId = Convert.ToInt32(Conversion.Val(dr["GradeId"].ToString()));
						Item.BranchId = Convert.ToInt32(Conversion.Val(dr["BranchId"].ToString()));
						Item.DeptId = Convert.ToInt32(Conversion.Val(dr["DeptId"].ToString()));
						Item.DivisionId = Convert.ToInt32(Conversion.Val(dr["DivisionId"].ToString()));
						Item.UnitID = Convert.ToInt32(Conversion.Val(dr["UnitID"].ToString()));
						Item.CategoryID = Convert.ToInt32(Conversion.Val(dr["CategoryID"].ToString()));
						Item.GroupId = Convert.ToInt32(Conversion.Val(dr["GroupId"].ToString()));
						Item.pf_flag = Convert.ToByte(Conversion.Val(dr["pf_flag"].ToString()));
						Item.esic_flag = Convert.ToByte(Conversion.Val(dr["esic_flag"].ToString()));
						Item.lab_flag = Convert.ToByte(Conversion.Val(dr["lab_flag"].ToString()));
						if (dr["PF_joindt"] == DBNull.Value) {
							Item.PF_joindt = null;
						} else {
							Item.PF_joindt = Convert.ToDateTime(dr["PF_joindt"]);
						}
						if (dr["groupjoindt"] == DBNull.Value) {
							Item.groupjoindt = null;
						} else {
							Item.groupjoindt = Convert.ToDateTime(dr["groupjoindt"]);
						}
							
							// Rows are added in the order the reader returns them; the query has
							// no ORDER BY.
							List.Add(Item);
						}
					}
					dr.Close();
				}
				// Null means either that no rows exist or that the reader was null.
				return List;
			}
			catch(Exception ex)
			{
				Type objtype=Type.GetType(MYNAMESPACE);
				SpineException.ExceptionLog("Cannot get List Candidate Employee Info.", ex, objtype, SpineException.SpineExceptionType.DAL_ERROR);
				return null;
			}
			finally
			{
				if (dr != null)
				{
					if(!dr.IsClosed)
					{
						dr.Close();
					}
				}
			}
		}
		/// <summary>
		/// Gets the list of candidate CanEmpInfo
		/// </summary>
         public List<DraroTro.BO.Recruitment.CanEmpInfo> GetCandidateList(string fromDate, string toDate, string lstEmp)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                DraroTro.BO.Recruitment.CanEmpInfo Item = null;
                // Created up front, so a search that matches nothing returns an empty list, and
                // null means only that an exception was caught.
                List<DraroTro.BO.Recruitment.CanEmpInfo> List = new List<DraroTro.BO.Recruitment.CanEmpInfo>();

                sb.Append(" SELECT  ");
                sb.Append(" CanEmpInfo.CandidateId,CanEmpInfo.Emp_T_code,CanEmpInfo.gr_code, ");
                sb.Append(" CanEmpInfo.br_code,CanEmpInfo.desigid, CanEmpInfo.dept, ");
                sb.Append(" CanEmpInfo.do_join, CanEmpInfo.date_cm,CanEmpInfo.ProbDate, ");
                sb.Append(" CanEmpInfo.compid,CanEmpInfo.TrFlag, CandidateMaster.Age, ");
                sb.Append(" CandidateMaster.CanTitle,CandidateMaster.CanName,CandidateMaster.CanMiddleName, ");
                sb.Append(" CandidateMaster.CanLastName,CandidateMaster.CanDob,CandidateMaster.CanPhone, ");
                sb.Append(" CandidateMaster.CanMobile1,CandidateMaster.CanEmail,CandidateMaster.CanAdd1, ");
                sb.Append(" CandidateMaster.CanAdd2,CandidateMaster.CanAdd3,CandidateMaster.CanCity, ");
                sb.Append(" CandidateMaster.CanPinCode,CandidateMaster.gender,CandidateMaster.AppByExt_EmpCode,CandidateMaster.CanNationality, ");
                sb.Append(" CanEmpInfo.DivisionId, CanEmpInfo.UnitID, CanEmpInfo.CategoryID, CanEmpInfo.GroupId, ");
                sb.Append(" CandidateMaster.UniqueInfo1 , CandidateMaster.UniqueInfo2 , CandidateMaster.UniqueInfo3 , CandidateMaster.TotalExp, ");
                sb.Append(" pf_flag, esic_flag, lab_flag, GetDate() as  PF_joindt, GetDate() as groupjoindt ");

                sb.Append(" FROM CanEmpInfo ");
                // The inner join drops any CanEmpInfo row that has no matching CandidateMaster
                // row.
                sb.Append(" INNER JOIN CandidateMaster on CanEmpInfo.CandidateID=CandidateMaster.CandidateID");
                sb.Append(" WHERE 1=1 ");
                // Fixed filters: TrFlag 0, candidate status 'S' and IsJoined 1 must all hold for a
                // row to be returned.
                sb.Append(" AND CanEmpInfo.TrFlag=0 ");
                sb.Append(" AND CandidateMaster.Status='S' ");
                sb.Append(" AND CanEmpInfo.IsJoined = 1 ");

                mCmd1.Parameters.Clear();
                // The date range is applied only when both bounds are non-blank; if either is
                // blank, the range is not filtered at all.
                if (!string.IsNullOrWhiteSpace(fromDate) && !string.IsNullOrWhiteSpace(toDate))
                {
                    sb.Append(" AND CanEmpInfo.do_join >= @fromDate");
                    sb.Append(" AND CanEmpInfo.do_join <= @toDate");
                    // The date strings are assigned straight to DBDate parameters, so converting
                    // them to dates is left to the provider.
                    mCmd1.Parameters.Add("@fromDate", OleDbType.DBDate).Value =fromDate;
                    mCmd1.Parameters.Add("@toDate", OleDbType.DBDate).Value = toDate;
                }

                if (!string.IsNullOrWhiteSpace(lstEmp))
                {
                   // The ids are not bound as parameters; ToIdList reduces the text to plain
                   // integers before it is put into the SQL, for example "'3', 7, x" becomes
                   // "3,7".
                   sb.Append (" AND  CanEmpInfo.CandidateId in ( "+ ToIdList(lstEmp) +")");
                }


                mCmd1.CommandText = (sb.ToString());
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            Item = new DraroTro.BO.Recruitment.CanEmpInfo();
                            Item.Compid = Convert.ToInt32(Conversion.Val(dr["Compid"].ToString()));
                            // CandidateID is read only by this method; GetItem and GetList do not
                            // select it.
                            Item.CandidateID = Convert.ToInt32(Conversion.Val(dr["CandidateID"].ToString()));
                            Item.Emp_t_code = Convert.ToString(dr["Emp_t_code"].ToString());
                            Item.gr_code = Convert.ToString(dr["gr_code"].ToString());
                            Item.br_code = Convert.ToString(dr["br_code"].ToString());
                            Item.dept = Convert.ToString(dr["dept"].ToString());
                            Item.desigid = Convert.ToInt32(Conversion.Val(dr["desigid"].ToString()));
                            // Unlike the other reads, do_join has no DBNull check, so a null join
                            // date throws here, is caught below, and makes the whole call return
                            // null.
                            Item.do_join = Convert.ToDateTime(dr["do_join"]);
                            Item.date_cm = Convert.ToDateTime(dr["date_cm"] == DBNull.Value ? null : dr["date_cm"]);
                            // A null ProbDate leaves the property at whatever default the new
                            // object holds, instead of setting it to MinValue.
                            if (dr["ProbDate"] != DBNull.Value) { Item.ProbDate = Convert.ToDateTime(dr["ProbDate"]); }
                            Item.TrFlag = Convert.ToByte(Conversion.Val(dr["TrFlag"].ToString()));

                            // Each row gets its own CandidateMaster object, filled from the joined
                            // columns.
                            Item.CandidateMaster = new DraroTro.BO.Recruitment.CandidateMaster();
                            Item.CandidateMaster.Age = Convert.ToInt32(Conversion.Val(dr["Age"].ToString()));
                            Item.CandidateMaster.CanTitle = Convert.ToString(dr["CanTitle"].ToString());
                            Item.CandidateMaster.CanName = Convert.ToString(dr["CanName"].ToString());
                            Item.CandidateMaster.CanMiddleName = Convert.ToString(dr["CanMiddleName"].ToString());
                            Item.CandidateMaster.CanLastName = Convert.ToString(dr["CanLastName"].ToString());
                            // A null date of birth becomes DateTime.MinValue through
                            // Convert.ToDateTime(null).
                            Item.CandidateMaster.CanDob = Convert.ToDateTime(dr["CanDob"] == DBNull.Value ? null : dr["CanDob"]);
                            Item.CandidateMaster.CanPhone = Convert.ToString(dr["CanPhone"].ToString());
                            Item.CandidateMaster.CanMobile1 = Convert.ToString(dr["CanMobile1"].ToString());
                            Item.CandidateMaster.CanEmail = Convert.ToString(dr["CanEmail"].ToString());
                            Item.CandidateMaster.CanAdd1 = Convert.ToString(dr["CanAdd1"].ToString());
                            Item.CandidateMaster.CanAdd2 = Convert.ToString(dr["CanAdd2"].ToString());
                            Item.CandidateMaster.CanAdd3 = Convert.ToString(dr["CanAdd3"].ToString());
                            Item.CandidateMaster.CanCity = Convert.ToString(dr["CanCity"].ToString());
                            Item.CandidateMaster.CanPinCode = Convert.ToString(dr["CanPinCode"].ToString());
                            Item.CandidateMaster.gender = Convert.ToString(dr["gender"].ToString());
                            Item.CandidateMaster.CanNationality = Convert.ToString(dr["CanNationality"].ToString());
                            // Parsed through Val, so a non-numeric code becomes 0, or whatever
                            // leading digits it has.
                            Item.CandidateMaster.AppByExt_EmpCode = Convert.ToInt32(Conversion.Val(dr["AppByExt_EmpCode"].ToString()));

                            Item.DivisionId = Convert.ToInt32(Conversion.Val(dr["DivisionId"].ToString()));
                            Item.UnitID = Convert.ToInt32(Conversion.Val(dr["UnitID"].ToString()));
                            Item.CategoryID = Convert.ToInt32(Conversion.Val(dr["CategoryID"].ToString()));
                            Item.GroupId = Convert.ToInt32(Conversion.Val(dr["GroupId"].ToString()));

                            Item.CandidateMaster.UniqueInfo1 = Convert.ToString(dr["UniqueInfo1"].ToString());
                            Item.CandidateMaster.UniqueInfo2 = Convert.ToString(dr["UniqueInfo2"].ToString());
                            Item.CandidateMaster.UniqueInfo3 = Convert.ToString(dr["UniqueInfo3"].ToString());
                            Item.CandidateMaster.TotalExp = Convert.ToInt32(Conversion.Val(dr["TotalExp"].ToString()));

                            Item.pf_flag = Convert.ToByte(Conversion.Val(dr["pf_flag"].ToString()));
                            Item.esic_flag = Convert.ToByte(Conversion.Val(dr["esic_flag"].ToString()));
                            Item.lab_flag = Convert.ToByte(Conversion.Val(dr["lab_flag"].ToString()));
                            if (dr["PF_joindt"] == DBNull.Value)
                            {
                                Item.PF_joindt = null;
                            }
                            else {
                                Item.PF_joindt = Convert.ToDateTime(dr["PF_joindt"]);
                            }

                            if (dr["groupjoindt"] == DBNull.Value)
                            {
                                Item.groupjoindt = null;
                            }
                            else
                            {
                                Item.groupjoindt = Convert.ToDateTime(dr["groupjoindt"]);
                            }


                            List.Add(Item);
                        }
                    }
                    // Closed on the normal path; the finally block below covers the failure paths.
                    dr.Close();
                }
                return List;
            }
            catch (Exception ex)
            {
                Type objtype = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot get List Candidate Employee Info.", ex, objtype, SpineException.SpineExceptionType.DAL_ERROR);
                // Null here means an exception was logged, since an empty result is an empty list.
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
        /// Returns the values of ColumnName from TableName that equal any of the comma-separated
        /// entries in ColumnValue; each match appears once per matching row.
        /// </summary>
        public List<string> GetTableRecord(string TableName, string ColumnName, string ColumnValue)
        {
            try
            {
                List<string> obj = new List<string>();
                // The table and column names are put into the SQL as text, so they must pass
                // IsIdentifier first; if either fails, the method returns null without querying.
                if (!IsIdentifier(TableName) || !IsIdentifier(ColumnName))
                {
                    return null;
                }
                // ToValueList strips surrounding quotes, so "'A', B" gives the two values A and B.
                List<string> values = ToValueList(ColumnValue);
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Clear();
                sb.Append(" Select ");
                sb.Append(ColumnName);
                sb.Append(" from  ");
                sb.Append(TableName);
                sb.Append(" Where ");
                sb.Append(ColumnName);
                sb.Append (" IN (");
                // Writes one "?" per value, separated by commas; for three values this gives "?,
                // ?, ?".
                for (int i = 0; i < values.Count; i++)
                {
                    sb.Append(i == 0 ? "?" : ", ?");
                }
                sb.Append (") ");
                mCmd1.CommandText = (sb.ToString());
                mCmd1.Parameters.Clear();
                for (int i = 0; i < values.Count; i++)
                {
                    // The names @Value0, @Value1 and so on only label the parameters; binding
                    // follows the order in which they are added, matching the placeholders above.
                    mCmd1.Parameters.Add("@Value" + i, OleDbType.VarChar).Value = values[i];
                }
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            // Reads by the same ColumnName that passed IsIdentifier;
                            // Convert.ToString turns a database null into an empty string.
                            obj.Add(Convert.ToString(dr[ColumnName]));
                        }
                    }
                    dr.Close();
                }
                // An empty list means the query ran and found no matches; null means a name was
                // rejected or an exception was caught.
                return obj;
            }
            catch (Exception ex)
            {
                Type objtype = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not get record exist or not", ex, objtype, SpineException.SpineExceptionType.DAL_ERROR);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) { dr.Close(); }
                }
            }
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Turns a comma separated list into a list of whole numbers only.
        /// </summary>
        private static string ToIdList(string values)
        {
            // Returns a comma-joined string of integers; a part that does not parse after trimming
            // spaces and quotes is dropped without error.
            List<string> ids = new List<string>();
            foreach (string part in values.Split(','))
            {
                int id;
                // Trims spaces, then single quotes, then spaces again, so " '42' " parses as 42;
                // the invariant culture keeps the parsing independent of machine settings.
                if (int.TryParse(part.Trim().Trim('\'').Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
                {
                    ids.Add(id.ToString(CultureInfo.InvariantCulture));
                }
            }
            // When no part parses, "NULL" is returned, so the caller's IN (NULL) matches no row
            // and the SQL stays valid.
            return ids.Count == 0 ? "NULL" : string.Join(",", ids);
        }

        /// <summary>
        /// Splits a comma separated list of values, removing surrounding quotes.
        /// </summary>
        private static List<string> ToValueList(string values)
        {
            // Never returns null; blank input gives an empty list.
            List<string> list = new List<string>();
            if (string.IsNullOrWhiteSpace(values))
            {
                return list;
            }
            foreach (string part in values.Split(','))
            {
                string value = part.Trim();
                // Quotes are removed only when a value both starts and ends with one and is at
                // least two characters long, so a lone "'" is kept as it is.
                if (value.Length >= 2 && value.StartsWith("'") && value.EndsWith("'"))
                {
                    // Doubled quotes inside are collapsed, so "'O''Neil'" becomes O'Neil.
                    value = value.Substring(1, value.Length - 2).Replace("''", "'");
                }
                // Every part is kept, including empty ones, so "a,,b" gives three values, the
                // middle one empty.
                list.Add(value);
            }
            return list;
        }

        /// <summary>
        /// Checks that a table or column name holds only name characters.
        /// </summary>
        private static bool IsIdentifier(string name)
        {
            // Null, empty or whitespace-only names are rejected.
            if (string.IsNullOrWhiteSpace(name))
            {
                return false;
            }
            foreach (char c in name)
            {
                // Allows letters, digits, '_', '.', '[' and ']', so "dbo.[Emp_Code]" passes, while
                // a name with a space, a quote or a semicolon fails.
                if (!char.IsLetterOrDigit(c) && c != '_' && c != '.' && c != '[' && c != ']')
                {
                    return false;
                }
            }
            return true;
        }
        #endregion
	}
}
