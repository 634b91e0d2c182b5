/*
 * Handles storage of PMSCategory rows through an IDatabase built from the provider string given to
 * the constructor. Save either inserts or updates, depending on whether the id is zero. Delete
 * removes a row by id, GetList reads every row ordered by name, and GetItem reads one row. Each
 * method builds SQL in the shared StringBuilder, binds positional parameters on the shared
 * OleDbCommand and passes the text and parameters to objDB. Any exception is logged through
 * SpineException and becomes -1 or null. The command, reader and object fields are shared by all
 * calls, so overlapping calls on one instance would overwrite each other's state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Common;
using System.Data.OleDb;

using DraroTro.BO;
using SpineDBCommon;
using SpineDBCommon.Interface;
using SpineDBCommon.Factory;
using SpineCommonLib;
using SpineCommonLib.Interface;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;


namespace DraroTro.DAL
{
    /// <summary>
    /// This class handle all database operation for perfomance mangement system category...
    /// </summary>
   public class PMSCategoryDB : IMaster< PMSCategory , Int32 >
    {
        #region "Variable Declaration"
        /// <summary>
        /// Turned into a Type with Type.GetType only when an exception is being logged.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.DAL.PMSCategoryDB";
        private StringBuilder sb = null;
      
        /// <summary>
        /// Created once in the constructor; every query and statement in this class is executed
        /// through it.
        /// </summary>
        private IDatabase objDB = null;
       /// <summary>
       /// Reused by every method. Only its CommandText and Parameters are read, and both are handed
       /// to objDB, which runs the statement.
       /// </summary>
       private  OleDbCommand mCmd1 = null; 
        /// <summary>
        /// Kept as a field so that each finally block can close the reader even when reading throws
        /// part way.
        /// </summary>
        private DbDataReader dr = null;

        private PMSCategory obj = null;
        private List<PMSCategory> objList = null;

        string mProvider = "";
        #endregion
        #region "Constructor"

      /// <summary>
      /// The provider string is stored because DBCommon.GetMaxID needs it for new ids, in addition
      /// to building objDB.
      /// </summary>
      public PMSCategoryDB(string mProvider)
      {
          this.mProvider = mProvider;
          objDB = SpineDatabaseFactory.CreateFactory(this.mProvider);
      }
       #endregion

        #region "Save method"

        /// <summary>
        /// This method is used for inserting and updating pms category information
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
      public Int32 Save(PMSCategory obj)
      {
          // Stays -1 if an exception occurs; otherwise it holds whatever ExecNonQuery returns.
          int i = -1;
          try
          {
              DBCommon.GetCommand(ref mCmd1);
              sb = new StringBuilder();
              // An id of zero marks a new category. Any other value updates the row with that id.
              if (obj.PMSCategoryId == 0)
              {
                  sb.Append(" Insert into PMSCategory( ");       
                  // PMSCategoryId is placed last so the insert has the same placeholder order as
                  // the update's WHERE clause. One set of parameters therefore serves both
                  // statements.
                  sb.Append(" PMSCategoryName, PMSDesc, PMSCategoryId ) ");

                  sb.Append(" values ( ");               
                  sb.Append(" ? , ? , ?  ) ");

                  // The new id is written back into obj before the parameters are bound, so it is
                  // both inserted and visible to the caller afterwards.
                  obj.PMSCategoryId = DBCommon.GetMaxID("PMSCategory", "PMSCategoryId", mProvider);
              }
              else
              {
                  sb.Append(" Update PMSCategory Set  ");                
                  sb.Append(" PMSCategoryName = ?, PMSDesc = ? ");                
                  sb.Append(" Where PMSCategoryId = ?  ");                
              }

              mCmd1.CommandText = sb.ToString();
              // Removes any parameters still attached to the reused command before binding this
              // statement's three values.
              mCmd1.Parameters.Clear();

               
                  // OleDb binds ? placeholders by the order parameters are added, not by their
                  // names, so these three lines must follow the column order above.
                  mCmd1.Parameters.Add("@PMSCategoryName", OleDbType.VarChar).Value = obj.PMSCategoryName;
                  mCmd1.Parameters.Add("@PMSDesc", OleDbType.VarChar).Value = obj.PMSDesc;
                  mCmd1.Parameters.Add("@PMSCategoryId", OleDbType.Integer).Value = obj.PMSCategoryId;
                



              i = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
              

          }
          catch (Exception ex)
          {
              // On failure the error is logged and -1 is returned, whether the insert or the
              // update failed.
              Type mType = Type.GetType(MYNAMESPACE);
              SpineException.ExceptionLog("Cannot save pms category master.", ex, mType);
              i = -1;
          }
          return i;
      }
        #endregion
        #region "Delete method"
      /// <summary>
      /// This method is used for deleting pms category information
      /// </summary>
      /// <param name="obj"></param>
      /// <returns></returns>
      public Int32 Delete(PMSCategory obj)
      {
          int i = -1;
          try
          {
              DBCommon.GetCommand(ref mCmd1);
              sb = new StringBuilder();
              sb.Append(" Delete from  PMSCategory Where PMSCategoryId = ?  ");
              mCmd1.CommandText = sb.ToString();
              mCmd1.Parameters.Clear();
              mCmd1.Parameters.Add("@PMSCategoryId", OleDbType.Integer).Value = obj.PMSCategoryId;


              i = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
             
          }
          catch (Exception ex)
          {
              Type mType = Type.GetType(MYNAMESPACE);
              SpineException.ExceptionLog("Cannot delete pms category master.", ex, mType);
              i = -1;
          }
          return i;
      }
        #endregion
        #region "GetList method"

      /// <summary>
      /// This method is used to get list of pms category
      /// </summary>
      /// <returns></returns>
      public List<PMSCategory> GetList()
      {
          try
          {
              // A new list is made on each call. An empty table gives an empty list, and null is
              // returned only after an exception.
              objList = new List<PMSCategory>();
              DBCommon.GetCommand(ref mCmd1);
              sb = new StringBuilder();
              sb.Append(" SELECT ");
              sb.Append(" PMSCategoryName,PMSDesc,PMSCategoryId ");
             
              sb.Append(" FROM PMSCategory ");
              sb.Append(" ORDER BY PMSCategoryName ");

              mCmd1.CommandText = sb.ToString();
              mCmd1.Parameters.Clear();
              dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
              if (dr != null)
              {
                  if (dr.HasRows)
                  {
                      while (dr.Read())
                      {
                          obj = new PMSCategory();
                          obj.PMSCategoryName = Convert.ToString(dr["PMSCategoryName"]);
                          obj.PMSDesc= Convert.ToString(dr["PMSDesc"]);
                          // Appending "" turns a DBNull into an empty string, which Conversion.Val
                          // reads as 0. For example, "12" gives 12.
                          obj.PMSCategoryId = Convert.ToInt32(Conversion.Val(dr["PMSCategoryId"] + ""));


                          objList.Add(obj);
                      }
                  }
                  // Closed here on the normal path; the finally block below only closes it if an
                  // exception left it open.
                  dr.Close();
              }

              return objList;
          }
          catch (Exception ex)
          {
              Type mType = Type.GetType(MYNAMESPACE);
              SpineException.ExceptionLog("Cannot fetch pms category list.", ex, mType);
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
        #endregion

        #region "GetItem method"

      /// <summary>
      /// This method is used to get pms category information
      /// </summary>
      /// <param name="id"></param>
      /// <returns></returns>
      public PMSCategory GetItem(Int32 id)
      {
          try
          {
              // Created before the query, so an id with no row returns an empty PMSCategory with
              // id 0 rather than null.
              obj = new PMSCategory();
              DBCommon.GetCommand(ref mCmd1);
              sb = new StringBuilder();
              sb.Append(" SELECT ");
              sb.Append(" PMSCategoryName,PMSDesc,PMSCategoryId ");
              sb.Append(" FROM PMSCategory ");
              sb.Append(" WHERE PMSCategoryId = ? ");

              mCmd1.CommandText = sb.ToString();
              mCmd1.Parameters.Clear();
              mCmd1.Parameters.Add("@PMSCategoryId", OleDbType.Integer).Value = id;
              dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
              if (dr != null)
              {
                  if (dr.HasRows)
                  {
                      // Only the first row is read; the WHERE clause on the id is expected to
                      // match at most one.
                      dr.Read();
                      obj.PMSCategoryName = Convert.ToString(dr["PMSCategoryName"]);
                      obj.PMSDesc = Convert.ToString(dr["PMSDesc"]);
                      obj.PMSCategoryId = Convert.ToInt32(Conversion.Val(dr["PMSCategoryId"] + ""));


                  }
                  dr.Close();
              }

              return obj;
          }
          catch (Exception ex)
          {
              Type mType = Type.GetType(MYNAMESPACE);
              SpineException.ExceptionLog("Cannot fetch pms category details.", ex, mType);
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
      #endregion
               
    }
}
