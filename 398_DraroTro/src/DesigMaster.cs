/*
 * Reads and writes designation rows in the DesigMaster table. A caller sets the public properties
 * and then calls SaveDesigMaster to insert or update a row, or calls CallFillDesigMaster to load
 * one row back into those same properties. The Fill methods do not run a query; they point a web
 * SqlDataSource at a list query. Every method builds its SQL in the shared sb builder and most use
 * the shared mCmd1 command with positional "?" placeholders, then run it through the IDatabase
 * object built from the provider string in the constructor. The methods with try blocks report
 * failure through a false or null result and either an error-message reference argument or the
 * public ex field. The Fill methods have no try block.
 */
using System;
using System.Text;
using System.Data;
using SpineDBCommon.Interface;
using SpineDBCommon.Factory;
using WebConnection;
using System.Data.OleDb;

namespace DraroTro
{
   public class DesigMaster
   {
       /// <summary>
       /// Shared command that SpineGlobal.GetCommand prepares. Only its CommandText and Parameters
       /// are used, and both are handed to objDB, so each method must rebuild them before it runs.
       /// </summary>
       OleDbCommand mCmd1 = null;
       OleDbDataAdapter da = null;
       StringBuilder sb = null;
       /// <summary>
       /// Holds the last exception caught by any method. Nothing here resets it to null, so a value
       /// may be left over from an earlier call; check the method's result first.
       /// </summary>
       public Exception ex = null;
       String mProvider = "";
       IDatabase objDB = null;
       /// <summary>
       /// The provider string picks the IDatabase implementation. It is also used as the
       /// SqlDataSource connection string and passed to GetMaxID and SaveUserLog.
       /// </summary>
       public DesigMaster(String mProvider)
       {
           this.mProvider = mProvider;
           objDB = SpineDatabaseFactory.CreateFactory(this.mProvider);
       }
       
       public Int32  DesigId { get; set; }
       public String DesigName { get; set; }
       public Int32  MakerCode { get; set; }
       public String Checker { get; set; }
       public Int32  CheckerCode { get; set; }
       public Int32  DesigFlagVal { get; set; }
       public Byte  mPayrollUser { get; set; }
       public String CheckUserGrade { get; set; }
       public String CheckUserBranch { get; set; }
       public String CheckUserEmpinfo { get; set; }
       
       /// <summary>
       /// Nullable so that SaveDesigMaster can write DBNull when no value has been set.
       /// </summary>
       public Nullable<Int32> IsKeyPosition { get; set; }
       public Nullable<Int32> AltDesigId { get; set; }
       
       public System.Web.UI.WebControls.GridView GridView1 { get; set; }
       /// <summary>
       /// Always sets IsKeyPosition. It also sets AltDesigId only when IsUpdateKeyPos is true.
       /// ErrorMsg is never written; failures go to ex and return false.
       /// </summary>
       public Boolean UpdateAltDesigId(ref String ErrorMsg,Boolean IsUpdateKeyPos)
       {
           try
           {
               
               
               sb = new StringBuilder();
               SpineGlobal.GetCommand(ref mCmd1);
               sb.Append(" Update DesigMaster Set IsKeyPosition=? ");
               if (IsUpdateKeyPos)
               {
                   sb.Append(",AltDesigId=? ");
               }
               // With IsUpdateKeyPos true the text becomes " Update DesigMaster Set
               // IsKeyPosition=? ,AltDesigId=?  Where DesigId=? ", and the parameters below are
               // added in that same order.
               sb.Append(" Where DesigId=? ");
               mCmd1.CommandText = sb.ToString();
               // mCmd1 is shared between methods, so old parameters must be cleared. OleDb binds
               // "?" by position, not by name.
               mCmd1.Parameters.Clear();
               mCmd1.Parameters.Add("@IsKeyPosition", OleDbType.Integer);
               mCmd1.Parameters["@IsKeyPosition"].Value = IsKeyPosition;
               if (IsUpdateKeyPos)
               {
                   mCmd1.Parameters.Add("@AltDesigId", OleDbType.Integer);
                   mCmd1.Parameters["@AltDesigId"].Value = AltDesigId;
               }
               mCmd1.Parameters.Add("@DesigId", OleDbType.Integer);
               mCmd1.Parameters["@DesigId"].Value = DesigId;
               objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

               return true;
               
           }
           catch (Exception ex)
           {
               this.ex = ex;
               return false;
           }

       }
 
       /// <summary>
       /// Inserts when DesigId is 0 and updates otherwise. Returns false with ErrorMsg set for a
       /// duplicate name, a failed duplicate check or a recognised OleDb error. Other exceptions go
       /// to ex. On a successful insert, DesigId holds the new id afterwards.
       /// </summary>
       public Boolean SaveDesigMaster(ref String ErrorMsg)
       {
           int iMaxNo = 0;
           Boolean ValidData = true;
           try
           {
               
               sb = new StringBuilder();
              
               SpineGlobal.GetCommand(ref mCmd1);
               
               // The name is upper-cased before the duplicate check. The check can fill ErrorMsg
               // without reporting a duplicate, and the branch below treats any non-empty ErrorMsg
               // as failure. Callers must therefore pass in an empty string.
               if (DbCommon.CheckDuplicateRecord("DesigMaster", "DesigName", SpineGlobal.ConvertUpperCase(DesigName), objDB, ref ErrorMsg,"DesigId",DesigId))
               {
                   ErrorMsg = "Designation already exist. ";
                   ValidData = false;
               }
               else if (ErrorMsg != String.Empty)
               {
                   ValidData = false;
               }
               
               else
               {
                   if (DesigId == 0)
                   {
                       sb.Append(" Insert into DesigMaster(");
                       sb.Append(" DesigId, DesigName, MakerCode, Checker, CheckerCode, ");
                       sb.Append(" DesigFlagVal, IsKeyPosition, AltDesigId) ");
                       sb.Append(" Values ");
                       sb.Append(" (?, ?, ?, ?, ?,");
                       sb.Append(" ?, ?, ?) ");

                       // The new key comes from GetMaxID and is copied into DesigId. From here on,
                       // a non-zero iMaxNo marks the insert path in the parameter and log steps
                       // below.
                       iMaxNo = DbCommon.GetMaxID("DesigMaster", "DesigId", true, mProvider);
                       DesigId = iMaxNo;
                       
                   }
                   else
                   {
                       // The update leaves DesigName unchanged; only the insert writes the name.
                       sb.Append(" Update DesigMaster Set ");
                       sb.Append(" MakerCode=?, Checker=?, CheckerCode=?, ");
                       sb.Append(" DesigFlagVal=?, IsKeyPosition=?, AltDesigId=? ");
                       sb.Append(" Where DesigId=? ");
                   }
                   mCmd1.CommandText = sb.ToString();
                   mCmd1.Parameters.Clear();

                   // Parameter order has to follow the SQL. An insert starts with DesigId and
                   // DesigName. An update has no name and puts DesigId last, at the step further
                   // below.
                   if (iMaxNo != 0)
                   {
                   mCmd1.Parameters.Add("@DesigId", OleDbType.Integer);
                   mCmd1.Parameters["@DesigId"].Value = DesigId;
                   mCmd1.Parameters.Add("@DesigName", OleDbType.VarChar);
                   // On MsAccess the name is stored upper-cased. On other database types it is
                   // stored exactly as given.
                   if (SpineGlobal.GDatabaseType == Convert.ToInt32(SpineGlobal.GetDatabaseType.MsAccess))
                   {
                       mCmd1.Parameters["@DesigName"].Value = DesigName.ToUpper();
                   }
                   else
                   {
                       mCmd1.Parameters["@DesigName"].Value = DesigName;
                   }
                   }
                   mCmd1.Parameters.Add("@MakerCode", OleDbType.Integer);
                   mCmd1.Parameters["@MakerCode"].Value = MakerCode;
                   mCmd1.Parameters.Add("@Checker", OleDbType.VarChar);
                   mCmd1.Parameters["@Checker"].Value = Checker;
                   mCmd1.Parameters.Add("@CheckerCode", OleDbType.Integer);
                   mCmd1.Parameters["@CheckerCode"].Value = CheckerCode;
                   mCmd1.Parameters.Add("@DesigFlagVal", OleDbType.Integer);
                   mCmd1.Parameters["@DesigFlagVal"].Value = DesigFlagVal;

                   mCmd1.Parameters.Add("@IsKeyPosition", OleDbType.Integer);
                   if (IsKeyPosition.HasValue)
                   {
                       mCmd1.Parameters["@IsKeyPosition"].Value = IsKeyPosition;
                   }
                   else
                   {
                       mCmd1.Parameters["@IsKeyPosition"].Value = DBNull.Value;
                   }

                   mCmd1.Parameters.Add("@AltDesigId", OleDbType.Integer);
                   if (AltDesigId.HasValue)
                   {
                       mCmd1.Parameters["@AltDesigId"].Value = AltDesigId;
                   }
                   else
                   {
                       mCmd1.Parameters["@AltDesigId"].Value = DBNull.Value;
                   }
                   
                   // Update path only: binds the value for the closing "Where DesigId=?".
                   if (iMaxNo == 0)
                   {
                       mCmd1.Parameters.Add("@DesigId", OleDbType.Integer);
                       mCmd1.Parameters["@DesigId"].Value = DesigId;
                   }
                   
                   objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                   
                   MasterGeneral m = new MasterGeneral();
                   // Writes log action code 2 for an update and 1 for an insert, with the
                   // upper-cased name as the logged value.
                   if (iMaxNo == 0)
                   {
                       m.SaveUserLog(mProvider, mPayrollUser, "Designation Master", 2, 1, SpineGlobal.ConvertUpperCase(DesigName), " ");
                   }
                   else
                   {
                       m.SaveUserLog(mProvider, mPayrollUser, "Designation Master", 1, 1, SpineGlobal.ConvertUpperCase(DesigName), " ");
                   }

               }


               // True only when the checks passed and the statement ran. On a duplicate, ErrorMsg
               // carries the message and false is returned.
               return ValidData;
           }
          
             catch (OleDbException ex)
            {

                // OleDb errors with this code are told apart by their message text. A "related
                // records" error or a "duplicate values" error each get their own message. Any
                // other error gets its code followed by " Cannot Save Data ".
                if (ex.ErrorCode.ToString() == "-2147467259" && ex.Message.Contains("related records"))
                {
                    ErrorMsg = "Cannot Save Data : Reference Already Exist in another data";
                }
                else if (ex.ErrorCode.ToString() == "-2147467259" && ex.Message.Contains("duplicate values"))
                {
                    ErrorMsg = "Cannot Save Data :You are trying to Insert Duplicate Value";
                }



                else
                {
                    ErrorMsg = ex.ErrorCode.ToString() + " Cannot Save Data ";
                }
                return false;
            }
           catch (Exception ex)
           {
               // Non-OleDb failures leave ErrorMsg untouched; the exception is only stored in ex.
               this.ex = ex;
               return false;
           }
           finally
           {
               
            }

       }

       /// <summary>
       /// Loads one row into this object's properties. If no row matches, DesigId is set to 0 and
       /// the other properties keep their old values. AltDesigId is not selected and is never set
       /// here. Errors go to ex.
       /// </summary>
       public void CallFillDesigMaster(Int32 DesigId)
       {
           System.Data.Common.DbDataReader dr=null;
           
           try
           {
               

               sb = new StringBuilder();
               SpineGlobal.GetCommand(ref mCmd1);

               sb.Append(" Select DesigMaster.DesigId,DesigMaster.DesigName,DesigMaster.MakerCode,DesigMaster.Checker,DesigMaster.CheckerCode,DesigMaster.DesigFlagVal,DesigMaster.IsKeyPosition");
               sb.Append(" from DesigMaster");
               sb.Append(" Where DesigMaster.DesigId=? ");
               

               mCmd1.CommandText = sb.ToString();
               mCmd1.Parameters.Clear();
               mCmd1.Parameters.Add("@DesigId", OleDbType.Integer);
               mCmd1.Parameters["@DesigId"].Value = DesigId;
               
               dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

               if (dr != null)
               {
                   if (dr.HasRows)
                   {
                       dr.Read();
                       this.DesigId = Convert.ToInt32(dr["DesigId"]);
                       this.DesigName = Convert.ToString(dr["DesigName"]);
                       this.MakerCode = Convert.ToInt32(dr["MakerCode"]);
                       this.Checker = Convert.ToString(dr["Checker"]);
                       this.CheckerCode = Convert.ToInt32(dr["CheckerCode"]);
                       this.DesigFlagVal = Convert.ToInt32(dr["DesigFlagVal"]);

                       // A NULL IsKeyPosition leaves the property as it was, so a value loaded
                       // earlier on the same instance remains.
                       if (dr["IsKeyPosition"] != DBNull.Value)
                       {
                           // Read as Int16 and widened into the Int32? property.
                           this.IsKeyPosition = Convert.ToInt16(dr["IsKeyPosition"]);
                       }
                       

                   }
                   else
                   {
                       this.DesigId = 0;
                   }
                   dr.Close();

               }
           }
           catch (Exception ex)
           {
               this.ex = ex;
           }
           finally
           {
               // If an exception is thrown before the Close above, this still closes the reader.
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
       /// Only sets the select text, provider name and connection string on the data source, then
       /// passes it to objDB. The query runs when the control binds. Exceptions are not caught
       /// here.
       /// </summary>
       public void FillListDesigMaster(ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource1)
       {
           sb = new StringBuilder();
           sb.Append(" Select DesigMaster.DesigId,DesigMaster.DesigName,DesigMaster.MakerCode,DesigMaster.Checker,DesigMaster.CheckerCode,DesigMaster.DesigFlagVal,DesigMaster.IsKeyPosition");
           sb.Append(" from DesigMaster");
           sb.Append(" order by DesigName");
           mSqlDataSource1.SelectCommand = sb.ToString();
           mSqlDataSource1.ProviderName = objDB.ProviderName;
           mSqlDataSource1.ConnectionString = mProvider;
           objDB.GetSqlDataSource(ref mSqlDataSource1);
       }
       /// <summary>
       /// Self-join on DesigMaster under the alias DesigMast to show each designation's alternate
       /// name. The LEFT OUTER JOIN keeps designations that have no AltDesigId, with AltDesigName
       /// returned as NULL.
       /// </summary>
       public void FillAltDesigList(ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource1)
       {
           sb = new StringBuilder();
           sb.Append(" SELECT DesigMaster.DesigId, DesigMaster.DesigName, ");
           sb.Append(" DesigMaster.IsKeyPosition, ");
           sb.Append(" DesigMaster.AltDesigId, DesigMast.DesigName AS AltDesigName ");
           sb.Append(" FROM DesigMaster LEFT OUTER JOIN ");
           sb.Append(" DesigMaster AS DesigMast ");
           sb.Append(" ON DesigMaster.AltDesigId = DesigMast.DesigId ");
           sb.Append(" WHERE 1=1 ");
           sb.Append(" ORDER BY DesigMaster.DesigName ");

           mSqlDataSource1.SelectCommand = sb.ToString();
           mSqlDataSource1.ProviderName = objDB.ProviderName;
           mSqlDataSource1.ConnectionString = mProvider;
           objDB.GetSqlDataSource(ref mSqlDataSource1);
       }
       /// <summary>
       /// Lists only designations with IsKeyPosition equal to 1, ordered by name.
       /// </summary>
       public void FillDesiglist(ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource2)
       {
           sb = new StringBuilder();
           sb.Append(" select DesigId,DesigName ");
           sb.Append(" from DesigMaster where IsKeyPosition=1 ");
           sb.Append(" order by DesigName ");
           mSqlDataSource2.SelectCommand = sb.ToString();
           mSqlDataSource2.ProviderName = objDB.ProviderName;
           mSqlDataSource2.ConnectionString = mProvider;
           objDB.GetSqlDataSource(ref mSqlDataSource2);
       }

       /// <summary>
       /// Refuses the delete when any empinfo row still references the id. ErrMsg must come in
       /// empty, because a non-empty value after the reference check also blocks the delete.
       /// </summary>
       public Boolean DeleteDesigMaster(Int32 mDesigId, ref String ErrMsg)
       {
           try
           {


               SpineGlobal.GetCommand(ref mCmd1);
               bool ValidData = true;
               
               if (DbCommon.CheckRecordReference("empinfo", "DesigId", mDesigId, objDB, ref ErrMsg))
               {
                   ErrMsg = " Some records can not be deleted, as it is reference to another entry. ";
                   ValidData = false;
               }
                
               else if (ErrMsg != String.Empty)
               {
                   ValidData = false;
               }
               else
               {
                   // Loads the row first so that DesigName is available for the delete log entry.
                   // This overwrites this instance's properties and must run before the row is
                   // removed.
                   CallFillDesigMaster(mDesigId);
                   sb = new StringBuilder();
                   sb.Append(" Delete from DesigMaster Where DesigId= ? ");
                   mCmd1.CommandText = sb.ToString();
                   mCmd1.Parameters.Clear();
                   mCmd1.Parameters.Add("@DesigId", OleDbType.Integer);
                   try
                   {
                       mCmd1.Parameters["@DesigId"].Value = mDesigId;
                       objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                       MasterGeneral m = new MasterGeneral();
                       // Logs action code 3 with the name just loaded.
                       m.SaveUserLog(mProvider, mPayrollUser, "Designation Master", 3, 1, DesigName, " ");

                   }
                   catch (OleDbException )
                   {
                       ErrMsg = "Some records can not be deleted, as it is reference to another entry. ";
                   }
               }

               return ValidData;
           }
           catch (Exception ex)
           {
               this.ex = ex;
               return false;
           }

           finally
           {

           }
       }
       /// <summary>
       /// Splits a comma-separated id list, e.g. "3,7", and deletes 3 and then 7 through the
       /// overload above. The result of each delete is ignored, and all of them share ErrMsg. An
       /// empty piece, as in "3,", makes Convert.ToInt32 throw FormatException. The outer catch
       /// stores it in ex and the remaining ids are not processed.
       /// </summary>
       public void DeleteDesigMaster(String mDesigId, ref String ErrMsg)
       {
           try
           {

               sb = new System.Text.StringBuilder();

               String[] XDesigId = mDesigId.Split(new string[] { "," }, StringSplitOptions.None);
               for (int i = 0; i < XDesigId.Length; i++)
               {
                   
                   try
                   {
                       DeleteDesigMaster(Convert.ToInt32(XDesigId[i]), ref ErrMsg);
                   }
                   catch (OleDbException)
                   {
                       ErrMsg = "Some records can not be deleted, as it is reference to another entry. ";
                   }
               }

           }
           catch (Exception ex)
           {
               this.ex = ex;
           }
           finally
           {

           }
       }
       /// <summary>
       /// Returns key-position designations with their employees alongside the alternate
       /// designations whose AltDesigId points at them, plus those designations' employees. Returns
       /// null on failure, with the exception in ex.
       /// </summary>
       public System.Data.DataSet GetAltDesigList(String mFilter,String DesigId)
       {
           DataSet DS = null;
           sb = new StringBuilder();
           WebConnection.SpineGlobal.GetCommand(ref mCmd1);
           try
           {
               // Database types 1, 2 and 4 use "AS" for table aliases, while type 3 writes aliases
               // without it. Any other type value appends no SELECT text.
               switch (SpineGlobal.GDatabaseType)
               {
                   case 1://MsAccess
                   case 2://MsSQL
                   case 4://Oracle
                       sb.Append("SELECT DesigMaster.DesigName,empinfo.emp_name,empinfo.emp_t_code,empinfo.age, ");
                       sb.Append("empinfo.sex,DesigMaster.IsKeyPosition, ");
                       sb.Append("AltDesigMaster.DesigName AS alt_Designame,AltEmpInfo.emp_name AS alt_emp_name, ");
                       sb.Append("AltEmpInfo.emp_t_code as alt_emp_t_code, ");
                       sb.Append("AltEmpInfo.age AS alt_age,AltEmpInfo.sex as Alt_Sex ");
                       // The nested join matches DesigMaster to empinfo first. The RIGHT OUTER
                       // JOIN then keeps each such key-position row even when no alternate
                       // designation refers to it; the alt_ columns are NULL in that case.
                       sb.Append("FROM empinfo AS AltEmpInfo INNER JOIN ");
                       sb.Append("DesigMaster AS AltDesigMaster ");
                       sb.Append("ON AltEmpInfo.DesigId=AltDesigMaster.DesigId RIGHT OUTER JOIN DesigMaster INNER JOIN empinfo ");
                       sb.Append("ON DesigMaster.DesigId=empinfo.DesigId ");
                       sb.Append("ON AltDesigMaster.AltDesigId=DesigMaster.DesigId ");
                       sb.Append("WHERE DesigMaster.IsKeyPosition=1 and 1=1 ");
                       mCmd1.Parameters.Clear();
                       break;
                   case 3://MySql
                       sb.Append("SELECT DesigMaster.DesigName,empinfo.emp_name,empinfo.emp_t_code,empinfo.age, ");
                       sb.Append("empinfo.sex,DesigMaster.IsKeyPosition, ");
                       sb.Append("AltDesigMaster.DesigName AS alt_Designame,AltEmpInfo.emp_name AS alt_emp_name, ");
                       sb.Append("AltEmpInfo.emp_t_code as alt_emp_t_code, ");
                       sb.Append("AltEmpInfo.age AS alt_age,AltEmpInfo.sex as Alt_Sex ");
                       sb.Append("FROM empinfo AltEmpInfo INNER JOIN ");
                       sb.Append("DesigMaster AltDesigMaster ");
                       sb.Append("ON AltEmpInfo.DesigId=AltDesigMaster.DesigId RIGHT OUTER JOIN DesigMaster INNER JOIN empinfo ");
                       sb.Append("ON DesigMaster.DesigId=empinfo.DesigId ");
                       sb.Append("ON AltDesigMaster.AltDesigId=DesigMaster.DesigId ");
                       sb.Append("WHERE DesigMaster.IsKeyPosition=1 and 1=1 ");
                       break;
               }

               // The filter is appended as raw SQL directly after "1=1 ". It therefore has to be a
               // complete condition starting with "and", and it cannot use parameters.
               if (mFilter != "")
               {
                   sb.Append(mFilter);
               }
               // "All" means no designation filter. Any other value must parse as an integer, or
               // Convert.ToInt32 throws and the method returns null.
               if (DesigId != "All")
               {
                   sb.Append(" and empinfo.DesigId=? ");

                   mCmd1.Parameters.Add("@DesigId", System.Data.OleDb.OleDbType.Integer);
                   mCmd1.Parameters["@DesigId"].Value = Convert.ToInt32(DesigId);
               }
               // Rows are grouped by designation name, then listed oldest employee first within
               // each designation. Alternate employees follow the same order.
               sb.Append("ORDER BY DesigMaster.DesigName asc, EmpInfo.age desc, empinfo.emp_name asc,AltEmpInfo.age desc, ");
               sb.Append("AltDesigMaster.DesigName,AltEmpInfo.emp_name asc ");

               mCmd1.CommandText = sb.ToString();

               DS = new DataSet();
               DS = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
               return DS;


           }
           catch (Exception ex)
           {
               // Any failure is stored in ex and null is returned, so callers must null-check the
               // result.
               this.ex = ex;
               DS = null;
               return null;
           }
       }


   }
}
