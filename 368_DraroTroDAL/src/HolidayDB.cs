/*
 * Stores and reads rows of the Holidays table for the generic master-data interface, mapping each
 * row to a Holiday object. The constructor builds one database handle from the supplied provider
 * string. Save, Delete, GetList and GetItem each prepare the shared command, write SQL with
 * positional ? placeholders, bind values in placeholder order and run the statement through that
 * handle. Save picks insert or update from SerialNo, with 0 meaning a new row. The write methods
 * return -1 after logging an error, and the read methods return null.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;
using System.Text;
using SpineCommonLib;
using DraroTro.BO;
using SpineDBCommon;


namespace DraroTro.DAL
{
    public class HolidayDB : SpineCommonLib.Interface.IMaster<Holiday, int>
    {
        #region Private Declarations
        private const string MYNAMESPACE = "DraroTro.DAL.HolidayDB";

        StringBuilder sb = null;
        SpineDBCommon.Interface.IDatabase objDB = null;

        System.Data.OleDb.OleDbCommand mCmd1 = null;

        DbDataReader dr = null;
        /// <summary>
        /// Filled by GetList and GetItem; Save and Delete take a parameter of the same name that
        /// hides this field.
        /// </summary>
        Holiday obj = null;
        List<Holiday> objList = null;

        string mProvider = string.Empty;
        #endregion Private Declaration

        #region Constructor
        /// <summary>
        /// The provider string is used exactly as given: there is no configuration lookup and no
        /// encoding step before the factory call.
        /// </summary>
        public HolidayDB(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }
        #endregion Constructor



        #region IMaster Members

        #region SaveChanges
        /// <summary>
        /// Returns whatever objDB.ExecNonQuery returns, or -1 if anything throws; the error is
        /// logged, not rethrown.
        /// </summary>
        public int Save(Holiday obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                #region SQL Query
                // SerialNo 0 marks a holiday not yet stored, so it is inserted; any other value
                // updates the row with that key.
                if (obj.SerialNo == 0)
                {
                    sb.Append(" Insert into Holidays( ");
                    sb.Append(" Dt, Remarks, EmpCalendar, HolidayImage ");
                    // Both statements end with SerialNo, as the last insert column and as the
                    // update's WHERE key, so the same eight parameters in the same order fit
                    // either statement.
                    sb.Append(", AttenType, HolidayType, CalType, SerialNo ) ");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ?  ) ");

                    // The new key comes from DBCommon.GetMaxID on Holidays.SerialNo and is written
                    // into obj before binding, so the caller's object keeps that value even if the
                    // insert then fails.
                    obj.SerialNo = DBCommon.GetMaxID("Holidays", "SerialNo", mProvider);
                }
                else
                {
                    sb.Append(" Update Holidays Set  ");
                    sb.Append(" Dt = ?, Remarks = ?, EmpCalendar = ?, HolidayImage = ?");
                    sb.Append(", AttenType = ?, HolidayType = ?, CalType = ? ");
                    sb.Append(" Where SerialNo = ?  ");
                }

                mCmd1.CommandText = sb.ToString();

                // The ? placeholders are matched by position, not by the names given below, so the
                // Add calls must follow the column order in the SQL above.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Dt", OleDbType.DBDate).Value = obj.Dt;
                mCmd1.Parameters.Add("@Remarks", OleDbType.VarChar).Value = obj.Remarks;
                mCmd1.Parameters.Add("@EmpCalendar", OleDbType.VarChar).Value = obj.EmpCalendar;
                mCmd1.Parameters.Add("@HolidayImage", OleDbType.VarChar).Value = obj.HolidayImage;
                mCmd1.Parameters.Add("@AttenType", OleDbType.VarChar).Value = obj.AttenType;
                // HolidayType and CalType are bound as TinyInt, matching the byte fields that
                // GetList and GetItem read back.
                mCmd1.Parameters.Add("@HolidayType", OleDbType.TinyInt).Value = obj.HolidayType;
                mCmd1.Parameters.Add("@CalType", OleDbType.TinyInt).Value = obj.CalType;
                mCmd1.Parameters.Add("@SerialNo", OleDbType.Integer).Value = obj.SerialNo;
                #endregion
                #region Save

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                #endregion
            }
            catch (Exception ex)
            {
                Type dbobjType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save holiday master.", ex, dbobjType, SpineException.SpineExceptionType.UI);
                return -1;

            }
        }
        #endregion SaveChanges

        #region Delete
        /// <summary>
        /// Deletes by SerialNo alone; the other fields of obj are ignored. Returns ExecNonQuery's
        /// result, or -1 after logging an error.
        /// </summary>
        public int Delete(Holiday obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                #region SQL Query
                sb.Append(" Delete from  Holidays Where SerialNo = ?  ");

                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SerialNo", OleDbType.Integer).Value = obj.SerialNo;
                #endregion
                #region Save

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                #endregion
            }
            catch (Exception ex)
            {
                Type dbobjType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete holiday master.", ex, dbobjType, SpineException.SpineExceptionType.UI);
                return -1;

            }
        }
        #endregion Delete

        #region GetList
        /// <summary>
        /// objList is created before the query, so an empty table gives an empty list, and null
        /// comes back only after a logged error. Rows are ordered by Remarks.
        /// </summary>
        public List<Holiday> GetList()
        {
            try
            {
                objList = new List<Holiday>();
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                #region SQL Query
                sb.Append(" SELECT ");
                sb.Append(" Dt, Remarks, EmpCalendar, ");
                sb.Append(" HolidayImage, AttenType, HolidayType, CalType, SerialNo ");
                sb.Append(" FROM Holidays ");
                sb.Append(" ORDER BY Remarks ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                #endregion SQL Query 

                #region Fetch data

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new Holiday();
                            // A DBNull date is swapped for null, and Convert.ToDateTime(null)
                            // yields DateTime.MinValue, so a missing date reads as the minimum
                            // date instead of throwing.
                            obj.Dt = Convert.ToDateTime(dr["Dt"] == DBNull.Value ? null : dr["Dt"]);
                            obj.Remarks = Convert.ToString(dr["Remarks"]);
                            obj.EmpCalendar = Convert.ToString(dr["EmpCalendar"]);
                            obj.HolidayImage = Convert.ToString(dr["HolidayImage"]);
                            obj.AttenType = Convert.ToString(dr["AttenType"]);
                            // Appending an empty string turns DBNull into empty text, which Val
                            // reads as 0; "3" becomes 3.0 and then byte 3. A value outside 0 to
                            // 255 makes Convert.ToByte throw, which ends the whole read with null.
                            obj.HolidayType = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val((dr["HolidayType"] + "")));
                            obj.CalType = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val((dr["CalType"] + "")));
                            // SerialNo goes through the same Val conversion, so a null key reads
                            // as 0.
                            obj.SerialNo = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["SerialNo"] + ""));

                            objList.Add(obj);
                        }
                    }
                    // Closes the reader after the loop; the finally block covers an exception
                    // thrown mid-read.
                    dr.Close();
                }

                return objList;
                #endregion
            }
            catch (Exception ex)
            {
                Type dbobjType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch holiday list.", ex, dbobjType, SpineException.SpineExceptionType.UI);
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
        #endregion GetList

        #region GetItem

        /// <summary>
        /// Returns a Holiday whenever no exception occurs: if no row has SerialNo equal to id, the
        /// object created up front comes back with default values, so a missing holiday is not
        /// signalled by null.
        /// </summary>
        public Holiday GetItem(int id)
        {
            try
            {
                obj = new Holiday();
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                #region SQL Query
                sb.Append(" SELECT  ");
                sb.Append(" Dt,Remarks,EmpCalendar, ");
                sb.Append(" HolidayImage,AttenType,HolidayType,CalType, SerialNo ");
                sb.Append(" FROM Holidays ");
                sb.Append(" WHERE SerialNo = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SerialNo", OleDbType.Integer).Value = id;
                #endregion SQL Query 

                #region Fetch data
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Only the first matching row is read; any further rows with the same
                        // SerialNo are ignored.
                        dr.Read();

                        obj.Dt = Convert.ToDateTime(dr["Dt"] == DBNull.Value ? null : dr["Dt"]);
                        obj.Remarks = Convert.ToString(dr["Remarks"]);
                        obj.EmpCalendar = Convert.ToString(dr["EmpCalendar"]);
                        obj.HolidayImage = Convert.ToString(dr["HolidayImage"]);
                        obj.AttenType = Convert.ToString(dr["AttenType"]);
                        obj.HolidayType = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val((dr["HolidayType"] + "")));
                        obj.CalType = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val((dr["CalType"] + "")));
                        obj.SerialNo = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["SerialNo"] + ""));
                    }
                    dr.Close();
                }
                return obj;

                #endregion
            }
            catch (Exception ex)
            {
                Type dbobjType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch holiday details.", ex, dbobjType, SpineException.SpineExceptionType.UI);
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

        #endregion GetItem

        #endregion
    }

}
