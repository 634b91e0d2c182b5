// Written for the build (SpineAttendance was not shipped): the roster master (RosterMast page). Rosters stand in
// shiftrostermaster (rosterid, rostername, rosterdesc); the employees a roster is given to in ShiftRosterAssign.
using System;
using System.Data;
using System.Data.OleDb;
using System.Web.UI.WebControls;

namespace SpineAttendance
{
    public partial class ShiftRosterMast
    {
        /// <summary>
        /// RosterId, RosterName and RosterDesc are the roster's state: CallfillRosterMaster fills
        /// them, and SaveRosterMaster reads them, with RosterId 0 meaning a new roster.
        /// </summary>
        public int RosterId { get; set; }
        public string RosterName { get; set; }
        public string RosterDesc { get; set; }

        /// <summary>Points the data source at the rosters (rosterid, rostername, rosterdesc, allocempcount: the employees given the roster).</summary>
        public void FillListRosterMast(ref SqlDataSource pSqlDataSource)
        {
            try
            {
                pSqlDataSource.SelectParameters.Clear();
                // allocempcount counts distinct employees, so an employee with thirty roster days
                // adds one, and a roster with no ShiftRosterAssign rows shows 0.
                pSqlDataSource.SelectCommand = " SELECT shiftrostermaster.rosterid, shiftrostermaster.rostername, shiftrostermaster.rosterdesc, " +
                    " (SELECT COUNT(DISTINCT ShiftRosterAssign.emp_code) FROM ShiftRosterAssign WHERE ShiftRosterAssign.RosterId = shiftrostermaster.rosterid) AS allocempcount " +
                    " FROM shiftrostermaster ORDER BY shiftrostermaster.rostername ";
                pSqlDataSource.ProviderName = objDB.ProviderName;
                pSqlDataSource.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref pSqlDataSource);
            }
            catch (Exception ex)
            {
                // Errors are not thrown; they are kept in ex, and the data source keeps whatever
                // it had been given before the failure.
                this.ex = ex;
            }
        }

        /// <summary>Loads the roster's name and description into RosterName / RosterDesc.</summary>
        public void CallfillRosterMaster(int pRosterId)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = " SELECT rosterid, rostername, rosterdesc FROM shiftrostermaster WHERE rosterid = ? ";
                mCmd1.Parameters.Add("@rosterid", OleDbType.Integer).Value = pRosterId;
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                // When no roster has the id, nothing is set, so RosterId, RosterName and
                // RosterDesc keep their earlier values.
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    RosterId = pRosterId;
                    RosterName = Convert.ToString(ds.Tables[0].Rows[0]["rostername"]);
                    RosterDesc = Convert.ToString(ds.Tables[0].Rows[0]["rosterdesc"]);
                }
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }

        /// <summary>
        /// Adds (RosterId 0) or updates the roster; a roster name that another roster has already is refused with a
        /// message in pResult.
        /// </summary>
        public void SaveRosterMaster(ref string pResult)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                // Excluding the roster's own id lets an update keep its current name; with
                // RosterId 0, the name is checked against every roster whose id is not 0.
                mCmd1.CommandText = " SELECT COUNT(*) FROM shiftrostermaster WHERE rostername = ? AND rosterid <> ? ";
                mCmd1.Parameters.Add("@rostername", OleDbType.VarChar).Value = RosterName ?? "";
                mCmd1.Parameters.Add("@rosterid", OleDbType.Integer).Value = RosterId;
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && Convert.ToInt32(ds.Tables[0].Rows[0][0]) > 0)
                {
                    // pResult is written only on this refusal; after a successful save it keeps
                    // the value the caller passed in.
                    pResult = "Roster Name already exists.";
                    return;
                }
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                // After an insert RosterId stays 0, because the new id is not read back.
                if (RosterId == 0)
                {
                    mCmd1.CommandText = " INSERT INTO shiftrostermaster (rostername, rosterdesc) VALUES (?, ?) ";
                    mCmd1.Parameters.Add("@rostername", OleDbType.VarChar).Value = RosterName ?? "";
                    mCmd1.Parameters.Add("@rosterdesc", OleDbType.VarChar).Value = RosterDesc ?? "";
                }
                else
                {
                    mCmd1.CommandText = " UPDATE shiftrostermaster SET rostername = ?, rosterdesc = ? WHERE rosterid = ? ";
                    mCmd1.Parameters.Add("@rostername", OleDbType.VarChar).Value = RosterName ?? "";
                    mCmd1.Parameters.Add("@rosterdesc", OleDbType.VarChar).Value = RosterDesc ?? "";
                    mCmd1.Parameters.Add("@rosterid", OleDbType.Integer).Value = RosterId;
                }
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                // An error leaves pResult untouched and is only kept in ex, so callers must check
                // ex to tell a failure from a success.
                this.ex = ex;
            }
        }

        /// <summary>
        /// Deletes the rosters of the comma list of ids; a roster already given to employees is refused with a message
        /// in pResult (nothing is deleted then).
        /// </summary>
        public void DeleteRosterMaster(string pRosterIds, ref string pResult)
        {
            try
            {
                // With null or empty ids nothing runs: no transaction is opened and pResult is not
                // set.
                if (string.IsNullOrEmpty(pRosterIds))
                    return;
                // Empty entries are dropped, so "3,,5," gives the ids 3 and 5.
                string[] ids = pRosterIds.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                objDB.BeginTrans();
                foreach (string id in ids)
                {
                    WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                    mCmd1.Parameters.Clear();
                    mCmd1.CommandText = " SELECT COUNT(*) FROM ShiftRosterAssign WHERE RosterId = ? ";
                    // An id that is not an integer throws here; the catch then rolls back every
                    // delete already made for this list.
                    mCmd1.Parameters.Add("@RosterId", OleDbType.Integer).Value = Convert.ToInt32(id.Trim());
                    // The check runs inside the open transaction, so it sees the deletes made
                    // earlier in the same loop.
                    DataSet ds = objDB.TransDataSet(mCmd1.CommandText, mCmd1.Parameters);
                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && Convert.ToInt32(ds.Tables[0].Rows[0][0]) > 0)
                    {
                        // Rolling back undoes the deletes of earlier ids too; for "3,5" with
                        // roster 5 assigned, roster 3 is kept as well.
                        objDB.RollbackTrans();
                        pResult = "Roster is assigned to employees, it can not be deleted.";
                        return;
                    }
                    WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                    mCmd1.Parameters.Clear();
                    mCmd1.CommandText = " DELETE FROM shiftrostermaster WHERE rosterid = ? ";
                    mCmd1.Parameters.Add("@rosterid", OleDbType.Integer).Value = Convert.ToInt32(id.Trim());
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }
                objDB.CommitTrans();
            }
            catch (Exception ex)
            {
                this.ex = ex;
                // The rollback has its own try, so a failing rollback is swallowed and the first
                // error stays in ex.
                try { objDB.RollbackTrans(); } catch { }
            }
        }
    }
}
