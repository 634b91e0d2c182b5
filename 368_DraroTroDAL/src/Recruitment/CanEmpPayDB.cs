/*
 * Reads and writes CanEmpPay rows keyed by CandidateID through an IDatabase built from the
 * company's configured connection string. Save builds either an INSERT or an UPDATE with
 * positional "?" placeholders and then binds parameters in exactly the order those placeholders
 * appear. GetItem and GetList build matching SELECT lists and copy each column back onto the
 * business object. The 320 numbered columns a1–a60, d1–d60 and v1–v200 are generated in loops and
 * mapped by reflection onto properties of the same name. The StringBuilder, command and reader are
 * instance fields shared by every method, so overlapping calls on one instance overwrite each
 * other's state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Configuration;
using SpineDBCommon;
using DraroTro.BO;
using System.Data.OleDb;
using System.Data.Common;

namespace DraroTro.DAL.Recruitment
{
	#region - Table -
	// 
	//	* Table	:	CanEmpPay
	// 	
	#endregion
	
	public class CanEmpPayDB
	{
		#region - Variable -
		
		/// <summary>
		/// Type name looked up in every catch block and handed to the exception log along with the
		/// message.
		/// </summary>
		private const string MYNAMESPACE = "DraroTro.DAL.CanEmpPayDB";
		private StringBuilder sb = null;
		/// <summary>
		/// Built once in the constructor and used to run every statement in this class.
		/// </summary>
		private SpineDBCommon.Interface.IDatabase objDB = null;
		/// <summary>
		/// Serves only as a holder for SQL text and parameters; each method passes its CommandText
		/// and Parameters to objDB rather than executing it directly.
		/// </summary>
		private OleDbCommand mCmd1 = null;
		/// <summary>
		/// Shared reader; GetItem and GetList close it in their finally blocks if it is still open.
		/// </summary>
		private DbDataReader dr = null;
 		private string mCompanyCode = "";
		private string mProvider = "";
		/// <summary>
		/// Database type code derived from the connection string's provider name and passed to the
		/// factory.
		/// </summary>
		private int mGDatabaseType = 0;
		#endregion - Constructor -
		/// <summary>
		/// mCompanyCode must name a connection string in the configuration file; otherwise the
		/// indexer yields null, reading ConnectionString throws, and nothing here catches it.
		/// </summary>
		public CanEmpPayDB(string mCompanyCode)
		{
			this.mCompanyCode = mCompanyCode;
			mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
			mGDatabaseType = SpineCommonLib.GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
			// From this point mProvider holds the EncodeData result, and that encoded string is
			// what the factory and GetMaxID receive.
			mProvider = SpineCommonLib.GlobalFunctions.EncodeData(mProvider);
			objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
		}
		#region - Function -
		
		#region - ----- SAVE ------ -
		/// <summary>
		/// Inserts when obj.CandidateID is 0 and updates otherwise. Returns whatever ExecNonQuery
		/// returns, or -1 after logging any exception.
		/// </summary>
		public int Save(DraroTro.BO.Recruitment.CanEmpPay obj)
		{
			try
			{
				SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
				
				sb = new StringBuilder();
	
				#region - Insert/Update -
				StringBuilder sbVal1=new StringBuilder();  
				// Any nonzero CandidateID is treated as an existing row and updated by that ID.
				if (obj.CandidateID==0) 
				{   
					//Insert Into DB
					sb.Append(" Insert into CanEmpPay( ");

					sb.Append(" month_daily, basic, gr_code, new_basic");
					sb.Append(", ticket_no, ot_hours, tot_day, not_hours");
					sb.Append(", mda_point, plb_point, cri_point, Batchid");
					//Additional Column for Foreigner - Start
					sb.Append(", ConvRate, WebFlag, GradeId, ");
					//Additional Column for Foreigner - End
					for(int i = 0; i<60;i++)
					{
						// Each generated name is followed by ", ", so the list runs a1…a60,
						// d1…d60, v1…v200 and ends with "v200, " just before CandidateID.
						sb.Append("a" +(i+1));
						sb.Append(", ");
						sbVal1.Append("? , ");
					}
					for(int i = 0; i<60;i++)
					{
						sb.Append("d" +(i+1));
						sb.Append(", ");
						sbVal1.Append("? , ");
					}
					//Additional Column for Percent - 200 - Start
					for (int i = 0; i < 200; i++)
					{
						sb.Append("v" + (i + 1));
						sb.Append(", ");
						sbVal1.Append("? , ");
					}
					//Additional Column for Percent - 200 - End
					sb.Append(" CandidateID ");
					sb.Append(") ");
					sb.Append(" values ( ");
					// Placeholder count must equal the bound parameters: 12 here, plus 3, plus the
					// 320 from sbVal1, plus 1 for CandidateID, gives 336.
					sb.Append(" ? , ? , ? , ? ");
					sb.Append(", ? , ? , ? , ? ");
					sb.Append(", ? , ? , ? , ? ");
					//Additional Column for Foreigner - Start
					sb.Append(", ? , ? , ? ,  ");
					//Additional Column for Foreigner - End
					sb.Append(sbVal1.ToString());
					sb.Append(" ?  ) ");  
					// Sets the key before binding, so the last parameter carries this value into
					// the insert, and the caller's object keeps it afterwards.
					obj.CandidateID = DBCommon.GetMaxID("CanEmpPay", "CandidateID", mProvider);
				} 
				else 
				{   
					//Update to DB
					sb.Append(" Update CanEmpPay Set  ");
					// Uses the same column order as the insert, and CandidateID comes last in the
					// WHERE clause, so one parameter sequence serves both statements.
					sb.Append(" month_daily = ?, basic = ?, gr_code = ?, new_basic = ?");
					sb.Append(", ticket_no = ?, ot_hours = ?, tot_day = ?, not_hours = ?");
					sb.Append(", mda_point = ?, plb_point = ?, cri_point = ?, Batchid = ?");
					//Additional Column for Foreigner - Start
					sb.Append(", ConvRate = ?, WebFlag = ?, GradeId = ? ");
					//Additional Column for Foreigner - End
					for(int i = 0; i<60;i++)
					{
						sb.Append(", ");
						sb.Append("a" +(i+1));
						sb.Append("=? ");
					}
					for(int i = 0; i<60;i++)
					{
						sb.Append(", ");
						sb.Append("d" +(i+1));
						sb.Append("=? ");
					}
					//Additional Column for Percent - 200 - Start
					for (int i = 0; i < 200; i++)
					{
						sb.Append(", ");
						sb.Append("v" + (i + 1));
						sb.Append("=? ");
					}
					//Additional Column for Percent - 200 - End
					sb.Append(" Where CandidateID = ?  "); 
				}
				
				mCmd1.CommandText = sb.ToString();
				// OleDb matches "?" placeholders by position, not by the "@" names below, so the
				// order of the following Add calls is what links values to columns.
				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@month_daily",OleDbType.VarChar).Value=obj.month_daily;
				mCmd1.Parameters.Add("@basic",OleDbType.Decimal).Value=obj.basic;
				mCmd1.Parameters.Add("@gr_code",OleDbType.VarChar).Value=obj.gr_code;
				mCmd1.Parameters.Add("@new_basic",OleDbType.Decimal).Value=obj.new_basic;
				mCmd1.Parameters.Add("@ticket_no",OleDbType.Integer).Value=obj.ticket_no;
				mCmd1.Parameters.Add("@ot_hours",OleDbType.Decimal).Value=obj.ot_hours;
				mCmd1.Parameters.Add("@tot_day",OleDbType.Decimal).Value=obj.tot_day;
				mCmd1.Parameters.Add("@not_hours",OleDbType.Decimal).Value=obj.not_hours;
				mCmd1.Parameters.Add("@mda_point",OleDbType.Double).Value=obj.mda_point;
				mCmd1.Parameters.Add("@plb_point",OleDbType.Double).Value=obj.plb_point;
				mCmd1.Parameters.Add("@cri_point",OleDbType.Double).Value=obj.cri_point;
				mCmd1.Parameters.Add("@Batchid",OleDbType.Integer).Value=obj.Batchid;
				//Additional Column for Foreigner - Start
				mCmd1.Parameters.Add("@ConvRate",OleDbType.Decimal).Value=obj.ConvRate;
				mCmd1.Parameters.Add("@WebFlag",OleDbType.TinyInt).Value=obj.WebFlag;
				mCmd1.Parameters.Add("@GradeId",OleDbType.Integer).Value=obj.GradeId;
				//Additional Column for Foreigner - End
				for(int i = 0;i < 60;i++)
				{
					// Reads the property a1…a60 by name; Conversion.Val turns it into a double,
					// e.g. "12.5" gives 12.5 and non-numeric text gives 0. A missing property
					// makes GetProperty return null, and the resulting exception is caught as -1.
					mCmd1.Parameters.Add("@a" +(i+1),OleDbType.Double).Value = Microsoft.VisualBasic.Conversion.Val(obj.GetType().GetProperty("a" +(i+1)).GetValue(obj));
				}
				for(int i = 0;i < 60;i++)
				{
					mCmd1.Parameters.Add("@d" +(i+1),OleDbType.Double).Value = Microsoft.VisualBasic.Conversion.Val(obj.GetType().GetProperty("d" +(i+1)).GetValue(obj));
				}
				//Additional Column for Percent - 200 - Start
				for (int i = 0; i < 200; i++)
				{
					mCmd1.Parameters.Add("@v" + (i + 1), OleDbType.Double).Value = Microsoft.VisualBasic.Conversion.Val(obj.GetType().GetProperty("v" + (i + 1)).GetValue(obj));
				}
				//Additional Column for Percent - 200 - End
				mCmd1.Parameters.Add("@CandidateID",OleDbType.Integer).Value=obj.CandidateID;
				#endregion
				
				return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
			}
			catch (Exception ex)
			{
				// Errors are logged rather than rethrown, so callers detect failure only through
				// the -1 return.
				Type ObjType = Type.GetType(MYNAMESPACE);
				SpineCommonLib.SpineException.ExceptionLog("Cannot Create Candidate Employee Info.",ex,ObjType,SpineCommonLib.SpineException.SpineExceptionType.MethodException);
				return -1;
			}
		}
		#endregion
		#region - ---- DELETE ------ -
		/// <summary>
		/// Removes every CanEmpPay row with this CandidateID. Returns the ExecNonQuery result, or
		/// -1 after logging any exception.
		/// </summary>
		public int Delete(int CandidateID)
		{
			try
			{
				SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
				sb = new StringBuilder();
				#region - Delete -
				sb.Append(" Delete from  CanEmpPay Where CandidateID = ?  "); 
				
				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@CandidateID",OleDbType.Integer).Value=CandidateID;
				
				#endregion
				return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
			}
			catch (Exception ex)
			{
				Type ObjType = Type.GetType(MYNAMESPACE);
				SpineCommonLib.SpineException.ExceptionLog("Cannot delete Candidate Employee Pay.",ex,ObjType,SpineCommonLib.SpineException.SpineExceptionType.MethodException);
				return -1;
			}
		}
		#endregion - Delete Functions End -
		#region - --- SELECT ONE / GET ITEM ------ -
		/// <summary>
		/// Returns the first row for this CandidateID, or null when there is no row, when the
		/// reader is null, or when any exception occurs.
		/// </summary>
		public DraroTro.BO.Recruitment.CanEmpPay GetItem(int CandidateID)
		{
			try
			{
				SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
				DraroTro.BO.Recruitment.CanEmpPay obj = null;
				
				sb = new StringBuilder();
				
				#region - SELECT -
				// GradeId is placed after the generated columns so that the trailing ", " from the
				// v200 loop is followed by a real column name.
				sb.Append(" SELECT  ");
				sb.Append(" month_daily,basic,gr_code, ");
				sb.Append(" new_basic,ticket_no,ot_hours,tot_day, ");
				sb.Append(" not_hours,mda_point,plb_point,cri_point, ");
				sb.Append(" Batchid,ConvRate,WebFlag, ");
				for(int i = 0; i<60;i++)
				{
					sb.Append("a" + (i+1));
					sb.Append(", ");
				}
				for(int i = 0; i<60;i++)
				{
					sb.Append("d" + (i+1));
					sb.Append(", ");
				}
				//Additional Column for Percent - 200 - Start
				for (int i = 0; i < 200; i++)
				{
					sb.Append("v" + (i + 1));
					sb.Append(", ");
				}
				//Additional Column for Percent - 200 - End
				sb.Append(" GradeId ");
				sb.Append(" FROM CanEmpPay ");
				sb.Append(" WHERE CandidateID = ? ");
				#endregion
				
				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@CandidateID",OleDbType.Integer).Value=CandidateID;
				
				dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
				
				if(dr!=null)
				{
					// obj stays null unless at least one row exists; this is how "not found"
					// reaches the caller.
					if (dr.HasRows)
					{
						obj = new DraroTro.BO.Recruitment.CanEmpPay();
						// Only one row is read; any further rows with the same CandidateID are
						// ignored.
						dr.Read();
						obj.month_daily=Convert.ToString(dr["month_daily"]);
						obj.basic=Microsoft.VisualBasic.Conversion.Val(dr["basic"]);
						obj.gr_code=Convert.ToString(dr["gr_code"]);
						obj.new_basic=Microsoft.VisualBasic.Conversion.Val(dr["new_basic"]);
						// Convert.ToInt32 on a double rounds half to even, so a stored 2.5 becomes
						// 2 and 3.5 becomes 4.
						obj.ticket_no=Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["ticket_no"]));
						obj.ot_hours=Microsoft.VisualBasic.Conversion.Val(dr["ot_hours"]);
						obj.tot_day=Microsoft.VisualBasic.Conversion.Val(dr["tot_day"]);
						obj.not_hours=Microsoft.VisualBasic.Conversion.Val(dr["not_hours"]);
						obj.mda_point=Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["mda_point"]));
						obj.plb_point=Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["plb_point"]));
						obj.cri_point=Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["cri_point"]));
						obj.Batchid=Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Batchid"]));
						//Additional Column for Foreigner - Start
						obj.ConvRate=Microsoft.VisualBasic.Conversion.Val(dr["ConvRate"]);
						// Convert.ToByte throws for values outside 0–255; that lands in the catch,
						// and the whole call returns null.
						obj.WebFlag=Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(dr["WebFlag"]));
						obj.GradeId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["GradeId"]));
						//Additional Column for Foreigner - End
						for(int i =0; i<60;i++)
						{
							// SetValue receives a double, so each a/d/v property must accept one,
							// or the call throws and GetItem returns null.
							obj.GetType().GetProperty("a" +(i+1)).SetValue(obj, Microsoft.VisualBasic.Conversion.Val(dr["a" +(i+1)]));
						}
						for(int i =0; i<60;i++)
						{
							obj.GetType().GetProperty("d" +(i+1)).SetValue(obj, Microsoft.VisualBasic.Conversion.Val(dr["d" +(i+1)]));
						}
						//Additional Column for Percent - 200 - Start
						for (int i = 0; i < 200; i++)
						{
							obj.GetType().GetProperty("v" + (i + 1)).SetValue(obj, Microsoft.VisualBasic.Conversion.Val(dr["v" + (i + 1)]));
						}
						//Additional Column for Percent - 200 - End
					}
					
					// Closed here on success; the finally block covers paths where an exception
					// left it open.
					dr.Close();
				}
				
				return obj;
			}
			catch (Exception ex)
			{
				Type ObjType = Type.GetType(MYNAMESPACE);
				SpineCommonLib.SpineException.ExceptionLog("Cannot get Candidate Employee Pay.",ex,ObjType,SpineCommonLib.SpineException.SpineExceptionType.MethodException);
				return null;
			}
			finally {
				// Runs on every path, including after a return, so the reader is closed even when
				// mapping fails part way through.
				if (dr != null)
				{
					if (!dr.IsClosed)   dr.Close();
				}
			} 
		}
		#endregion
		#region - --- GET ALL ------ -
		/// <summary>
		/// Reads every CanEmpPay row with no filter. Returns null both when the table is empty and
		/// when an exception occurs, never an empty list.
		/// </summary>
		public List<DraroTro.BO.Recruitment.CanEmpPay> GetList()
		{
			try
			{
				SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
				DraroTro.BO.Recruitment.CanEmpPay obj = null;
				List<DraroTro.BO.Recruitment.CanEmpPay> lstObjs = null;
				
				sb = new StringBuilder();
				
				#region - SELECT -
				sb.Append(" SELECT  ");
				sb.Append(" month_daily,basic,gr_code, ");
				sb.Append(" new_basic,ticket_no,ot_hours,tot_day, ");
				sb.Append(" not_hours,mda_point,plb_point,cri_point, ");
				sb.Append(" Batchid,ConvRate,WebFlag, ");
				for(int i = 0; i<60;i++)
				{
					sb.Append("a" + (i+1));
					sb.Append(", ");
				}
				for(int i = 0; i<60;i++)
				{
					sb.Append("d" + (i+1));
					sb.Append(", ");
				}
				//Additional Column for Percent - 200 - Start
				for (int i = 0; i < 200; i++)
				{
					sb.Append("v" + (i + 1));
					sb.Append(", ");
				}
				//Additional Column for Percent - 200 - End
				sb.Append(" GradeId ");
				sb.Append(" FROM CanEmpPay ");
				#endregion
				
				mCmd1.CommandText = sb.ToString();
				// No WHERE clause is used, so no parameters are bound, but parameters left from an
				// earlier call must still be cleared.
				mCmd1.Parameters.Clear();
				
				dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
				
				if(dr!=null)
				{
					if (dr.HasRows)
					{
						// The list is created only after HasRows is confirmed, which is why an
						// empty result comes back as null.
						lstObjs = new List<DraroTro.BO.Recruitment.CanEmpPay>();
						
						while (dr.Read())
						{
							// A new object for each row, so list entries never share state.
							obj = new DraroTro.BO.Recruitment.CanEmpPay();
							obj.month_daily=Convert.ToString(dr["month_daily"]);
							obj.basic=Microsoft.VisualBasic.Conversion.Val(dr["basic"]);
							obj.gr_code=Convert.ToString(dr["gr_code"]);
							obj.new_basic=Microsoft.VisualBasic.Conversion.Val(dr["new_basic"]);
							obj.ticket_no=Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["ticket_no"]));
							obj.ot_hours=Microsoft.VisualBasic.Conversion.Val(dr["ot_hours"]);
							obj.tot_day=Microsoft.VisualBasic.Conversion.Val(dr["tot_day"]);
							obj.not_hours=Microsoft.VisualBasic.Conversion.Val(dr["not_hours"]);
							obj.mda_point=Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["mda_point"]));
							obj.plb_point=Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["plb_point"]));
							obj.cri_point=Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["cri_point"]));
							obj.Batchid=Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Batchid"]));
							//Additional Column for Foreigner - Start
							obj.ConvRate=Microsoft.VisualBasic.Conversion.Val(dr["ConvRate"]);
							obj.WebFlag=Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(dr["WebFlag"]));
							obj.GradeId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["GradeId"]));
							//Additional Column for Foreigner - End
							for(int i =0; i<60;i++)
							{
								obj.GetType().GetProperty("a" +(i+1)).SetValue(obj, Microsoft.VisualBasic.Conversion.Val(dr["a" +(i+1)]));
							}
							for(int i =0; i<60;i++)
							{
								obj.GetType().GetProperty("d" +(i+1)).SetValue(obj, Microsoft.VisualBasic.Conversion.Val(dr["d" +(i+1)]));
							}
							//Additional Column for Percent - 200 - Start
							for (int i = 0; i < 200; i++)
							{
								obj.GetType().GetProperty("v" + (i + 1)).SetValue(obj, Microsoft.VisualBasic.Conversion.Val(dr["v" + (i + 1)]));
							}
							//Additional Column for Percent - 200 - End
							lstObjs.Add(obj);
						}
					}
					
					dr.Close();
				}
				
				return lstObjs;
			}
			catch (Exception ex)
			{
				Type ObjType = Type.GetType(MYNAMESPACE);
				SpineCommonLib.SpineException.ExceptionLog("Cannot get List Candidate Employee Pay.",ex,ObjType,SpineCommonLib.SpineException.SpineExceptionType.MethodException);
				// The failure is logged and null is returned, which matches the empty-table
				// result.
				return null;
			}
			finally
			{
				// Closes the reader on every path if an exception left it open.
				if (dr != null)
				{
					if (!dr.IsClosed)   dr.Close();
				}
			}
		}
		#endregion
		#endregion
	}
}
