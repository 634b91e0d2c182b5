// Written for the build (SpineAttendance was not shipped): the shifts allowed to an attendance group, in
// AttenGroupShifts (AttenGroupId, ShiftId), over ShiftMaster (ShiftId, ShiftCode, InTime, OutTime, nShiftCutOff).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using SpineDBCommon.Interface;

namespace SpineAttendance
{
    /// <summary>
    /// Both lists go through Shifts and both writes go through Write. Shifts binds the group id to
    /// the single "?" in a WHERE clause. Write runs one statement for each item inside one
    /// transaction.
    /// </summary>
    public class AttenGroupShifts
    {
        private OleDbCommand mCmd1 = null;
        public Exception ex = null;
        private readonly string mProvider = "";
        private IDatabase objDB = null;

        public int AttenGroupId { get; set; }
        public int ShiftId { get; set; }

        /// <summary>
        /// This constructor leaves objDB null, so instances built this way only carry AttenGroupId
        /// and ShiftId as items for SaveData or RemoveShift. Calling a query or write on one fails
        /// inside the try blocks: the query methods return an empty table, and the write methods
        /// return false.
        /// </summary>
        public AttenGroupShifts()
        {
        }

        public AttenGroupShifts(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        /// <summary>The shifts assigned to the group (shiftid, shiftcode, intime, outtime, nshiftcutoff).</summary>
        public DataTable GetAttenGroupShiftsData(int pAttenGroupId)
        {
            // The IN subquery here and the NOT IN subquery in GetShiftData split ShiftMaster into
            // the group's shifts and the shifts still available to it.
            return Shifts(" WHERE ShiftMaster.ShiftId IN (SELECT ShiftId FROM AttenGroupShifts WHERE AttenGroupId = ?) ", pAttenGroupId);
        }

        /// <summary>The shifts not yet assigned to the group.</summary>
        public DataTable GetShiftData(int pAttenGroupId)
        {
            return Shifts(" WHERE ShiftMaster.ShiftId NOT IN (SELECT ShiftId FROM AttenGroupShifts WHERE AttenGroupId = ?) ", pAttenGroupId);
        }

        /// <summary>The codes of the group's shifts, separated by commas.</summary>
        public string GetAttenGroupShiftsInCommaSep(int pAttenGroupId)
        {
            // Shifts gives an empty table rather than null on failure, so a failed read yields "".
            DataTable dt = GetAttenGroupShiftsData(pAttenGroupId);
            StringBuilder sb = new StringBuilder();
            if (dt != null)
                foreach (DataRow dr in dt.Rows)
                {
                    // A comma goes before every code except the first. For example, codes "G " and
                    // "N", in ShiftCode order, become "G,N" after trimming.
                    if (sb.Length > 0) sb.Append(",");
                    sb.Append(Convert.ToString(dr["shiftcode"]).Trim());
                }
            return sb.ToString();
        }

        /// <summary>Assigns the shifts given to their groups; true when all went through.</summary>
        public bool SaveData(List<AttenGroupShifts> pList)
        {
            return Write(pList, " INSERT INTO AttenGroupShifts (AttenGroupId, ShiftId) VALUES (?, ?) ");
        }

        /// <summary>Takes the shifts given off their groups; true when all went through.</summary>
        public bool RemoveShift(List<AttenGroupShifts> pList)
        {
            return Write(pList, " DELETE FROM AttenGroupShifts WHERE AttenGroupId = ? AND ShiftId = ? ");
        }

        /// <summary>
        /// pWhere must hold exactly one "?" because exactly one parameter, the group id, is added.
        /// </summary>
        private DataTable Shifts(string pWhere, int pAttenGroupId)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                // The lower-case aliases fix the column names callers read, such as
                // dr["shiftcode"] in GetAttenGroupShiftsInCommaSep.
                mCmd1.CommandText = " SELECT ShiftMaster.ShiftId AS shiftid, ShiftMaster.ShiftCode AS shiftcode, ShiftMaster.InTime AS intime, ShiftMaster.OutTime AS outtime, ShiftMaster.nShiftCutOff AS nshiftcutoff FROM ShiftMaster " + pWhere + " ORDER BY ShiftMaster.ShiftCode ";
                mCmd1.Parameters.Add("@AttenGroupId", OleDbType.Integer).Value = pAttenGroupId;
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                // An empty table on a missing result or an error lets callers loop over rows
                // without a null check. The error itself is kept in ex.
                return ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return new DataTable();
            }
        }

        /// <summary>
        /// All items share one transaction, so one failing row rolls back every row written before
        /// it. An empty list commits nothing and returns true.
        /// </summary>
        private bool Write(List<AttenGroupShifts> pList, string pSql)
        {
            try
            {
                objDB.BeginTrans();
                foreach (AttenGroupShifts item in pList)
                {
                    WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                    mCmd1.Parameters.Clear();
                    mCmd1.CommandText = pSql;
                    // The group id is added before the shift id, which matches the placeholder
                    // order of both the INSERT columns and the DELETE conditions.
                    mCmd1.Parameters.Add("@AttenGroupId", OleDbType.Integer).Value = item.AttenGroupId;
                    mCmd1.Parameters.Add("@ShiftId", OleDbType.Integer).Value = item.ShiftId;
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }
                objDB.CommitTrans();
                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                // The rollback has its own try, so a failed rollback does not replace the first
                // exception already stored in ex.
                try { objDB.RollbackTrans(); } catch { }
                return false;
            }
        }
    }
}
